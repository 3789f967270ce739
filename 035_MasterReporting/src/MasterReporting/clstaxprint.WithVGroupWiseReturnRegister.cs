/*
 * Builds two tax-return reports for the session's assessment year. Each report is either an RTF
 * document written to the given path or a DataTable handed on through session keys when
 * bPrintexcel is true. Both methods run in the same order: delete any old file, set up the RTF
 * page and header, derive year labels from Session["AssYear"], run stored procedures through
 * DbTax, then walk the result rows and write one table row per record. Where the two targets
 * differ, each value is formatted per target, for example a carriage return inside RTF cells
 * against spaces in Excel cells. Both methods share class fields for margins, fonts, column widths
 * and commands. The first method uses whatever pageorientation already holds, while the second
 * sets it to 1.
 */
using System;
using System.Security;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Excel;
using NativeExcel;
using System.Security.Permissions;



namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Lists returns filed with Form V, grouped by the gpname column, in ten columns. Each
        /// group gets a numbered heading row, followed by its member rows.
        /// </summary>
        public string Print_ReturnFiledWithVGroupWise(string filepath, int Rpttype, string extpara, bool bDoss, short mflag, string swstr, bool bPrintexcel)
        {
            string gname = "";
            // fullwid is the sum of the ten widths: 700+800+2000+800+800+1000+1800+1200+1000+1000
            // = 11100.
            int col1 = 700;
            int col2 = 800;
            int col3 = 2000;
            int col4 = 800;


            int col5 = 800;
            int col6 = 1000;
            int col7 = 1800;

            int col8 = 1200;
            int col9 = 1000;
            int col10 = 1000;
            int fullwid = col1 + col2 + col3 + col4 + col5 + col6 + col7 + col8 + col9 + col10;

            // The old file is deleted in both modes, so an Excel run also removes an earlier RTF
            // at filepath.
            if (System.IO.File.Exists(filepath))
            {
                System.IO.File.Delete(filepath);
            }
            RTFDoc.RTF RTF = new RTFDoc.RTF();

            string strsno = "";
            if (bPrintexcel == false)
            {
                RTF.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin =   "0.4";
                BotMargin =   "0.4";

                // pageorientation is not assigned in this method, so the page takes whatever value
                // the shared field already holds, for example 1 after Print_ReturnRegister has
                // run.
                RTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer routine is called twice with the same widths, first with true
                // and then with false, before the body table is added.
                headerFooter_ReturnFiledVReport(ref RTF, mflag, true, col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, fullwid, Rpttype, extpara);
                headerFooter_ReturnFiledVReport(ref RTF, mflag, false, col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, fullwid, Rpttype, extpara);
                FontSizeRTF = "9";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                RTF.FontName(ref FontName);
            }
            int j = 1;

           
            
            // These are cumulative right edges rather than single widths: 700, 1500, 3500, 4300,
            // 5100, 6100, 7900, 9100, 10100. fullwid (11100) closes the tenth column when
            // DefineArray fills Colwidth.
            int ct1 = col1;
            int ct2 = col1 + col2;
            int ct3 = col1 + col2 + col3;
            int ct4 = col1 + col2 + col3 + col4;

            int ct5 = col1 + col2 + col3 + col4 + col5;
            int ct6 = col1 + col2 + col3 + col4 + col5 + col6;
            int ct7 = col1 + col2 + col3 + col4 + col5 + col6 + col7;
            int ct8 = col1 + col2 + col3 + col4 + col5 + col6 + col7 + col8;
            int ct9 = col1 + col2 + col3 + col4 + col5 + col6 + col7 + col8 + col9;

            System.Data.DataSet ds = null;

            // With an AssYear of A, the label becomes "A-(A+1)". Convert.ToInt16 throws if AssYear
            // is not a number in short range.
            string yr = System.Web.HttpContext.Current.Session["AssYear"].ToString();
            int y = (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1);
            yr = yr + "-" + y;

            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
            DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CalriMex.CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
            DbTax.AddInParameter(cmd2, "@yr", DbType.String, yr);
            DbTax.AddInParameter(cmd2, "@mflag", DbType.String, mflag);
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            // The group number in extpara is sent only for report type 4; every other type calls
            // the procedure without @grpno.
            if (Rpttype == 4)
            {
                DbTax.AddInParameter(cmd2, "@grpno", DbType.String, extpara);
            }
            // @nOffline is added, with 0, only when SoftType is something other than "OFFLINE". In
            // offline sessions the parameter is left out.
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }
            // Only the first result table, ds.Tables[0], is read below.
            ds = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);
            Colwidth = new short[10];
            // Ten edges for ten columns. The last one is fullwid, so the table spans the full
            // width.
            RTFFunc.DefineArray(ref Colwidth, ct1, ct2, ct3, ct4, ct5, ct6, ct7, ct8, ct9, fullwid);
            BottomBorder = false;
            TopBorder = false;
            RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9";
            RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // "Nothing" acts as a sentinel: unless the first gpname is literally "Nothing", the
            // first data row always opens group 1.
            gname = "Nothing";
            // grp counts groups and m numbers rows inside the current group. Together they build
            // serials such as "2.3.".
            int m = 1;
            j = 0;
            int grp = 0;
            // The z1..z10 columns are created only in Excel mode; in RTF mode TblGrd stays empty.
            System.Data.DataTable TblGrd = new System.Data.DataTable("TblGrd");
            string sCode, sGrou, sMode, sSatus, sFdate, sFtno, sPan, sDateV, sSNoV;
            // In Excel mode the first table row holds the captions. The name caption mentions
            // groups only for report types 3 and 4.
            if (bPrintexcel == true)
            {
                TblGrd.Columns.Add("z1");
                TblGrd.Columns.Add("z2");
                TblGrd.Columns.Add("z3");
                TblGrd.Columns.Add("z4");
                TblGrd.Columns.Add("z5");
                TblGrd.Columns.Add("z6");
                TblGrd.Columns.Add("z7");
                TblGrd.Columns.Add("z8");
                TblGrd.Columns.Add("z9");
                TblGrd.Columns.Add("z10");
                strsno = "S.No.";
                sCode = "Code";
                if (Rpttype == 3 || Rpttype == 4)
                {
                    sGrou= "Group Name/Name of Assessee";
                }
                else
                {
                    sGrou = "Name of Assessee";
                }
                sMode = "# Mode Of Filing ";
                sSatus = "Status";
                sFdate = "Date of Return Filing";
                sFtno = "Return Serial Number";
                sPan = "PAN/WARD";
                sDateV = "Date of Form V Filing";
                sSNoV = "Return V Serial Number";
                TblGrd.Rows.Add(strsno, sCode, sGrou, sMode, sSatus, sFdate, sFtno, sPan, sDateV, sSNoV);
            }
            // Grouping compares each row only with the previous one, so rows must arrive sorted by
            // gpname, and a name that reappears after another group gets a new number. Example
            // with gpname X, X, Y: heading "1.", detail "1.1.", "1.2.", heading "2.", detail
            // "2.1.".
            for (j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                if (gname == ds.Tables[0].Rows[j]["gpname"].ToString())
                {
                    strsno = grp.ToString() + "." + m.ToString() + ".";
                    m = m + 1;
                }
                else
                {
                    // A new gpname first emits a heading row numbered "grp." and then falls
                    // through, so the current record prints as the group's first member.
                    grp = grp + 1;
                    strsno = grp.ToString() + ".";
                    // An empty gpname still opens a numbered group, but its heading row has every
                    // cell after the serial blank.
                    if (ds.Tables[0].Rows[j]["gpname"].ToString() == "")
                    {
                        sCode = "";
                        sGrou= "";
                        sMode = "";
                        sSatus = "";
                        sFdate = "";
                        sFtno = "";
                        sPan = "";
                        sDateV = "";
                        sSNoV = "";
                    }
                    else
                    {
                        // gpname holds a code and a name separated by '~'. If there is no '~', the
                        // [1] index throws IndexOutOfRangeException.
                        sCode = ds.Tables[0].Rows[j]["gpname"].ToString().Split('~')[0];
                        sGrou= ds.Tables[0].Rows[j]["gpname"].ToString().Split('~')[1];
                        sMode = "";
                        sSatus = "";
                        sFdate = "";
                        sFtno = "";
                        sPan = "";
                        sDateV = "";
                        sSNoV = "";
                    }
                    if (bPrintexcel == false)
                    {
                        // The serial is typed first. Underlining is then switched on for the code
                        // and name cells only, and off again before the seven blank cells. The
                        // flag is named tBold, but it drives FontUnderline.
                        RTF.TypeTableText (ref strsno);
                        bool tBold = true;
                        RTF.FontUnderline (ref tBold);
                        RTF.TypeTableText(ref sCode);
                        RTF.TypeTableText(ref sGrou);
                        tBold = false;
                        RTF.FontUnderline (ref tBold);
                        RTF.TypeTableText(ref sMode);
                        RTF.TypeTableText(ref sSatus);
                        RTF.TypeTableText(ref sFdate);
                        RTF.TypeTableText(ref sFtno);
                        RTF.TypeTableText(ref sPan);
                        RTF.TypeTableText(ref sDateV);
                        RTF.TypeTableText(ref sSNoV);
                        RTF.MoveNextRow();
                    }
                    if (bPrintexcel == true)
                    {
                        TblGrd.Rows.Add(strsno, sCode, sGrou, sMode, sSatus, sFdate, sFtno, sPan, sDateV, sSNoV);
                    }
                    // After the heading, the current record takes serial "grp.1." and m moves to 2
                    // for the next member.
                    m = 1;
                    gname = ds.Tables[0].Rows[j]["gpname"].ToString();
                    strsno = grp.ToString() + "." + m.ToString() + ".";
                    m = m + 1;
                }
                sCode = ds.Tables[0].Rows[j]["RefCodeno"].ToString();
                sGrou= ds.Tables[0].Rows[j]["name"].ToString();
                sMode = "";
                // modeoffiling codes 1, 2 and 3 map to "P", "ED" and "EW". Any other value,
                // including empty, leaves the cell blank.
                if (ds.Tables[0].Rows[j]["modeoffiling"].ToString() == "1")
                {
                    sMode = "P";
                }
                else if (ds.Tables[0].Rows[j]["modeoffiling"].ToString() == "2")
                {
                    sMode = "ED";
                }
                else if (ds.Tables[0].Rows[j]["modeoffiling"].ToString() == "3")
                {
                    sMode = "EW";
                }
                sSatus = ds.Tables[0].Rows[j]["Statu"].ToString();
                // filingdate is trimmed before the emptiness check, so a whitespace-only value
                // prints blank. A non-empty value is parsed by Convert.ToDateTime under the
                // current culture and printed as that culture's short date. An unparseable value
                // throws FormatException.
                string tmpval = ds.Tables[0].Rows[j]["filingdate"].ToString().Trim();
                if (tmpval == null)
                {
                    tmpval = "";
                }
                if (tmpval != "")
                {
                    DateTime d1;
                    d1 = Convert.ToDateTime(ds.Tables[0].Rows[j]["filingdate"].ToString());
                    sFdate = d1.ToShortDateString();
                }
                else
                {
                    sFdate = "";
                }
                sFtno = ds.Tables[0].Rows[j]["sno"].ToString();
                string tmp = ds.Tables[0].Rows[j]["panno"].ToString();
                char c13;
                c13 = Convert.ToChar(13);
                // In RTF cells, PAN and ward are joined by a carriage return (char 13). The Excel
                // branch just below rebuilds the value with two spaces instead.
                sPan = tmp + c13 + ds.Tables[0].Rows[j]["ward"].ToString();
                if (bPrintexcel == true)
                {
                    sPan = ds.Tables[0].Rows[j]["panno"].ToString() + "  " + ds.Tables[0].Rows[j]["ward"].ToString();
                }
                // The Form V date follows the same rule: empty gives a blank cell, and anything
                // else must parse as a date.
                tmpval = ds.Tables[0].Rows[j]["vfilingdate"].ToString();
                if (tmpval == null)
                {
                    tmpval = "";
                }
                if (tmpval != "")
                {
                    DateTime d1;
                    d1 = Convert.ToDateTime(ds.Tables[0].Rows[j]["vfilingdate"].ToString());
                    sDateV = d1.ToShortDateString();
                }
                else
                {
                    sDateV = "";
                }
                sSNoV = ds.Tables[0].Rows[j]["vsno"].ToString();

                if (bPrintexcel == false)
                {
                    // Each value is preceded by a code string (\C, \L or \R), and the ten pairs
                    // line up with the ten columns defined above.
                    RTFFunc.PrintInTable11(ref RTF, "\\C", strsno, "\\L", sCode, "\\L", sGrou, "\\C", sMode, "\\C", sSatus, "\\L", sFdate, "\\L", sFtno, "\\C", sPan, "\\R", sDateV, "\\C", sSNoV);
                    RTF.MoveNextRow();
                }
                if (bPrintexcel == true)
                {
                    TblGrd.Rows.Add(strsno, sCode, sGrou, sMode, sSatus, sFdate, sFtno, sPan, sDateV, sSNoV);
                }
            }

            string strpath = "";
            if (bPrintexcel == false)
            {
                RTF.EndTable();
                // CloseRTFweb finishes the document, and its result is what this method returns.
                // In Excel mode strpath stays "".
                strpath = CloseRTFweb(ref RTF);
            }
            if (bPrintexcel == true)
            {
                // For report type 5, the first two '~'-separated parts of extpara form the range
                // in the title. Fewer than two parts would throw when s[1] is read.
                string[] s = extpara.Split('~');

                strsno = "DETAILS OF THE RETURN FILED WITH FORM V WITH DEPARTMENT FOR A.Y. / F.Y. " + yr;
                if (Rpttype == 5)
                {
                    strsno = "RETURN FILED WITH FORM V BETWEEN " + s[0] + " TO " + s[1] + " FOR A.Y. / F.Y." + yr;
                }
                // These session keys carry the title, column widths, data table, file name and the
                // "mm" value for the Excel output. exColwidth lists ten '~'-separated widths, one
                // for each z column.
                System.Web.HttpContext.Current.Session["exheader"] = strsno;
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = TblGrd;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";

            }
            return (strpath);
        }
        /// <summary>
        /// Builds a register of assessees showing the filing date and serial for three consecutive
        /// assessment years, in seven columns. The year details come from a second query, matched
        /// per assessee.
        /// </summary>
        public string Print_ReturnRegister(string filepath, int Rpttype, string extpara, bool bDoss, short mflag, string swstr, bool bPrintexcel)
        {
            // The widths total 13300 (800+1000+4000+1500+2000+2000+2000). The cumulative edges
            // below are 800, 1800, 5800, 7300, 9300 and 11300.
            int col1 = 800;
            int col2 = 1000;
            int col3 = 4000;
            int col4 = 1500;
            int col5 = 2000;
            int col6 = 2000;
            int col7 = 2000;

            int fullwid = col1 + col2 + col3 + col4 + col5 + col6 + col7;
            if (System.IO.File.Exists(filepath))
            {
                System.IO.File.Delete(filepath);
            }
            RTFDoc.RTF RTF = new RTFDoc.RTF();
            string strsno = "";
            int j = 1;
            int m1 = 1;

            int ct1 = col1;
            int ct2 = col1 + col2;
            int ct3 = col1 + col2 + col3;
            int ct4 = col1 + col2 + col3 + col4;
            int ct5 = col1 + col2 + col3 + col4 + col5;
            int ct6 = col1 + col2 + col3 + col4 + col5 + col6;
            if (bPrintexcel == false)
            {
                RTF.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // This method sets pageorientation to 1 before page setup, and the shared field
                // keeps that value afterwards.
                pageorientation = 1;
                RTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_ReturnRegister(ref RTF, mflag, true, col1, col2, col3, col4, col5, col6, col7, fullwid, Rpttype, extpara);
                headerFooter_ReturnRegister(ref RTF, mflag, false, col1, col2, col3, col4, col5, col6, col7, fullwid, Rpttype, extpara);
                FontSizeRTF = "9";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                RTF.FontName(ref FontName);
            }
            System.Data.DataSet ds = null;
            System.Data.DataSet ds2 = null;
            // With an AssYear of A, yr is "A-(A+1)". y then drops to A-2, giving yr1
            // "(A-2)-(A-1)", and rises to A-1, giving yr2 "(A-1)-A". The three columns therefore
            // cover consecutive years ending at the current one.
            string R_Year = System.Web.HttpContext.Current.Session["AssYear"].ToString();
            int y = (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1);
            R_Year = R_Year + "-" + y;
            string yr = R_Year;
            y = y - 3;
            string yr1 = y + "-" + (y + 1);
            y = y + 1;
            string yr2 = y + "-" + (y + 1);

            // The return-filed procedure runs here without parameters, and its first table is kept
            // as a DataView. Each assessee is later looked up in it by CodeNo and year label.
            cmd = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
            ds2 = DbTax.ExecuteDataSet(cmd);
            DataView dv = ds2.Tables[0].DefaultView;
            // This procedure supplies the assessee rows that drive the loop. The three year labels
            // go in as @yr1, @yr2 and @yr3.
            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRegisterRPT");
            DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CalriMex.CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@yr1", DbType.String, yr1);
            DbTax.AddInParameter(cmd2, "@yr2", DbType.String, yr2);
            DbTax.AddInParameter(cmd2, "@yr3", DbType.String, yr);
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }
            ds = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);
            // Unlike the grouped report, table setup here happens only in RTF mode.
            if (bPrintexcel == false)
            {
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, ct1, ct2, ct3, ct4, ct5, ct6, fullwid);
                BottomBorder = false;
                TopBorder = false;
                RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            }
            j = 0;
            System.Data.DataTable TblGrd = new System.Data.DataTable("TblGrd");
            string sCode, sName, sWard, y1, y2, y3;
            if (bPrintexcel == true)
            {
                // Excel mode writes two caption rows. The first has its caption in the fifth
                // column and the sixth and seventh left blank. The second holds the three year
                // labels, recomputed from AssYear in the same order as yr1, yr2 and yr.
                R_Year = System.Web.HttpContext.Current.Session["AssYear"].ToString();
                y = (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1);
                R_Year = R_Year + "-" + y;
                
                TblGrd.Columns.Add("z1");
                TblGrd.Columns.Add("z2");
                TblGrd.Columns.Add("z3");
                TblGrd.Columns.Add("z4");
                TblGrd.Columns.Add("z5");
                TblGrd.Columns.Add("z6");
                TblGrd.Columns.Add("z7");
                strsno = "S.No.";
                sCode = "Code";
                sName = "Name of Assessee";
                sWard = "Ward No.";
                y1 = "Details of Return Date / S.No.";
                y2 = "";
                y3 = "";
                TblGrd.Rows.Add(strsno, sCode, sName, sWard, y1, y2, y3);
                strsno = "";
                sCode = "";
                sName = "";
                sWard = "";
                y = y - 3;
                R_Year = y + "-" + (y + 1);
                y1 = R_Year;
                y = y + 1;
                R_Year = y + "-" + (y + 1);
                y2 = R_Year;
                y = y + 1;
                R_Year = y + "-" + (y + 1);
                y3 = R_Year;
                TblGrd.Rows.Add(strsno, sCode, sName, sWard, y1, y2, y3);
            }
            for (j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                // m1 is a plain running serial (1, 2, 3 …) with no grouping.
                strsno = m1.ToString();
                sCode = ds.Tables[0].Rows[j]["RefCodeno"].ToString();
                string tmpval = ds.Tables[0].Rows[j]["name"].ToString();
                if (tmpval == null)
                {
                    tmpval = "";
                }
                sName = tmpval;
                tmpval = ds.Tables[0].Rows[j]["ward"].ToString();
                if (tmpval == null)
                {
                    tmpval = "";
                }
                sWard = tmpval;
                // The year cells start blank, so a missing match or an empty FilingDate leaves
                // them empty.
                y1 = ""; y2 = ""; y3 = "";
                // Both values are quoted as strings in the filter. If several rows match, only the
                // first, dv[0], is used.
                dv.RowFilter = "CodeNo = '" + ds.Tables[0].Rows[j]["Codeno"].ToString() + "' and yr = '" + yr1 + "'";
                if (dv.Count > 0)
                {
                    if (dv[0]["FilingDate"].ToString() != "")
                    {
                        DateTime d1;
                        d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                        string stmp = d1.ToShortDateString();
                        char c13;
                        c13 = Convert.ToChar(13);

                        // In RTF cells the date and serial are stacked with a carriage return.
                        y1 = stmp + c13 + dv[0]["SNo"].ToString();
                    }
                    // Excel overwrites the RTF value with date and serial separated by two spaces
                    // in this first year column; the second and third columns use a single space.
                    if (bPrintexcel == true)
                    {
                        if (dv[0]["FilingDate"].ToString() != "")
                        {
                            DateTime d1;
                            d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                            y1 = d1.ToShortDateString() + "  " + dv[0]["SNo"].ToString();
                        }
                    }
                }
                else
                {
                    y1 = "";
                }

                dv.RowFilter = "";

                // The second lookup uses yr2, the year before the current one.
                dv.RowFilter = "CodeNo = '" + ds.Tables[0].Rows[j]["Codeno"].ToString() + "' and yr = '" + yr2 + "'";
                if (dv.Count > 0)
                {
                    if (Convert.ToString(dv[0]["FilingDate"].ToString()) != "")
                    {
                        DateTime d1;
                        d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                        string stmp = d1.ToShortDateString();
                        char c13;
                        c13 = Convert.ToChar(13);

                        y2 = stmp + c13 + dv[0]["SNo"].ToString();
                    }
                    if (bPrintexcel == true)
                    {
                        if (Convert.ToString(dv[0]["FilingDate"].ToString()) != "")
                        {
                            DateTime d1;
                            d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                            y2 = d1.ToShortDateString() + " " + dv[0]["SNo"].ToString();
                        }
                    }
                }
                else
                {
                    y2 = "";
                }

                dv.RowFilter = "";

                // The third lookup uses yr, the current year label. Here the Excel reformat sits
                // inside the non-empty date check.
                dv.RowFilter = "CodeNo = '" + ds.Tables[0].Rows[j]["Codeno"].ToString() + "' and yr = '" + yr + "'";
                if (dv.Count > 0)
                {
                    if (dv[0]["FilingDate"].ToString() != "")
                    {
                        DateTime d1;
                        d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                        string stmp = d1.ToShortDateString();
                        char c13;
                        c13 = Convert.ToChar(13);

                        y3 = stmp + c13 + dv[0]["SNo"].ToString();

                        if (bPrintexcel == true)
                        {
                            d1 = Convert.ToDateTime(dv[0]["FilingDate"].ToString());
                            y3 = d1.ToShortDateString() + " " + dv[0]["SNo"].ToString();
                        }
                    }
                    else
                    { y3 = ""; }
                }
                else
                {
                    y3 = "";
                }
                // Clearing the filter leaves the view unfiltered between assessees. Each later
                // assignment replaces the whole filter anyway.
                dv.RowFilter = "";

                if (bPrintexcel == false)
                {
                    RTFFunc.PrintInTable11(ref RTF, "\\C", strsno, "\\L", sCode, "\\L", sName, "\\C", sWard, "\\L", y1, "\\L", y2, "\\L", y3);
                    RTF.MoveNextRow();
                }
                if (bPrintexcel == true)
                {
                    TblGrd.Rows.Add(strsno, sCode, sName, sWard, y1, y2, y3);
                }

                m1 = m1 + 1;
            }


            string strpath = "";
            if (bPrintexcel == false)
            {
                RTF.EndTable();
                // Returns the path from CloseRTFweb. In Excel mode the method returns "".
                strpath = CloseRTFweb(ref RTF);
            }
            if (bPrintexcel == true)
            {
                // yr2 is reused here to hold the current year label for the title.
                yr = System.Web.HttpContext.Current.Session["AssYear"].ToString();
                y = (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1);
                yr2 = yr + "-" + y;

                strsno = "RETURN REGISTER FOR A.Y. " + yr2 + " & PREVIOUS 2 YEARS.";
                // Only this method sets exNorbold, to "2", and its TblGrd begins with two caption
                // rows. exColwidth lists seven widths, one for each z column.
                System.Web.HttpContext.Current.Session["exNorbold"] = "2";
                System.Web.HttpContext.Current.Session["exheader"] = strsno;
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = TblGrd;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";

            }
            return (strpath);
        }
    }
}
