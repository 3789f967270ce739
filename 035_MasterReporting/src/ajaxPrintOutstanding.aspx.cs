/*
 * Answers an AJAX request for an outstanding tax demand report covering one assessment year.
 * Page_Load reads the query string and, when Action is 1, uses excelFlag to choose between
 * print_Excel and print_word. The data comes from getPrintdata, which loads active payers joined
 * to their demand rows in SQL Server. It then narrows those rows to the codeno values that
 * Cerate_FilterData reads from the JSON request body. The remaining helpers write heading and data
 * rows into a NativeExcel workbook, turn 1-based column numbers into letter names, and store
 * numeric text as formatted decimals.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;

using CalriMex.CommFunctions;
using CalriMex.Function;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NativeExcel;

public partial class Master_OfficeAssistance_ajaxPrintOutstanding : System.Web.UI.Page
{
    dataConnSQL dcn;
    string sAssYear;
    int iFinYear;

    /// <summary>
    /// Defaults to "1" and is replaced by the UtilInstal query value whenever that value is
    /// present.
    /// </summary>
    private string UtilInstal="1";
    /// <summary>
    /// Copy of the query string only; getPrintdata and print_word read Request.Params instead, so
    /// forYear may also arrive as a form field there.
    /// </summary>
    private NameValueCollection q;
    /// <summary>
    /// Fill colour for heading rows, used by set_TableHeading2; Page_Load must assign it before any
    /// workbook heading is written.
    /// </summary>
    Color ColHeadingGrid;
    protected void Page_Load(object sender, EventArgs e)
    {
        ColHeadingGrid = Color.FromArgb(181, 199, 231);

        q = new NameValueCollection(Request.QueryString);
        if (q["UtilInstal"] != null)
        {
            UtilInstal = q["UtilInstal"].ToString();
        }
        // Any Action value other than "1" (or no Action at all) returns an empty response.
        if (q["Action"] == "1")
        {
            int exflag = 0;
            if (q["excelFlag"] != null)
                exflag = Convert.ToInt16(q["excelFlag"].ToString());
            if (exflag == 1)
                print_Excel();
            else
                print_word();
        }
    }
    /// <summary>
    /// Returns one row per qualifying payer, with that year's demand columns where they exist,
    /// optionally restricted to the codes posted in the request body.
    /// </summary>
    private DataTable getPrintdata()
    {
        NameValueCollection qc = new NameValueCollection(Request.Params);        
        // forYear is required; if it is missing, ToString on null throws, and if it is not an
        // Int16 the conversion fails.
        int finY = Convert.ToInt16(qc["forYear"].ToString());

        DataTable ds = new DataTable("record");

        SqlConnection cnn = new SqlConnection(new Function().GetDatabaseString(99,0));
        try
        {
            cnn.Open();

            // The demand rows for the year go into #taxDemand first. Payers that are marked tax,
            // are not deactivated, have a non-empty belvanex on an active tbl_tax_Nt row, and
            // whose code does not start with ZZXX are then FULL JOINed to them. The final WHERE
            // drops rows with no payer code, so demands without a matching payer never appear.
            // srno numbers rows by codeno then pk_Id. DocPass is the lowercased paccno followed by
            // dobdod written as dd/mm/yyyy with the slashes removed.
            string sqlstr = "SELECT * INTO #taxDemand FROM tbl_tax_Demand WHERE AssYear=@AssYear\r\n                         SELECT "+
                            "   ROW_NUMBER() OVER(ORDER BY x.codeno,y.pk_Id) AS srno" +
                            "  ,y.Notice" +
                            "  ,y.Status" + 
                            " ,isnull(Outstanding,0) AS Outstanding"+
                            " ,isnull(Interest,0) AS Interest"+
                            "  ,CONVERT(BIT,0) AS tick"+
                            "  ,x.* "+
                            "  ,y.RefId"+
                            "  ,y.SectionCode"+ 
                            "  ,CONVERT(VARCHAR(10), y.LastStatusDate, 103) + '  '  + CONVERT(VARCHAR(10), y.LastStatusDate, 108) [LastStatusDate]" +
                            "  ,CASE WHEN ISNULL(y.Notice,'') = '' then '' else 'View' end AS [V] " +
                            "  ,CASE WHEN ISNULL(y.LRTranID,0) <> 0 THEN 'R' ELSE '' END AS [LR]" +
                            " FROM \r\n" +
                            "(SELECT o.codeno,o.name,o.paccno,o.groupnam, LOWER(o.paccno+REPLACE(CONVERT(VARCHAR,o.dobdod,103),'/','')) AS DocPass \r\n" +
                            " FROM\r\n" +
                            "(SELECT a.codeno, a.name,a.paccno,g.groupnam,b.dobdod\r\n" +
                            " FROM CalriMex.[dbo].[tbl_Payer_Master] a\r\n"+
                            " left join calrimex..groupnam g on a.grpno = g.GRPNO \r\n"+
                            " left join compudata.dbo.tbl_tax_Nt b ON b.TaxID = a.TaxID AND isnull(a.changedt,'')=''\r\n" +
                            " where ISNULL(b.belvanex,'') <>'' and a.codeno not like 'ZZXX%'\r\n"+ 
                            " And isnull(a.[tax],0) = 1 And isnull(a.[deactive],0) = 0\r\n" +
                            " AND b.isActive=1 \r\n"+
                            ")AS o \r\n" +
                            ") AS x\r\n" +
                            "FULL JOIN\r\n" +
                            "#taxDemand AS y ON ISNULL(x.codeno,'') = ISNULL(y.codeno,'') \r\n" +
                            "where ISNULL(x.codeno,'') <> ''";

            SqlCommand cmm1 = new SqlCommand(sqlstr, cnn);
            // The year is bound as a parameter and reused for both the temp-table load and the
            // join, since both statements run in one batch on this connection.
            cmm1.Parameters.AddWithValue("@AssYear", finY);
            SqlDataAdapter adp1 = new SqlDataAdapter(cmm1);
            adp1.Fill(ds);
        }
        finally
        {
            // Disposing closes the connection even when Open or Fill throws; the exception still
            // propagates to the caller.
            if (cnn != null)
                cnn.Dispose();
        }

        // An empty filter table, whether from no posted codes or an unparsable body, leaves the
        // full result unfiltered.
        DataTable tbl = Cerate_FilterData();
        string sIN = "";
        if (tbl.Rows.Count > 0)
        {
            DataView dv = ds.DefaultView;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                // Builds a quoted, comma-separated list such as 'A1','B2', doubling embedded
                // apostrophes so the RowFilter expression stays well formed.
                if (sIN.Trim() == "")
                    sIN = "'" + tbl.Rows[i]["codeno"].ToString().Replace("'", "''") + "'";
                else
                    sIN = sIN + ",'" + tbl.Rows[i]["codeno"].ToString().Replace("'", "''") + "'";
            }

            dv.RowFilter = "codeno in (" + sIN + ")";
            // ToTable copies only the rows that pass the filter, replacing the unfiltered table.
            ds = dv.ToTable();
        }
        return ds;
    }
    /// <summary>
    /// Expects a body shaped like {"data":[{"codeno":"..."}, ...]} and returns a single-column
    /// table of those codes.
    /// </summary>
    private DataTable Cerate_FilterData()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("codeno", typeof(string));
        
        try
        {
            NameValueCollection qc = new NameValueCollection(Request.Params);
            string strJSON = string.Empty;
            // Reading the body consumes Request.InputStream, so this method yields codes only on
            // its first call per request.
            using (StreamReader reader = new StreamReader(Request.InputStream))
            {
                strJSON = reader.ReadToEnd();
            }
            Object obj = Newtonsoft.Json.JsonConvert.DeserializeObject(strJSON);
            JObject joPic = (JObject)obj;
            JArray ja = (JArray)joPic.Property("data").Value;

            // If an element lacks codeno, the exception is swallowed by the empty catch and the
            // rows added before it remain, giving a partial filter list.
            foreach (JToken j1 in ja)
            {
                DataRow dr = dt.NewRow();

                dr["codeno"] = j1["codeno"].ToString();
                dt.Rows.Add(dr);
            }
            dt.AcceptChanges();
        }
        catch
        {
        }
        return dt;
    }
    private void print_word()
    {
        DataTable dt = getPrintdata();
        NameValueCollection qc = new NameValueCollection(Request.Params);        
        // forYear is read a second time here only to build the heading text.
        int finY = Convert.ToInt16(qc["forYear"].ToString());
        int finYto = finY + 1;
        
        // The heading shows the span as forYear, a hyphen, then forYear plus one.
        string rptHeading = "Outstanding Demand for year " + finY.ToString() + "-" + finYto.ToString() + "";
        string Msg = "";
        if (dt.Rows.Count > 0)
        {
            MasterReporting.clstaxprint clt = new MasterReporting.clstaxprint();
            // The RTF template path is clt.rtf inside the WordReport folder under this page's
            // directory; whatever string clstaxprint returns becomes the response body.
            Msg = clt.Print_BulkOutstandingReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", rptHeading, dt);
        }
        else
            Msg = "E01 There is no record available to print";

        Response.Write(Msg);
        // Response.End stops the page here, so nothing is written after the message.
        Response.End();
    }
    
    /// <summary>
    /// Writes one data row at row rrr. sHead holds the cell values and sType holds one type code
    /// per value, both separated by '~', and sType needs at least as many entries as sHead. The row
    /// number is not advanced here, so the caller must increment rrr between rows.
    /// </summary>
    private void set_TableData2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
    {
        string sPrintStr = "";
        string sPos = "";
        string[] sHeading = sHead.Split('~');
        string[] sCW = sType.Split('~');
        int i = 0, mflag = 0;
        for (i = 0; i < sHeading.Length; i++)
        {
            sPos = Return_excelcol(i + 1) + rrr.ToString();
            sPrintStr = sHeading[i].ToString();
            // N maps to 1 and any code other than S maps to 2; print_excelValueMultiplesheet
            // treats every non-zero flag as numeric, so only S keeps text as-is.
            if (sCW[i] == "N")
                mflag = 1;
            else if (sCW[i] == "S")
                mflag = 0;
            else
                mflag = 2;

            print_excelValueMultiplesheet(ref book, sPos, sPrintStr, mflag, bold, sheetno);
        }
    }
    /// <summary>
    /// Writes a bold heading row at row rrr from '~'-separated titles and sets each column's width
    /// from the matching '~'-separated value in sColw.
    /// </summary>
    private void set_TableHeading2(ref IWorkbook book, ref int rrr, int sheetno,string sHead, string sColw)
    {
        string sPrintStr = "";
        string sPos = "";
        string[] sHeading = sHead.Split('~');
        string[] Colw = sColw.Split('~');
        int i = 0, mflag = 0;

        for (i = 0; i < sHeading.Length; i++)
        {
            sPos = Return_excelcol(i + 1) + rrr.ToString();
            sPrintStr = sHeading[i].ToString();
            print_excelValueMultiplesheet(ref book, sPos, sPrintStr, 0, true, sheetno);
            // Column width belongs to the whole column, so addressing the row-1 cell of that
            // column is enough.
            sPos = Return_excelcol(i + 1) + "1";
            book.Worksheets[sheetno].Cells[sPos].ColumnWidth = Convert.ToDouble(Colw[i]);
        }

        int xx = sHeading.Length;

        // Wrapping, fill and the four edge borders are applied to the whole span from column 1 to
        // the last heading column.
        book.Worksheets[sheetno].Range[rrr, 1, rrr, xx].WrapText = true;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, xx].Interior.Color = ColHeadingGrid;

        book.Worksheets[sheetno].Cells[rrr, 1, rrr, xx].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, xx].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, xx].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, xx].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

        // Freezing at the heading row keeps the headings visible while the data rows scroll.
        book.Worksheets[sheetno].SplitRow = rrr;
        book.Worksheets[sheetno].FreezePanes = true;
    }
    
    /// <summary>
    /// Turns a 1-based column number into its spreadsheet letters. Return_excelcolBeforeadd first
    /// reduces the number to a final letter position of 1 to 26 plus an already-built prefix. For
    /// example, 28 becomes "2~A", which gives AB.
    /// </summary>
    private string Return_excelcol(int col)
    {
        string Retstr = "";
        string BeforeChar = "";
        string[] ss = Return_excelcolBeforeadd(col).Split('~');
        col = Convert.ToInt16(ss[0].ToString());
        BeforeChar = ss[1].ToString();

        switch (col)
        {
            case 1:
                Retstr = "A";
                break;
            case 2:
                Retstr = "B";
                break;
            case 3:
                Retstr = "C";
                break;
            case 4:
                Retstr = "D";
                break;
            case 5:
                Retstr = "E";
                break;
            case 6:
                Retstr = "F";
                break;
            case 7:
                Retstr = "G";
                break;
            case 8:
                Retstr = "H";
                break;
            case 9:
                Retstr = "I";
                break;
            case 10:
                Retstr = "J";
                break;
            case 11:
                Retstr = "K";
                break;
            case 12:
                Retstr = "L";
                break;
            case 13:
                Retstr = "M";
                break;
            case 14:
                Retstr = "N";
                break;
            case 15:
                Retstr = "O";
                break;
            case 16:
                Retstr = "P";
                break;
            case 17:
                Retstr = "Q";
                break;
            case 18:
                Retstr = "R";
                break;
            case 19:
                Retstr = "S";
                break;
            case 20:
                Retstr = "T";
                break;
            case 21:
                Retstr = "U";
                break;
            case 22:
                Retstr = "V";
                break;
            case 23:
                Retstr = "W";
                break;
            case 24:
                Retstr = "X";
                break;
            case 25:
                Retstr = "Y";
                break;
            case 26:
                Retstr = "Z";
                break;
            case 27:
                Retstr = "AA";
                break;
            case 28:
                Retstr = "AB";
                break;
            case 29:
                Retstr = "AC";
                break;
            case 30:
                Retstr = "AD";
                break;
            case 31:
                Retstr = "AE";
                break;
            case 32:
                Retstr = "AF";
                break;
            case 33:
                Retstr = "AG";
                break;
            case 34:
                Retstr = "AH";
                break;
            case 35:
                Retstr = "AI";
                break;
            case 36:
                Retstr = "AJ";
                break;
            case 37:
                Retstr = "AK";
                break;
            case 38:
                Retstr = "AL";
                break;
            case 39:
                Retstr = "AM";
                break;
            case 40:
                Retstr = "AN";
                break;
            case 41:
                Retstr = "AO";
                break;
            case 42:
                Retstr = "AP";
                break;
            case 43:
                Retstr = "AQ";
                break;
            case 44:
                Retstr = "AR";
                break;
            case 45:
                Retstr = "AS";
                break;
            case 46:
                Retstr = "AT";
                break;
            case 47:
                Retstr = "AU";
                break;
            case 48:
                Retstr = "AV";
                break;
            case 49:
                Retstr = "AW";
                break;
            case 50:
                Retstr = "AX";
                break;
            case 51:
                Retstr = "AY";
                break;
            case 52:
                Retstr = "AZ";
                break;
            case 53:
                Retstr = "BA";
                break;
            case 54:
                Retstr = "BB";
                break;
            case 55:
                Retstr = "BC";
                break;
            case 56:
                Retstr = "BD";
                break;
            case 57:
                Retstr = "BE";
                break;
            case 58:
                Retstr = "BF";
                break;
            case 59:
                Retstr = "BG";
                break;
            case 60:
                Retstr = "BH";
                break;
            case 61:
                Retstr = "BI";
                break;
            case 62:
                Retstr = "BJ";
                break;
            case 63:
                Retstr = "BK";
                break;
            case 64:
                Retstr = "BL";
                break;
            case 65:
                Retstr = "BM";
                break;
            case 66:
                Retstr = "BN";
                break;
            case 67:
                Retstr = "BO";
                break;
            case 68:
                Retstr = "BP";
                break;
            case 69:
                Retstr = "BQ";
                break;
            case 70:
                Retstr = "BR";
                break;
            case 71:
                Retstr = "BS";
                break;
            case 72:
                Retstr = "BT";
                break;
            case 73:
                Retstr = "BU";
                break;
            case 74:
                Retstr = "BV";
                break;
            case 75:
                Retstr = "BW";
                break;
            case 76:
                Retstr = "BX";
                break;
            case 77:
                Retstr = "BY";
                break;
            case 78:
                Retstr = "BZ";
                break;
        }

        // The prefix goes in front of the final letter, so a three-letter name such as AAA for
        // column 703 comes from a two-letter prefix built by recursion.
        return BeforeChar + Retstr;
    }
    /// <summary>
    /// Returns "position~prefix": the last letter's position (1 to 26) and the letter name of the
    /// leading part, or an empty prefix for columns 1 to 26.
    /// </summary>
    private string Return_excelcolBeforeadd(int col)
    {
        string BeforeChar = "";
        int retCol = 0;
        if (col <= 26)
        {
            return col.ToString() + "~" + BeforeChar;
        }
        else
        {
            // Exact multiples of 26 borrow one from the leading part. For example, 52 gives chk 2
            // and retCol 52; since 52 is not greater than 52, col becomes 26 and chk becomes 1,
            // yielding "26~A", which is AZ.
            int chk = col / 26;
            retCol = 26 * chk;
            if (col > retCol)
                col = col - retCol;
            else
            {
                col = 26;
                chk = chk - 1;
            }
            // Return_excelcol and this method call each other, and the recursion ends once chk is
            // 26 or less.
            BeforeChar = Return_excelcol(chk);
        }

        return col.ToString() + "~" + BeforeChar;
    }
    /// <summary>
    /// Writes printstr into cell address s on the given sheet, as plain text when mflag is 0 and as
    /// a number otherwise.
    /// </summary>
    private void print_excelValueMultiplesheet(ref IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string sPrint = printstr;
        decimal dval = 0;
        if (mflag == 0)
        {
            book.Worksheets[sheet].Cells[s].Value = sPrint;
        }
        else
        {
            // When the flag is numeric and the value is blank or whitespace, nothing is written,
            // leaving the cell as it was.
            if (sPrint.Trim() != "")
            {
                try
                {
                    // A parsed value is stored as a decimal with two-place, thousands-separated
                    // formatting, so "1234.5" is shown as 1,234.50.
                    dval = Convert.ToDecimal(sPrint);
                    book.Worksheets[sheet].Cells[s].Value = dval;
                    book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                }
                catch
                {
                    if (s.Trim() != "")
                    {
                        // Text that does not parse is kept, except a lone "-", which becomes an
                        // empty cell; the number format is still set on it.
                        if (sPrint.Trim() == "-")
                            book.Worksheets[sheet].Cells[s].Value = "";
                        else
                            book.Worksheets[sheet].Cells[s].Value = sPrint;
                        book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                    }
                }
            }
        }

        // Bold is applied after the value whatever the flag, including to cells left unwritten
        // above.
        if (bold == true)
            book.Worksheets[sheet].Cells[s].Font.Bold = true;
    }
}
