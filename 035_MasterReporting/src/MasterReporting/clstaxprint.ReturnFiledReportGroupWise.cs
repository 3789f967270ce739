/*
 * Builds the grouped report of filed returns, either as an RTF file at filepath or as a DataTable
 * left in session state for a spreadsheet export. It first hands off to other report methods when
 * swstr has no comma, when Rpttype is 7 or when mflag is 3. Otherwise it sets up the RTF page,
 * calls the stored procedure usp_Mst_GetReturnFiledRPT and walks its first result table. Each time
 * gpname changes it writes a group heading row, then it writes numbered member rows. It relies on
 * fields shared across the partial class (DbTax, cmd2, margins, Colwidth, mis_printUserSystemip),
 * and session state must hold AssYear and SoftType.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

using System.Text.RegularExpressions;

using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

using System.Web.Services;
using System.Web.Script;
using System.Web.Script.Serialization;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Returns the text from CloseRTFweb for RTF output and an empty string when bPrintexcel is
        /// true; extpara carries the group number for Rpttype 5 and a "from~to" date pair for
        /// Rpttype 6.
        /// </summary>
        public string Print_ReturnFiledReportGroupWise(string filepath, int Rpttype, string extpara, bool bDoss, short mflag, string swstr, bool bPrintexcel, int entrytype, short modeRet, short qtr, string sMonthQuar)
        {
            string prevGroup = "";
            string result = "";

            // The order of these hand-offs matters: a swstr with a single code goes to the Onesoft
            // variant even when Rpttype is 7 or mflag is 3.
            if (swstr.IndexOf(',') == -1)
            {
                result = Print_ReturnFiledReportGroupWiseOnesoft(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel, entrytype, modeRet, qtr, sMonthQuar);
                return result;
            }
            if (Rpttype == 7)
            {
                result = Print_ReturnRegister(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                return result;
            }
            if (mflag == 3)
            {
                result = Print_ReturnFiledWithVGroupWise(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                return result;
            }

            // Passed to both header/footer calls; the column widths below also add up to exactly
            // this value.
            int pageWidth = 15800;
            // The file is removed in both output modes, so the spreadsheet branch leaves no file
            // at filepath.
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }

            RTFDoc.RTF rtf = new RTFDoc.RTF();
            string systemIp = "", users = "", ward = "", pan = "", returnSerial = "", software = "";
            string filingDate = "", status = "", modeOfFiling = "", name = "", code = "", serialNo = "";
            int groupNo = 1;

            if (!bPrintexcel)
            {
                rtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called twice with the same arguments except the boolean, so both page parts are
                // defined before any table text is written.
                headerFooter_ReturnFiledReport(ref rtf, mflag, true, pageWidth, Rpttype, extpara, swstr, sMonthQuar);
                headerFooter_ReturnFiledReport(ref rtf, mflag, false, pageWidth, Rpttype, extpara, swstr, sMonthQuar);
                FontSizeRTF = "9";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf.FontName(ref FontName);
                // The shared orientation field is set back to 0 once PageSettings has used the
                // value 1.
                pageorientation = 0;
            }

            DataSet ds = null;
            // If AssYear is missing the ToString call throws, and Convert.ToInt16 throws for text
            // that is not a number within the Int16 range.
            string assYear = HttpContext.Current.Session["AssYear"].ToString();
            int nextYear = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
            // For example, a session value of 2000 gives "2000-2001", which is sent as @yr and
            // used in the spreadsheet header.
            assYear = assYear + "-" + nextYear;

            // The shared command field is replaced, so any earlier command held in cmd2 is no
            // longer reachable through it.
            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
            DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CalriMex.CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
            DbTax.AddInParameter(cmd2, "@yr", DbType.String, assYear);
            DbTax.AddInParameter(cmd2, "@mflag", DbType.String, mflag);
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            DbTax.AddInParameter(cmd2, "@EntryType", DbType.Int16, entrytype);
            DbTax.AddInParameter(cmd2, "@modeRet", DbType.Int16, modeRet);
            DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);
            // The "@tds" flag is sent only when swstr does not contain "20" and lists the code 2
            // or 6 at any position, including the first.
            if (swstr.IndexOf("20") == -1)
            {
                if (HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6"))
                {
                    DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                }
            }
            // As with "@tds", the code 5 at any position of swstr adds "@serve".
            if (HasSoftCode(swstr, "5"))
            {
                DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
            }
            // Only report type 5 filters by group, and extpara is passed through as text.
            if (Rpttype == 5)
            {
                DbTax.AddInParameter(cmd2, "@grpno", DbType.String, extpara);
            }
            // In OFFLINE mode @nOffline is left out entirely rather than sent with a value.
            if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }
            // Only Tables[0] of the returned set is read below; it must contain gpname, RefCodeno,
            // name, modeoffiling, Statu, filingdate, SoftwareName, sno, panno and cpcdate, plus
            // username and userip when user details are printed.
            ds = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            if (!bPrintexcel)
            {
                if (mis_printUserSystemip)
                {
                    // Twelve columns including users and system IP; the ten-column layout below
                    // widens the name column from 3400 to 5500, absorbing the 1100 + 1000 of the
                    // dropped columns, so both layouts total 15800.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 700, 1000, 3400, 500, 800, 1200, 1100, 1900, 1600, 1100, 1000, 1500 }));
                }
                else
                {
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 700, 1000, 5500, 500, 800, 1200, 1100, 1900, 1600, 1500 }));
                }
                TopBorder = false;
                BottomBorder = false;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            }

            // The sentinel differs from every gpname except the literal "Nothing", so the first
            // row, even one with an empty gpname, always opens a group; groupNo starts at 0 so
            // that first group is numbered 1.
            prevGroup = "Nothing";
            int memberNo = 1;
            groupNo = 0;
            DataTable dtGrid = new DataTable("TblGrd");

            // The grid columns are z1 to z10, plus z11 and z12 with user details, and the caption
            // row is stored as the first data row.
            if (bPrintexcel)
            {
                for (int col = 1; col < 11; col++)
                {
                    dtGrid.Columns.Add("z" + col.ToString());
                }
                if (mis_printUserSystemip)
                {
                    dtGrid.Columns.Add("z11");
                    dtGrid.Columns.Add("z12");
                }
                serialNo = "S.No.";
                code = "Code";
                // Group names appear in the name column only for report types 4 and 5.
                name = (Rpttype == 4 || Rpttype == 5) ? "Group Name/Name of Assessee" : "Name of Assessee";
                modeOfFiling = "# Mode Of Filing ";
                status = "Status";
                filingDate = mflag != 2 ? "Date of Return Filing" : "Date of Form V Filing";
                software = "Software";
                returnSerial = mflag != 2 ? "Return Serial Number" : "Return V Serial Number";
                pan = "PAN";
                ward = "WARD";
                if (mis_printUserSystemip)
                {
                    users = "Users";
                    systemIp = "System IP";
                    dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward, users, systemIp);
                }
                else
                {
                    dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward);
                }
            }

            for (int idx = 0; idx < ds.Tables[0].Rows.Count; idx++)
            {
                DataRow row = ds.Tables[0].Rows[idx];
                string groupName = row["gpname"].ToString();

                // Rows with gpname A, A, B give a heading "1.", members "1.1." and "1.2.", then a
                // heading "2." and member "2.1.".
                if (prevGroup == groupName)
                {
                    serialNo = groupNo.ToString() + "." + memberNo.ToString() + ".";
                    memberNo++;
                }
                else
                {
                    groupNo++;
                    serialNo = groupNo.ToString() + ".";
                    // An empty gpname still produces a heading row, carrying only its serial
                    // number with every other cell blank.
                    if (groupName == "")
                    {
                        systemIp = users = ward = pan = returnSerial = software = filingDate = status = modeOfFiling = name = code = "";
                    }
                    else
                    {
                        // gpname is expected as "code~name"; without a '~' the index [1] throws.
                        code = groupName.Split('~')[0];
                        name = groupName.Split('~')[1];
                        systemIp = users = ward = pan = returnSerial = software = filingDate = status = modeOfFiling = "";
                    }

                    // Only the serial, code and name cells of a heading row are bold and
                    // underlined; the flags are cleared before the remaining cells.
                    if (!bPrintexcel)
                    {
                        bool flag = true;
                        rtf.FontBold(ref flag);
                        rtf.FontUnderline(ref flag);
                        rtf.TypeTableText(ref serialNo);
                        rtf.TypeTableText(ref code);
                        rtf.TypeTableText(ref name);
                        flag = false;
                        rtf.FontBold(ref flag);
                        rtf.FontUnderline(ref flag);
                        rtf.TypeTableText(ref modeOfFiling);
                        rtf.TypeTableText(ref status);
                        rtf.TypeTableText(ref filingDate);
                        rtf.TypeTableText(ref software);
                        rtf.TypeTableText(ref returnSerial);
                        rtf.TypeTableText(ref pan);
                        rtf.TypeTableText(ref ward);
                        if (mis_printUserSystemip)
                        {
                            rtf.TypeTableText(ref users);
                            rtf.TypeTableText(ref systemIp);
                        }
                        rtf.MoveNextRow();
                    }
                    if (bPrintexcel)
                    {
                        if (mis_printUserSystemip)
                        {
                            dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward, users, systemIp);
                        }
                        else
                        {
                            dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward);
                        }
                    }

                    // The row that opened the group becomes its first member, numbered g.1., and
                    // the next member of the group gets g.2.
                    memberNo = 1;
                    prevGroup = groupName;
                    serialNo = groupNo.ToString() + "." + memberNo.ToString() + ".";
                    memberNo++;
                }

                // These fields are filled for every row, including one that has just opened a
                // group.
                code = row["RefCodeno"].ToString();
                name = row["name"].ToString();
                modeOfFiling = "";
                // Mode codes 1, 2 and 3 map to P, ED and EW; any other value leaves the cell
                // blank.
                if (row["modeoffiling"].ToString() == "1")
                {
                    modeOfFiling = "P";
                }
                else if (row["modeoffiling"].ToString() == "2")
                {
                    modeOfFiling = "ED";
                }
                else if (row["modeoffiling"].ToString() == "3")
                {
                    modeOfFiling = "EW";
                }
                status = row["Statu"].ToString();
                filingDate = "";
                if (row["filingdate"].ToString() != "")
                {
                    // Short dates follow the current culture, and text that cannot be parsed as a
                    // date throws.
                    filingDate = Convert.ToDateTime(row["filingdate"].ToString()).ToShortDateString();
                }
                // Every occurrence of "Compu" is removed from the software name.
                software = row["SoftwareName"].ToString().Replace("Compu", "");
                returnSerial = row["sno"].ToString();
                pan = row["panno"].ToString();
                ward = "";
                if (row["cpcdate"].ToString() != "")
                {
                    ward = Convert.ToDateTime(row["cpcdate"].ToString()).ToShortDateString();
                }
                // A 1900-01-01 processing date is blanked, matched against that date's short
                // date text in the current culture.
                if (ward == new DateTime(1900, 1, 1).ToShortDateString())
                {
                    ward = "";
                }
                if (mis_printUserSystemip)
                {
                    users = row["username"].ToString();
                    systemIp = row["userip"].ToString();
                }

                if (!bPrintexcel)
                {
                    if (mis_printUserSystemip)
                    {
                        // Each cell value follows a marker string: "\\C" before the serial number,
                        // mode and status, and "\\L" before the other values.
                        RTFFunc.PrintInTable11(ref rtf, new object[] { "\\C", serialNo, "\\L", code, "\\L", name, "\\C", modeOfFiling, "\\C", status, "\\L", filingDate, "\\L", software, "\\L", returnSerial, "\\L", pan, "\\L", ward, "\\L", users, "\\L", systemIp });
                    }
                    else
                    {
                        RTFFunc.PrintInTable11(ref rtf, new object[] { "\\C", serialNo, "\\L", code, "\\L", name, "\\C", modeOfFiling, "\\C", status, "\\L", filingDate, "\\L", software, "\\L", returnSerial, "\\L", pan, "\\L", ward });
                    }
                    rtf.MoveNextRow();
                }
                // Member rows go into the grid in the same column order as the caption row.
                if (bPrintexcel)
                {
                    if (mis_printUserSystemip)
                    {
                        dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward, users, systemIp);
                    }
                    else
                    {
                        dtGrid.Rows.Add(serialNo, code, name, modeOfFiling, status, filingDate, software, returnSerial, pan, ward);
                    }
                }
            }

            // The spreadsheet branch keeps this empty string as the return value.
            result = "";
            if (!bPrintexcel)
            {
                rtf.EndTable();
                result = CloseRTFweb(ref rtf);
            }
            if (bPrintexcel)
            {
                // mflag 2 or 4 replaces the default title; for Rpttype 6 the date-range title
                // replaces those, with its own wording for mflag 4.
                string header = "DETAILS OF THE RETURN FILED WITH DEPARTMENT FOR A.Y./ F.Y. " + assYear;
                if (mflag == 2)
                {
                    header = "DETAILS OF THE FORM V WITH DEPARTMENT FOR A.Y./ F.Y. " + assYear;
                }
                else if (mflag == 4)
                {
                    header = "DETAILS OF THE RETURN FILED WITH DEPARTMENT BUT FORM V NOT FILED FOR A.Y./ F.Y. " + assYear;
                }
                // Splitting is harmless for other report types, but for Rpttype 6 an extpara
                // without '~' makes dates[1] throw.
                string[] dates = extpara.Split('~');
                if (Rpttype == 6)
                {
                    header = "RETURN FILED BETWEEN " + dates[0] + " TO " + dates[1] + " FOR A.Y./ F.Y. " + assYear;
                    if (mflag == 4)
                    {
                        header = "RETURN FILED BETWEEN " + dates[0] + " TO " + dates[1] + " BUT FORM V NOT FILED FOR A.Y./ F.Y. " + assYear;
                    }
                }
                // The title, column widths, grid and file name are stored in session state and are
                // the only output of this branch.
                HttpContext.Current.Session["exheader"] = header;
                HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtGrid;
                HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            return result;
        }
    }
}
