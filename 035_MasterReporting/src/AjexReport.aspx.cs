/*
 * Serves master-list reports for one ASP.NET page. Page_Load reads the request's Action number and
 * dispatches to one report routine; with no Action it builds a software-wise active/deactive list
 * from the session's software codes. Most routines copy request values such as swstr, fStr,
 * sorder, dFrom and dTo onto a MasterReporting generator and call Generate with an RTF template
 * name. They write the returned text straight into the response and end the request; when
 * UtilInstal is not "1" they also keep it in session. The swstr helpers turn a code list like
 * "(1,3)" into field names, an OR filter or SQL columns, and other actions build a challan query,
 * a JSON user list or Excel cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Drawing;
using System.Collections.Specialized;
using System.Data.SqlClient;
using MsTaskScheduler = Microsoft.Win32.TaskScheduler;
using System.Security.Permissions;
using NativeExcel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

public partial class Master_Reports_AjexReport : System.Web.UI.Page
{

    /// <summary>
    /// Typed view of the request's profile; the cast assumes the configured profile object is a
    /// DefaultProfile and throws otherwise.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Returns the HttpApplication handling the current request, taken from the request context.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Delivery mode, replaced per request by the UtilInstal parameter. "1" only writes the report
    /// text to the response; any other value also copies it into the session keys sFilename and
    /// sRtfVal.
    /// </summary>
    String UtilInstal = "1";
    /// <summary>
    /// Copy of Request.Params filled in Page_Load. Every report routine reads its inputs from here,
    /// so none of them may run before Page_Load.
    /// </summary>
    System.Collections.Specialized.NameValueCollection nvc;
    /// <summary>
    /// Fill colour for Excel heading rows. It stays Color.Empty until Page_Load assigns it, so
    /// set_TableHeading2 must only run after that.
    /// </summary>
    private System.Drawing.Color ColHeadingGrid;
    protected void Page_Load(object sender, EventArgs e)
    {
        ColHeadingGrid = Color.FromArgb(181, 199, 231);
        // Request.Params merges query string, form fields, cookies and server variables, so any
        // parameter read below can arrive by GET or POST.
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);
        if (nvc["UtilInstal"] != null)
        {
            UtilInstal = nvc["UtilInstal"].ToString();
        }
        // HttpCacheability.Server allows output caching only on the server and sends clients a
        // no-cache header.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Default software code list when the session has none. The same list also drives the
        // no-Action report at the end of this method.
        string swstr = "(1,2)";
        if (Session["swstrForReg"] != null)
        {
            swstr = Session["swstrForReg"].ToString();
        }
        if (nvc["Action"] != null)
        {
            // Convert.ToInt16 throws on a non-numeric or out-of-range Action. Numbers with no
            // branch here, such as 0 or 22, fall through without writing any output.
            int rType = Convert.ToInt16(nvc["Action"]);
            if (rType == 1)
            {
                AddList();
            }
            else if (rType == 2)
            {
                PhoneDirectory();
            }
            else if (rType == 3)
            {
                AddChangeList();
            }
            else if (rType == 4)
            {
                ActDactList();
            }
            else if (rType == 5)
            {
                DeleteClientReport();
            }
            else if (rType == 6)
            {
                LnkDactList();
            }
            else if (rType == 7)
            {
                BelvanexProtected();
            }
            else if (rType == 8)
            {
                BelvanexUnprotected();
            }
            else if (rType == 9)
            {
                banklist();
            }
            else if (rType == 10)
            {
                // The envelope is joined as text, giving for example {"status":"success", "data":
                // {"RECORD":[...]}}. Response.End stops the page once it is written.
                string jsonData = Load_RegisterednonRegisteredUsers();
                jsonData = "{\"status\":\"success\", \"data\": " + jsonData + "}";
                Response.Clear();
                Response.Write(jsonData);
                Response.End();
            }
            else if (rType == 11)
            {
                // The session list is read again here. For the default "(1,2)" the response is the
                // plain field list "tax,tds".
                swstr = "(1,2)";
                if (Session["swstrForReg"] != null)
                {
                    swstr = Session["swstrForReg"].ToString();
                }
                swstr = return_FieldHeader(swstr);
                Response.Clear();
                Response.Write(swstr);
                Response.End();
            }
            else if (rType == 12)
            {
                ClientWiseReport();
            }
            else if (rType == 13)
            {
                ClientWiseReportpan();
            }
            else if (rType == 14)
            {
                print_REMARKENTRY();
            }
            else if (rType == 15)
            {
                print_AppealForm35();
            }
            else if (rType == 16)
            {
                print_LISTOFCHALLAN();
            }
            else if (rType == 17)
            {
                print_PendingReturn();
            }
            else if (rType == 18)
            {
                print_ReturnFiled();
            }
            else if (rType == 19)
            {
                print_BankListExcel();
            }
            else if (rType == 20)
            {
                print_DirectorDetailExcel();
            }
            else if (rType == 21)
            {
                print_TrusteeExcel();
            }

        }
        else
        {
            // No Action: the session codes choose the filter and columns. For example "(1,2)"
            // gives SwString "(tax=1 or tds=1)" and Fields ",tax,tds", ordered by CodeNo.
            string UseRtf = "SoftwareWiseActiveDactiveList.rtf";
            MasterReporting.SoftwareWiseActiveDactiveList CLT = new MasterReporting.SoftwareWiseActiveDactiveList();
            string ss = return_swstr(swstr);
            // Blank results are not assigned, so the generator's properties keep the values they
            // start with.
            if (ss.Trim() != "")
            {
                CLT.SwString = ss;
            }
            string fs = getSwFieldsString(swstr);
            if (fs.Trim() != "")
            {
                CLT.Fields = fs;
            }
            CLT.OrderBy = "CodeNo";
            string rtfFileName1 = CLT.Generate(UseRtf);
            // Both branches write the same text. The other mode also stores it in session under
            // sRtfVal, with the file name clt.rtf under sFilename.
            if (UtilInstal == "1")
            {
                Response.Clear();
                Response.Write(rtfFileName1);
                Response.End();
                return;
            }
            else
            {
                Session["sFilename"] = "clt.rtf";
                Session["sRtfVal"] = rtfFileName1;
                Response.Clear();
                Response.Write(rtfFileName1);
                Response.End();
                return;
            }
        }
    }

    /// <summary>
    /// Turns a WHERE-style string into a bracketed name list by searching for each flag set to 1.
    /// For example "tax = 1 or srv =1" gives "(tax,serve)"; srv is named "serve" and frm "form".
    /// Only the forms "x = 1" and "x =1" are searched for, so text like "tax=1" matches nothing,
    /// and with no match the result is "()".
    /// </summary>
    private string getSoftwareHead(string swstr)
    {
        string swh = "";
        if (swstr.IndexOf("tax = 1") != -1 || swstr.IndexOf("tax =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "tax";
        }
        if (swstr.IndexOf("tds = 1") != -1 || swstr.IndexOf("tds =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "tds";
        }
        if (swstr.IndexOf("srv = 1") != -1 || swstr.IndexOf("srv =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "serve";
        }
        if (swstr.IndexOf("bal = 1") != -1 || swstr.IndexOf("bal =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "bal";
        }
        if (swstr.IndexOf("vat = 1") != -1 || swstr.IndexOf("vat =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "vat";
        }
        if (swstr.IndexOf("roc = 1") != -1 || swstr.IndexOf("roc =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "roc";
        }
        if (swstr.IndexOf("cma = 1") != -1 || swstr.IndexOf("cma =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "cma";
        }
        if (swstr.IndexOf("frm = 1") != -1 || swstr.IndexOf("frm =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "form";
        }
        if (swstr.IndexOf("gst = 1") != -1 || swstr.IndexOf("gst =1") != -1)
        {
            swh = swh + ((swh != "") ? "," : "") + "gst";
        }
        swh = "(" + swh + ")";
        return swh;
    }

    /// <summary>
    /// Builds a month-end date when Rdomd is "1": DdlPeriod "4" with AssYear "2023" gives
    /// "30-Apr-2023". Any other Rdomd gives "". The year is read straight from Session["AssYear"],
    /// which must be set.
    /// </summary>
    private string return_MaxDateinMonth(string Rdomd, string DdlPeriod)
    {
        string vRet = "";
        if (Rdomd == "1")
        {
            vRet = return_maxDay(DdlPeriod) + "-" + return_Month_nameforRep(DdlPeriod) + "-" + Session["AssYear"].ToString();
        }
        return vRet;
    }

    /// <summary>
    /// Maps a period choice to another numeric code. Monthly (Rdomd "1"): months 4-12 add 4 (4
    /// gives 8, 12 gives 16) and other values add 16 (1 gives 17, 3 gives 19). Quarterly (Rdomd
    /// "2"): 13-16 give 1-4. Blank, unmatched or other modes give "", and a non-numeric monthly
    /// value throws.
    /// </summary>
    private string return_qtrfld(string Rdomd, string DdlPeriod)
    {
        string vRet = "";
        if (Rdomd == "1")
        {
            if (DdlPeriod != "")
            {
                if (Convert.ToInt16(DdlPeriod) > 3 && Convert.ToInt16(DdlPeriod) < 13)
                {
                    vRet = Convert.ToString(Convert.ToInt16(DdlPeriod) + 4);
                }
                else
                {
                    vRet = Convert.ToString(Convert.ToInt16(DdlPeriod) + 16);
                }
            }
        }
        else if (Rdomd == "2")
        {
            if (DdlPeriod != "")
            {
                if (DdlPeriod == "13")
                {
                    vRet = "1";
                }
                if (DdlPeriod == "14")
                {
                    vRet = "2";
                }
                if (DdlPeriod == "15")
                {
                    vRet = "3";
                }
                if (DdlPeriod == "16")
                {
                    vRet = "4";
                }
            }
        }
        return vRet;
    }

    /// <summary>
    /// Reformats a fixed-layout date by position: characters 0-1 are the day, 3-4 the month and 6-9
    /// the year, so "05/03/2024" becomes "05-Mar-2024". Separators are not checked. Shorter input
    /// throws, and a month outside 1-12 leaves the name empty ("05--2024").
    /// </summary>
    private string Convert_Date(string sdate)
    {
        string vRet = sdate.Substring(0, 2);
        vRet = vRet + "-" + Return_MonName(Convert.ToInt16(sdate.Substring(3, 2)));
        vRet = vRet + "-" + sdate.Substring(6, 4);
        return vRet;
    }

    /// <summary>
    /// Three-letter English month name for 1-12; any other number returns "".
    /// </summary>
    private string Return_MonName(int i)
    {
        string Mname = "";
        switch (i)
        {
            case 1:
                {
                    Mname = "Jan";
                    break;
                }
            case 2:
                {
                    Mname = "Feb";
                    break;
                }
            case 3:
                {
                    Mname = "Mar";
                    break;
                }
            case 4:
                {
                    Mname = "Apr";
                    break;
                }
            case 5:
                {
                    Mname = "May";
                    break;
                }
            case 6:
                {
                    Mname = "Jun";
                    break;
                }
            case 7:
                {
                    Mname = "Jul";
                    break;
                }
            case 8:
                {
                    Mname = "Aug";
                    break;
                }
            case 9:
                {
                    Mname = "Sep";
                    break;
                }
            case 10:
                {
                    Mname = "Oct";
                    break;
                }
            case 11:
                {
                    Mname = "Nov";
                    break;
                }
            case 12:
                {
                    Mname = "Dec";
                    break;
                }
        }
        return Mname;
    }

    /// <summary>
    /// Maps single-letter status codes to display text, for example "b" to "HUF". Matching is
    /// case-sensitive, and unknown codes return "".
    /// </summary>
    private string getStatus(string str)
    {
        string vRet = "";
        if (str == "a")
            vRet = "Individual";
        else if (str == "iw")
            vRet = "Individual working";
        else if (str == "b")
            vRet = "HUF";
        else if (str == "c")
            vRet = "Firm";
        else if (str == "d")
            vRet = "LLP";
        else if (str == "e")
            vRet = "Domestic Company";
        else if (str == "f")
            vRet = "Foreign Company";
        else if (str == "g")
            vRet = "Co-Operative Society";
        else if (str == "h")
            vRet = "Local Authority";
        else if (str == "i")
            vRet = "Trust";
        else if (str == "j")
            vRet = "AOP/BOI";
        else if (str == "k")
            vRet = "Any other Artificial Juridical Person";
        else if (str == "l")
            vRet = "SETTLER";
        else if (str == "m")
            vRet = "TRUSTEE";
        else if (str == "n")
            vRet = "BENEFICIARY";
        else if (str == "o")
            vRet = "PRINCIPAL_OFFICER";
        else if (str == "p")
            vRet = "EXECUTOR";
        return vRet;
    }

    /// <summary>
    /// Expands designation codes. Comparison is exact, so "md" or " MD" returns "".
    /// </summary>
    private string getDesignation(string str)
    {
        string vRet = "";
        if (str == "MD")
            vRet = "Managing Director";
        else if (str == "DIR")
            vRet = "Director";
        else if (str == "CEO")
            vRet = "Chief Executive Officer";
        else if (str == "CFO")
            vRet = "Chief Financial Officer";
        else if (str == "MGR")
            vRet = "Manager";
        return vRet;
    }

    /// <summary>
    /// Fetches partner rows for one client and assessment year from UspPartner, with Status 8 and
    /// QryType "Select". A missing AssYear converts to 0, while a missing TCodeNo throws. A
    /// non-empty codeno query value replaces the session client after passing through AllowedParty.
    /// </summary>
    private DataTable GetTrusteeData()
    {
        int aYear = Convert.ToInt32(Session["AssYear"]);
        string ClientId = Session["TCodeNo"].ToString();
        if (!string.IsNullOrEmpty(Request.QueryString["codeno"]))
        {
            ClientId = AllowedParty(Request.QueryString["codeno"]);
        }

        // Parameter names form one ~-separated list. The values follow as (DbType, value, 0)
        // groups in the same order.
        DataSet ds = (DataSet)new GF(0).ExecuteSP(GF.RetType.ds, "UspPartner",
                                              "@ClientId~@Status~@QryType~@AssYear",
                                              DbType.String, ClientId, 0,
                                              DbType.Int32, 8, 0,
                                              DbType.String, "Select", 0,
                                              DbType.Int32, aYear, 0);
        DataTable dt = ds.Tables[0];
        return dt;
    }

    /// <summary>
    /// Writes one data row at row rrr, one cell per ~-separated value in sHead. The matching sType
    /// entry picks the format: "I" integer ("###"), "N" two-decimal number, "S" text. Any other
    /// type is also written as a number, because the writers treat only flag 0 as text. sType needs
    /// at least as many entries as sHead or the indexing throws, and rrr is not advanced here.
    /// </summary>
    private void set_TableData2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
    {
        string hd = "";
        string col = "";
        string[] HeadArr = sHead.Split('~');
        string[] TypeArr = sType.Split('~');
        int col_no = 0;
        int intCellFormate = 0;
        for (col_no = 0; col_no < HeadArr.Length; col_no++)
        {
            // Columns past the twentieth all map to "T" in Return_excelcol, so further values land
            // in column T.
            col = Return_excelcol(col_no + 1) + rrr.ToString();
            hd = HeadArr[col_no].ToString();
            if (TypeArr[col_no] == "N" || TypeArr[col_no] == "I")
                intCellFormate = 1;
            else if (TypeArr[col_no] == "S")
                intCellFormate = 0;
            else
                intCellFormate = 2;
            if (TypeArr[col_no] == "I")
            {
                print_excelValueMultiplesheet2(ref book, col, hd, intCellFormate, bold, sheetno);
            }
            else
            {
                print_excelValueMultiplesheet(ref book, col, hd, intCellFormate, bold, sheetno);
            }
        }
    }

    /// <summary>
    /// Integer variant of print_excelValueMultiplesheet, with the number format "###". Flag 0
    /// writes text as given. Other flags parse non-blank text as a decimal under the current
    /// culture; if parsing fails they write the text instead, and a lone "-" becomes empty. Blank
    /// text with a nonzero flag writes no value but can still be made bold, and any workbook error
    /// is swallowed by the outer catch.
    /// </summary>
    private void print_excelValueMultiplesheet2(ref IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string fm = printstr;
        decimal nn = 0;
        try
        {
            if (mflag == 0)
            {
                book.Worksheets[sheet].Cells[s].Value = fm;
            }
            else
            {
                if (fm.Trim() != "")
                {
                    try
                    {
                        nn = Convert.ToDecimal(fm);
                        book.Worksheets[sheet].Cells[s].Value = nn;
                        book.Worksheets[sheet].Cells[s].NumberFormat = "###";
                    }
                    catch
                    {
                        if (s.Trim() != "")
                        {
                            if (fm.Trim() == "-")
                            {
                                book.Worksheets[sheet].Cells[s].Value = "";
                            }
                            else
                            {
                                book.Worksheets[sheet].Cells[s].Value = fm;
                            }
                            book.Worksheets[sheet].Cells[s].NumberFormat = "###";
                        }
                    }
                }
            }
            if (bold == true)
            {
                book.Worksheets[sheet].Cells[s].Font.Bold = true;
            }

        }
        catch { }
    }

    /// <summary>
    /// Writes bold headings on row rrr from the ~-separated sHead. Each column width comes from the
    /// matching sColw entry, which must parse as a double. The heading range is then wrapped,
    /// filled and bordered, and the panes are split at that row and frozen so the headings stay in
    /// view while scrolling.
    /// </summary>
    private void set_TableHeading2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sColw)
    {
        string hd = "";
        string col = "";
        string headstr = sHead;
        string[] HeadArr = headstr.Split('~');

        string colstr = sColw;
        string[] ColArr = colstr.Split('~');

        int col_no = 0;
        for (col_no = 0; col_no < HeadArr.Length; col_no++)
        {
            col = Return_excelcol(col_no + 1) + rrr.ToString();
            hd = HeadArr[col_no].ToString();
            print_excelValueMultiplesheet(ref book, col, hd, 0, true, sheetno);
            // Width is set through the row-1 cell because ColumnWidth applies to the whole column.
            col = Return_excelcol(col_no + 1) + "1";
            book.Worksheets[sheetno].Cells[col].ColumnWidth = Convert.ToDouble(ColArr[col_no]);
        }
        int cntr = HeadArr.Length;

        // cntr equals the heading count, so the styling covers exactly the columns written above.
        book.Worksheets[sheetno].Range[rrr, 1, rrr, cntr].WrapText = true;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, cntr].Interior.Color = ColHeadingGrid;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, cntr].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, cntr].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, cntr].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, cntr].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

        book.Worksheets[sheetno].SplitRow = rrr;
        book.Worksheets[sheetno].FreezePanes = true;
    }

    /// <summary>
    /// Writes one cell on the given sheet. Flag 0 stores the text as-is. Any other flag parses
    /// non-blank text to a decimal under the current culture and shows it as "#,##0.00" ("1234.5"
    /// appears as 1,234.50); if parsing fails it writes the raw text, or empty for "-". Blank text
    /// with a nonzero flag is skipped, and errors such as a bad cell address are swallowed.
    /// </summary>
    private void print_excelValueMultiplesheet(ref IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string fm = printstr;
        decimal nn = 0;
        try
        {
            if (mflag == 0)
            {
                book.Worksheets[sheet].Cells[s].Value = fm;
            }
            else
            {
                if (fm.Trim() != "")
                {
                    try
                    {
                        nn = Convert.ToDecimal(fm);
                        book.Worksheets[sheet].Cells[s].Value = nn;
                        book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                    }
                    catch
                    {
                        if (s.Trim() != "")
                        {
                            if (fm.Trim() == "-")
                            {
                                book.Worksheets[sheet].Cells[s].Value = "";
                            }
                            else
                            {
                                book.Worksheets[sheet].Cells[s].Value = fm;
                            }
                            book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                        }
                    }
                }
            }
            if (bold == true)
            {
                book.Worksheets[sheet].Cells[s].Font.Bold = true;
            }

        }
        catch { }
    }

    /// <summary>
    /// Days in a month given as "1"-"12". February is 29 only when Session["AssYear"] parses to a
    /// leap year (2024 gives 29, 2023 gives 28). The 1-9999 range check keeps DateTime.IsLeapYear
    /// from throwing. Leading zeros such as "04", or any other text, return "".
    /// </summary>
    private string return_maxDay(string sMonth)
    {
        string sday = "";
        if (sMonth == "4" || sMonth == "6" || sMonth == "9" || sMonth == "11")
        {
            sday = "30";
        }
        else if (sMonth == "1" || sMonth == "3" || sMonth == "5" || sMonth == "7" || sMonth == "8" || sMonth == "10" || sMonth == "12")
        {
            sday = "31";
        }
        else if (sMonth == "2")
        {
            int aYear;
            if (Session["AssYear"] != null && int.TryParse(Session["AssYear"].ToString(), out aYear) && aYear > 0 && aYear < 10000 && DateTime.IsLeapYear(aYear))
                sday = "29";
            else
                sday = "28";
        }
        return sday;
    }

    /// <summary>
    /// Full month names for "1"-"12", listed in April-to-March order; unmatched text returns "".
    /// </summary>
    private string return_Month_nameforRepfull(string sMonth)
    {
        string sstr = "";
        if (sMonth == "4")
            sstr = "April";
        else if (sMonth == "5")
            sstr = "May";
        else if (sMonth == "6")
            sstr = "June";
        else if (sMonth == "7")
            sstr = "July";
        else if (sMonth == "8")
            sstr = "August";
        else if (sMonth == "9")
            sstr = "September";
        else if (sMonth == "10")
            sstr = "October";
        else if (sMonth == "11")
            sstr = "November";
        else if (sMonth == "12")
            sstr = "December";
        else if (sMonth == "1")
            sstr = "January";
        else if (sMonth == "2")
            sstr = "February";
        else if (sMonth == "3")
            sstr = "March";
        return sstr;
    }

    /// <summary>
    /// Names period codes 13-16 as quarters and 6-7 as halves; every other code returns "". The
    /// tests are separate ifs, but the codes differ, so at most one matches.
    /// </summary>
    private string return_QuarterRepfull(string sQtr)
    {
        string sstr = "";
        if (sQtr == "13")
            sstr = "Ist Quarter";
        if (sQtr == "14")
            sstr = "IInd Quarter";
        if (sQtr == "15")
            sstr = "IIIrd Quarter";
        if (sQtr == "16")
            sstr = "IVth Quarter";
        if (sQtr == "6")
            sstr = "Ist Half (Apr-Sept)";
        if (sQtr == "7")
            sstr = "IInd Half (Oct-Mar)";
        return sstr;
    }

    /// <summary>
    /// Three-letter month names for "1"-"12"; unmatched text returns "".
    /// </summary>
    private string return_Month_nameforRep(string sMonth)
    {
        string sstr = "";
        if (sMonth == "4")
            sstr = "Apr";
        else if (sMonth == "5")
            sstr = "May";
        else if (sMonth == "6")
            sstr = "Jun";
        else if (sMonth == "7")
            sstr = "Jul";
        else if (sMonth == "8")
            sstr = "Aug";
        else if (sMonth == "9")
            sstr = "Sep";
        else if (sMonth == "10")
            sstr = "Oct";
        else if (sMonth == "11")
            sstr = "Nov";
        else if (sMonth == "12")
            sstr = "Dec";
        else if (sMonth == "1")
            sstr = "Jan";
        else if (sMonth == "2")
            sstr = "Feb";
        else if (sMonth == "3")
            sstr = "Mar";
        return sstr;
    }

    /// <summary>
    /// Checks a request value before it is pasted into SQL text. A parsable integer is written back
    /// as plain digits (" 12" gives "12"); anything else, including "", becomes the literal NULL.
    /// Under SQL Server's default ANSI_NULLS setting a test like "AssessmentYear = NULL" is never
    /// true, so an unparsable filter value returns no rows.
    /// </summary>
    private static string SqlInt(string value)
    {
        int n;
        return int.TryParse(value, out n) ? n.ToString() : "NULL";
    }

    /// <summary>
    /// Builds and runs a challan-register query and passes the dataset to fillChDatainXL. The Soft,
    /// year, Epay and Nature filters are skipped only when the value is exactly "ALL". A missing
    /// parameter is "", so it becomes a "= NULL" test that matches nothing. RdoLst1 picks the
    /// ordering used to number SrNo, and value 3 also filters by the alpha name prefix.
    /// </summary>
    private void print_LISTOFCHALLAN()
    {
        string softstr = "";
        if (nvc["Soft"] != null)
        {
            softstr = nvc["Soft"].ToString();
        }

        string year = "";
        if (nvc["year"] != null)
        {
            year = nvc["year"].ToString();
        }

        string Epay = "";
        if (nvc["Epay"] != null)
        {
            Epay = nvc["Epay"].ToString();
        }

        string PaymentType = "";
        if (nvc["Nature"] != null)
        {
            PaymentType = nvc["Nature"].ToString();
        }

        string RdoBy = "";
        if (nvc["RdoLst1"] != null)
        {
            RdoBy = nvc["RdoLst1"].ToString();
        }

        string alpha = "";
        if (nvc["alpha"] != null)
        {
            alpha = nvc["alpha"].ToString();
        }

        DataSet rrcDs = new DataSet();
        string sstr = "";
        sstr = "select ";
        // 1 numbers rows by deductor code, 2 and 3 by display name (business name for software 6,
        // name otherwise), 4 by software, 5 by assessment year and 6 by challan date. Any other
        // value uses deductor, then year descending, then software and date.
        if (RdoBy == "1")
        {
            sstr = sstr + " row_number() over (order by DeductorCode) as SrNo ";
        }
        else if (RdoBy == "2")
        {
            sstr = sstr + " row_number() over (order by case softno ";
            sstr = sstr + "when 6 then businessnm ";
            sstr = sstr + "else name end ) as SrNo ";
        }
        else if (RdoBy == "3")
        {
            sstr = sstr + " row_number() over (order by case softno ";
            sstr = sstr + "when 6 then businessnm ";
            sstr = sstr + "else name end ) as SrNo ";
        }
        else if (RdoBy == "4")
        {
            sstr = sstr + " row_number() over (order by softno ) as SrNo ";
        }
        else if (RdoBy == "5")
        {
            sstr = sstr + " row_number() over (order by AssessmentYear ) as SrNo ";
        }
        else if (RdoBy == "6")
        {
            sstr = sstr + " row_number() over (order by ChallanDate ) as SrNo ";
        }
        else
        {
            sstr = sstr + " row_number() over (order by DeductorCode,AssessmentYear desc,softno,challandate Asc) as SrNo ";
        }
        sstr = sstr + ",DeductorCode,DeductorName =case softno ";
        sstr = sstr + "when 6 then businessnm ";
        sstr = sstr + "else name ";
        sstr = sstr + "end	,paccno  ";

        // Shows the assessment year as a span, for example 2023 as "2023-2024".
        sstr = sstr + ",cast(AssessmentYear as varchar(10))+'-'+cast(AssessmentYear+1 as varchar(10)) as Assyear ";
        sstr = sstr + ",SwName=(select SoftwareName from tblSoftwareMaster where SoftwareId=tcr.softno) ";
        sstr = sstr + ",ChallanNo ";
        // Style 106 gives "dd mon yyyy", and replacing the spaces turns "05 Mar 2024" into
        // "05-Mar-2024".
        sstr = sstr + ",replace(convert(varchar(20),ChallanDate,106),' ','-') as ChallanDate ";
        sstr = sstr + ",isnull(total,0) as total ";
        sstr = sstr + ",(case ";
        sstr = sstr + "when isnull(PaymentMode,0)=1 then 'Cash' ";
        sstr = sstr + "when isnull(PaymentMode,0)=2 then 'Cheque/dd' ";
        sstr = sstr + "when isnull(PaymentMode,0)=3 then 'Epayment' ";
        sstr = sstr + "when isnull(PaymentMode,0)=4 then 'NFT/RTGS' ";
        sstr = sstr + "else '' end) as PaymentMode ";
        // Payment type is left blank for software 16, which matches the Nature filter below not
        // being applied for 16.
        sstr = sstr + ",(case when softno=16 then '' else ";
        sstr = sstr + "(case ";
        sstr = sstr + "when isnull(paytype,0)=1 then 'Advance Tax' ";
        sstr = sstr + "when isnull(paytype,0)=2 then 'Self Assessment Tax' ";
        sstr = sstr + "when isnull(paytype,0)=3 then 'Tax on Regular Assessment' ";
        sstr = sstr + "when isnull(paytype,0)=4 then 'Surtax' ";
        sstr = sstr + "when isnull(paytype,0)=5 then 'Tax on Distributed Profit of Domestic Companies' ";
        sstr = sstr + "when isnull(paytype,0)=6 then 'Tax on Distributed Income to Unit Holders' ";
        sstr = sstr + "when isnull(paytype,0)=7 then 'TDS / TCS Payable by TaxPayer' ";
        sstr = sstr + "when isnull(paytype,0)=8 then 'TDS / TCS Regular Assessment (Raised by I.T. Deptt.)' ";
        sstr = sstr + "else '' end) end) as paytype ";

        sstr = sstr + "from tbl_cr_ChallanRegister tcr inner join ";
        sstr = sstr + "pmnam on pmnam.codeno=tcr.deductorcode ";
        // Only rows with a challan number are listed. They must not be flagged deleted, must lie
        // outside the excluded software numbers, and their client must have no changedt.
        sstr = sstr + "where isnull(ChallanNo,'')<>'' and isnull(isDeleted,0)=0 and tcr.softno not in (4,5,6,7,8,9,12,11,61,62,63) and pmnam.changedt is null";

        if (year != "ALL")
        {
            sstr = sstr + " and AssessmentYear = " + SqlInt(year) + " ";
        }
        if (softstr != "ALL")
        {
            sstr = sstr + " and tcr.softno = " + SqlInt(softstr) + " ";
        }
        if (Epay != "ALL")
        {
            sstr = sstr + " and isnull(PaymentMode,0) = " + SqlInt(Epay) + " ";
        }
        // Quotes in alpha are doubled before it goes into the LIKE pattern. % and _ in the value
        // still act as wildcards.
        if (RdoBy == "3")
        {
            sstr = sstr + " and  ";
            sstr = sstr + "(case softno when 6 then businessnm ";
            sstr = sstr + "else name end ) like '" + alpha.Replace("'", "''") + "%' ";
        }
        // Nature filters only when one software other than 16 is chosen; with Soft "ALL" it has no
        // effect.
        if (softstr != "16" && softstr != "ALL")
        {
            if (PaymentType != "ALL")
                sstr = sstr + " and isnull(paytype,0) = " + SqlInt(PaymentType) + " ";
        }

        // The query text runs through dataConnSQL(0, 0), and the dataset goes to fillChDatainXL as
        // returned.
        CalriMex.CommFunctions.dataConnSQL dbo = new dataConnSQL(0, 0);
        rrcDs = dbo.FillDataset(sstr, CommandType.Text);
        fillChDatainXL(rrcDs);
    }

    /// <summary>
    /// Generates the remark report from the WordReport\clt.rtf path beside this page. RdoLst1 "1"
    /// passes mode 0 and "2" passes mode 1 to Print_RemarkReport, along with the swstr filter; any
    /// other value leaves the path empty and writes an empty response.
    /// </summary>
    private void print_REMARKENTRY()
    {
        string filepath1 = "";
        string swstr = "";
        if (nvc["swstr"] != null)
        {
            swstr = nvc["swstr"].ToString();
        }

        string printString = "";
        if (nvc["prn"] != null)
        {
            printString = nvc["prn"].ToString();
        }

        string prtid = "";
        if (nvc["RID"] != null)
        {
            prtid = nvc["RID"].ToString();
        }

        string year = "";
        if (nvc["year"] != null)
        {
            year = nvc["year"].ToString();
        }

        string RdoReport = "";
        if (nvc["RdoLst1"] != null)
        {
            RdoReport = nvc["RdoLst1"].ToString();
        }

        // The year parameter replaces Session["AssYear"]. Later requests in this session, and
        // helpers here such as return_maxDay and GetTrusteeData, read that value.
        Session["AssYear"] = year;
        MasterReporting.clstaxprint Letter = new MasterReporting.clstaxprint();
        if (RdoReport == "1")
        {
            filepath1 = Letter.Print_RemarkReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, "", false, swstr);
        }
        else if (RdoReport == "2")
        {
            filepath1 = Letter.Print_RemarkReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", 1, "", false, swstr);
        }

        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(filepath1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = filepath1;
            Response.Clear();
            Response.Write(filepath1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Maps 1-20 to the letters A-T. Every other number, including 0 and anything above 20, also
    /// returns "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1: return "A"; break;
            case 2: return "B"; break;
            case 3: return "C"; break;
            case 4: return "D"; break;
            case 5: return "E"; break;
            case 6: return "F"; break;
            case 7: return "G"; break;
            case 8: return "H"; break;
            case 9: return "I"; break;
            case 10: return "J"; break;
            case 11: return "K"; break;
            case 12: return "L"; break;
            case 13: return "M"; break;
            case 14: return "N"; break;
            case 15: return "O"; break;
            case 16: return "P"; break;
            case 17: return "Q"; break;
            case 18: return "R"; break;
            case 19: return "S"; break;
            case 20: return "T"; break;
            default: return "T"; break;
        }
    }

    private void printCsvFile()
    {
    }

    /// <summary>
    /// Turns a code list such as "(2,1)" into field names in the same order ("tds,tax"). Codes are
    /// compared exactly, so "(1, 2)" with a space drops 2, and a repeated code repeats its name. If
    /// nothing matches, all nine names are returned.
    /// </summary>
    private string return_FieldHeader(string swstr)
    {
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] strswarr = swstr.Split(',');
        string strField = "";
        if (strswarr.Length > 0)
        {
            for (int i = 0; i < strswarr.Length; i++)
            {
                if (strswarr[i].ToString() == "1")
                {
                    strField = strField + ",tax";
                }
                if (strswarr[i].ToString() == "2")
                {
                    strField = strField + ",tds";
                }
                if (strswarr[i].ToString() == "5")
                {
                    strField = strField + ",srv";
                }
                if (strswarr[i].ToString() == "3")
                {
                    strField = strField + ",bal";
                }
                if (strswarr[i].ToString() == "6")
                {
                    strField = strField + ",vat";
                }
                if (strswarr[i].ToString() == "7")
                {
                    strField = strField + ",roc";
                }
                if (strswarr[i].ToString() == "8")
                {
                    strField = strField + ",cma";
                }
                if (strswarr[i].ToString() == "9")
                {
                    strField = strField + ",frm";
                }
                if (strswarr[i].ToString() == "16")
                {
                    strField = strField + ",gst";
                }
            }
        }
        if (strField == "")
        {
            strField = strField + ",tax";
            strField = strField + ",tds";
            strField = strField + ",srv";
            strField = strField + ",bal";
            strField = strField + ",vat";
            strField = strField + ",roc";
            strField = strField + ",cma";
            strField = strField + ",frm";
            strField = strField + ",gst";
        }
        // Substring(1) removes the comma that comes before every name; the default above
        // guarantees strField is not empty here.
        return (strField.Substring(1));
    }

    /// <summary>
    /// Returns the user list as JSON. Codes come from Session["swstrForReg"], or from the default
    /// "(1,2,3,4,5,6,7,8,9,16)", where code 4 has no mapping and is dropped. They become an OR
    /// filter (return_swstr) and a column list (return_Field) for usp_Mst_ProcRTF, called with
    /// Qtype 4 and the user's association id.
    /// </summary>
    private string Load_RegisterednonRegisteredUsers()
    {
        string swstr = "";
        if (Session["swstrForReg"] != null)
        {
            swstr = Session["swstrForReg"].ToString();
        }
        else
        {
            swstr = "(1,2,3,4,5,6,7,8,9,16)";
        }

        CalriMex.Function.Function fdc = new CalriMex.Function.Function();
        Microsoft.Practices.EnterpriseLibrary.Data.Database dbo = fdc.GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmd = dbo.GetStoredProcCommand("usp_Mst_ProcRTF");
        dbo.AddInParameter(cmd, "@Qtype", System.Data.DbType.Int16, 4);
        dbo.AddInParameter(cmd, "@Sw", System.Data.DbType.String, return_swstr(swstr));
        dbo.AddInParameter(cmd, "@Fields", System.Data.DbType.String, return_Field(swstr));
        dbo.AddInParameter(cmd, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

        System.Data.DataSet ds = new GF().ExeDsQuery(ref dbo, ref cmd);
        // Json.NET writes a DataSet as an object keyed by table name, so renaming the first table
        // gives {"RECORD":[{...},...]}. Dates come out as dd-MMM-yyyy, for example 05-Mar-2024.
        ds.Tables[0].TableName = "RECORD";

        var isoDateTimeConverter = new IsoDateTimeConverter();
        isoDateTimeConverter.DateTimeFormat = "dd-MMM-yyyy";
        string jsonString = JsonConvert.SerializeObject(ds, Formatting.None, isoDateTimeConverter);
        return jsonString;
    }

    /// <summary>
    /// Password-protected client list: swstr and fStr go to the generator when non-blank. The order
    /// is always CodeNo, because sorder is not read here.
    /// </summary>
    private void BelvanexProtected()
    {
        string UseRtf = "PasswordProtectedList.rtf";
        MasterReporting.PasswordClientList CLT = new MasterReporting.PasswordClientList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss1 = "";
        if (nvc["fStr"] != null)
        {
            ss1 = nvc["fStr"].ToString();
        }
        if (ss1.Trim() != "")
        {
            CLT.Fields = ss1;
        }
        string ss2 = "CodeNo";
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Bank list with no request filters; only UtilInstal affects how it is delivered.
    /// </summary>
    private void banklist()
    {
        string UseRtf = "Banklist.rtf";
        MasterReporting.BankList CLT = new MasterReporting.BankList();

        string rtfFileName1 = CLT.Generate(UseRtf);

        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Takes the same inputs as BelvanexProtected but uses another template and ReportType 1.
    /// </summary>
    private void BelvanexUnprotected()
    {
        string UseRtf = "Password Un-ProtectedList.rtf";
        MasterReporting.PasswordClientList CLT = new MasterReporting.PasswordClientList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss1 = "";
        if (nvc["fStr"] != null)
        {
            ss1 = nvc["fStr"].ToString();
        }
        if (ss1.Trim() != "")
        {
            CLT.Fields = ss1;
        }
        string ss2 = "CodeNo";
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        CLT.ReportType = 1;
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Deactive list: swstr, fStr and sorder (default CodeNo) are passed to the generator.
    /// </summary>
    private void LnkDactList()
    {
        string UseRtf = "SoftwareWiseDactiveList.rtf";
        MasterReporting.SoftwareWiseDactiveList CLT = new MasterReporting.SoftwareWiseDactiveList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        // Every '1' character becomes '0', so "(tax=1 or tds=1)" is sent as "(tax=0 or tds=0)". A
        // 1 inside any other number in the string changes too.
        ss = ss.Replace("1", "0");

        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss1 = "";
        if (nvc["fStr"] != null)
        {
            ss1 = nvc["fStr"].ToString();
        }
        if (ss1.Trim() != "")
        {
            CLT.Fields = ss1;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Deleted-client list filtered by swstr and the dFrom/dTo range. The dates are passed as
    /// given, and blank dates or a blank sorder are not assigned.
    /// </summary>
    private void DeleteClientReport()
    {
        string UseRtf = "DeleteClientList.rtf";
        MasterReporting.DeleteClientList CLT = new MasterReporting.DeleteClientList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        string dFrom = "";
        if (nvc["dFrom"] != null)
        {
            dFrom = nvc["dFrom"].ToString();
        }
        if (dFrom.Trim() != "")
        {
            CLT.dFrom = dFrom;
        }
        string dTo = "";
        if (nvc["dTo"] != null)
        {
            dTo = nvc["dTo"].ToString();
        }
        if (dTo.Trim() != "")
        {
            CLT.dTo = dTo;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Same report as the no-Action path, but SwString, Fields and OrderBy come straight from
    /// swstr, fStr and sorder instead of the session codes.
    /// </summary>
    private void ActDactList()
    {
        string UseRtf = "SoftwareWiseActiveDactiveList.rtf";
        MasterReporting.SoftwareWiseActiveDactiveList CLT = new MasterReporting.SoftwareWiseActiveDactiveList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss1 = "";
        if (nvc["fStr"] != null)
        {
            ss1 = nvc["fStr"].ToString();
        }
        if (ss1.Trim() != "")
        {
            CLT.Fields = ss1;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Address-change list filtered by swstr and dFrom/dTo. Unlike most routines here, OrderBy is
    /// assigned even when sorder is blank.
    /// </summary>
    private void AddChangeList()
    {
        string UseRtf = "AddressChangeList.rtf";
        MasterReporting.AddressChangeList CLT = new MasterReporting.AddressChangeList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        CLT.OrderBy = ss2;
        string dFrom = "";
        if (nvc["dFrom"] != null)
        {
            dFrom = nvc["dFrom"].ToString();
        }
        if (dFrom.Trim() != "")
        {
            CLT.dFrom = dFrom;
        }
        string dTo = "";
        if (nvc["dTo"] != null)
        {
            dTo = nvc["dTo"].ToString();
        }
        if (dTo.Trim() != "")
        {
            CLT.dTo = dTo;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);

        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Phone directory filtered by swstr and ordered by sorder, with CodeNo as the default order.
    /// </summary>
    private void PhoneDirectory()
    {
        string UseRtf = "PhoneDirectory.rtf";
        MasterReporting.PhoneDirectory CLT = new MasterReporting.PhoneDirectory();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        if (ss2.Trim() != "")
        {
            CLT.OrderBy = ss2;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Added-client list filtered by swstr and the dFrom/dTo range. As in AddChangeList, a blank
    /// sorder is passed on as an empty OrderBy.
    /// </summary>
    private void AddList()
    {
        string UseRtf = "AddClientList.rtf";
        MasterReporting.AddClientList CLT = new MasterReporting.AddClientList();
        string ss = "";
        if (nvc["swstr"] != null)
        {
            ss = nvc["swstr"].ToString();
        }
        if (ss.Trim() != "")
        {
            CLT.SwString = ss;
        }
        string ss2 = "CodeNo";
        if (nvc["sorder"] != null)
        {
            ss2 = nvc["sorder"].ToString();
        }
        CLT.OrderBy = ss2;
        string dFrom = "";
        if (nvc["dFrom"] != null)
        {
            dFrom = nvc["dFrom"].ToString();
        }
        if (dFrom.Trim() != "")
        {
            CLT.dFrom = dFrom;
        }
        string dTo = "";
        if (nvc["dTo"] != null)
        {
            dTo = nvc["dTo"].ToString();
        }
        if (dTo.Trim() != "")
        {
            CLT.dTo = dTo;
        }
        string rtfFileName1 = CLT.Generate(UseRtf);

        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtfFileName1;
            Response.Clear();
            Response.Write(rtfFileName1);
            Response.End();
            return;
        }
    }

    /// <summary>
    /// Builds the field list for the no-Action report: "(1,3)" gives ",tax,Bal", keeping the
    /// leading comma and capitalising Bal. No match gives "", so Page_Load leaves Fields unset;
    /// unlike return_FieldHeader there is no all-fields default.
    /// </summary>
    private string getSwFieldsString(string swstr)
    {
        string strField = "";

        swstr = swstr.Replace("(", "").Replace(")", "");

        string[] strswarr = swstr.Split(',');

        for (int i = 0; i < strswarr.Length; i++)
        {
            if (strswarr[i].ToString() == "1")
                strField = strField + ",tax";
            if (strswarr[i].ToString() == "2")
                strField = strField + ",tds";
            if (strswarr[i].ToString() == "5")
                strField = strField + ",srv";
            if (strswarr[i].ToString() == "3")
                strField = strField + ",Bal";
            if (strswarr[i].ToString() == "6")
                strField = strField + ",vat";
            if (strswarr[i].ToString() == "7")
                strField = strField + ",roc";
            if (strswarr[i].ToString() == "8")
                strField = strField + ",cma";
            if (strswarr[i].ToString() == "9")
                strField = strField + ",frm";
            if (strswarr[i].ToString() == "16")
                strField = strField + ",gst";
        }
        return strField;
    }

    /// <summary>
    /// Turns a code list into an OR filter. "(1,3)" first collects " or tax=1 or bal=1";
    /// Substring(3) drops the first " or", and after Trim the result is "(tax=1 or bal=1)". With no
    /// matching code it returns "", and Page_Load then leaves SwString unset.
    /// </summary>
    private string return_swstr(string swstr)
    {
        swstr = swstr.Replace("(", "").Replace(")", "");

        string[] strswarr = swstr.Split(',');

        string str_sw = "";

        for (int i = 0; i < strswarr.Length; i++)
        {
            if (strswarr[i].ToString() == "1")
                str_sw = str_sw + " or tax=1";
            if (strswarr[i].ToString() == "2")
                str_sw = str_sw + " or tds=1";
            if (strswarr[i].ToString() == "5")
                str_sw = str_sw + " or srv=1";
            if (strswarr[i].ToString() == "3")
                str_sw = str_sw + " or bal=1";
            if (strswarr[i].ToString() == "6")
                str_sw = str_sw + " or vat=1";
            if (strswarr[i].ToString() == "7")
                str_sw = str_sw + " or roc=1";
            if (strswarr[i].ToString() == "8")
                str_sw = str_sw + " or cma=1";
            if (strswarr[i].ToString() == "9")
                str_sw = str_sw + " or frm=1";
            if (strswarr[i].ToString() == "16")
                str_sw = str_sw + " or gst=1";
        }

        if (str_sw.Trim() != "")
        {
            str_sw = "(" + str_sw.Substring(3).Trim() + ")";
        }
        return str_sw;
    }

    /// <summary>
    /// Builds a SQL column list that starts with paccno (aliased panno), tan and statu, then adds
    /// one Yes/No column per chosen code. For example "(2)" adds ",(case when tds = 1 then 'Yes'
    /// else 'No' end) tds", and the leading comma is kept.
    /// </summary>
    private string return_Field(string swstr)
    {
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] strswarr = swstr.Split(',');
        string strField = ",paccno panno,tan,statu";
        if (strswarr.Length > 0)
        {
            for (int i = 0; i < strswarr.Length; i++)
            {
                if (strswarr[i].ToString() == "1")
                {
                    strField = strField + ",(case when tax = 1 then 'Yes' else 'No' end) tax";
                }
                if (strswarr[i].ToString() == "2")
                {
                    strField = strField + ",(case when tds = 1 then 'Yes' else 'No' end) tds";
                }
                if (strswarr[i].ToString() == "5")
                {
                    strField = strField + ",(case when srv = 1 then 'Yes' else 'No' end) srv";
                }
                if (strswarr[i].ToString() == "3")
                {
                    strField = strField + ",(case when bal = 1 then 'Yes' else 'No' end) bal";
                }
                if (strswarr[i].ToString() == "6")
                {
                    strField = strField + ",(case when vat = 1 then 'Yes' else 'No' end) vat";
                }
                if (strswarr[i].ToString() == "7")
                {
                    strField = strField + ",(case when roc = 1 then 'Yes' else 'No' end) roc";
                }
                if (strswarr[i].ToString() == "8")
                {
                    strField = strField + ",(case when cma = 1 then 'Yes' else 'No' end) cma";
                }
                if (strswarr[i].ToString() == "9")
                {
                    strField = strField + ",(case when frm = 1 then 'Yes' else 'No' end) frm";
                }
                if (strswarr[i].ToString() == "16")
                {
                    strField = strField + ",(case when gst = 1 then 'Yes' else 'No' end) gst";
                }
            }
        }
        // If the string still equals its starting value, no code matched, and all nine Yes/No
        // columns are added.
        if (strField == ",paccno panno,tan,statu")
        {
            strField = strField + ",(case when tax = 1 then 'Yes' else 'No' end) tax";
            strField = strField + ",(case when tds = 1 then 'Yes' else 'No' end) tds";
            strField = strField + ",(case when srv = 1 then 'Yes' else 'No' end) srv";
            strField = strField + ",(case when bal = 1 then 'Yes' else 'No' end) bal";
            strField = strField + ",(case when vat = 1 then 'Yes' else 'No' end) vat";
            strField = strField + ",(case when roc = 1 then 'Yes' else 'No' end) roc";
            strField = strField + ",(case when cma = 1 then 'Yes' else 'No' end) cma";
            strField = strField + ",(case when frm = 1 then 'Yes' else 'No' end) frm";
            strField = strField + ",(case when gst = 1 then 'Yes' else 'No' end) gst";
        }

        return strField;
    }
}
