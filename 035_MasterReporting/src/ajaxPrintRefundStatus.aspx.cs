/*
 * Builds a refund status report from rows posted as JSON in the request body. Page_Load picks the
 * output format from the Action query value: 1 calls print_Excel and 2 calls print_word, and any
 * other value writes nothing. print_word uses the RTF and RTFFunctions helpers to lay out a title
 * table and a bordered six-column table, which it fills from getPrintdata sorted by name, and it
 * returns the RTF text. The Excel helpers use the NativeExcel workbook types: they turn 1-based
 * column numbers into letters and write '~'-separated heading and data values into worksheet
 * cells, choosing number or text format.
 */
using System;
using System.Data;
using System.Web.UI;
using CalriMex.CommFunctions;
using RTFDoc;
using NativeExcel;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;


public partial class Master_OfficeAssistance_ajaxPrintRefundStatus : Page
{

    dataConnSQL dcn;
    string sAssYear;
    int iFinYear;
    NameValueCollection q;

    /// <summary>
    /// Set once in Page_Load and used as the fill color of heading rows in set_TableHeading2.
    /// </summary>
    System.Drawing.Color ColHeadingGrid;
    string UtilInstal = "1";
    protected void Page_Load(object sender, EventArgs e)
    {

        ColHeadingGrid = System.Drawing.Color.FromArgb(181, 199, 231);

        // This copies only the query string. The JSON rows are read separately from the request
        // body by getPrintdata.
        q = new System.Collections.Specialized.NameValueCollection(Request.QueryString);


        if (q["UtilInstal"] != null)
        {
            UtilInstal = q["UtilInstal"].ToString();
        }

        // Action is compared as a string, so "1" and "2" are the only values that produce output.
        if (q["Action"] == "1")//excel
        {
            print_Excel();
        }
        else if (q["Action"] == "2")//word
        {
            print_word();
        }


    }



    /// <summary>
    /// Expects a body of the form
    /// {"data":[{"codeno":..,"name":..,"paccno":..,"refund":..,"RefundStatusRemark":..}]}. Each
    /// value is copied as a string. If an element lacks one of these properties, the indexer
    /// returns null and ToString throws.
    /// </summary>
    DataTable getPrintdata()
    {
        String requestBody;
        Stream receiveStream = Request.InputStream;
        // Disposing the reader also closes Request.InputStream, so the body can be read only once
        // per request.
        using (StreamReader readStream = new StreamReader(receiveStream))
        {
            requestBody = readStream.ReadToEnd();
        }

        dynamic data = JsonConvert.DeserializeObject(requestBody);




        DataTable dtToSend = new DataTable("Tbl");
        dtToSend.Columns.Add("codeno");
        dtToSend.Columns.Add("name");
        dtToSend.Columns.Add("paccno");
        dtToSend.Columns.Add("refund");
        dtToSend.Columns.Add("RefundStatusRemark");
        // The cast fails if data is not an array. If data is missing, the foreach throws on the
        // null value.
        JArray jarry1 = (JArray)data["data"];
        foreach (JToken jToken in jarry1)
        {
            DataRow drow = dtToSend.NewRow();
            drow["codeno"] = jToken["codeno"].ToString();
            drow["name"] = jToken["name"].ToString();
            drow["paccno"] = jToken["paccno"].ToString();
            drow["refund"] = jToken["refund"].ToString();
            drow["RefundStatusRemark"] = jToken["RefundStatusRemark"].ToString();
            dtToSend.Rows.Add(drow);

        }


        return dtToSend;

    }


    //*******************ExcelSheet************************

    private void set_TableData2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
    {
        // Writes one row at rrr, pairing each '~' part of sHead with the type letter at the same
        // position in sType. sType needs at least as many parts as sHead. rrr is not advanced.
        // Example: "1~ABC~15" with "N~S~N" on row 5 gives A5=1 as a number, B5="ABC" and C5=15 as
        // 15.00.
        string block = "";
        string scell = "";
        string[] grd_str_Value = sHead.Split('~');
        string[] stype = sType.Split('~');
        int k = 0;
        int mflg = 0;
        for (k = 0; k < grd_str_Value.Length; k++)
        {
            scell = Return_excelcol(k + 1) + rrr.ToString();
            block = grd_str_Value[k].ToString();

            // N maps to 1 and S maps to 0. Any other letter maps to 2, which
            // print_excelValueMultiplesheet handles the same way as 1, because every non-zero flag
            // takes the number path.
            if (stype[k] == "N")
            {
                mflg = 1;
            }
            else if (stype[k] == "S")
            {
                mflg = 0;
            }
            else
            {
                mflg = 2;
            }

            print_excelValueMultiplesheet(ref book, scell, block, mflg, bold, sheetno);

        }
    }

    /// <summary>
    /// Writes the headings in bold at row rrr. Each column width comes from the matching part of
    /// sColw, which must parse as a double; it is set through the row 1 cell, which sets the width
    /// for the whole column. The heading cells are then wrapped, filled with ColHeadingGrid, boxed,
    /// and frozen at that row.
    /// </summary>
    private void set_TableHeading2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sColw)
    {

        string block = "";
        string scell = "";
        string[] grd_str_Value = sHead.Split('~');
        string[] grd_str_clw = sColw.Split('~');
        int k = 0;

        for (k = 0; k < grd_str_Value.Length; k++)
        {
            scell = Return_excelcol(k + 1) + rrr.ToString();
            block = grd_str_Value[k].ToString();
            print_excelValueMultiplesheet(ref book, scell, block, 0, true, sheetno);
            scell = Return_excelcol(k + 1) + "1";
            book.Worksheets[sheetno].Cells[scell].ColumnWidth = Convert.ToDouble(grd_str_clw[k]);
        }

        int rr = grd_str_Value.Length;

        book.Worksheets[sheetno].Range[rrr, 1, rrr, rr].WrapText = true;
        // fill color grid Heading

        book.Worksheets[sheetno].Range[rrr, 1, rrr, rr].Interior.Color = ColHeadingGrid;

        // The xlEdge indexes outline only the outside of the heading range. No lines are drawn
        // between the heading cells.
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, rr].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, rr].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, rr].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, rr].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

        // The split is set at the heading row and frozen, so everything up to the headings stays
        // in place while the sheet scrolls.
        book.Worksheets[sheetno].SplitRow = rrr;
        book.Worksheets[sheetno].FreezePanes = true;
    }

    /// <summary>
    /// Converts a 1-based column number to letters, together with Return_excelcolBeforeadd. That
    /// method returns "last~prefix", where last is 1 to 26 and prefix is already converted letters.
    /// Examples: 28 gives "2~A", so "AB"; 703 gives "1~AA", so "AAA". Because last never exceeds
    /// 26, only the A to Z cases are ever reached. A number of 0 or less gives "".
    /// </summary>
    private string Return_excelcol(int col)
    {
        string scol = "";
        string scol2 = "";
        string scol1 = Return_excelcolBeforeadd(col);
        string[] arr1 = scol1.Split('~');
        // Convert.ToInt16 parses the numeric part of the "last~prefix" pair.
        col = Convert.ToInt16(arr1[0].ToString());
        scol2 = arr1[1].ToString();

        switch (col)
        {
            case 1:
                scol = "A";
                break;
            case 2:
                scol = "B";
                break;
            case 3:
                scol = "C";
                break;
            case 4:
                scol = "D";
                break;
            case 5:
                scol = "E";
                break;
            case 6:
                scol = "F";
                break;
            case 7:
                scol = "G";
                break;
            case 8:
                scol = "H";
                break;
            case 9:
                scol = "I";
                break;
            case 10:
                scol = "J";
                break;
            case 11:
                scol = "K";
                break;
            case 12:
                scol = "L";
                break;
            case 13:
                scol = "M";
                break;
            case 14:
                scol = "N";
                break;
            case 15:
                scol = "O";
                break;
            case 16:
                scol = "P";
                break;
            case 17:
                scol = "Q";
                break;
            case 18:
                scol = "R";
                break;
            case 19:
                scol = "S";
                break;
            case 20:
                scol = "T";
                break;
            case 21:
                scol = "U";
                break;
            case 22:
                scol = "V";
                break;
            case 23:
                scol = "W";
                break;
            case 24:
                scol = "X";
                break;
            case 25:
                scol = "Y";
                break;
            case 26:
                scol = "Z";
                break;
            case 27:
                scol = "AA";
                break;
            case 28:
                scol = "AB";
                break;
            case 29:
                scol = "AC";
                break;
            case 30:
                scol = "AD";
                break;
            case 31:
                scol = "AE";
                break;
            case 32:
                scol = "AF";
                break;
            case 33:
                scol = "AG";
                break;
            case 34:
                scol = "AH";
                break;
            case 35:
                scol = "AI";
                break;
            case 36:
                scol = "AJ";
                break;
            case 37:
                scol = "AK";
                break;
            case 38:
                scol = "AL";
                break;
            case 39:
                scol = "AM";
                break;
            case 40:
                scol = "AN";
                break;
            case 41:
                scol = "AO";
                break;
            case 42:
                scol = "AP";
                break;
            case 43:
                scol = "AQ";
                break;
            case 44:
                scol = "AR";
                break;
            case 45:
                scol = "AS";
                break;
            case 46:
                scol = "AT";
                break;
            case 47:
                scol = "AU";
                break;
            case 48:
                scol = "AV";
                break;
            case 49:
                scol = "AW";
                break;
            case 50:
                scol = "AX";
                break;
            case 51:
                scol = "AY";
                break;
            case 52:
                scol = "AZ";
                break;
            case 53:
                scol = "BA";
                break;
            case 54:
                scol = "BB";
                break;
            case 55:
                scol = "BC";
                break;
            case 56:
                scol = "BD";
                break;
            case 57:
                scol = "BE";
                break;
            case 58:
                scol = "BF";
                break;
            case 59:
                scol = "BG";
                break;
            case 60:
                scol = "BH";
                break;
            case 61:
                scol = "BI";
                break;
            case 62:
                scol = "BJ";
                break;
            case 63:
                scol = "BK";
                break;
            case 64:
                scol = "BL";
                break;
            case 65:
                scol = "BM";
                break;
            case 66:
                scol = "BN";
                break;
            case 67:
                scol = "BO";
                break;
            case 68:
                scol = "BP";
                break;
            case 69:
                scol = "BQ";
                break;
            case 70:
                scol = "BR";
                break;
            case 71:
                scol = "BS";
                break;
            case 72:
                scol = "BT";
                break;
            case 73:
                scol = "BU";
                break;
            case 74:
                scol = "BV";
                break;
            case 75:
                scol = "BW";
                break;
            case 76:
                scol = "BX";
                break;
            case 77:
                scol = "BY";
                break;
            case 78:
                scol = "BZ";
                break;

        }

        return scol2 + scol;
    }



    /// <summary>
    /// For numbers above 26, mval is the number of whole 26-column groups. An exact multiple uses
    /// the else branch, so the last letter becomes Z and there is one group fewer: 52 gives "26~A",
    /// which becomes "AZ". The prefix comes from a recursive Return_excelcol call on mval.
    /// </summary>
    private string Return_excelcolBeforeadd(int col)
    {
        string scol = "";
        int mflg = 0;
        if (col <= 26)
        {
            return col.ToString() + "~" + scol;

        }
        int mval = (col / 26);
        mflg = (26 * mval);

        if (col > mflg)
        {
            col = (col - mflg);
        }
        else
        {
            col = 26;
            mval = mval - 1;
        }
        scol = Return_excelcol(mval);
        return col.ToString() + "~" + scol;

    }


    /// <summary>
    /// With flag 0 the text is written as it is, even when blank. With any other flag, a blank
    /// value leaves the cell untouched. Otherwise the value is parsed as a decimal with the current
    /// culture and stored as a number in #,##0.00 format. If parsing fails, "-" becomes an empty
    /// cell and any other text is written unchanged, with the same number format set.
    /// </summary>
    private void print_excelValueMultiplesheet(ref IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string mprintstr = printstr;
        decimal dvalue = 0;
        if (mflag == 0)
        {
            book.Worksheets[sheet].Cells[s].Value = mprintstr;

        }
        else if (mprintstr.Trim() != "")
        {
            try
            {
                dvalue = Convert.ToDecimal(mprintstr);
                book.Worksheets[sheet].Cells[s].Value = dvalue;
                book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";

            }
            catch
            {
                if (s.Trim() != "")
                {
                    if (mprintstr.Trim() == "-")
                        book.Worksheets[sheet].Cells[s].Value = "";
                    else
                        book.Worksheets[sheet].Cells[s].Value = mprintstr;

                    book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                }
            }
        }


        // Bold is applied even when the cell was left untouched above.
        if (bold)
        {
            book.Worksheets[sheet].Cells[s].Font.Bold = true;

        }

    }
    //***************** Printing in word*************

    private void print_word()
    {

        RTFFunctions ctfc = new RTFFunctions();


        // Many of these locals are passed by ref to the RTF calls. Several are only starting
        // values: the margins, for example, are reset to 0.25 before PageSettings is called.
        short iOrient = 0;
        string sMarginTop = "0.6";   /* Top side of page */
        string sMarginBottom = "0.6";/* Bottom side of page */
        string sMarginLeft = "0.6";  /* Left side of page */
        string sMarginRight = "0.6"; /* Right side of page */

        bool Landscape = true;
        bool HeaderFooter = false;


        short fsize = 12;
        byte Tabs = 0;
        byte fsz = 12;


        bool bborder = false;
        bool cborder = false;
        bool tborder = false;
        bool lborder = false;

        short iGapRow = 0;
        short iGapCol = 0;
        string sAlign = "C";
        string sVertAlgn = "T";

        short SpaceBefore = 0;
        short SpaceAfter = 0;
        short iCellSpaceBefore = 0;
        short iCellSpaceAfter = 0;

        bool keepTogether = true;
        bool KeepwithNext = false;

        string tBackShading = "";
        byte shadePer = 0;
        string tForeShading = "";

        bool tblheader = false;


        string sShadField = "";
        string _parms = "";


        String Header = "";

        RTFDoc.RTF objRTF = new RTFDoc.RTF();

        frontEndFunctions frntfunc = new frontEndFunctions();
        string sFilenameName = "";

        short[] iColWidth = new short[1];
        short[] sBord = new short[1];
        short[] iFldWidth = new short[1];
        short[] iFldAlign = new short[1];
        short[] iColAlign = new short[1];
        short[] iColSpan = new short[1];

        objRTF.Add(ref Header);

        sMarginTop = "0.25";   /* Top side of page */
        sMarginBottom = "0.25";/* Bottom side of page */
        sMarginLeft = "0.25";  /* Left side of page */
        sMarginRight = "0.25"; /* Right side of page */
        iOrient = 0;
        // PageSettings takes the 0.25 margins, landscape, no header or footer, and font size 12.
        objRTF.PageSettings(ref iOrient, ref sMarginTop, ref sMarginBottom, ref sMarginLeft, ref sMarginRight, ref Landscape, ref HeaderFooter, ref fsize, ref Tabs);

        iColWidth = new short[1];
        ctfc.DefineArray(ref iColWidth, 10800); //widths
        bborder = false;
        cborder = false;
        tborder = false;
        lborder = false;
        // SpaceBefore is never reset, so the 300 set here also applies to the second table.
        SpaceBefore = 300;
        objRTF.AddTable(ref iColWidth, ref iColSpan, ref iFldWidth, ref iColAlign, ref iFldAlign, ref sBord, ref lborder, ref tborder, ref cborder, ref bborder, ref SpaceBefore, ref SpaceAfter, ref sAlign, ref sVertAlgn, ref iGapRow, ref iGapCol, ref iCellSpaceBefore, ref iCellSpaceAfter, ref keepTogether, KeepwithNext, ref tBackShading, ref shadePer, ref tForeShading, tblheader, ref sShadField);

        _parms = "9";
        objRTF.FontSize(ref _parms, ref fsz);
        _parms = "Arial";
        objRTF.FontName(ref _parms);
        string headedr = "";
        // yr must be in the query string, otherwise ToString throws before any output is written.
        headedr = "Refund Status for the year : " + q["yr"].ToString();
        ctfc.PrintInTable11(ref objRTF, "\\C", "\\B", headedr);
        objRTF.MoveNextRow();
        objRTF.EndTable();

        objRTF.NewParaGraph();

        // DArrwid turns the six widths into running totals: 500, 1600, 4100, 5600, 7100, 10900.
        ctfc.DefineArray(ref iColWidth, DArrwid(500, 1100, 2500, 1500, 1500, 3800)); //widths
        bborder = true;
        cborder = true;
        tborder = true;
        lborder = true;
        objRTF.AddTable(ref iColWidth, ref iColSpan, ref iFldWidth, ref iColAlign, ref iFldAlign, ref sBord, ref lborder, ref tborder, ref cborder, ref bborder, ref SpaceBefore, ref SpaceAfter, ref sAlign, ref sVertAlgn, ref iGapRow, ref iGapCol, ref iCellSpaceBefore, ref iCellSpaceAfter, ref keepTogether, KeepwithNext, ref tBackShading, ref shadePer, ref tForeShading, tblheader, ref sShadField);
        _parms = "9";
        objRTF.FontSize(ref _parms, ref fsz);


        // Each heading cell's text is preceded by the format codes passed to PrintInTable11.
        ctfc.PrintInTable11(ref objRTF, "\\B", "\\C", "S.No.", "\\B", "\\C", "Code No", "\\B", "\\C", "Name", "\\B", "\\C", "PAN No", "\\B", "\\C", "Refund", "\\B", "\\C", "Refund Status");


        objRTF.MoveNextRow();


        // The body is read only after the headings have been laid out. A malformed body throws at
        // this point and nothing is written.
        DataTable dt = getPrintdata();

        // An empty filter selects every row, sorted by name in ascending order. S.No. numbers the
        // rows in that sorted order.
        DataRow[] drow1 = dt.Select("","name");  

        for (int i = 0; i < drow1.Length; i++)
        {

            

            ctfc.PrintInTable11(ref objRTF,
                 "\\C", Convert.ToString(i + 1),
                 "\\L", drow1[i]["codeno"].ToString(), "\\L", drow1[i]["name"].ToString(),
                 "\\L", drow1[i]["paccno"].ToString(),
                 "\\R", drow1[i]["refund"].ToString(), "\\L", drow1[i]["RefundStatusRemark"].ToString());
           
                objRTF.MoveNextRow();
        }      
        objRTF.EndTable();

        // Finishes the document and replaces Header with the full RTF text.
        Header = CloseRTFweb(ref objRTF);

        sFilenameName = "clt.rtf";
        // The file name and the RTF text are also kept in Session under sFilename and sRtfVal.
        Session["sFilename"] = sFilenameName;
        Session["sRtfVal"] = Header;



        Response.Clear();

        // The RTF text is written directly as the body, and Response.End ends the request.
        Response.Write(Header);
        Response.End();
      

    }

    /// <summary>
    /// Calls closeRTFWeb with fixed options passed by ref and returns the finished RTF string.
    /// </summary>
    private string CloseRTFweb(ref RTF ObjRtf)
    {

        byte colw = 0;
        byte iPgCol = 0;
        bool iGrpbyCol = false;
        bool iGrpbyColPg = true;



        return ObjRtf.closeRTFWeb(ref colw, ref iPgCol, ref iGrpbyCol, ref iGrpbyColPg);
    }


    /// <summary>
    /// Returns running totals of the given widths. The first entry keeps the value passed in, and
    /// each later entry is the previous total plus its own value, stored as a string.
    /// Convert.ToInt16 makes any total above 32767 throw an OverflowException, and an empty
    /// argument list fails at colval[0].
    /// </summary>
    private object[] DArrwid(params object[] paramVal)
    {
        int col = 0;

        int nolen = paramVal.Length;
        object[] colval = new object[nolen];
        colval[0] = paramVal[0];
        for(int k=1;k<nolen;k++)
        {
            col=Convert.ToInt16(paramVal[k]);
            colval[k] = Convert.ToString(Convert.ToInt16(colval[k - 1]) + col);
        }

        return colval;
    }


}
