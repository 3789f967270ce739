/*
 * Answers requests on a return-status list, chosen by the ActionType value, which can come from
 * the query, form, cookies or server variables. Page_Load first works out a default
 * assessment-year string from the FinancialYear session value. "load" returns the rows of
 * Usp_Pmreturnstatus for that year as JSON, "savestatus" updates one row, "writetojson" stores the
 * request body as itrstatus.json, and "BulkReturnStatus" produces a printout through clstaxprint
 * or hands off to the Excel path. loadData is shared by the JSON load and the printout. The
 * remaining helpers write tilde-separated values into NativeExcel workbooks, turning 1-based
 * column numbers into letter references.
 */
using System;
using System.Data.SqlClient;
using MasterReporting;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Web;

using System.Data;


public partial class Master_OfficeAssistance_frmRetstatue : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in each method that talks to the database.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn = null;

    /// <summary>
    /// A copy of Request.Params is taken on every load, so values are looked up across the query
    /// string, form, cookies and server variables.
    /// </summary>
    NameValueCollection nvc;
    /// <summary>
    /// Default year range set in Page_Load; loadData and SaveStatus overwrite it from the request.
    /// </summary>
    String sAssYear;
    Int32 iFinYear;


    protected void Page_Load(object sender, EventArgs e)
    {
        nvc = new NameValueCollection(Request.Params);

        if (Session["FinancialYear"] == null)
        {
            // Only filled when the session has no financial year yet, and the value is then kept
            // for later requests in the same session.
            Session["FinancialYear"] = CalriMex.CommFunctions.SwYear.sGetYear(Convert.ToInt16(1));
        }
        // Only the first four characters are used: a value starting "2023" gives iFinYear 2023 and
        // sAssYear "2024-2025". A shorter or non-numeric value throws.
        iFinYear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4));
        sAssYear = Convert.ToString((iFinYear + 1)) + "-" + (iFinYear + 2);

        string actionType = nvc["ActionType"];
        // An ActionType that matches no case, or is missing, leaves the response with nothing
        // written here.
        switch (actionType)
        {
            case "load":
                Load();
                break;
            case "writetojson":
                WriteToJson();
                break;
            case "savestatus":
                SaveStatus();
                break;

            case "BulkReturnStatus":
                print_BulkReturnStatus();
                break;

        }
    }

    /// <summary>
    /// Wraps the data in {"status":"success","data":...}; Response.End stops the rest of the page
    /// from adding output.
    /// </summary>
    private void Load()
    {
        String json = loadData();

        json = "{\"status\":\"success\", \"data\": " + json + "}";
        Response.Clear();
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Public so print_BulkReturnStatus can reuse the JSON. A forYear query value, when present,
    /// replaces the default year; only the query string is read here, not the form.
    /// </summary>
    public String loadData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        if (!(String.IsNullOrEmpty(Request.QueryString["forYear"])))
        {
            sAssYear = Request.QueryString["forYear"].ToString();
        }

        DataSet ds = dcn.FillDataset("Usp_Pmreturnstatus", "@QType~@Year",
                                new object[] { "select", sAssYear });

        // Naming the first table RECORD makes the JSON {"RECORD":[...]} and keeps that name when
        // the text is turned back into a DataSet.
        ds.Tables[0].TableName = "RECORD";
        Newtonsoft.Json.Converters.IsoDateTimeConverter dtConverter = new Newtonsoft.Json.Converters.IsoDateTimeConverter();
        // Dates come out as, for example, 05-Mar-2024 rather than in ISO form.
        dtConverter.DateTimeFormat = "dd-MMM-yyyy";
        return JsonConvert.SerializeObject(ds, Formatting.None, dtConverter);

    }


    /// <summary>
    /// Reads its values from nvc, so they can arrive by query or form, and any missing value throws
    /// on ToString. Status and dt are URL-decoded once more, and Status is trimmed.
    /// </summary>
    private void SaveStatus()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        sAssYear = nvc["forYear"].ToString();
        String codeno = nvc["codeno"].ToString();
        String status = HttpUtility.UrlDecode(nvc["Status"]).ToString().Trim();
        String rdt = HttpUtility.UrlDecode(nvc["dt"]).ToString();
        string slnumber = nvc["SNo"].ToString();

        dcn.ExecNonQry("Usp_Pmreturnstatus", "@QType~@Year~@codeno~@returnstatus~@returnstatusdt~@SNo",
                                new object[] { "update", sAssYear, codeno, status, rdt, slnumber });

        // Success is reported whenever no exception occurs; the value returned by ExecNonQry and
        // any LastError are not looked at.
        String json = "{\"status\":\"success\"}";
        Response.Clear();
        Response.Write(json);
        Response.End();
    }


    /// <summary>
    /// Writes one cell on the given sheet. With mflag 0 the text is stored as is; any other mflag
    /// parses a non-blank value as a decimal with "#,##0.00" format. On a parse failure it stores
    /// "" for "-" or the raw text otherwise. A blank value with a non-zero mflag leaves the cell
    /// unwritten, though bold is still applied.
    /// </summary>
    private void print_excelValueMultiplesheet(ref NativeExcel.IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string sval = printstr;
        decimal dtemp = new decimal(0.00);
        if (mflag == 0)
        {
            book.Worksheets[sheet].Cells[s].Value = sval;
        }
        else
        {
            if (sval.Trim() != "")
            {
                try
                {
                    dtemp = Convert.ToDecimal(sval);
                    book.Worksheets[sheet].Cells[s].Value = dtemp;
                    book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                }
                catch
                {
                    if (s.Trim() != "")
                    {
                        if (sval.Trim() == "-")
                        {
                            book.Worksheets[sheet].Cells[s].Value = "";
                        }
                        else
                        {
                            book.Worksheets[sheet].Cells[s].Value = sval;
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

    /// <summary>
    /// Turns a 1-based column number into its letter reference. Return_excelcolBeforeadd splits the
    /// number into a last-letter index and a prefix, the switch gives the last letter, and the
    /// prefix goes in front. For 28 the split gives "2~A", so the result is "AB". A number below 1
    /// gives "".
    /// </summary>
    private string Return_excelcol(int col)
    {
        string retval = "";
        string extra = "";
        string s = Return_excelcolBeforeadd(col);
        string[] retsplit; retsplit = s.Split('~');
        col = Convert.ToInt16(retsplit[0].ToString());
        extra = retsplit[1].ToString();

        switch (col)
        {
            case 1:
                retval = "A";
                break;
            case 2:
                retval = "B";
                break;
            case 3:
                retval = "C";
                break;
            case 4:
                retval = "D";
                break;
            case 5:
                retval = "E";
                break;
            case 6:
                retval = "F";
                break;
            case 7:
                retval = "G";
                break;
            case 8:
                retval = "H";
                break;
            case 9:
                retval = "I";
                break;
            case 10:
                retval = "J";
                break;
            case 11:
                retval = "K";
                break;
            case 12:
                retval = "L";
                break;
            case 13:
                retval = "M";
                break;
            case 14:
                retval = "N";
                break;
            case 15:
                retval = "O";
                break;
            case 16:
                retval = "P";
                break;
            case 17:
                retval = "Q";
                break;
            case 18:
                retval = "R";
                break;
            case 19:
                retval = "S";
                break;
            case 20:
                retval = "T";
                break;
            case 21:
                retval = "U";
                break;
            case 22:
                retval = "V";
                break;
            case 23:
                retval = "W";
                break;
            case 24:
                retval = "X";
                break;
            case 25:
                retval = "Y";
                break;
            case 26:
                retval = "Z";
                break;
            case 27:
                retval = "AA";
                break;
            case 28:
                retval = "AB";
                break;
            case 29:
                retval = "AC";
                break;
            case 30:
                retval = "AD";
                break;
            case 31:
                retval = "AE";
                break;
            case 32:
                retval = "AF";
                break;
            case 33:
                retval = "AG";
                break;
            case 34:
                retval = "AH";
                break;

            case 35:
                retval = "AI";
                break;
            case 36:
                retval = "AJ";
                break;
            case 37:
                retval = "AK";
                break;
            case 38:
                retval = "AL";
                break;
            case 39:
                retval = "AM";
                break;
            case 40:
                retval = "AN";
                break;
            case 41:
                retval = "AO";
                break;
            case 42:
                retval = "AP";
                break;
            case 43:
                retval = "AQ";
                break;

            case 44:
                retval = "AR";
                break;
            case 45:
                retval = "AS";
                break;
            case 46:
                retval = "AT";
                break;
            case 47:
                retval = "AU";
                break;
            case 48:
                retval = "AV";
                break;
            case 49:
                retval = "AW";
                break;
            case 50:
                retval = "AX";
                break;
            case 51:
                retval = "AY";
                break;
            case 52:
                retval = "AZ";
                break;

            case 53:
                retval = "BA";
                break;
            case 54:
                retval = "BB";
                break;
            case 55:
                retval = "BC";
                break;
            case 56:
                retval = "BD";
                break;
            case 57:
                retval = "BE";
                break;
            case 58:
                retval = "BF";
                break;
            case 59:
                retval = "BG";
                break;
            case 60:
                retval = "BH";
                break;
            case 61:
                retval = "BI";
                break;

            case 62:
                retval = "BJ";
                break;
            case 63:
                retval = "BK";
                break;
            case 64:
                retval = "BL";
                break;
            case 65:
                retval = "BM";
                break;
            case 66:
                retval = "BN";
                break;
            case 67:
                retval = "BO";
                break;
            case 68:
                retval = "BP";
                break;
            case 69:
                retval = "BQ";
                break;
            case 70:
                retval = "BR";
                break;

            case 71:
                retval = "BS";
                break;
            case 72:
                retval = "BT";
                break;
            case 73:
                retval = "BU";
                break;
            case 74:
                retval = "BV";
                break;
            case 75:
                retval = "BW";
                break;
            case 76:
                retval = "BX";
                break;
            case 77:
                retval = "BY";
                break;
            case 78:
                retval = "BZ";
                break;
        }
        // extra is the prefix from the split, empty for columns 1 to 26.
        retval = extra + retval;
        return retval;
    }


    /// <summary>
    /// Returns "index~prefix", where index is 1 to 26 and prefix comes from calling Return_excelcol
    /// on the count of full 26s. An exact multiple borrows one: 52 gives sct 2, then col 26 and sct
    /// 1, so "26~A" and the column is "AZ". The two methods recurse into each other, so 703 gives
    /// prefix "AA" and result "AAA".
    /// </summary>
    private string Return_excelcolBeforeadd(int col)
    {
        string retval = "";
        int tempcol = 0;
        if (col <= 26)
        {
            return col + "~" + retval;
        }
        else
        {
            int sct = col / 26;
            tempcol = 26 * sct;
            if (col > tempcol)
            {
                col = col - tempcol;
            }
            else
            {
                col = 26;
                sct = sct - 1;
            }
            retval = Return_excelcol(sct);
        }


        return col + "~" + retval;
    }
    /// <summary>
    /// Writes a bold header row at row rrr from the tilde-separated sHead and sets each column
    /// width from the matching entry in sColw. It then colours and borders the header range and
    /// freezes panes at that row. sColw needs at least as many entries as sHead.
    /// </summary>
    private void set_TableHeading2(ref NativeExcel.IWorkbook book, ref int rrr, int sheetno, string sHead, string sColw)
    {
        System.Drawing.Color mycolor = System.Drawing.Color.FromArgb(181, 199, 231);

        string sval = "";
        string mcol = "";
        string[] sValarray = sHead.Split('~');
        string[] sColwarray = sColw.Split('~');
        for (int kk = 0; kk < sValarray.Length; kk++)
        {
            mcol = Return_excelcol(kk + 1) + rrr;
            sval = sValarray[kk].ToString();

            print_excelValueMultiplesheet(ref book, mcol, sval, 0, true, sheetno);
            // Widths are set through a row-1 cell because a width belongs to the whole column.
            mcol = Return_excelcol(kk + 1) + "1";
            book.Worksheets[sheetno].Cells[mcol].ColumnWidth = (Convert.ToDouble(sColwarray[kk]));
        }

        int mcolint = sValarray.Length;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, mcolint].WrapText = true;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, mcolint].Interior.Color = mycolor;

        // Borders go on the four outer edges of the header range only.
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, mcolint].Borders[NativeExcel.XlBordersIndex.xlEdgeRight].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, mcolint].Borders[NativeExcel.XlBordersIndex.xlEdgeTop].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, mcolint].Borders[NativeExcel.XlBordersIndex.xlEdgeBottom].LineStyle = NativeExcel.XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, mcolint].Borders[NativeExcel.XlBordersIndex.xlEdgeLeft].LineStyle = NativeExcel.XlLineStyle.xlContinuous;

        book.Worksheets[sheetno].SplitRow = rrr;
        book.Worksheets[sheetno].FreezePanes = true;

    }
    /// <summary>
    /// Writes one data row at row rrr from tilde-separated values, with sType giving one code per
    /// value: "S" stores text, while "N" or any other code goes through the numeric path. sType
    /// needs as many entries as sHead.
    /// </summary>
    private void set_TableData2(ref NativeExcel.IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
    {
        string sval = "";
        string mcol = "";
        string[] sValarray = sHead.Split('~');
        string[] styparray = sType.Split('~');
        int ncflg = 0;
        for (int kk = 0; kk < sValarray.Length; kk++)
        {
            mcol = Return_excelcol(kk + 1) + rrr;
            sval = sValarray[kk].ToString();
            if (styparray[kk] == "N")
            {
                ncflg = 1;
            }
            else if (styparray[kk] == "S")
            {
                ncflg = 0;
            }
            else
            {
                ncflg = 2;
            }

            print_excelValueMultiplesheet(ref book, mcol, sval, ncflg, bold, sheetno);
        }

    }
    /// <summary>
    /// A printexcel value of "1" goes to the Excel output instead, and a missing printexcel throws.
    /// Otherwise the JSON from loadData is turned back into a DataSet and passed to clstaxprint
    /// with the path of clt.rtf in the WordReport folder one level above the page's folder.
    /// </summary>
    private void print_BulkReturnStatus()
    {
        if (nvc["printexcel"].ToString() == "1")
        {
            print_BulkReturnStatusExcel();
            return;
        }
        String retval = "";
        clstaxprint objclstaxprint = new clstaxprint();
        DataSet dt = JsonConvert.DeserializeObject<DataSet>(loadData());
        if (dt.Tables[0].Rows.Count > 0)
        {
            retval = objclstaxprint.print_BulkReturnStatus(Server.MapPath(".\\..\\WordReport") + "\\clt.rtf", dt);
        }
        else
        {
            // When there are no rows, this message text is sent in place of the printout.
            retval = "E01 There is no record available to print";
        }

        // UtilInstal defaults to "1", which writes the result into the response; any other value
        // sends it as a download named clt.rtf.
        string utilInstall = "1";
        if (nvc["UtilInstal"] != null)
        {
            utilInstall = nvc["UtilInstal"].ToString();
        }

        if (utilInstall == "1")
        {
            Response.Clear();
            Response.Write(retval);

            Response.End();
        }
        else
        {
            CloseRTF("clt.rtf", retval);
        }
    }
    /// <summary>
    /// Sends text as an attachment with the given file name; Flush pushes the headers out before
    /// the body is written.
    /// </summary>
    private void CloseRTF(string sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);

        Response.End();
    }

    /// <summary>
    /// Saves the raw body as itrstatus.json in the page's folder, replacing any earlier file, and
    /// returns its name. An empty body returns status "faile" and writes nothing.
    /// </summary>
    private void WriteToJson()
    {
        string bodyString = string.Empty;

        using (System.IO.StreamReader r = new System.IO.StreamReader(Request.InputStream))
        {
            bodyString = r.ReadToEnd();
        }

        if (!string.IsNullOrEmpty(bodyString))
        {
            System.IO.File.WriteAllText(Server.MapPath("itrstatus.json"), bodyString);
            bodyString = "{ \"status\":\"success\", \"filename\" : \"itrstatus.json\"}";
        }
        else
        {
            bodyString = "{ \"status\":\"faile\" }";
        }

        Response.Clear();
        Response.Write(bodyString);
        Response.End();

    }

}
