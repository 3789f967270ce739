/*
 * Builds receipt tax reports from the rows that the stored procedure UspBillOther_Rep returns.
 * Print_GSTTaxreceiptComp either writes an RTF document or, when ExcelFlag is nonzero, fills a
 * ten-column DataTable and hands it over through the session. Print_serviceTaxreceiptAllCompOLD
 * writes only RTF and lists the company on each row. In RTF mode both report methods break the
 * page after 40 data rows, carrying running totals into "Balance C/F" and "Balance B/F" rows, and
 * they end with a bold "Total" row. Both work through class-level fields (Colwidth,
 * TopLineDisplay, TopBotBothBorder, the margins, fonts, cmd2, staxRound, ExcelFlag), so each field
 * must be set before the AddTable, FontSize or PageSettings call that reads it.
 */
using System;
using System.Data;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using System.Data.Common;
using RTFDoc;

using CalriMex;

using CO_DocLib;



using System.Security;


namespace Bill_Printing
{
public partial class clsPrint
{
    /// <summary>
    /// Returns the result of CloseRTFweb in RTF mode, and an empty string in Excel mode, where the
    /// caller must pick the data up from the session keys set at the end.
    /// </summary>
    public string Print_GSTTaxreceiptComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
    {
        

        // Used only in Excel mode; its first row holds the column captions, so the exported sheet
        // starts with headings.
        System.Data.DataTable dt = new System.Data.DataTable("TblGrd");
        string Compname;
        int loop1;
        string[] shtax=null;

        // The decimals hold the tax sum and the amount without tax for the current row only. The
        // doubles are running totals across all printed rows, reused by every Balance and Total
        // row.
        decimal staxexc =0, staxtot=0;
        double gsttot = 0, sgst = 0, cgst = 0, igst = 0, tottax = 0, nettot = 0;
        // Passed to the header/footer routine as the overall width value.
        int iOrientation;



        // Empty dates are sent unchanged to the procedure and to the header text; only non-empty
        // dates go through return_DateFormat.
        if (datefrom != "")
        {
            datefrom = comanFunc.return_DateFormat(datefrom);
        }
        if (dateto != "")
        {
            dateto = comanFunc.return_DateFormat(dateto);
        }

        // Supplies the company name for the RTF header. The loop later overwrites Compname with
        // each printed row's CompName, so the Excel header uses the last printed row's name, or
        // this name if no row qualifies.
        BillCom cObj = new BillCom(Company_Id, "GETDETAILS");
        Compname = cObj.Name;

        iOrientation = 15800;
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        // setup and create the document
        RTF rtfDoc = new RTF();
        string r1 = "", r2 = "", r3 = "", r4 = "", r5 = "", r6 = "", r7 = "", r8 = "", r9 = "", r10 = "";
      // In RTF mode the file is opened, the margins and pageorientation are set, and the
      // header/footer routine runs once with true and once with false before any table is added.
      // All of this must come first because PageSettings reads these shared fields.
      if (ExcelFlag == 0)
        {
        rtfDoc.Add(ref filepath);
        LeftMargin = "0.6";
        RightMargin = "0.6";
        TopMargin = "0.4";
        BotMargin = "0.4";
        pageorientation = 1;
        rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        headerFooter_gstTaxreceiptcomp(ref rtfDoc, true, Compname, datefrom, dateto,iOrientation);
        headerFooter_gstTaxreceiptcomp(ref rtfDoc, false, Compname, datefrom, dateto,iOrientation);
        }
       else
       {
           // The ten columns z1..z10 match r1..r10 one to one, and every later dt.Rows.Add passes
           // exactly ten values in that order.
           for (int i = 1; i <= 10; i++)
           {
               dt.Columns.Add("z" + i.ToString());
           }
           r1 = "Receipt No.";
           r2 = "Bill No.";
           r3 = "Date";
           r4 = "Party Name";
            
           r5 = "Receipt Amount (Whitout Tax)";
           r6 = "SGST";
           r7 = "CGST";
           r8 = "IGST";
           r9 = "Total Tax";
           r10 = "Receipt Amount";
        
           dt.Rows.Add(r1, r2, r3, r4,r5, r6, r7, r8, r9, r10);
       }
	  DataSet ds = new DataSet();
        string scriteria = "";
        // Maps nOrder 1 to 5 to an ORDER BY fragment that is sent as the @sOrderBy string. Any
        // other value leaves it empty.
        if (nOrder == 1)
        {
            scriteria = " order by CodeNo";
        }
        else if (nOrder == 2)
        {
            scriteria = " order by PartyName";
        }
        else if (nOrder == 3)
        {
            scriteria = " order by Receipt_Date";
        }
        else if (nOrder == 4)
        {
            scriteria = " order by Grand_Total";
        }
        else if (nOrder == 5)
        {
            scriteria = " order by Receipt_No";
        }

        // Only the exact trimmed value "0~3~2" is rewritten, to "0~2~3". Every other case string
        // is sent as given.
        if (scase.Trim() == "0~3~2")
        {
            scase = "0~2~3";
        }

        // cmd2 is a class field. Session["SoftType"] must exist, or ToString throws a
        // NullReferenceException before the query runs.
        cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
        db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
        db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
        db.AddInParameter(cmd2, "@scase", DbType.String, scase);
        db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
        db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
        db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
        db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
        db.AddInParameter(cmd2, "@ReportType", DbType.String, "gsttaxreceipt");
        db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
        db.AddInParameter(cmd2, "@sOrderBy", DbType.String, scriteria);
        db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
        // @ArchiveData is added only when the session value is "1"; otherwise the parameter is not
        // sent at all.
        if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
        {
            db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
        }
        // DbCommand.CommandTimeout is measured in seconds.
        cmd2.CommandTimeout = 500000;
        ds = db.ExecuteDataSet(cmd2);


         
        if (ExcelFlag == 0)
        {


            // The same ten widths are used for every table in this method, so the balance and
            // total tables line up with the data columns.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400, 4600, 1200, 1000, 1000, 1200, 1200, 1200));
            BottomBorder = TopBorder = false;
            rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
            ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "8";
            rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            rtfDoc.FontName(ref FontName);
        }
        object[] caption = new object[100];
        CalriMex.Function.Function compu = new CalriMex.Function.Function();
        Pridedor cObjCoffice = new Pridedor();


        // rowno counts printed rows. off1 counts rows on the current page, starting at 1, and the
        // page breaks when it reaches 41. That gives 40 data rows on the first page, and 40 data
        // rows after the Balance B/F row on later pages, because off1 is reset to 0 and the B/F
        // row brings it to 1.
        int rowno = 1;
        int off1 = 1;
        for (loop1 = 0; loop1 <= ds.Tables[0].Rows.Count - 1; loop1++)
        {
            // Rows whose Grand_Total is zero or negative are skipped entirely: they are not
            // printed, not totaled and not counted toward the page limit.
            if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[loop1]["Grand_Total"].ToString())) > 0)
            {
                // The page-break sequence runs in this order: close the table, open a bordered
                // table with top lines over columns 5 to 10, print Balance C/F, close it, break
                // the page, then open a plain table and print Balance B/F. Both balance rows carry
                // the same running totals, and the check is skipped in Excel mode although off1
                // still counts there.
                if (off1 > 40 && ExcelFlag==0)
                {
                    rtfDoc.EndTable();

                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400, 4600, 1200, 1000, 1000, 1200, 1200, 1200));
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8, 9, 10);
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "8";
                    rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtfDoc.FontName(ref FontName);
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                    ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);



                    // In the balance rows, r5 to r8 are the raw double totals converted to text
                    // with no fixed format. Only r9 and r10 go through the staxRound formatting
                    // below.
                    r3 = r2 = r1 = "";
                    r4 = "Balance C/F";
                    r5 = Convert.ToString(gsttot);
                    r6 = Convert.ToString(sgst);
                    r7 = Convert.ToString(cgst);
                    r8 = Convert.ToString(igst);
                    r9 = Convert.ToString(tottax);
                    r10 = Convert.ToString(nettot);
                    if (staxRound == 1)
                    {
                        // With staxRound 1, Math.Round uses banker's rounding (2.5 gives 2, 3.5
                        // gives 4). The "#######" format has no required digit, so a zero total
                        // prints as an empty string.
                        r9 = Math.Round(Convert.ToDouble(return_Double(r9.ToString())), 0).ToString("#######");
                        r10 = Math.Round(Convert.ToDouble(return_Double(r10.ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        r9 = Convert.ToDouble(return_Double(r9.ToString())).ToString("#######0.00");
                        r10 = Convert.ToDouble(return_Double(r10.ToString())).ToString("#######0.00");
                    }
                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", r1, "\\L", r2, "\\R", "\\B", r3, "\\R", "\\B", r4, "\\L", "\\B", r5, "\\R", "\\B", r6, "\\R", "\\B", r7, "\\R", "\\B", r8, "\\R", "\\B", r9, "\\R", "\\B", r10);
                    rtfDoc.MoveNextRow();
                    rtfDoc.EndTable();

                    rtfDoc.pagebreak();
                    rtfDoc.NewParaGraph();


                    off1 = 0;
                    // Reset to a one-element array with no border flag, so the B/F table and the
                    // data rows after it have no top lines.
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400, 4600, 1200, 1000, 1000, 1200, 1200, 1200));
                    BottomBorder = TopBorder = false;
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                    ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    r3 = r2 = r1 = "";
                    r4 = "Balance B/F";
                    r5 = Convert.ToString(gsttot);
                    r6 = Convert.ToString(sgst);
                    r7 = Convert.ToString(cgst);
                    r8 = Convert.ToString(igst);
                    r9 = Convert.ToString(tottax);
                    r10 = Convert.ToString(nettot);
                    if (staxRound == 1)
                    {
                        r9 = Math.Round(Convert.ToDouble(return_Double(r9.ToString())), 0).ToString("#######");
                        r10 = Math.Round(Convert.ToDouble(return_Double(r10.ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        r9 = Convert.ToDouble(return_Double(r9.ToString())).ToString("#######0.00");
                        r10 = Convert.ToDouble(return_Double(r10.ToString())).ToString("#######0.00");
                    }
                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", r1, "\\L", r2, "\\R", "\\B", r3, "\\R", "\\B", r4, "\\L", "\\B", r5, "\\R", "\\B", r6, "\\R", "\\B", r7, "\\R", "\\B", r8, "\\R", "\\B", r9, "\\R", "\\B", r10);
                    rtfDoc.MoveNextRow();
                    off1++;

                }
                // Compname is overwritten on every printed row, which is what makes the final
                // Excel header use the last row's company.
                string strpartyname = Convert.ToString(ds.Tables[0].Rows[loop1]["PartyName"]);
                Compname = Convert.ToString(ds.Tables[0].Rows[loop1]["CompName"]);
          
                r1 = Convert.ToString(ds.Tables[0].Rows[loop1]["Receipt_No"]);
                 // The comma-separated bill_no list is reformatted so each bill number sits on its
                 // own line within the cell.
                 r2 = getBillnosfromrec(Convert.ToString(ds.Tables[0].Rows[loop1]["bill_no"]));
                // A DBNull Receipt_Date makes Convert.ToDateTime throw InvalidCastException. The
                // short date is formatted with the current culture.
                r3 = Convert.ToDateTime(ds.Tables[0].Rows[loop1]["Receipt_Date"]).ToShortDateString();
                r4 = strpartyname;
                 // sTax_rate must have at least three "~"-separated numeric parts (SGST, CGST,
                 // IGST). Fewer parts throw IndexOutOfRangeException and non-numeric parts throw
                 // FormatException. For example, "9.00~9.00~0.00" with Grand_Total 118.00 gives
                 // staxtot 18.00 and staxexc 100.00.
                 shtax= Convert.ToString(ds.Tables[0].Rows[loop1]["sTax_rate"]).Split('~');
                staxtot = Convert.ToDecimal(shtax[0]) + Convert.ToDecimal(shtax[1]) +  Convert.ToDecimal(shtax[2]);
                staxexc = Convert.ToDecimal( Convert.ToString(ds.Tables[0].Rows[loop1]["Grand_Total"])) - staxtot;

                // r5 to r8 are shown as the raw strings. Only the tax total r9 and the receipt
                // amount r10 are reformatted.
                r5 = staxexc.ToString();
                r6 = shtax[0];
                r7 = shtax[1];
                r8 = shtax[2];
                r9 = staxtot.ToString();
                r10 = Convert.ToString(ds.Tables[0].Rows[loop1]["Grand_Total"]);



                if (staxRound == 1)
                {

                    // The rounding is skipped when the tax text is exactly "0", so a zero tax
                    // still shows "0" instead of the empty string the "#######" format would give.
                    if (r9 != "0")
                        r9 = Math.Round(Convert.ToDouble(return_Double(r9.ToString())), 0).ToString("#######");

                    r10 = Math.Round(Convert.ToDouble(return_Double(r10.ToString())), 0).ToString("#######");

                }
                else
                {
                    r9 = Convert.ToDouble(return_Double(r9.ToString())).ToString("#######0.00");
                    r10 = Convert.ToDouble(return_Double(r10.ToString())).ToString("#######0.00");


                }




                // gsttot adds the unrounded amount without tax, while tottax and nettot add the
                // already formatted r9 and r10. With staxRound 1, two rows with tax 18.4 each add
                // 18 + 18 = 36, not 36.8.
                gsttot = gsttot +Convert.ToDouble( staxexc);
                sgst = sgst + Convert.ToDouble(r6);
                cgst = cgst + Convert.ToDouble(r7);
                igst = igst + Convert.ToDouble(r8);
                tottax = tottax + Convert.ToDouble(return_Double(r9));
                nettot = nettot + Convert.ToDouble( return_Double(r10));

                // Bold is switched off before each data row, because the balance and total rows
                // are printed in a bolded style.
                if (ExcelFlag == 0)
                {

                    bool bval = false;
                    rtfDoc.FontBold(ref bval);

                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", r1, "\\L", r2, "\\L", r3, "\\L", r4, "\\R", r5, "\\R", r6, "\\R", r7, "\\R", r8, "\\R", r9, "\\R", r10);
                    rtfDoc.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(r1, r2, r3, r4, r5, r6, r7, r8, r9, r10);
                }

               // Counts in both modes, but it is only checked for page breaks in RTF mode.
               off1++;
                rowno++;
            }
        }
        // The Total row is always produced, even when no row passed the filter. In that case the
        // totals are zero, and with staxRound 1 the tax and amount cells come out empty.
        r1 = "";
        r3 = r2 = r1;

        r4 = "Total";
        r5 = Convert.ToString(gsttot);
        r6 = Convert.ToString(sgst);
        r7 = Convert.ToString(cgst);
        r8 = Convert.ToString(igst);
        r9 = Convert.ToString(tottax);
        r10 = Convert.ToString(nettot);

        if (staxRound == 1)
        {
            r9 = Math.Round(Convert.ToDouble(return_Double(r9.ToString())), 0).ToString("#######");
            r10 = Math.Round(Convert.ToDouble(return_Double(r10.ToString())), 0).ToString("#######");
        }
        else
        {
            r9 = Convert.ToDouble(return_Double(r9.ToString())).ToString("#######0.00");
            r10 = Convert.ToDouble(return_Double(r10.ToString())).ToString("#######0.00");
        }

        if (ExcelFlag == 0)
        {
            // This matches the Balance C/F table (border flag 3, top lines over columns 5 to 10),
            // so the grand total is ruled off from the data above it.
            TopBotBothBorder = (2 + 1);
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400, 4600, 1200, 1000, 1000, 1200, 1200, 1200));
            TopLineDisplay = new short[2];
            RTFFunc.DefineArray(ref TopLineDisplay,5,6,7,8,9,10);
            BottomBorder = TopBorder = false;
            FontSizeRTF = "8";
            rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            rtfDoc.FontName(ref FontName);
            rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
            ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bool bval = true;
            rtfDoc.FontBold(ref bval);

            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", r1, "\\L", r2, "\\R", "\\B", r3, "\\L", "\\B", r4, "\\R", "\\B", r5, "\\R", "\\B", r6, "\\R", "\\B", r7, "\\R", "\\B", r8, "\\R", "\\B", r9, "\\R", "\\B", r10);
            rtfDoc.MoveNextRow();
            rtfDoc.EndTable();
           
        }
       else
        {
            dt.Rows.Add(r1, r2, r3, r4, r5, r6, r7, r8, r9, r10);
        }
        
        
      // RTF mode returns whatever CloseRTFweb produces for the finished document.
      if (ExcelFlag == 0)
        {
            return comanFunc.CloseRTFweb(ref rtfDoc);
        }
        else
        {
           
            // Excel mode passes the company name, a period caption built from the reformatted
            // dates, a column-width string and the DataTable through the session, and then returns
            // an empty string.
            HttpContext.Current.Session["exheader1"] = Compname;
            HttpContext.Current.Session["exheader"] = "GST Detail  for the period from " + datefrom + " To " + dateto;
            HttpContext.Current.Session["exColwidth"] = "10~15~40~15~15~15~15~15~15~15~15~15";
            HttpContext.Current.Session["DtChln"] = dt;
            return "";
        }
    }

    /// <summary>
    /// Returns amt × srate / 100 converted with Convert.ToInt64, which rounds to the nearest
    /// integer and sends ties to the even number. For example, 1000 × 18.25 / 100 = 182.5 gives
    /// 182, and 250 × 1.5 / 100 = 3.75 gives 4. If either input is zero or negative the result is
    /// 0, and a result beyond the Int64 range throws OverflowException.
    /// </summary>
    private long calculate_staxrec(double amt, double srate)
    {

        if (srate > 0 && amt > 0)
        {
            return Convert.ToInt64((amt * srate) / 100);

        }
        return 0;

    }
    /// <summary>
    /// A six-column report with no Excel path. It reads the class field pageorientation as it
    /// currently stands, unlike the GST method, which sets it to 1.
    /// </summary>
    public string Print_serviceTaxreceiptAllCompOLD(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
    {

        int line11, line1, line2, line3, line4, line5, line6, iOrentation;
        bool blanguagecode;
        double Grandtotno = 0, Grandot = 0;
        if (datefrom != "")
        {
            datefrom = comanFunc.return_DateFormat(datefrom);
        }
        if (dateto != "")
        {
            dateto = comanFunc.return_DateFormat(dateto);
        }


        // The six widths add up to 10500 (iOrentation), which is both the header width and the
        // right edge of the last column.
        line1 = 1500;
        line2 = 800;
        line3 = 1400;
        line4 = 4400;
        line5 = 1200;
        line6 = 1200;
        iOrentation = line1 + line2 + line3 + line4 + line5 + line6;

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        // setup and create the document
        RTF rtfDoc = new RTF();
        rtfDoc.Add(ref filepath);
        LeftMargin = "0.6";
        RightMargin = "0.6";
        TopMargin = "0.4";
        BotMargin = "0.4";
        rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        headerFooter_ServiceTaxreceiptAllcompOLD(ref rtfDoc, true, datefrom, dateto, line1, line2, line3, line4, line5, line6, iOrentation);
        headerFooter_ServiceTaxreceiptAllcompOLD(ref rtfDoc, false, datefrom, dateto, line1, line2, line3, line4, line5, line6, iOrentation);
        string col1, col2, col3, col4, col5, col6;
        DataSet ds = new DataSet();
        string scriteria = "";
        // When bCompwise is true, CompName comes first in each ordering, so rows are grouped by
        // company. Only nOrder 1 to 4 are mapped here; any other value sends an empty clause.
        if (bCompwise == false)
        {
            if (nOrder == 1)
            {
                scriteria = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                scriteria = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                scriteria = " order by Receipt_Date";
            }
            else if (nOrder == 4)
            {
                scriteria = " order by Grand_Total";
            }
        }
        else
        {
            if (nOrder == 1)
            {
                scriteria = " order by CompName,CodeNo";
            }
            else if (nOrder == 2)
            {
                scriteria = " order by CompName,PartyName";
            }
            else if (nOrder == 3)
            {
                scriteria = " order by CompName,Receipt_Date";
            }
            else if (nOrder == 4)
            {
                scriteria = " order by CompName,Grand_Total";
            }
        }//bCompwise == true
        if (scase.Trim() == "0~3~2")
        {
            scase = "0~2~3";
        }

        cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
        db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
        db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
        db.AddInParameter(cmd2, "@scase", DbType.String, scase);
        db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
        db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
        db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
        db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
        // No @Company_Id is added here, unlike the GST report, and the report type differs.
        db.AddInParameter(cmd2, "@ReportType", DbType.String, "servicetaxreceipt");
        db.AddInParameter(cmd2, "@sOrderBy", DbType.String, scriteria);
        db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
        if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
        {
            db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
        }
        cmd2.CommandTimeout = 500000;
        ds = db.ExecuteDataSet(cmd2);


        // Colwidth here holds cumulative right edges: 1500, 2300, 3700, 8100, 9300, and then 10500
        // from iOrentation.
        int intcol1 = line1, intcol2 = line1 + line2, intcol3 = line1 + line2 + line3, intcol4 = line1 + line2 + line3 + line4, intcol5 = line1 + line2 + line3 + line4 + line5;

        Colwidth = new short[6];
        RTFFunc.DefineArray(ref Colwidth, intcol1, intcol2, intcol3, intcol4, intcol5, iOrentation);
        BottomBorder = false;
        TopBorder = false;
        rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Courier at size 10 is set after the first AddTable and again before each later one, so
        // every table in this report uses it.
        FontSizeRTF = "10";
        rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Courier";
        rtfDoc.FontName(ref FontName);
        object[] caption = new object[100];
        CalriMex.Function.Function compu = new CalriMex.Function.Function();
        Pridedor cObjCoffice = new Pridedor();


        int rowno = 1;
        int off1 = 1;
        // Paging works as in the GST report: 40 data rows per page, with off1 reset to 0 after the
        // break.
        for (line11 = 0; line11 <= ds.Tables[0].Rows.Count - 1; line11++)
        {
            if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[line11]["Grand_Total"].ToString())) > 0)
            {
                if (off1 > 40)
                {
                    rtfDoc.EndTable();

                    // The Balance C/F table draws top lines over columns 5 and 6 only, the two
                    // amount columns.
                    TopBotBothBorder = 3;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, intcol1, intcol2, intcol3, intcol4, intcol5, iOrentation);
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, 5, 6);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfDoc.FontName(ref FontName);
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                    ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);




                    // Both amount columns in the C/F row go through the same staxRound formatting
                    // as the data rows.
                    col1 = col2 = col3 = "";
                    col4 = "Balance C/F";
                    col5 = Convert.ToString(Grandtotno);
                    col6 = Convert.ToString(Grandot);
                    if (staxRound == 1)
                    {
                        col5 = Math.Round(Convert.ToDouble(return_Double(col5.ToString())), 0).ToString("#######");
                        col6 = Math.Round(Convert.ToDouble(return_Double(col6.ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        col5 = Convert.ToDouble(return_Double(col5.ToString())).ToString("#######0.00");
                        col6 = Convert.ToDouble(return_Double(col6.ToString())).ToString("#######0.00");
                    }
                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", col1, "\\L", col2, "\\L", "\\B", col3, "\\R", "\\B", col4, "\\R", "\\B", col5, "\\R", "\\B", col6);
                    rtfDoc.MoveNextRow();
                    rtfDoc.EndTable();

                    rtfDoc.pagebreak();
                    rtfDoc.NewParaGraph();


                    // The B/F table is opened without top lines, so the data rows that follow on
                    // the new page have no borders.
                    off1 = 0;
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, intcol1, intcol2, intcol3, intcol4, intcol5, iOrentation);
                    BottomBorder = false;
                    TopBorder = false;
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                    ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    col1 = col2 = col3 = "";
                    col4 = "Balance B/F";
                    col5 = Convert.ToString(Grandtotno);
                    col6 = Convert.ToString(Grandot);
                    if (staxRound == 1)
                    {
                        col5 = Math.Round(Convert.ToDouble(return_Double(col5.ToString())), 0).ToString("#######");
                        col6 = Math.Round(Convert.ToDouble(return_Double(col6.ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        col5 = Convert.ToDouble(return_Double(col5.ToString())).ToString("#######0.00");
                        col6 = Convert.ToDouble(return_Double(col6.ToString())).ToString("#######0.00");
                    }
                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", col1, "\\L", col2, "\\L", "\\B", col3, "\\R", "\\B", col4, "\\R", "\\B", col5, "\\R", "\\B", col6);
                    rtfDoc.MoveNextRow();
                    off1++;

                }
                string strpartyname = Convert.ToString(ds.Tables[0].Rows[line11]["PartyName"]);
                string Compname = Convert.ToString(ds.Tables[0].Rows[line11]["CompName"]);
                // blanguagecode is reused only as the bold flag; here it turns bold off for the
                // data row.
                blanguagecode = false;
                rtfDoc.FontBold(ref blanguagecode);

                col1 = Convert.ToString(ds.Tables[0].Rows[line11]["Receipt_No"]);

                col2 = Compname;
                col3 = Convert.ToDateTime(ds.Tables[0].Rows[line11]["Receipt_Date"]).ToShortDateString();
                col4 = strpartyname;
                col5 = Convert.ToString(ds.Tables[0].Rows[line11]["Grand_Total"]);
                // Column 6 takes sTax_rate as a single numeric value, parsed through
                // return_Double, not split by "~" as in the GST report.
                col6 = Convert.ToString(ds.Tables[0].Rows[line11]["sTax_rate"]);


                if (staxRound == 1)
                {

                    col5 = Math.Round(Convert.ToDouble(return_Double(col5.ToString())), 0).ToString("#######");
                    col6 = Math.Round(Convert.ToDouble(return_Double(col6.ToString())), 0).ToString("#######");

                }
                else
                {
                    col5 = Convert.ToDouble(return_Double(col5.ToString())).ToString("#######0.00");
                    col6 = Convert.ToDouble(return_Double(col6.ToString())).ToString("#######0.00");


                }




                // The totals add the formatted values, so with staxRound 1 each row's rounded
                // amount is summed, not the raw figure.
                Grandtotno = Grandtotno + Convert.ToDouble(return_Double(col5));
                Grandot = Grandot + Convert.ToDouble(return_Double(col6));




                RTFFunc.PrintInTable11(ref rtfDoc, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\R", col5, "\\R", col6);
                rtfDoc.MoveNextRow();
                off1++;
                rowno++;
            }
        }
        // Opens the final bordered table the same way as the C/F table, so the Total row sits
        // under a rule over the amount columns.
        TopBotBothBorder = 3;
        Colwidth = new short[6];
        RTFFunc.DefineArray(ref Colwidth, intcol1, intcol2, intcol3, intcol4, intcol5, iOrentation);
        TopLineDisplay = new short[2];
        RTFFunc.DefineArray(ref TopLineDisplay, 5, 6);
        BottomBorder = false;
        TopBorder = false;
        FontSizeRTF = "10";
        rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        FontName = "Courier";
        rtfDoc.FontName(ref FontName);
        rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
        ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        blanguagecode = true;
        rtfDoc.FontBold(ref blanguagecode);
        blanguagecode = true;
        rtfDoc.FontBold(ref blanguagecode);
        col1 = "";
        col2 = col3 = col1;
        col4 = "Total";
        col5 = Convert.ToString(Grandtotno);
        col6 = Convert.ToString(Grandot);
        if (staxRound == 1)
        {
            col5 = Math.Round(Convert.ToDouble(return_Double(col5.ToString())), 0).ToString("#######");
            col6 = Math.Round(Convert.ToDouble(return_Double(col6.ToString())), 0).ToString("#######");
        }
        else
        {
            col5 = Convert.ToDouble(return_Double(col5.ToString())).ToString("#######0.00");
            col6 = Convert.ToDouble(return_Double(col6.ToString())).ToString("#######0.00");
        }
        // The first four cells are passed without any leading codes; only the two amounts carry
        // them.
        RTFFunc.PrintInTable11(ref rtfDoc, col1, col2, col3, col4, "\\R", "\\B", col5, "\\R", "\\B", col6);
        rtfDoc.MoveNextRow();
        rtfDoc.EndTable();



        // Closing through CloseRTFweb produces the method's return value.
        return comanFunc.CloseRTFweb(ref rtfDoc);

    }
    /// <summary>
    /// Splits on commas, trims each piece and joins the pieces with Environment.NewLine. For
    /// example, "B1, B2,B3" becomes B1, B2 and B3 on separate lines. An empty string gives an empty
    /// result, and a null argument throws NullReferenceException, although the caller's
    /// Convert.ToString turns DBNull into an empty string.
    /// </summary>
    private string getBillnosfromrec(string bno)
    {
        String sb;
        string[] strbno = bno.Split(',');
        sb = "";
        for (int i = 0; i < strbno.Length; i++)
        {
            if (i == 0)
            {
                sb = strbno[i].Trim();
            }
            else
            {
                sb = sb + Environment.NewLine + strbno[i].Trim();
            }
        }
        return sb ;

    }

}
}
