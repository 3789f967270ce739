/*
 * Builds a report of filed tax returns from one stored-procedure result, either as an RTF document
 * written to a file path or as a DataTable left in session state for an Excel export.
 * Print_ReturnFiledReportOneSoft first hands report type 7 and mflag 3 to other print methods,
 * then sets the procedure parameters from its arguments and session values and runs the query.
 * Each result row becomes one table row in the chosen format. The RTF path relies on shared fields
 * of the partial class (DbTax, cmd2, margins, column settings) being set in the order shown.
 * Return_Mobileno picks a ten-character number out of a tilde-separated phone string.
 */
using System;
 
using System.IO;
using System.Data;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
 
using System.Data.SqlClient;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Returns the RTF text from CloseRTFweb for the document path, and an empty string for the
        /// Excel path or on any exception. extpara must hold at least four '~'-separated parts when
        /// Rpttype is 6, because parts 2 and 3 feed the date parameters and parts 0 and 1 feed the
        /// Excel title; with fewer, the index error is caught and "" is returned.
        /// </summary>
        public string Print_ReturnFiledReportOneSoft(string filepath, int Rpttype, string extpara, bool bDoss, short mflag, short bid, string swstr, bool bPrintexcel, int entrytype, short modeRet, short qtr, string sMonthQuar)  
        {
            string str = "";
            try
            {
                

                // Report type 7 is checked before mflag, so a type-7 request with mflag 3 goes to
                // the register report, and the bid, entrytype, modeRet, qtr and sMonthQuar
                // arguments are not passed on.
                if (Rpttype == 7)
                {
                    return Print_ReturnRegister(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                }




               
                // mflag 3 is routed away before any file or query work. Every later mflag test
                // therefore sees only values other than 3.
                if (mflag == 3)
                {
                    return Print_ReturnFiledWithVReport(filepath, Rpttype, extpara, bDoss, mflag, bid, swstr, bPrintexcel);
                }



                // 15800 equals the sum of the twelve RTF column widths set further down, and it is
                // passed to both header/footer calls.
                int linepagereturn = 15800;

                // Removes any earlier file at the target path before the RTF document is started
                // on it.
                if (System.IO.File.Exists(filepath))
                {
                    System.IO.File.Delete(filepath);
                }

                // One-based serial number printed in the first column; it advances once per result
                // row.
                int ii = 1;

                RTFDoc.RTF ExportData = new RTFDoc.RTF();
                string strHead = string.Empty;
                string sno = strHead;
                string formno = strHead;
                string cpcdate = strHead;
                string panno = strHead;
                string name = strHead;
                string adharno = strHead;
                string AckNo = strHead;
                string itemp = strHead;
                string itemtype = strHead;
                string userName = strHead;
                string userIp = strHead;
                string Code;
                DataSet DsTax = null;

                string str4 = "";
                str4 = str4 + " UserId = " + UserId.ToString();
                str4 = str4 + ", IsOnline = " + CalriMex.CoSettings.IsOnline.ToString();
                str4 = str4 + ", IsTMPLApplicable = " + CalriMex.CoSettings.IsTMPLApplicable.ToString();

                // Builds the year label from the session's AssYear. For example, "2023" gives year
                // 2024 and ayr "2023-2024". Convert.ToInt16 throws on a missing or non-numeric
                // value, and the catch block then turns that into "".
                string ayr = System.Web.HttpContext.Current.Session["AssYear"].ToString();
                int year = Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1;
                ayr = ayr + "-" + year;

                year = 0;

                str4 = str4 + ", rtptp = " + Rpttype.ToString();
                str4 = str4 + ", yr = " + ayr.ToString();
                str4 = str4 + ", mflag = " + mflag.ToString();
                str4 = str4 + ", softstr = " + swstr.ToString();
                str4 = str4 + ", EntryType = " + entrytype.ToString();
                str4 = str4 + ", modeRet = " + modeRet.ToString();
                str4 = str4 + ", qtr = " + qtr.ToString();

                // A software string containing "20" never sets tds. Otherwise the code 2 or 6 at
                // any position of the list sets it. The same test guards @tds, so the two places
                // must stay in step.
                if (swstr.IndexOf("20") == -1)
                {
                    if (HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6"))
                    {
                        str4 = str4 + ", tds = 1 ";
                    }
                }

                if (HasSoftCode(swstr, "5"))
                {
                    str4 = str4 + ", serve = 1 ";
                }

                if (Rpttype == 3)
                {
                    str4 = str4 + ", alpha = " + extpara;
                }

                if (Rpttype == 8)
                {
                    str4 = str4 + ", code = " + extpara;
                }

                if (Rpttype == 6)
                {
                    string[] param_array = extpara.Split('~');
                    str4 = str4 + ", fromdate = " + param_array[2].ToString();
                    str4 = str4 + ", todate = " + param_array[3].ToString();
                    str4 = str4 + ", bid = " + bid.ToString();

                }
                if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    str4 = str4 + ", nOffline = 0 ";
                }
                if (sMonthQuar != "0" && sMonthQuar != "1" && Rpttype != 6 && Rpttype != 5)
                {
                    str4 = str4 + ", period = " + sMonthQuar.ToString();
                }

                // The period procedure is chosen under exactly the same condition that later adds
                // @period, so the two tests must be changed together. For example, sMonthQuar "3"
                // with Rpttype 1 uses the period procedure, while sMonthQuar "3" with Rpttype 6
                // uses the plain one.
                if (sMonthQuar != "0" && sMonthQuar != "1" && Rpttype != 6 && Rpttype != 5)
                {
                    cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT_period");
                   
                }
                else
                {
                    cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
                }



                // DbTax and cmd2 are class fields, so this command object is the one replaced on
                // each call. Parameters are added only after the procedure has been chosen above.
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CalriMex.CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
                 
                DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
                                 
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, ayr);
                DbTax.AddInParameter(cmd2, "@mflag", DbType.String, mflag);
                DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
                DbTax.AddInParameter(cmd2, "@EntryType", DbType.Int16, entrytype);
                DbTax.AddInParameter(cmd2, "@modeRet", DbType.Int16, modeRet);
                DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);

                if (swstr.IndexOf("20") == -1)
                {
                    if (HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6"))
                    {
                         
                        DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                    }
                }

                // Software code 5 adds @serve independently of the tds test, so both parameters
                // can be present.
                if (HasSoftCode(swstr, "5"))
                {
                     
                    DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
                }

                // Report types 3 and 8 both send extpara as @alpha.
                if (Rpttype == 3 || Rpttype == 8)
                {
                     
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }

                // For a date-range report, extpara's third and fourth '~' parts become @fromdate
                // and @todate as raw strings. For example, "a~b~c~d" sends "c" and "d".
                if (Rpttype == 6)
                {
                    string[] param_array = extpara.Split('~');
                    DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, param_array[2]);
                    DbTax.AddInParameter(cmd2, "@todate", DbType.String, param_array[3]);
                    DbTax.AddInParameter(cmd2, "@bid", DbType.Int16, bid);


                }
                // @nOffline is added only when the session's SoftType is anything other than the
                // exact text "OFFLINE".
                if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
                }
                if (sMonthQuar != "0" && sMonthQuar != "1" && Rpttype != 6 && Rpttype != 5)
                {
                     
                    DbTax.AddInParameter(cmd2, "@period", DbType.String, sMonthQuar);
                }

                
                // DsTax.Tables[0] is read below without a null check, so the query must return at
                // least one table.
                DsTax = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);
               


                // The software name comes from the first result row and is blank when there are no
                // rows. The header/footer method is called once with true and once with false,
                // with otherwise identical arguments. pageorientation is set to 1 for PageSettings
                // and reset to 0 afterwards, because it is a shared field.
                if (!bPrintexcel)
                {
                    str = "";
                    if (DsTax.Tables[0].Rows.Count > 0)
                    {
                        str = DsTax.Tables[0].Rows[0]["SoftwareName"].ToString();
                    }
                    ExportData.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 1;
                    ExportData.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    this.headerFooter_ReturnFiledReportOneSoft(ref ExportData, mflag, true, linepagereturn, Rpttype, extpara, swstr, str, sMonthQuar);
                    this.headerFooter_ReturnFiledReportOneSoft(ref ExportData, mflag, false, linepagereturn, Rpttype, extpara, swstr, str, sMonthQuar);
                    FontSizeRTF = "9";
                    ExportData.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    ExportData.FontName(ref FontName);
                    pageorientation = 0;
                }


                if (!bPrintexcel)
                {
                    // With user and IP columns the twelve widths sum to 15800. Without them there
                    // are ten columns summing to 15500, and the name column widens from 3800 to
                    // 6000.
                    if (mis_printUserSystemip)
                    {
                        RTFFunc.DefineArray(ref Colwidth, this.DArrwid(new object[] { 700, 1000, 3800, 800, 500, 1100, 1900, 1600, 1100,800,1000,1500}));

                    }
                    else
                    {
                        RTFFunc.DefineArray(ref Colwidth, this.DArrwid(new object[] { 700, 1000, 6000, 800, 500, 1100, 1900, 1600, 1100, 800}));

                    }
                    
                    // The table is created with top and bottom borders switched off. The other
                    // AddTable arguments are whatever the shared fields currently hold.
                    bool top = false;
                    bool bottom = false;
                    TopBorder = top;
                    BottomBorder = bottom;
                    ExportData.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, this.FontRotateOnMergeRow, ref strShowShadow);
                    FontSizeRTF = "9";
                    ExportData.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                }



                int num9 = 0;
                DataTable dataTable = new DataTable("TblGrd");
                // The Excel table gets columns z1 to z10, plus z11 and z12 when user details are
                // printed. The first row added holds the column captions, so data rows start at
                // index 1.
                if (bPrintexcel)
                {
                    num9 = 1;
                    while (num9 <= 10)
                    {
                        dataTable.Columns.Add("z" + num9);
                        num9++;
                    }
                    if (mis_printUserSystemip)
                    {
                        dataTable.Columns.Add("z" + 11);
                        dataTable.Columns.Add("z" + 12);
                    }
                    sno = "S.No.";
                    Code = "Code";
                    // The name caption changes only for report types 4, 5 and 9. The date and
                    // serial captions switch to the Form V wording only when mflag is 2.
                    name = ((((Rpttype == 4) || (Rpttype == 5)) || (Rpttype == 9)) ? "Group Name/Name of Assessee" : "Name of Assessee");
                    itemp = "# Mode Of Filing ";
                    itemtype = "Status";
                    AckNo = ((mflag != 2) ? "Date of Return Filing" : "Date of Form V Filing");
                    adharno = ((mflag != 2) ? "Return Serial Number" : "Return V Serial Number");
                    // Only a software string exactly equal to "(2)" gives the TAN caption; the
                    // data loop below uses the same test to read the tan column.
                    panno = ((swstr != "(2)") ? "PAN" : "TAN");
                    cpcdate = "Date of Form V send to CPC";
                    formno = "Formno";


                    if (mis_printUserSystemip)
                    {
                        userName = "User";
                        userIp = "Sustem IP";
                        dataTable.Rows.Add(new object[] { sno, Code, name, itemp, itemtype, AckNo, adharno, panno, cpcdate, formno, userName, userIp });

                    }
                    else
                    {
                        dataTable.Rows.Add(new object[] { sno, Code, name, itemp, itemtype, AckNo, adharno, panno, cpcdate, formno });

                    }
                     


                }
                num9 = 0;
                // Walks every result row in order, building one output row from the same set of
                // variables for either format.
                while (num9 <= DsTax.Tables[0].Rows.Count - 1)
                {
                    sno = ii.ToString();
                    Code = DsTax.Tables[0].Rows[num9]["RefCodeno"].ToString();
                    name = DsTax.Tables[0].Rows[num9]["name"].ToString();
                    itemp = "";
                    // modeoffiling 1, 2 and 3 map to P, ED and EW; any other value, including
                    // blank, leaves the mode empty.
                    if (DsTax.Tables[0].Rows[num9]["modeoffiling"].ToString() == "1")
                    {
                        itemp = "P";
                    }
                    else if (DsTax.Tables[0].Rows[num9]["modeoffiling"].ToString() == "2")
                    {
                        itemp = "ED";
                    }
                    else if (DsTax.Tables[0].Rows[num9]["modeoffiling"].ToString() == "3")
                    {
                        itemp = "EW";
                    }
                    itemtype = DsTax.Tables[0].Rows[num9]["Statu"].ToString();
                    string s = DsTax.Tables[0].Rows[num9]["filingdate"].ToString().Trim();

                    if(s == null)
                    {
                        s = string.Empty;

                    }

                    // A non-blank filingdate is parsed with Convert.ToDateTime and printed in the
                    // current culture's short date form. Text that cannot be parsed throws, and
                    // the whole call then returns "".
                    if (s != "")
                    {
                        DateTime time3 = Convert.ToDateTime(DsTax.Tables[0].Rows[num9]["filingdate"].ToString());
                        AckNo = time3.ToShortDateString();
                    }
                    else
                    {
                        AckNo = "";
                    }


                    // adharno carries the row's sno column, which the captions label as the return
                    // serial number.
                    adharno = DsTax.Tables[0].Rows[num9]["sno"].ToString();

                    if (swstr == "(2)")
                    {
                        panno = DsTax.Tables[0].Rows[num9]["tan"].ToString();
                    }
                    else
                    {
                        panno = DsTax.Tables[0].Rows[num9]["panno"].ToString();
                    }
                    string s1 = DsTax.Tables[0].Rows[num9]["cpcdate"].ToString().Trim();

                    if(s1 == null)
                    {
                        s1 = string.Empty;
                    }

                    // The CPC date follows the same parse-and-format steps as the filing date.
                    if (s1 != "")
                    {
                        DateTime time1 = Convert.ToDateTime(DsTax.Tables[0].Rows[num9]["cpcdate"].ToString());
                        cpcdate = time1.ToShortDateString();
                    }
                    else
                    {
                        cpcdate = "";
                    }

                    // This compares the formatted text with the 1900-01-01 date's short date text
                    // in the current culture.
                    if (cpcdate == new DateTime(1900, 1, 1).ToShortDateString())
                    {
                        cpcdate = "";
                    }

                    // When user details are off, username and userip are not read, so those
                    // columns need not exist in the result.
                    formno = DsTax.Tables[0].Rows[num9]["formno"].ToString();

                    if (mis_printUserSystemip)
                    {
                        userName = DsTax.Tables[0].Rows[num9]["username"].ToString();
                        userIp = DsTax.Tables[0].Rows[num9]["userip"].ToString();
                    }


                    if (!bPrintexcel)
                    {

                        if (mis_printUserSystemip)
                        {
                            // Each value is preceded by a marker string: "\\C" for the serial,
                            // mode and status columns and "\\L" for all others. The count of pairs
                            // matches the twelve- or ten-column layout defined above.
                            RTFFunc.PrintInTable11(ref ExportData, new object[] { "\\C", sno, "\\L", Code, "\\L", name, "\\C", itemp, "\\C", itemtype, "\\L", AckNo, "\\L", adharno, "\\L", panno, "\\L", cpcdate, "\\L", formno, "\\L", userName, "\\L", userIp });

                        }
                        else
                        {
                            RTFFunc.PrintInTable11(ref ExportData, new object[] { "\\C", sno, "\\L", Code, "\\L", name, "\\C", itemp, "\\C", itemtype, "\\L", AckNo, "\\L", adharno, "\\L", panno, "\\L", cpcdate, "\\L", formno });

                        }
                         
                        // Advances to the next table row so the following record does not
                        // overwrite this one.
                        ExportData.MoveNextRow();
                    }




                    if (bPrintexcel)
                    {


                        if (mis_printUserSystemip)
                        {
                            // Value order matches the caption row and columns z1 onward.
                            dataTable.Rows.Add(new object[] { sno, Code, name, itemp, itemtype, AckNo, adharno, panno, cpcdate, formno, userName, userIp });

                        }
                        else
                        {
                            dataTable.Rows.Add(new object[] { sno, Code, name, itemp, itemtype, AckNo, adharno, panno, cpcdate, formno });

                        } 


                    }
                    ii++;
                    num9++;
                }
                str = "";
                // The RTF table is closed before CloseRTFweb, and that method's result becomes the
                // return value. The Excel path keeps str as "".
                if (!bPrintexcel)
                {
                    ExportData.EndTable();
                    str = this.CloseRTFweb(ref ExportData);
                }


                if (bPrintexcel)
                {


                    // The title starts with the generic wording; mflag 2 or 4 replaces it, and
                    // report type 6 then replaces either with the date-range wording built from
                    // extpara parts 0 and 1.
                    name = "DETAILS OF THE RETURN FILED WITH DEPARTMENT FOR A.Y. /F.Y. " + ayr;

                    if (mflag == 2)
                    {
                        name = "DETAILS OF THE FORM V WITH DEPARTMENT FOR A.Y. /F.Y." + ayr;
                    }
                    else if (mflag == 4)
                    {
                        name = "DETAILS OF THE RETURN FILED WITH DEPARTMENT BUT FORM V NOT FILED FOR A.Y. /F.Y." + ayr;
                    }



                    // extpara is split here for every Excel report, but its parts are read only
                    // when Rpttype is 6.
                    string[] param_array = extpara.Split('~');


                    if (Rpttype == 6)
                    {
                        name = "RETURN FILED BETWEEN " + param_array[0] + " TO " + param_array[1] + " FOR A.Y. /F.Y." + ayr;

                        if (mflag == 4)
                        {
                            name = "RETURN FILED BETWEEN " + param_array[0] + " TO " + param_array[1] + " BUT FORM V NOT FILED FOR A.Y. /F.Y." + ayr;
                        }



                    }

                    // The Excel output is passed on only through these session keys. exColwidth
                    // always lists twelve widths, even when the table has ten columns.
                    System.Web.HttpContext.Current.Session["exheader"] = name;
                    System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15~15~15";

                    System.Web.HttpContext.Current.Session["DtChln"] = dataTable;
                    System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
                }
                return str;
            }
            catch (Exception Ex)
            {
                // Any exception in the report build is swallowed and returned as an empty string,
                // the same value the Excel path returns on success.
                string str5="";
                return str5;
            }
        }




        /// <summary>
        /// Splits the phone text on '~' and keeps the last of the first three parts that is exactly
        /// ten characters long. For example, "1111111111~22~3333333333" gives "3333333333", and no
        /// ten-character part gives "". The input must have at least three parts, or the index
        /// reads throw.
        /// </summary>
        public string Return_Mobileno(string phone)
        {
            string mobile_no= "";

            string phone_test = phone.ToString();

            string[] result = phone_test.Split('~');
            if (result[0].Length == 10)
            {
                mobile_no = result[0].ToString();
            }

            // Checked after the first part, so a ten-character second part replaces a match from
            // the first.
            if (result[1].Length == 10)
            {
                mobile_no = result[1].ToString();
            }

            // The third part is checked last, so when it has ten characters it wins over both
            // earlier parts.
            if (result[2].Length == 10)
            {
                mobile_no = result[2].ToString();
            }
            


                return mobile_no;

        }



    }
   
}
