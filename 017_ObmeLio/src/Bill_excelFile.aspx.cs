/*
 * Builds Excel workbooks for billing, collection, outstanding, ledger, tax and GST reports, and
 * sends each one as Base64 text in place of the page. Page_Load reads the numeric salsheet code
 * from the query string and calls the matching ShowExcel_ method. Most writers lay out a DataTable
 * that an earlier request stored in Session["DtChln"], with a tilde-separated width list and
 * header strings also taken from session. The GST writers (HSN, B2B, B2C, CDNR and GSTR1) query
 * the database themselves for the company and date range held in session. Each writer saves its
 * book to an in-memory .xls, keeps the bytes in session, writes the Base64 and ends the response,
 * so the page's own markup is not sent after a workbook.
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
using NativeExcel;
using System.Collections.Generic;
using ImportExportLibrary;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Billing;
using System.Xml.Serialization;
using System.Drawing;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Net.Mail;


/// <summary>
/// Page whose only visible output is a spreadsheet. All report input that spans requests, such as
/// the prepared table, widths, headers, company and dates, arrives through Session, while the query
/// string only picks the report.
/// </summary>
public class Bill_excelFile : System.Web.UI.Page
{
    /// <summary>
    /// salsheet selects the writer and, inside the shared writers, which column indexes are stored
    /// as numbers and how totals are aligned. Both fields stay 0 when their query value is missing
    /// or empty. reptype is parsed in the same way.
    /// </summary>
    int reptype, salsheet;
    /// <summary>
    /// Assigned only in ShowExcel_GSTR1, to a dataConnSQL built with (0, 0).
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Report colours are fields so that every writer can read them without passing them around.
    /// Page_Load reassigns them on each request. ColHeadingGrid fills the header rows of the GST
    /// sheets and ColGridTotal fills the HSN total row.
    /// </summary>
    Color ColHeadingBack, ColHeading, ColHeadingGrid, ColHeadingGridinner, ColGridTotal, ColGrossNet;

    protected HtmlHead Head1;
    /// <summary>
    /// Holds the Base64 text of the finished workbook. That same text is then written as the whole
    /// response body.
    /// </summary>
    protected HiddenField hdnExcelData;
    protected HtmlInputHidden hdnCheckAX;
    protected HtmlForm form1;

    /// <summary>
    /// Parses the two routing values and hands off to at most one writer. Each salsheet value
    /// matches at most one branch. A writer that sends a workbook ends the response, so the checks
    /// after it are never reached. A code that no branch matches writes nothing, and the page
    /// renders normally.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Colour components are fixed here on every load, before any writer runs, so each writer
        // sees the same palette.
        ColHeading = Color.FromArgb(41, 117, 181);
        ColHeadingGrid = Color.FromArgb(181, 199, 231);
        ColGrossNet = Color.FromArgb(255, 217, 102);
        ColHeadingBack = Color.White;
        ColHeadingGridinner = Color.LightYellow;
        ColGridTotal = Color.LightGray;

        reptype = 0;
        // Convert.ToString on the string-typed query value returns it unchanged, including null,
        // so both the empty check and the null check are needed. A non-numeric value such as
        // reptype=x makes Convert.ToInt16 throw, and the request fails before any report is built.
        if (Convert.ToString(Request.QueryString["reptype"]) != "" && Convert.ToString(Request.QueryString["reptype"]) != null) reptype = Convert.ToInt16(Request.QueryString["reptype"]);

        salsheet = 0;
        // salsheet is parsed in the same way as reptype. A value outside the Int16 range, or one
        // that is not numeric, throws here.
        if (Convert.ToString(Request.QueryString["salsheet"]) != "" && Convert.ToString(Request.QueryString["salsheet"]) != null) salsheet = Convert.ToInt16(Request.QueryString["salsheet"]);

        // Outstanding codes -1, 3, 2 and 9 use the layout with a leading company column
        // (allcompany true). Codes -2, 4, 1 and 10 use the layout without it.
        // ShowExcel_Outstanding also checks salsheet itself to move its single numeric column, so
        // the exact code still matters.
        if (salsheet == -1 || salsheet == 3 || salsheet == 2 || salsheet == 9) ShowExcel_Outstanding(true);
        if (salsheet == -2 || salsheet == 4 || salsheet == 1 || salsheet == 10) ShowExcel_Outstanding(false);
        // Codes -3 and -4 both pass true. The writer tells -4 apart by salsheet and moves its
        // numeric column one place to the left.
        if (salsheet == -3) ShowExcel_OutstandingCompgrpdetail(true);
        if (salsheet == -4) ShowExcel_OutstandingCompgrpdetail(true);
        // Codes -5 and -6 both go to the grouped summary with allcompany true, so within the
        // writer they produce the same layout.
        if (salsheet == -5) ShowExcel_OutstandingSummaryGroup(true);
        if (salsheet == -6) ShowExcel_OutstandingSummaryGroup(true);


        // Collection codes come in all-company (true) and single-company (false) sets. Inside
        // ShowExcel_Collection, salsheet and the flag together pick four numeric columns. For
        // example, 13 gives columns 6 to 9 and 14 gives columns 5 to 8.
        if (salsheet == -7 || salsheet == 7 || salsheet == 5 || salsheet == 13 || salsheet == 15) ShowExcel_Collection(true);
        if (salsheet == -8 || salsheet == 8 || salsheet == 6 || salsheet == 14 || salsheet == 16) ShowExcel_Collection(false);

        // Cash-flag collection variants. Codes 77, 55 and 133 pass true, and codes 88, 66 and 144
        // pass false. The writer then uses salsheet again to choose between two sets of numeric
        // columns.
        if (salsheet == 77 || salsheet == 55 || salsheet == 133) ShowExcel_CollectionCashFlag(true);
        if (salsheet == 88 || salsheet == 66 || salsheet == 144) ShowExcel_CollectionCashFlag(false);

       


        // Codes 44 and 45 are the all-company and single-company monthly summaries. Codes 444 and
        // 455 below are their cash-flag variants, which have two more numeric columns.
        if (salsheet == 44) ShowExcel_CollectionMonthlySummary(true);
        if (salsheet == 45) ShowExcel_CollectionMonthlySummary(false);

        if (salsheet == 444) ShowExcel_CollectionMonthlySummaryCashFlag(true);
        if (salsheet == 455) ShowExcel_CollectionMonthlySummaryCashFlag(false);


        // All six ledger codes share one writer. It tells the two column layouts, 19/17/21 and
        // 20/18/22, apart by salsheet itself.
        if (salsheet == 19 || salsheet == 17 || salsheet == 21 ) ShowExcel_Ledger();
        if (salsheet == 20 || salsheet == 18 || salsheet == 22) ShowExcel_Ledger();

        // Codes 23 and 24 share ShowExcel_BillList, which stores column index 9 or 8 as numbers.
        if (salsheet == 23) ShowExcel_BillList();
        if (salsheet == 24) ShowExcel_BillList();

        // List of bills by assessment year bracket
        if (salsheet == -9 || salsheet == -11 || salsheet == -13 || salsheet == -14) ShowExcel_BillListAssyear(); 
        // Codes -10 and -12 go to the same assessment-year writer as the codes above. Only -9 and
        // -10 get a numeric column and total formatting there; -11 to -14 are written entirely as
        // text with a bold heading row.
        if (salsheet == -10 || salsheet == -12) ShowExcel_BillListAssyear(); 
        
        // Service-tax bill codes 25 and 26 and receipt codes 27 and 28. Each pair shares one
        // writer that branches on salsheet.
        if (salsheet == 25) ShowExcel_ServiceTaxBIll();
        if (salsheet == 26) ShowExcel_ServiceTaxBIll();
        if (salsheet == 27) ShowExcel_ServiceTaxReceipt();
        if (salsheet == 28) ShowExcel_ServiceTaxReceipt();
        // TDS codes 29 to 40 all go to one writer, but only 29 and 30 mark any column as numeric.
        // The other codes come out with every cell as text.
        if (salsheet == 29 || salsheet == 31 || salsheet == 33 || salsheet == 35 || salsheet == 37 || salsheet == 39) ShowExcel_TDSdueundue();
        if (salsheet == 30 || salsheet == 32 || salsheet == 34 || salsheet == 36 || salsheet == 38 || salsheet == 40) ShowExcel_TDSdueundue();
        // Deleted bill and receipt codes 101 to 104. Codes 101 and 103 store column index 5 as
        // numbers; codes 102 and 104 store column index 4.
        if (salsheet == 101 || salsheet == 103) ShowExcel_DeletedBillReceipt();
        if (salsheet == 102 || salsheet == 104) ShowExcel_DeletedBillReceipt();

        // Code 46 still reads the session table. Codes 105 to 111 build their data from the
        // database for the session's company and dates.
        if (salsheet == 46) ShowExcel_ServiceTaxAnnexure();
        if (salsheet == 105) ShowExcel_B2B();
        if (salsheet == 106) ShowExcel_B2CLARGE();
        if (salsheet == 107) ShowExcel_CDNR_REG();
        if (salsheet == 108) ShowExcel_CDNR_UNREG();
        if (salsheet == 109) ShowExcel_B2COTHER();
        if (salsheet == 110) ShowExcel_GSTR1();
        if (salsheet == 111) ShowExcel_HSNSUMMARY();
    }

    /// <summary>
    /// Parses any value through its string form, so null becomes an empty string and any failed
    /// parse gives 0. It then rounds to two decimals by formatting with "0.00" and parsing the
    /// result back. For example, "12.344" gives 12.34 and "abc" gives 0. Both steps use the current
    /// culture, so the decimal separator in the input must match it.
    /// </summary>
    public static decimal CDec(object value)
    {
        decimal d = 0;
        decimal.TryParse(value + "", out d);
        return Convert.ToDecimal(d.ToString("0.00"));
    }

    /// <summary>
    /// Returns amt times nrate divided by 100, without rounding. For example, 1250 at a rate of 18
    /// gives 225. In the HSN summary the rate has already been rounded by CDec.
    /// </summary>
    private decimal calc_tax(decimal amt, decimal nrate)
    {
        decimal tax_amt = 0;
        tax_amt = (amt * nrate) / 100;
        return tax_amt;
    }
    /// <summary>
    /// Writes one row per service code from the second result table, totalling the matching detail
    /// lines of the first. The taxable value is the sum of the line amounts. Each of IGST, CGST and
    /// SGST is summed line by line from that line's own rate. A red grand-total row follows when at
    /// least one code was written. Session Daterepfrom, Daterepto and Company_id must be set, or
    /// the first read throws.
    /// </summary>
    private void ShowExcel_HSNSUMMARY()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";
        // If CreateWorkbook returned null, nothing would be sent and the page would render
        // normally.
        if (book != null)
        {
            // Adds the sheet that is then addressed as Worksheets[1]. print_excelValue always
            // writes to that index, so every cell written below lands on this sheet.
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "HSN_SUMMARY";
            // Setting the width on a row-1 cell sizes the whole column. Columns A and B are the
            // code and the description; the amount columns are all 15 wide.
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(40);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(15);


            // Ten columns, A to J. This count spans the header fill, the header borders and the
            // total-row fill, so it must change if a column is added.
            const int colCount = 10;

            // Current sheet row. It starts at the title row and is incremented before the header
            // row and before each data row, so the headers sit in row 2 and data starts in row 3.
            int rpt_rowno = 1;

            // The session date strings appear as they are in the title. They go through
            // return_DateFormat only for the query. A missing session key makes ToString throw
            // here.
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            // Company details are loaded only to print bc.Name in the title.
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            
            RngStart = "A" + rpt_rowno.ToString();
            mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            // The title occupies A1 to C1 as one merged cell. The report name goes into D1, merged
            // across D1 to F1 and centred.
            book.Worksheets[1].Cells[rpt_rowno, 1, rpt_rowno, 3].Merge();

            RngStart = "D" + rpt_rowno.ToString();
            mtemp = "HSN Summary";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            book.Worksheets[1].Cells[rpt_rowno, 4, rpt_rowno, 6].Merge();
            book.Worksheets[1].Cells[rpt_rowno, 4, rpt_rowno, 6].HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rpt_rowno++; 
            // Header texts for the ten columns. All are written as bold text with flag 0.
            RngStart = "A" + rpt_rowno.ToString();
            mtemp = "HSN/SAC"; 
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString();
            mtemp = "Description"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString();
            mtemp = "Type of supply";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString();
            mtemp = "Total Value";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString();
            mtemp = "Taxable Value";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "f" + rpt_rowno.ToString();
            mtemp = "IGST";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "g" + rpt_rowno.ToString();
            mtemp = "CGST";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "h" + rpt_rowno.ToString();
            mtemp = "SGST";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "i" + rpt_rowno.ToString();
            mtemp = "CESS";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "j" + rpt_rowno.ToString();
            mtemp = "Total Tax";
            print_excelValue(ref book, RngStart, mtemp, 0, true);

            // The header row gets the ColHeadingGrid fill plus continuous inside and edge borders
            // across all colCount columns. Data rows get no borders.
            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;


            clsComman bcomm = new clsComman();

            Billing.clsComman Comm = new Billing.clsComman();
            // Result table 0 holds the detail lines and table 1 the service codes to list, so the
            // outer loop runs over table 1 and filters table 0.
            DataSet ds = Comm.Bill_HSN_SUMMARY(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));
            DataTable dt = ds.Tables[1];
            DataTable dt_det = ds.Tables[0];

            int hoj = 0;
            String mdotasstring = "";
            String mdotasstring_iner = "";
            // Per-code accumulators are cleared at the start of each code. The mtotal_ values run
            // across all codes and feed the final row.
            decimal mamt = 0;
            decimal mIGST_Rate = 0;
            decimal mCGST_Rate = 0;
            decimal mSGST_Rate = 0;
            decimal mTotal_Tax = 0;
            decimal mTotal_value = 0;
            decimal mIGST_Amount = 0;
            decimal mCGST_Amount = 0;
            decimal mSGST_Amount = 0;
            decimal mtotal_Total_value = 0;
            decimal mtotal_Taxable_value = 0;
            decimal mtotal_IGST_Amount = 0;
            decimal mtotal_CGST_Amount = 0;
            decimal mtotal_SGST_Amount = 0;
            decimal mmtotal_Total_Tax = 0;
            // Each pass produces exactly one sheet row for one service code, in the order of table
            // 1.
            for (int rpt_j = 0; rpt_j < dt.Rows.Count; rpt_j++)
            {
                mdotasstring = dt.Rows[rpt_j]["servicecode"].ToString();
                // The filter returns every detail line whose servicecode equals this code. When
                // none match, the row is still written with zero amounts.
                DataRow[] dtinner = dt_det.Select("servicecode='" + mdotasstring + "'", "");
                // Clearing the sums before each code stops amounts from the previous code from
                // being added into this one.
                mamt = mTotal_value = mIGST_Amount = mCGST_Amount = mSGST_Amount = mTotal_Tax = 0;
                hoj = 0;
                for (; hoj < dtinner.Length; hoj++)
                {
                    // The description is desc when that is non-blank, otherwise particular. Each
                    // line overwrites it, so the row shows the text of the last matching line.
                    mdotasstring_iner = dtinner[hoj]["desc"].ToString().Trim() == "" ? dtinner[hoj]["particular"].ToString().Trim() : dtinner[hoj]["desc"].ToString().Trim();
                    // Each amount goes through CDec, so a blank or malformed amount counts as 0
                    // instead of throwing.
                    mamt = mamt + CDec(dtinner[hoj]["amount"].ToString());
                    mIGST_Rate = CDec(dtinner[hoj]["IGST_Rate"].ToString());
                    mCGST_Rate = CDec(dtinner[hoj]["CGST_Rate"].ToString());
                    mSGST_Rate = CDec(dtinner[hoj]["SGST_Rate"].ToString());

                    // Tax is computed from each line's own amount and rate, so lines of one code
                    // may carry different rates. A zero or blank rate adds nothing. Example: lines
                    // of 1000 and 500, each at CGST 9 and SGST 9, give CGST 90 + 45 = 135 and SGST
                    // 135.
                    if (mIGST_Rate > 0) mIGST_Amount = mIGST_Amount + calc_tax(CDec(dtinner[hoj]["amount"].ToString()), mIGST_Rate);
                    if (mCGST_Rate > 0) mCGST_Amount = mCGST_Amount + calc_tax(CDec(dtinner[hoj]["amount"].ToString()), mCGST_Rate);
                    if (mSGST_Rate > 0) mSGST_Amount = mSGST_Amount + calc_tax(CDec(dtinner[hoj]["amount"].ToString()), mSGST_Rate);
                }
                // Continuing the example: the taxable value is 1500, the total tax is 270 and the
                // total value is 1500 + 270 = 1770.
                mTotal_value = mamt + mIGST_Amount + mCGST_Amount + mSGST_Amount;
                mTotal_Tax = mIGST_Amount + mCGST_Amount + mSGST_Amount;
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString();
                // Column A holds the service code and column B the description chosen above, both
                // as text.
                mtemp = mdotasstring; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString();
                mtemp = mdotasstring_iner; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString();
                // The type of supply is always written as Services, whatever the code.
                mtemp = "Services"; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "D" + rpt_rowno.ToString();
                // Amounts are formatted with two decimals and passed with flag 1, so
                // print_excelValue stores them as numbers. Each one is also added to its grand
                // total at the same time.
                mtemp = mTotal_value.ToString("#####0.00"); mtotal_Total_value = mtotal_Total_value + mTotal_value; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "E" + rpt_rowno.ToString();
                mtemp = mamt.ToString("#####0.00"); mtotal_Taxable_value = mtotal_Taxable_value + mamt; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "F" + rpt_rowno.ToString();
                mtemp = mIGST_Amount.ToString("#####0.00"); mtotal_IGST_Amount = mtotal_IGST_Amount + mIGST_Amount; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "G" + rpt_rowno.ToString();
                mtemp = mCGST_Amount.ToString("#####0.00"); mtotal_CGST_Amount = mtotal_CGST_Amount + mCGST_Amount; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "H" + rpt_rowno.ToString();
                mtemp = mSGST_Amount.ToString("#####0.00"); mtotal_SGST_Amount = mtotal_SGST_Amount + mSGST_Amount; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "I" + rpt_rowno.ToString();
                // The CESS cell is given an empty string with flag 1. print_excelValue turns an
                // empty string into the number 0, so the cell shows 0.
                mtemp = ""; print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "J" + rpt_rowno.ToString();
                mtemp = mTotal_Tax.ToString("#####0.00"); mmtotal_Total_Tax = mmtotal_Total_Tax + mTotal_Tax; print_excelValue(ref book, RngStart, mtemp, 1, false);
            }
            // The total row is written only when some code was written. An empty date range gives
            // just the title and the header row.
            if (dt.Rows.Count > 0)
            {
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString();
                mtemp = ""; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString();
                // The font colour is set before print_excelValue writes the cell. print_excelValue
                // changes only size, value and bold, so the red stays.
                mtemp = "Total"; book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 0, true);
                RngStart = "C" + rpt_rowno.ToString();
                mtemp = ""; book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "D" + rpt_rowno.ToString();
                mtemp = mtotal_Total_value.ToString("#####0.00"); book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "E" + rpt_rowno.ToString();
                mtemp = mtotal_Taxable_value.ToString("#####0.00"); book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "F" + rpt_rowno.ToString();
                mtemp = mtotal_IGST_Amount.ToString("#####0.00"); book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "G" + rpt_rowno.ToString();
                mtemp = mtotal_CGST_Amount.ToString("#####0.00"); book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "H" + rpt_rowno.ToString();
                mtemp = mtotal_SGST_Amount.ToString("#####0.00"); book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "I" + rpt_rowno.ToString();
                // With flag 1, this empty CESS total also becomes the number 0.
                mtemp = ""; book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red; print_excelValue(ref book, RngStart, mtemp, 1, true);
                RngStart = "J" + rpt_rowno.ToString();
                // Here the red is applied after the write. The order makes no difference, because
                // print_excelValue does not touch colour.
                mtemp = mmtotal_Total_Tax.ToString("#####0.00"); print_excelValue(ref book, RngStart, mtemp, 1, true);
                book.Worksheets[mworksheet].Range[RngStart].Font.Color = Color.Red;

                // The grey total fill is applied last, over the whole row from A to J.
                book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColGridTotal;
            }

            // Saves the book in xlWorkbookNormal format into memory. The stream is then rewound
            // and copied into an array sized from its length.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            // The bytes are sent as Base64 text, not as a binary file. The same bytes are also
            // kept in Session["ExcelExcel"], with sFilename set to clt.xls and sXLVal set to
            // ExcelReport.
            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            // Clear drops any page output already buffered, and Write sends only the Base64 text.
            // End stops the request, so no markup follows and Page_Load checks no further codes.
            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Fills a copy of the GSTR_Exp.xls template. Every line of every taxed bill in the date range
    /// goes to the Outward Supply sheet. Every line of every taxed debit or credit note goes to
    /// CRDRNOTE. Each line becomes its own row and repeats the party, state and document fields.
    /// The filled copy is then reopened and sent in the same way as the other reports.
    /// </summary>
    private void ShowExcel_GSTR1()
    {
        
        int Company_Id = Convert.ToInt32(Session["Company_id"]);

        clsComman cl = new clsComman();
        // Both dates go through return_DateFormat and are bound to @sDt and @eDt as strings. A
        // space is appended to the end date before it is bound and parsed.
        string sDt = cl.return_DateFormat(Session["Daterepfrom"].ToString());
        string eDt = cl.return_DateFormat( Session["Daterepto"].ToString())+" ";

        BillCompany bc = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");

        // The last segment of the client address, split on dots and colons, together with the
        // session id names the folder, so IPv4 and IPv6 clients both yield a non-empty suffix and
        // each session has its own folder.
        string[] mremote = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString().Split('.', ':');
        string sFolder = HttpContext.Current.Server.MapPath("~/Bill/formats/ixririo_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + mremote[mremote.Length - 1] + "_" + HttpContext.Current.Session.SessionID);

        // The folder is created on the first export and then reused by later exports in the same
        // session, which overwrite the file.
        if (!Directory.Exists(sFolder))
            Directory.CreateDirectory(sFolder);


        string sTmpName = ".xls";
        // The file is named after the month number of the end date, so an end date in March gives
        // GSTR1Data_3.xls. DateTime.Parse uses the server culture and ignores the trailing space.
        string sFileName = "GSTR1Data_" + DateTime.Parse(eDt).Month + sTmpName;
        sFolder = Path.Combine(sFolder, sFileName);

        // Copy template file
        string sFile = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/GSTR_Exp.xls");
        // Passing true replaces an earlier export for the same month in this folder. A missing
        // template makes File.Copy throw, and nothing is sent.
        File.Copy(sFile, sFolder, true);

        ExcelLib lib = new ExcelLib();
        dcn = new dataConnSQL(0, 0);

        // Columns of the Outward Supply rows. Rows.Add below supplies values by position in this
        // exact order, so adding or moving a column means changing both places.
        DataTable dimpor = new DataTable();
        dimpor.Columns.Add("sname");
        dimpor.Columns.Add("GSTIN");
        dimpor.Columns.Add("statename");
        dimpor.Columns.Add("pos");
        dimpor.Columns.Add("inum");
        dimpor.Columns.Add("idt");
        dimpor.Columns.Add("Amt");
        dimpor.Columns.Add("HSN");
        dimpor.Columns.Add("GOODS_SERVICE");
        dimpor.Columns.Add("TaxAmount");
        dimpor.Columns.Add("Qty");
        dimpor.Columns.Add("Unit");
        dimpor.Columns.Add("IGST_RATE");
        dimpor.Columns.Add("IGST_AMT");
        dimpor.Columns.Add("CGST_RATE");
        dimpor.Columns.Add("CGST_AMT");
        dimpor.Columns.Add("SGST_RATE");
        dimpor.Columns.Add("SGST_AMT");
        dimpor.Columns.Add("cess_RATE");
        dimpor.Columns.Add("cess_AMT");

        // The first result set holds bill headers for the company with any CGST, SGST or IGST in
        // range, joined to parties whose changedt is empty. The second holds all bill lines with a
        // non-zero amount, which are matched to bills in memory.
        string sqry = "select Bill_Id,Company_Id,pmnam.CodeNo,Bill_Date,Bill_No,Total_Amount,Grand_Total,GstinNo" +
            ",CGST_Rate,SGST_Rate,IGST_Rate,CGST_Amount,SGST_Amount,IGST_Amount,place_ofsupply,pmnam.name as PartyName " +
            " from tbl_bill_Master inner join pmnam on tbl_bill_Master.CodeNo = pmnam.codeno" +
            " where isnull(pmnam.changedt,'') = '' and Bill_Date between @sDt and @eDt and Company_id  = " + Company_Id.ToString() + " and isnull(CGST_Amount,0) + isnull(SGST_Amount,0) + isnull(IGST_Amount,0) > 0 " +
            ";select Bill_Id,Particular,amount,Ass_year,servicecode,is_stax from tbl_bill_Tran where amount <> 0 ";

        // Tables[0] and Tables[1] follow the order of the two SELECT statements in the query text.
        DataSet ds_bills = GetDatasetBillqry(sqry, sDt, eDt);
        DataTable dt_bills = ds_bills.Tables[0];
        DataTable dt_is_stax = ds_bills.Tables[1];
        DataRow[] billliner = null; string mbillid = "";

        int hoj = 0;
        string sname = "", GSTIN = "", statename = "", pos = "", inum = "", idt = "", Amt = ""
            , HSN = "", GOODS_SERVICE = "", Qty = "", Unit = "", IGST_RATE = ""
            , IGST_AMT = "", CGST_RATE = "", CGST_AMT = "", SGST_RATE = ""
            , SGST_AMT = "", cess_RATE = "", cess_AMT = "", mcode = "", mbilldate = "", mbillno = ""
            , mgrandtotal = "", mservicecode = "", mparticular = "", mamount = "";
        // cCoffice is used only for the two party-address lookups per line.
        CalriMex.Pridedor cCoffice = new CalriMex.Pridedor();

        decimal taxamt = 0;

        int mvatper = 0;
        // The GST state list is fetched once and copied, so every GSTIN lookup below reads the
        // same table.
        DataTable gstlist = GetGstStateList().Tables[0].Copy();
        string mstn = "";
        // Outer loop over bill headers. The inner loop turns each of the bill's lines into one
        // row.
        for (hoj = 0; hoj < dt_bills.Rows.Count; hoj++)
        {
            mbillid = dt_bills.Rows[hoj]["bill_id"].ToString();
            // Lines are matched to the current bill by bill_id. A bill with no matching line adds
            // no row at all.
            billliner = dt_is_stax.Select("bill_id=" + mbillid, "");
            if (billliner.Length > 0)
            {
                for (mvatper = 0; mvatper < billliner.Length; mvatper++)
                {
                    // Every output field is cleared for each line, so a value from the previous
                    // line cannot carry over when a branch below does not assign it.
                    sname = GSTIN = statename = pos = inum = idt = Amt = HSN = GOODS_SERVICE = Qty = Unit = IGST_RATE = IGST_AMT = CGST_RATE = CGST_AMT = SGST_RATE = SGST_AMT = cess_RATE = cess_AMT = "";
                    
                    mcode = dt_bills.Rows[hoj]["CodeNo"].ToString();
                    // The address is looked up by party code first. When that returns null, the
                    // second overload with "Address", 0 and 2 is tried.
                    DataRow addrow = cCoffice.GetClientDetailAddressDro(mcode);
                    if (addrow == null) addrow = cCoffice.GetClientDetailAddressDro("Address", mcode, 0, 2);
                    sname = dt_bills.Rows[hoj]["PartyName"].ToString();
                    GSTIN = dt_bills.Rows[hoj]["GstinNo"].ToString();
                    // The state comes from the address row. It falls back to the GSTIN prefix when
                    // the address state is blank or no address was found. CorrectStatename then
                    // turns alternate spellings into the forms it lists.
                    if (addrow != null)
                    {
                        statename = addrow["state"].ToString();

                        if (statename.Trim() == "" && GSTIN.Trim() != "") statename = getStatenameFromGstin(GSTIN, gstlist);
                        
                    }
                    else
                    {
                        statename = getStatenameFromGstin(GSTIN, gstlist);
                    }
                    statename = CorrectStatename(statename);
                    // The place of supply is normalised in the same way, but it is taken only from
                    // the bill header.
                    pos = CorrectStatename(dt_bills.Rows[hoj]["place_ofsupply"].ToString());

                    inum = dt_bills.Rows[hoj]["Bill_No"].ToString();
                    idt = dt_bills.Rows[hoj]["Bill_Date"].ToString();
                    // Amt carries the bill's grand total on every line of that bill. The line's
                    // own amount goes into the TaxAmount column.
                    Amt = dt_bills.Rows[hoj]["Grand_Total"].ToString();
                    mservicecode = billliner[mvatper]["servicecode"].ToString();
                    mparticular = billliner[mvatper]["Particular"].ToString();
                    mamount = billliner[mvatper]["amount"].ToString();
                    HSN = mservicecode;
                    GOODS_SERVICE = mparticular;
                    // Rates and the gating tax amounts come from the bill header. Only the amount
                    // changes from line to line.
                    IGST_RATE = dt_bills.Rows[hoj]["IGST_Rate"].ToString();
                    // Tax columns are filled only for lines whose is_stax is 1 or true. Other
                    // lines still become rows: they keep the IGST rate already read, but their
                    // CGST and SGST rates and all tax amounts stay blank.
                    mstn = billliner[mvatper]["is_stax"].ToString();
                    if (mstn == "1" || mstn.ToLower() == "true")
                    {
                        // A tax is recomputed for the line only when the bill has both a non-zero
                        // rate and a non-zero amount of that tax. Example: line 2000, IGST rate 18
                        // gives 360.00. Convert.ToDecimal throws on a blank CGST or SGST rate or amount.
                        if (mamount.Trim() != "" && IGST_RATE.Trim() != "" && dt_bills.Rows[hoj]["IGST_Amount"].ToString().Trim() != "" && Convert.ToDecimal(IGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["IGST_Amount"].ToString()) != 0)
                        {
                            taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(IGST_RATE) / 100);
                            IGST_AMT = taxamt.ToString("####0.00");
                        }

                        CGST_RATE = dt_bills.Rows[hoj]["CGST_Rate"].ToString();
                        // CGST follows the same gate as IGST. Example: a line of 2000 at CGST 9
                        // gives 180.00. The header's CGST amount only has to be non-zero; its
                        // value is not used.
                        if (mamount.Trim() != "" && Convert.ToDecimal(CGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["CGST_Amount"].ToString()) != 0)
                        {
                            taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(CGST_RATE) / 100);
                            CGST_AMT = taxamt.ToString("####0.00");
                        }

                        SGST_RATE = dt_bills.Rows[hoj]["SGST_Rate"].ToString();
                        // SGST is handled like CGST. Example: a line of 2000 at SGST 9 gives
                        // 180.00, so an intra-state line shows two equal halves.
                        if (mamount.Trim() != "" && Convert.ToDecimal(SGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["SGST_Amount"].ToString()) != 0)
                        {
                            taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(SGST_RATE) / 100);
                            SGST_AMT = taxamt.ToString("####0.00");
                        }
                    }


                    // Quantity and unit are always blank in this export.
                    Qty = Unit = "";

                    // A non-blank bill date becomes the day, a three-letter month name and a
                    // four-digit year, separated by dashes. A blank date stays blank.
                    if (idt.Trim() != "") idt = Convert.ToDateTime(idt).ToString("dd-MMM-yyyy");

                    // The positional values match dimpor's columns one for one. Note that mamount
                    // fills TaxAmount and Amt holds the grand total.
                    dimpor.Rows.Add(sname, GSTIN, statename, pos, inum, idt, Amt, HSN, GOODS_SERVICE, mamount,  Qty, Unit, IGST_RATE, IGST_AMT, CGST_RATE, CGST_AMT
                        , SGST_RATE, SGST_AMT, cess_RATE, cess_AMT);
                }
            }

        }

        // Writes dimpor into the copied file's Outward Supply sheet, passing 4 and 0 as the
        // position arguments.
        lib.FillTableInExcel(sFolder, dimpor, "Outward Supply", 4, 0);

        // Start credit debit note data
        sqry = "select dc_Id,Company_Id,pmnam.CodeNo,dc_Date,dc_No,Total_Amount,Grand_Total,GstinNo" +
            ",CGST_Rate,SGST_Rate,IGST_Rate,CGST_Amount,SGST_Amount,IGST_Amount,place_ofsupply,pmnam.name as PartyName,notetype,Bill_Id,reason_id,reason_other" +
            ",(select Bill_No from tbl_bill_Master where tbl_bill_Master.bill_id = tbl_bill_DCMaster.bill_id) Bill_No" +
            ",(select Bill_Date from tbl_bill_Master where tbl_bill_Master.bill_id = tbl_bill_DCMaster.bill_id) Bill_Date " +
            " from tbl_bill_DCMaster inner join pmnam on tbl_bill_DCMaster.CodeNo = pmnam.codeno" +
            " where isnull(pmnam.changedt,'') = '' and  dc_Date between @sDt and @eDt and Company_id  = " + Company_Id.ToString() + " and isnull(CGST_Amount,0) + isnull(SGST_Amount,0) + isnull(IGST_Amount,0) > 0 " +
            "; select dc_Id,Particular,amount,Ass_year,servicecode from tbl_bill_DCTran" +
            "; select * from tbl_bill_DCreason ";

        // Tables follow the three SELECT statements. dt_bills and dt_is_stax are reused here to
        // hold notes and note lines.
        DataSet ds_dc = GetDatasetBillqry(sqry, sDt, eDt);
        dt_bills = ds_dc.Tables[0];
        dt_is_stax = ds_dc.Tables[1];        
        DataTable dt_reason = ds_dc.Tables[2];
        billliner = null; 
        DataRow[] reasonrow = null;


        // CRDRNOTE columns. The Rows.Add below fills them by position, so Amt receives the line
        // amount and inum and idt receive the original bill's number and date.
        DataTable dCrdr = new DataTable();
        dCrdr.Columns.Add("sname");
        dCrdr.Columns.Add("GSTIN");
        dCrdr.Columns.Add("statename");
        dCrdr.Columns.Add("pos");
        dCrdr.Columns.Add("Typedrcr");
        dCrdr.Columns.Add("dtnum");
        dCrdr.Columns.Add("dtdt");
        dCrdr.Columns.Add("Reason");
        dCrdr.Columns.Add("HSN");
        dCrdr.Columns.Add("GOODS_SERVICE");
        dCrdr.Columns.Add("Qty");
        dCrdr.Columns.Add("Unit");        
        dCrdr.Columns.Add("inum");
        dCrdr.Columns.Add("idt");
        dCrdr.Columns.Add("Amt");
        dCrdr.Columns.Add("IGST_RATE");
        dCrdr.Columns.Add("IGST_AMT");
        dCrdr.Columns.Add("CGST_RATE");
        dCrdr.Columns.Add("CGST_AMT");
        dCrdr.Columns.Add("SGST_RATE");
        dCrdr.Columns.Add("SGST_AMT");
        dCrdr.Columns.Add("cess_RATE");
        dCrdr.Columns.Add("cess_AMT");

        // All fields are cleared before the note loop, so nothing left from the last bill line
        // reaches the first note.
        sname = GSTIN = statename = pos = inum = idt = Amt = HSN = GOODS_SERVICE = Qty = Unit = IGST_RATE
            = IGST_AMT = CGST_RATE = CGST_AMT = SGST_RATE = SGST_AMT = cess_RATE = cess_AMT
            = mcode = "";
        mbilldate = mbillno = mgrandtotal = mservicecode = mparticular = mamount = "";
        String mreason = "", back_ref="", back_date="", mtype="";

        // One row per note line, in the order of the note headers and then of their lines.
        for (hoj = 0; hoj < dt_bills.Rows.Count; hoj++)
        {
            mbillid = dt_bills.Rows[hoj]["dc_id"].ToString();
            // Lines are matched by dc_id. A note without lines adds no row.
            billliner = dt_is_stax.Select("dc_id=" + mbillid, "");
            if (billliner.Length > 0)
            {
                for (mvatper = 0; mvatper < billliner.Length; mvatper++)
                {
                    sname = GSTIN = statename = pos = inum = idt = Amt = HSN = GOODS_SERVICE = Qty = Unit = IGST_RATE
                        = IGST_AMT = CGST_RATE = CGST_AMT = SGST_RATE = SGST_AMT = cess_RATE = cess_AMT 
                        = mcode = "";
                    mcode = dt_bills.Rows[hoj]["CodeNo"].ToString();
                    
                    DataRow addrow = cCoffice.GetClientDetailAddressDro(mcode);
                    if (addrow == null) addrow = cCoffice.GetClientDetailAddressDro("Address", mcode, 0, 2);
                    sname = dt_bills.Rows[hoj]["PartyName"].ToString();
                    GSTIN = dt_bills.Rows[hoj]["GstinNo"].ToString();
                    if (addrow != null)
                    {
                        statename = addrow["state"].ToString();

                        if (statename.Trim() == "" && GSTIN.Trim() != "") statename = getStatenameFromGstin(GSTIN, gstlist);

                    }
                    else
                    {
                        statename = getStatenameFromGstin(GSTIN, gstlist);
                    }
                    statename = CorrectStatename(statename);
                    pos = CorrectStatename(dt_bills.Rows[hoj]["place_ofsupply"].ToString());

                    mbillno = dt_bills.Rows[hoj]["dc_No"].ToString();

                    mreason = "";
                    // The reason is looked up by the note's reason_id. Only the first matching
                    // reason is used.
                    reasonrow = dt_reason.Select("r_id=" + dt_bills.Rows[hoj]["reason_id"].ToString(), "");
                    // The reason text is "0", then the id, a dash and the particular, so id 1 with
                    // particular X gives "01-X". With no matching reason it stays blank.
                    if (reasonrow.Length > 0) mreason = "0" + reasonrow[0]["r_id"].ToString() +
                        "-" + reasonrow[0]["Particular"].ToString();

                    mbilldate = dt_bills.Rows[hoj]["dc_Date"].ToString();

                    // The original bill number and date come from the subqueries. They stay blank
                    // when the note's bill_id matches no bill.
                    back_ref = dt_bills.Rows[hoj]["Bill_No"].ToString();
                    back_date = dt_bills.Rows[hoj]["Bill_Date"].ToString();


                    mgrandtotal = dt_bills.Rows[hoj]["Grand_Total"].ToString();
                    mservicecode = billliner[mvatper]["servicecode"].ToString();
                    mparticular = billliner[mvatper]["Particular"].ToString();
                    mamount = billliner[mvatper]["amount"].ToString();

                    HSN = mservicecode;
                    GOODS_SERVICE = mparticular;
                    Qty = Unit = "";

                    // Note lines are not filtered by is_stax, because the note line query has no
                    // such column. Each tax uses the same non-zero gate and per-line recomputation
                    // as for bills.
                    IGST_RATE = dt_bills.Rows[hoj]["IGST_Rate"].ToString();
                    if (mamount.Trim() != "" && IGST_RATE.Trim() != "" && dt_bills.Rows[hoj]["IGST_Amount"].ToString().Trim() != "" && Convert.ToDecimal(IGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["IGST_Amount"].ToString()) != 0)
                    {
                        taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(IGST_RATE) / 100);
                        IGST_AMT = taxamt.ToString("####0.00");
                    }

                    CGST_RATE = dt_bills.Rows[hoj]["CGST_Rate"].ToString();
                    if (mamount.Trim() != "" && Convert.ToDecimal(CGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["CGST_Amount"].ToString()) != 0)
                    {
                        taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(CGST_RATE) / 100);
                        CGST_AMT = taxamt.ToString("####0.00");
                    }

                    SGST_RATE = dt_bills.Rows[hoj]["SGST_Rate"].ToString();
                    if (mamount.Trim() != "" && Convert.ToDecimal(SGST_RATE) != 0 && Convert.ToDecimal(dt_bills.Rows[hoj]["SGST_Amount"].ToString()) != 0)
                    {
                        taxamt = Convert.ToDecimal(mamount) * (Convert.ToDecimal(SGST_RATE) / 100);
                        SGST_AMT = taxamt.ToString("####0.00");
                    }

                    // A notetype of 1 marks a debit note. Any other value is written as Cr.
                    mtype = "Cr";
                    if (dt_bills.Rows[hoj]["notetype"].ToString() == "1") mtype = "Dr";
                    // Both dates are reformatted only when non-blank, in the same day, month-name,
                    // year form as the bill dates.
                    if (back_date.Trim() != "") back_date = Convert.ToDateTime(back_date).ToString("dd-MMM-yyyy");

                    if (mbilldate.Trim() != "") mbilldate = Convert.ToDateTime(mbilldate).ToString("dd-MMM-yyyy");

                    // The value order follows dCrdr's columns, with the original bill reference
                    // placed after Qty and Unit.
                    dCrdr.Rows.Add(sname, GSTIN, statename, pos, mtype, mbillno, mbilldate, mreason, HSN, GOODS_SERVICE, Qty, Unit, back_ref, back_date, mamount
                        , IGST_RATE, IGST_AMT, CGST_RATE, CGST_AMT, SGST_RATE, SGST_AMT, cess_RATE, cess_AMT);


                }
            }
        }

        // The CRDRNOTE sheet is written only when at least one note line exists. Otherwise the
        // template's sheet is left as copied.
        if (dCrdr.Rows.Count > 0)
            lib.FillTableInExcel(sFolder, dCrdr, "CRDRNOTE", 4, 0);

        // End credit debit note

        NativeExcel.IWorkbook book = NativeExcel.Factory.OpenWorkbook(sFolder);
        // The filled file is reopened from disk, so the response carries what FillTableInExcel
        // wrote. The copy stays in the session folder afterwards.
        if (book != null)
        {
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            // The output step matches the other writers: Base64 into the hidden field, the bytes
            // into session, then Clear, Write and End.
            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    DataSet GetDatasetBillqry(string qry, string sDt, string eDt)
    {
        DataSet newds = new DataSet("billq");
        Function fcn = new Function();
        string connection = fcn.GetDatabaseString(0, 0);
        using (SqlConnection con = new SqlConnection(connection))
        {
            con.Open();
            // Fill loads every result set into newds. The using block closes the connection even
            // when Fill throws.
            SqlDataAdapter da = new SqlDataAdapter(qry, con);
            da.SelectCommand.Parameters.AddWithValue("@sDt", sDt);
            da.SelectCommand.Parameters.AddWithValue("@eDt", eDt);
            da.Fill(newds);
            con.Close();
        }
        return newds;
    }
    /// <summary>
    /// Loads the GST state master through GetDatabaseString(99, 0), ordered by state name.
    /// StateCodeNum is returned twice, once aliased StateCode, so getStatenameFromGstin can filter
    /// on statecode.
    /// </summary>
    DataSet GetGstStateList()
    {
        DataSet newds = new DataSet("state");
        Function fcn = new Function();
        string connection = fcn.GetDatabaseString(99, 0);
        using (SqlConnection con = new SqlConnection(connection))
        {
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT StateName, StateCodeNum AS StateCode, StateCodeNum FROM dbo.tbl_gst_tmp_statemaster ORDER BY STATENAME", con);
            da.Fill(newds);
            // The table is renamed state. Callers reach it as Tables[0], so the name does not
            // affect the lookups.
            newds.Tables[0].TableName = "state";
            con.Close();
        }
        return newds;
    }

    /// <summary>
    /// Returns the state whose code equals the first two characters of the GSTIN. It returns an
    /// empty string when the GSTIN is blank, is no longer than two characters after trimming, or
    /// has no matching code. Example: a GSTIN starting 27 gives the statename of the first row with
    /// statecode 27.
    /// </summary>
    string getStatenameFromGstin(string sGstin, DataTable tblStateList)
    {
        string sState = "";
        if (sGstin.Trim() != "" && sGstin.Trim().Length > 2)
        {
            // Only the first matching row is used when the list holds more than one row for a
            // code.
            DataRow[] dr = tblStateList.Select("statecode='" + sGstin.Substring(0, 2) + "'", "");
            if (dr.Length > 0) sState = dr[0]["statename"].ToString();
        }
        return sState;
    }

    /// <summary>
    /// Rewrites seven alternate state spellings to the forms listed here, comparing the trimmed,
    /// upper-cased input. For example, " Tamilnadu" becomes "TAMIL NADU". Any other input is
    /// returned exactly as given, without trimming or a change of case. Every test reads the
    /// original argument, so at most one replacement applies.
    /// </summary>
    string CorrectStatename(string statename)
    {
        string mstate = statename;
        if (statename.Trim().ToUpper() == "JAMMU & KASHMIR") mstate = "JAMMU AND KASHMIR";
        if (statename.Trim().ToUpper() == "DADRA & NAGAR HAVELI") mstate = "DADRA AND NAGAR HAVELI";
        if (statename.Trim().ToUpper() == "ANDAMAN AND NICOBAR ISLANDS") mstate = "ANDAMAN AND NICOBAR";
        if (statename.Trim().ToUpper() == "DAMAN & DIU") mstate = "DAMAN AND DIU";
        if (statename.Trim().ToUpper() == "CHATTISHGARH") mstate = "CHHATTISGARH";
        if (statename.Trim().ToUpper() == "PONDICHERRY") mstate = "PUDUCHERRY";
        if (statename.Trim().ToUpper() == "TAMILNADU") mstate = "TAMIL NADU";
        return mstate;
    }

    /// <summary>
    /// Lists the debit and credit notes whose party has a GSTIN, one row per note, from table 2 of
    /// Bill_billlistxml sorted by note date. The supply type and the rate both depend on whether
    /// the note carries IGST. Session dates and Company_id must be set.
    /// </summary>
    private void ShowExcel_CDNR_REG()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";
        if (book != null)
        {
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "CDNR (Registered)";
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(20);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(40);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["K1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["L1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["M1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["N1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["O1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["P1"].ColumnWidth = Convert.ToDouble(15);
            // Sixteen columns, A to P. This count spans the header fill and borders.
            const int colCount = 16;

            int rpt_rowno = 1;
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            // The company is loaded only for the name in the title row.
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            RngStart = "A" + rpt_rowno.ToString(); mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            rpt_rowno++;
            // Header texts follow the column order of the data rows below, one bold text cell per
            // column.
            RngStart = "A" + rpt_rowno.ToString(); mtemp = "Receiver GSTIN/UIN"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString(); mtemp = "Receiver Name"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString(); mtemp = "Debit/Credit Note No."; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString(); mtemp = "Debit/Credit Note Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString(); mtemp = "Original Invoice Number"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "F" + rpt_rowno.ToString(); mtemp = "Original Invoice Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "G" + rpt_rowno.ToString(); mtemp = "Note Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "H" + rpt_rowno.ToString(); mtemp = "Note Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "I" + rpt_rowno.ToString(); mtemp = "Supply Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "J" + rpt_rowno.ToString(); mtemp = "Reason For Issuing Note"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "K" + rpt_rowno.ToString(); mtemp = "Rate"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "L" + rpt_rowno.ToString(); mtemp = "Taxable Value"; print_excelValue(ref book, RngStart, mtemp, 0, true); 
            RngStart = "M" + rpt_rowno.ToString(); mtemp = "IGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "N" + rpt_rowno.ToString(); mtemp = "CGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "O" + rpt_rowno.ToString(); mtemp = "SGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "P" + rpt_rowno.ToString(); mtemp = "CESS"; print_excelValue(ref book, RngStart, mtemp, 0, true);
                                                
            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

                        
            clsComman bcomm = new clsComman();

                                    
            Billing.clsComman Comm = new Billing.clsComman();
            // Bill_billlistxml returns several tables. This method reads only table 2, the notes.
            DataSet ds = Comm.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));
    
            DataRow[] dRow ;
            // Registered notes are those whose gstin is neither null nor empty, ordered by
            // dc_date.
            dRow = ds.Tables[2].Select("isnull(gstin,'') <> ''", "dc_date");
    
            String y = "";
            for (int rpt_i = 0; rpt_i < dRow.Length; rpt_i++)
            {
                rpt_rowno++;
                // Column A holds the GSTIN and column B the party name, both as text.
                RngStart = "A" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["gstin"].ToString();  print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["name"].ToString();   print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["dc_no"].ToString();  print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "D" + rpt_rowno.ToString(); 
                mtemp = dRow[rpt_i]["dc_date"].ToString();
                // Blank dates stay blank. Other dates become dd/MM/yyyy text, stored as strings
                // because of flag 0.
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy");
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "E" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_no"].ToString();   print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "f" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_date"].ToString();   
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy");
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                // A notetype of 0 is a credit note and any other value a debit note, the same
                // mapping GSTR1 uses.
                RngStart = "g" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["notetype"].ToString() == "0" ? "Credit" : "Debit";  print_excelValue(ref book, RngStart, mtemp, 0, false);
                // The note value is the grand total, stored as a number through flag 1.
                RngStart = "h" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["grand_total"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                y = ""; 
                // Any IGST marks the note Inter State; otherwise it is Intra State. A blank
                // igst_amount makes Convert.ToDecimal throw and stops the export.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0)  y = "Inter State"; else y = "Intra State";
                RngStart = "i" + rpt_rowno.ToString(); mtemp = y; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "j" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["reasonNote"].ToString();
                // A reason of Others, in any case, is replaced by the free text in reason_other.
                if (mtemp.ToLower() == "Others".ToLower()) mtemp = dRow[rpt_i]["reason_other"].ToString();
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "k" + rpt_rowno.ToString();
                // The rate is the IGST rate for inter-state notes. Otherwise it is CGST plus SGST,
                // so 9 and 9 give 18.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0) mtemp = dRow[rpt_i]["igst_rate"].ToString();
                else mtemp = Convert.ToString(Convert.ToDecimal(dRow[rpt_i]["sgst_rate"].ToString()) + Convert.ToDecimal(dRow[rpt_i]["cgst_rate"].ToString()));
                print_excelValue(ref book, RngStart, mtemp, 1, false);
                // The taxable value is total_amount, followed by the three tax amounts, all stored
                // as numbers.
                RngStart = "l" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["total_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "m" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "n" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["cgst_amount"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "o" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["sgst_amount"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                // CESS is always blank, and flag 0 keeps it empty.
                RngStart = "p" + rpt_rowno.ToString(); mtemp = "";  print_excelValue(ref book, RngStart, mtemp, 0, false);
            }

            // Same in-memory save and Base64 response as the other writers.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Builds the same note list as the registered sheet, but for notes without a GSTIN. The
    /// receiver GSTIN and name columns are dropped and the remaining fourteen columns move left.
    /// </summary>
    private void ShowExcel_CDNR_UNREG()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";
        if (book != null)
        {
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "CDNR (unRegistered)";            
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["K1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["L1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["M1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["N1"].ColumnWidth = Convert.ToDouble(15);
            

            // Fourteen columns, A to N, for the header fill and borders.
            const int colCount = 14;

            int rpt_rowno = 1;
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            RngStart = "A" + rpt_rowno.ToString(); mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            rpt_rowno++;
            // The header begins with the note number, since there is no receiver column for
            // unregistered notes.
            RngStart = "A" + rpt_rowno.ToString(); mtemp = "Debit/Credit Note No."; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString(); mtemp = "Debit/Credit Note Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString(); mtemp = "Original Invoice Number"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString(); mtemp = "Original Invoice Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString(); mtemp = "Note Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "F" + rpt_rowno.ToString(); mtemp = "Note Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "G" + rpt_rowno.ToString(); mtemp = "Supply Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "H" + rpt_rowno.ToString(); mtemp = "Reason For Issuing Note"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "I" + rpt_rowno.ToString(); mtemp = "Rate"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "J" + rpt_rowno.ToString(); mtemp = "Taxable Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "K" + rpt_rowno.ToString(); mtemp = "IGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "L" + rpt_rowno.ToString(); mtemp = "CGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "M" + rpt_rowno.ToString(); mtemp = "SGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "N" + rpt_rowno.ToString(); mtemp = "CESS"; print_excelValue(ref book, RngStart, mtemp, 0, true);



            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;


            clsComman bcomm = new clsComman();


            Billing.clsComman Comm = new Billing.clsComman();
            DataSet ds = Comm.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));

            DataRow[] dRow;
            // Unregistered notes are those whose gstin is null or empty, ordered by dc_date.
            dRow = ds.Tables[2].Select("isnull(gstin,'') = ''", "dc_date");

            String y = "";
            for (int rpt_i = 0; rpt_i < dRow.Length; rpt_i++)
            {
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["dc_no"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString();
                mtemp = dRow[rpt_i]["dc_date"].ToString();
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy");
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_no"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "D" + rpt_rowno.ToString(); 
                mtemp = dRow[rpt_i]["bill_date"].ToString();
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy"); 
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "E" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["notetype"].ToString() == "0" ? "Credit" : "Debit"; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "F" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["grand_total"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                y = "";
                // Supply type, reason and rate follow the same rules as on the registered sheet:
                // any IGST means Inter State, Others takes reason_other, and intra-state rates add
                // CGST and SGST.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0) y = "Inter State"; else y = "Intra State";
                RngStart = "G" + rpt_rowno.ToString(); mtemp = y; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "H" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["reasonNote"].ToString();
                if (mtemp.ToLower() == "Others".ToLower()) mtemp = dRow[rpt_i]["reason_other"].ToString();
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "I" + rpt_rowno.ToString();
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0) mtemp = dRow[rpt_i]["igst_rate"].ToString();
                else mtemp = Convert.ToString(Convert.ToDecimal(dRow[rpt_i]["sgst_rate"].ToString()) + Convert.ToDecimal(dRow[rpt_i]["cgst_rate"].ToString()));
                print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "J" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["total_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "K" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "L" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["cgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "M" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["sgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "N" + rpt_rowno.ToString(); mtemp = ""; print_excelValue(ref book, RngStart, mtemp, 0, false);
            }

            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Lists one row per bill whose party has a GSTIN, from table 0 of Bill_billlistxml ordered by
    /// bill date. Each row gives the invoice value, the taxable value and the three tax amounts.
    /// The supply type is derived from IGST.
    /// </summary>
    private void ShowExcel_B2B()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";        
        if (book != null)
        {                        
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "B2B";
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(20);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(40);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["K1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["L1"].ColumnWidth = Convert.ToDouble(15);
            // Twelve columns, A to L, for the header fill and borders.
            const int colCount = 12;
            
            int rpt_rowno = 1;
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            RngStart = "A" + rpt_rowno.ToString(); mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            rpt_rowno++;
            RngStart = "A" + rpt_rowno.ToString(); mtemp = "Receiver GSTIN/UIN";             print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString(); mtemp = "Receiver Name";                  print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString(); mtemp = "Invoice No.";                    print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString(); mtemp = "Invoice Date";                   print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString(); mtemp = "Place of Supply (POS)";          print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "F" + rpt_rowno.ToString(); mtemp = "Supply Type";                    print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "G" + rpt_rowno.ToString(); mtemp = "Total Invoice Value";            print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "H" + rpt_rowno.ToString(); mtemp = "Taxable Value";                  print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "I" + rpt_rowno.ToString(); mtemp = "IGST";                           print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "J" + rpt_rowno.ToString(); mtemp = "CGST";                           print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "K" + rpt_rowno.ToString(); mtemp = "SGST";                           print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "L" + rpt_rowno.ToString(); mtemp = "CESS";                           print_excelValue(ref book, RngStart, mtemp, 0, true);

            
            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            
            clsComman bcomm = new clsComman();

            
            Billing.clsComman Comm = new Billing.clsComman();
            DataSet ds = Comm.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));

            DataRow[] dRow ;
            // Registered bills are those with a gstin that is neither null nor empty, sorted by
            // bill_date.
            dRow = ds.Tables[0].Select("isnull(gstin,'') <> ''", "bill_date");
            
            String y = "";
            for (int rpt_i = 0; rpt_i < dRow.Length; rpt_i++)
            {
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["gstin"].ToString();  print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["name"].ToString();   print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_no"].ToString();    print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "D" + rpt_rowno.ToString(); 
                mtemp = dRow[rpt_i]["bill_date"].ToString();
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy");
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                // The place of supply is written as stored, without CorrectStatename.
                RngStart = "E" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["place_ofsupply"].ToString();    print_excelValue(ref book, RngStart, mtemp, 0, false);
                y = ""; 
                // A bill with any IGST is Inter State. A blank igst_amount throws in
                // Convert.ToDecimal.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0)  y = "Inter State"; else y = "Intra State";
                RngStart = "f" + rpt_rowno.ToString(); mtemp = y; print_excelValue(ref book, RngStart, mtemp, 0, false);
                // The grand total is the invoice value and total_amount the taxable value, both
                // stored as numbers.
                RngStart = "g" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["Grand_total"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "h" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["total_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "i" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "j" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["cgst_amount"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "k" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["sgst_amount"].ToString();    print_excelValue(ref book, RngStart, mtemp, 1, false);
                // CESS is left blank as text.
                RngStart = "l" + rpt_rowno.ToString(); mtemp = "";  print_excelValue(ref book, RngStart, mtemp, 0, false);
            }    

            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// B2C other: unregistered intra-state invoices of any value and inter-state invoices with grand
    /// total up to 250000.
    /// </summary>
    private void ShowExcel_B2COTHER()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";
        if (book != null)
        {
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "B2C(OTHER)";
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["K1"].ColumnWidth = Convert.ToDouble(15);
            const int colCount = 12;

            int rpt_rowno = 1;
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            RngStart = "A" + rpt_rowno.ToString(); mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            rpt_rowno++;
            RngStart = "A" + rpt_rowno.ToString(); mtemp = "Place of Supply (POS)"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString(); mtemp = "Invoice No."; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString(); mtemp = "Invoice Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString(); mtemp = "Supply Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString(); mtemp = "Total Invoice Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "F" + rpt_rowno.ToString(); mtemp = "Rate"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "G" + rpt_rowno.ToString(); mtemp = "Taxable Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "H" + rpt_rowno.ToString(); mtemp = "IGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "I" + rpt_rowno.ToString(); mtemp = "CGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "J" + rpt_rowno.ToString(); mtemp = "SGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "K" + rpt_rowno.ToString(); mtemp = "CESS"; print_excelValue(ref book, RngStart, mtemp, 0, true);


            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;


            clsComman bcomm = new clsComman();


            Billing.clsComman Comm = new Billing.clsComman();
            // Same source table as B2B. Only the filter on the bills differs.
            DataSet ds = Comm.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));

            DataRow[] dRow;
            // Example: an unregistered bill of 300000 without IGST passes through the isnull test
            // and lands here. The same amount with IGST goes to B2C large instead.
            dRow = ds.Tables[0].Select("isnull(gstin,'') = '' and (grand_total <= 250000 or isnull(igst_amount,0) <= 0)", "bill_date");

            String y = "";
            for (int rpt_i = 0; rpt_i < dRow.Length; rpt_i++)
            {
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["place_ofsupply"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_no"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString(); 
                mtemp = dRow[rpt_i]["bill_date"].ToString();
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy"); 
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                y = "";
                // Bills of up to 250000 with IGST pass the filter too, so both Inter State and
                // Intra State can appear on this sheet.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0) y = "Inter State"; else y = "Intra State";
                RngStart = "D" + rpt_rowno.ToString(); mtemp = y; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "E" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["Grand_total"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                // The rate column shows only the IGST rate, as text through flag 0, even for
                // intra-state rows.
                RngStart = "F" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_rate"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "g" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["total_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "h" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "i" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["cgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "j" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["sgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "k" + rpt_rowno.ToString(); mtemp = "";  print_excelValue(ref book, RngStart, mtemp, 0, false);
            }

            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// B2C large: unregistered invoices above 250000 that carry IGST; intra-state invoices above
    /// the limit go to the B2C other sheet.
    /// </summary>
    private void ShowExcel_B2CLARGE()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        int mworksheet = 1;
        String mtemp = "";
        if (book != null)
        {
            book.Worksheets.Add();
            String RngStart = "A1";
            book.Worksheets[1].Name = "B2C(Large)";
            book.Worksheets[1].Cells["A1"].ColumnWidth = Convert.ToDouble(30);
            book.Worksheets[1].Cells["B1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["C1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["D1"].ColumnWidth = Convert.ToDouble(10);
            book.Worksheets[1].Cells["E1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["F1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["G1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["H1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["I1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["J1"].ColumnWidth = Convert.ToDouble(15);
            book.Worksheets[1].Cells["K1"].ColumnWidth = Convert.ToDouble(15);
            const int colCount = 12;

            int rpt_rowno = 1;
            String sDt = Session["Daterepfrom"].ToString();
            String eDt = Session["Daterepto"].ToString();
            Billing.BillCompany bc = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            RngStart = "A" + rpt_rowno.ToString(); mtemp = bc.Name.ToString() + " Between (" + sDt + " and " + eDt + ") ";
            print_excelValue(ref book, RngStart, mtemp, 0, true);
            rpt_rowno++;
            RngStart = "A" + rpt_rowno.ToString(); mtemp = "Place of Supply (POS)"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "B" + rpt_rowno.ToString(); mtemp = "Invoice No."; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "C" + rpt_rowno.ToString(); mtemp = "Invoice Date"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "D" + rpt_rowno.ToString(); mtemp = "Supply Type"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "E" + rpt_rowno.ToString(); mtemp = "Total Invoice Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "F" + rpt_rowno.ToString(); mtemp = "Rate"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "G" + rpt_rowno.ToString(); mtemp = "Taxable Value"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "H" + rpt_rowno.ToString(); mtemp = "IGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "I" + rpt_rowno.ToString(); mtemp = "CGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "J" + rpt_rowno.ToString(); mtemp = "SGST"; print_excelValue(ref book, RngStart, mtemp, 0, true);
            RngStart = "K" + rpt_rowno.ToString(); mtemp = "CESS"; print_excelValue(ref book, RngStart, mtemp, 0, true);


            book.Worksheets[mworksheet].Range[rpt_rowno, 1, rpt_rowno, colCount].Interior.Color = ColHeadingGrid;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[mworksheet].Cells[rpt_rowno, 1, rpt_rowno, colCount].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;


            clsComman bcomm = new clsComman();


            Billing.clsComman Comm = new Billing.clsComman();
            DataSet ds = Comm.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), bcomm.return_DateFormat(sDt), bcomm.return_DateFormat(eDt));

            DataRow[] dRow;
            // A bill needs all three conditions: no GSTIN, IGST above 0 and a grand total above
            // 250000. Rows with a null igst_amount fail the comparison and are left out.
            dRow = ds.Tables[0].Select("isnull(gstin,'') = '' and igst_amount > 0 and grand_total > 250000", "bill_date");

            String y = "";
            for (int rpt_i = 0; rpt_i < dRow.Length; rpt_i++)
            {
                rpt_rowno++;
                RngStart = "A" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["place_ofsupply"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "B" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["bill_no"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "C" + rpt_rowno.ToString(); 
                mtemp = dRow[rpt_i]["bill_date"].ToString();
                if (mtemp.Trim() != "") mtemp = Convert.ToDateTime(mtemp).ToString("dd/MM/yyyy"); 
                print_excelValue(ref book, RngStart, mtemp, 0, false);
                y = "";
                // Every row here passed the igst_amount > 0 filter, so this test gives Inter
                // State.
                if (Convert.ToDecimal(dRow[rpt_i]["igst_amount"].ToString()) > 0) y = "Inter State"; else y = "Intra State";
                RngStart = "D" + rpt_rowno.ToString(); mtemp = y; print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "E" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["Grand_total"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                // The IGST rate is written as text, like on the B2C other sheet.
                RngStart = "F" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_rate"].ToString(); print_excelValue(ref book, RngStart, mtemp, 0, false);
                RngStart = "g" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["total_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "h" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["igst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "i" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["cgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "j" + rpt_rowno.ToString(); mtemp = dRow[rpt_i]["sgst_amount"].ToString(); print_excelValue(ref book, RngStart, mtemp, 1, false);
                RngStart = "k" + rpt_rowno.ToString(); mtemp = "";  print_excelValue(ref book, RngStart, mtemp, 0, false);
            }

            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Writes the caller-prepared DataTable from Session["DtChln"] below three header lines taken
    /// from exheader1, exheader and exheader3. Columns are sized from the tilde list in exColwidth.
    /// The first two table rows act as headings, and cells after the second column are stored as
    /// numbers from the third table row on. A fixed note about the rate list follows one blank row
    /// after the table.
    /// </summary>
    private void ShowExcel_ServiceTaxAnnexure()
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            // Session["exColwidth"] and Session["DtChln"] must already be set, or this line or the
            // cast throws. Both keys are removed right after reading, so a repeat request without
            // fresh values fails here.
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            // The whole-sheet font is set to Arial 9, and repeated before each header cell.
            // print_excelValue later sets size 9 per cell, and the header block is raised to size
            // 10 afterwards.
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader3"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[3, 1, 3, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[3, 1, 3, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
            RngStart = "A4";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 3, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 3, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            // Rows 4 and 5 hold table rows 0 and 1, bold, wrapped and bordered. The split at row 5
            // with FreezePanes keeps the header lines and both heading rows in view while
            // scrolling.
            book.Worksheets[1].Cells[4, 1, 5, dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, 5, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 5;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[5, 1, 5, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[5, 1, 5, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[5, 1, 5, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[5, 1, 5, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[5, 1, 5, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Table row i lands on sheet row 4 + i, and column j on letter j + 1.
            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int mflag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    // Only the first table row is bold here. Totals get no special treatment in
                    // this writer.
                    bold = (i == 0) ? true : false;
                    // Numbers are stored only for column index 2 onward, from table row 2 onward,
                    // and only when the text is non-blank. Blank cells therefore stay empty rather
                    // than becoming 0.
                    mflag = (j > 1 && i > 1 && printstring.Trim() != "") ? 1 : 0;
                    print_excelValue(ref book, RngStart, printstring, mflag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }

            // Top alignment covers the written block. The range reaches one row past the last
            // table row.
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;

            // One row is skipped. For example, ten table rows fill rows 4 to 13 and the note goes
            // into row 15, merged across all columns.
            excelrow++;
            book.Worksheets[1].Cells[excelrow, 1, excelrow, dtCommon.Columns.Count].Merge();
            RngStart = Return_excelcol(1) + excelrow.ToString();
            printstring = "Wherever applicable, a self-attested copy of the Rate list of schedule or " +
                "Rates the Service Provider for the services rendered schedule be enclosed.";
            print_excelValue(ref book, RngStart, printstring, 0, false);


            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer with a single heading row. Table row 0 lands on sheet row 4, which is
    /// bold and bordered, and exactly one amount column is stored as numbers, chosen by salsheet.
    /// There is no totals formatting.
    /// </summary>
    private void ShowExcel_DeletedBillReceipt()
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            // With mheaderrow 1, (4 + mheaderrow - 1) is 4, so only sheet row 4 is bolded up
            // front.
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            // Splitting at row 4 and freezing keeps the two header lines, the blank row and the
            // heading row in view.
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0) ? true : false;
                    // The outer test covers every code routed here, so flag is set for each cell.
                    // Codes 101 and 103 make column 5 numeric and codes 102 and 104 column 4, both
                    // from table row 1 on.
                    if ((salsheet == 101 || salsheet == 102 || salsheet == 103 || salsheet == 104))
                    {
                        if (salsheet == 101 || salsheet == 103)
                            flag = (j == 5 && i > 0) ? 1 : 0;
                        if (salsheet == 102 || salsheet == 104)
                            flag = (j == 4 && i > 0) ? 1 : 0;

                    }
                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for the TDS codes 29 to 40. The heading row and the last row are bold.
    /// A cell containing TOTAL is bold and right-aligns the end of its row. The last row gets a top
    /// border over its final columns.
    /// </summary>
    private void ShowExcel_TDSdueundue()
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    // The last table row is treated as a totals row and is always bold.
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Code 29 stores columns 5 to 8 as numbers and code 30 stores columns 4 to 7.
                    // Any other code leaves flag at its initial 0, so every cell stays text.
                    if (salsheet == 29)
                    {
                        flag = ((j == 5 || j == 6 || j == 7 || j == 8) && i > 0) ? 1 : 0;
                    }
                    if (salsheet == 30)
                    {
                        flag = ((j == 4 || j == 5 || j == 6 || j == 7) && i > 0) ? 1 : 0;
                    }

                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, (dtCommon.Columns.Count-1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // A cell whose text contains TOTAL, in any case, is bold and right-aligns
                    // columns Count-5 to Count of its row, so ten columns give E to J.
                    if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
                        bold = true;
                    }

                    
                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }
    /// <summary>
    /// Session-table writer for service-tax receipts. It has the same heading, totals and TOTAL
    /// handling as the TDS writer, with eight numeric columns and totals formatting one column
    /// wider.
    /// </summary>
    private void ShowExcel_ServiceTaxReceipt()
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Code 27 stores columns 5 to 12 as numbers and code 28 stores columns 4 to
                    // 11, one to the left, both from table row 1 on.
                    if (salsheet == 27)
                    {
                        flag = ((j == 5 || j == 6 || j == 7 || j == 8 || j == 9 || j == 10 || j == 11 || j == 12) && i > 0) ? 1 : 0;
                    }
                    if (salsheet == 28)
                    {
                        flag = ((j == 4 || j == 5 || j == 6 || j == 7 || j == 8 || j == 9 || j == 10 || j == 11) && i > 0) ? 1 : 0;
                    }
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // TOTAL text right-aligns from column Count-6 to the end of the row and makes
                    // the cell bold.
                    if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 6), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
                        bold = true;
                    }


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }
    /// <summary>
    /// Session-table writer for service-tax bills. Every cell is written as text because flag is
    /// always 0, with a bold heading row and a bold last row.
    /// </summary>
    private void ShowExcel_ServiceTaxBIll()
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // No column is ever stored as a number here, so amounts stay text exactly as
                    // the table holds them.
                    flag = 0;
                    // On the last row the top border covers only the final two columns, and column
                    // Count-1 is right-aligned.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // TOTAL text right-aligns the last three columns, Count-2 to Count, and makes
                    // the cell bold.
                    if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 2), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
                        bold = true;
                    }


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    // List of bills by assessment year bracket
    private void ShowExcel_BillListAssyear()
    {
        // Session-table writer for the assessment-year bill lists. Codes -9 and -10 get a bold
        // totals row, one numeric column and total alignment. The other codes get only a bold
        // heading row and text cells.
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    // Only -9 and -10 treat the last table row as a totals row. Codes -11 to -14
                    // bold only the heading row.
                    if (salsheet == -9 || salsheet == -10)
                    {
                        bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    }
                    else
                    {
                        bold = (i == 0) ? true : false;
                    }
                    if ((salsheet == -9 || salsheet == -10))
                    {
                        // Code -9 stores column 6 as numbers and code -10 column 5. For the other
                        // codes flag keeps its initial 0.
                        if (salsheet == -9)
                            flag = (j == 6 && i > 0) ? 1 : 0;
                        if (salsheet == -10)
                            flag = (j == 5 && i > 0) ? 1 : 0;

                        // The last row gets a top border on its final column only, and column
                        // Count-1 is right-aligned.
                        if (i == (dtCommon.Rows.Count - 1))
                        {
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                        }

                        // For -9 and -10, TOTAL text right-aligns the last two columns and makes
                        // the cell bold.
                        if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                        {
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
                            bold = true;
                        }
                    }


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);
            
            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for the bill list codes 23 and 24. The heading and last rows are bold,
    /// one amount column is numeric, and TOTAL cells are right-aligned.
    /// </summary>
    private void ShowExcel_BillList()
    {

        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Code 23 stores column 9 as numbers and code 24 column 8, from table row 1
                    // on.
                    if ((salsheet == 23 ))
                    {
                        flag = (j == 9 && i > 0) ? 1 : 0;
                        
                    }
                    if ((salsheet == 24))
                    {
                        flag = (j == 8 && i > 0) ? 1 : 0;
                        
                    }
                    
                    // The last row gets a top border on its final column and a right-aligned
                    // column Count-1.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // TOTAL text right-aligns columns Count-1 to Count and makes the cell bold.
                    if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;
                        bold = true;
                    }


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }
    
    /// <summary>
    /// Session-table writer for ledgers. Sheet row 3 shows today's date. Each row is checked first
    /// for an opening or total pattern, which makes the whole row bold. The opening pattern also
    /// keeps that row's amounts as text. Amounts elsewhere are numeric in two columns that depend
    /// on the layout code.
    /// </summary>
    private void ShowExcel_Ledger()
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            // Today's date uses the server's short date format.
            book.Worksheets[1].Cells[RngStart].Value = "Date : " + System.DateTime.Today.ToShortDateString();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            // openingflag makes every cell of the row bold. totalflag also forces every cell of
            // the row to text.
            bool openingflag = false;
            bool totalflag = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                openingflag = false;
                totalflag = false;
                if (salsheet == 19 || salsheet == 17 || salsheet == 21)
                {
                    // Layout 19/17/21: a row whose columns 1, 3 and 4 are all blank is the special
                    // row, bold with amounts kept as text. TOTAL anywhere in column 2 only makes
                    // the row bold.
                    if (dtCommon.Rows[i][1].ToString().Trim() == "" && dtCommon.Rows[i][3].ToString().Trim() == "" && dtCommon.Rows[i][4].ToString().Trim() == "")
                    {
                        openingflag = true;
                        totalflag = true;
                    }
                    if (dtCommon.Rows[i][2].ToString().Trim().ToUpper().IndexOf("TOTAL")!= -1)
                    {
                        openingflag = true;
                    }
                }

                if (salsheet == 20 || salsheet == 18 || salsheet == 22)
                {
                    // Layout 20/18/22 sits one column to the left. Blanks in columns 2 and 3 mark
                    // the special row, and TOTAL is looked for in column 1.
                    if (dtCommon.Rows[i][2].ToString().Trim() == "" && dtCommon.Rows[i][3].ToString().Trim()=="")
                    {
                        openingflag = true;
                        totalflag = true;
                    }
                    if (dtCommon.Rows[i][1].ToString().Trim().ToUpper().IndexOf("TOTAL") != -1)
                    {
                        openingflag = true;
                    }
                }

                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    if (openingflag)
                        bold = true;

                    if ((salsheet == 19 || salsheet == 17 || salsheet == 21))
                    {
                        // Columns 3 and 4 hold the numeric amounts in this layout, from table row
                        // 1 on.
                        if ((j == 3 || j == 4) && i > 0)
                        {
                            flag = 1;
                        }
                        else
                        {
                            flag = 0;
                        }

                    }
                    if ((salsheet == 20 || salsheet == 18 || salsheet == 22))
                    {

                        // Columns 2 and 3 hold the numeric amounts in the shifted layout.
                        if ((j == 2 || j == 3) && i > 0)
                        {
                            flag = 1;
                        }
                        else
                        {
                            flag = 0;
                        }
                    }

                    // Forcing text keeps the blank amount cells of the special row empty; with
                    // flag 1 they would become 0.
                    if (totalflag)
                        flag = 0;

                    // The last row gets a top border on the final two columns and right-aligns
                    // Count-2 to Count-1.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 2), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // TOTAL text right-aligns the same two columns and makes the cell bold.
                    if (printstring.ToUpper().IndexOf("TOTAL") != -1)
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 2), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;
                        bold = true;
                    }


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }
    
    /// <summary>
    /// Session-table writer for the cash-flag monthly summaries, codes 444 and 455. Six columns are
    /// numeric. The heading row is centred over its final seven columns, and the last row is
    /// bordered and right-aligned over its final six or seven columns.
    /// </summary>
    private void ShowExcel_CollectionMonthlySummaryCashFlag(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Code 444 (all companies) stores columns 2 to 7 as numbers. Code 455 stores
                    // columns 1 to 6, because it has no leading company column.
                    if ((salsheet == 444 || salsheet == 455))
                    {
                        if (allcompany)
                            flag = ((j == 2 || j == 3 || j == 4 || j == 5 || j == 6 || j == 7) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 1 || j == 2 || j == 3 || j == 4 || j == 5 || j == 6) && i > 0) ? 1 : 0;
                    }
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 6), excelrow, (dtCommon.Columns.Count)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // The heading row centres columns Count-6 to Count over the amount block.
                    if (i == 0)
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 6), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for the cash-flag collection codes. salsheet picks one of two column
    /// layouts and allcompany shifts it by one. The last row is bordered and right-aligned, and the
    /// heading row is centred over the amount columns.
    /// </summary>
    private void ShowExcel_CollectionCashFlag(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Codes 77 and 133 (true) store columns 6 to 11 as numbers, and codes 88 and
                    // 144 (false) store columns 5 to 10.
                    if ((salsheet == 77 || salsheet == 88 || salsheet == 133 || salsheet == 144))
                    {
                        if (allcompany)
                            flag = ((j == 6 || j == 7 || j == 8 || j == 9 || j == 10 || j == 11) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 5 || j == 6 || j == 7 || j == 8 || j == 9 || j == 10) && i > 0) ? 1 : 0;
                    }
                    // Codes 55 and 66 sit one column further left: 55 stores columns 5 to 10 and
                    // 66 stores columns 4 to 9.
                    if ((salsheet == 55 || salsheet == 66))
                    {
                        if (allcompany)
                            flag = ((j == 5 || j == 6 || j == 7 || j == 8 || j == 9 || j == 10) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 4 || j == 5 || j == 6 || j == 7 || j == 8 || j == 9) && i > 0) ? 1 : 0;
                    }
                    // The last row gets a top border on columns Count-5 to Count and right-aligns
                    // Count-6 to Count.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 5), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 6), excelrow, (dtCommon.Columns.Count)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // The else pairs with the inner if. For codes 77 and 88 the heading row
                    // centres Count-7 to Count; for every other code it centres Count-6 to Count.
                    if (i == 0)
                        if ( salsheet == 77 || salsheet == 88)
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 7), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        else
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 6), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;

                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;

                    
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }
    /// <summary>
    /// Session-table writer for the monthly collection summaries, codes 44 and 45. Four columns are
    /// numeric, and the totals and heading alignment cover the last four or five columns.
    /// </summary>
    private void ShowExcel_CollectionMonthlySummary(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Code 44 (all companies) stores columns 2 to 5 as numbers and code 45 stores
                    // columns 1 to 4.
                    if ((salsheet == 44 || salsheet == 45))
                    {
                        if (allcompany)
                            flag = ((j == 2 || j == 3 || j == 4 || j == 5) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 1 || j == 2 || j == 3 || j == 4) && i > 0) ? 1 : 0;
                    }
                    // The last row gets a top border on Count-3 to Count and right-aligns Count-4
                    // to Count. For example, seven columns give D to G bordered and C to G
                    // aligned.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, (dtCommon.Columns.Count)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // The heading row is centred over Count-4 to Count.
                    if (i == 0)
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for collection reports. Which four columns are numeric depends on both
    /// salsheet and allcompany. The last row is a bordered, right-aligned totals row, and the
    /// heading row is centred over the amount block.
    /// </summary>
    private void ShowExcel_Collection(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "";
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Codes 5 and 6 hold the amounts in columns 5 to 8 with the company column, or
                    // 4 to 7 without it. Page_Load passes true for 5 and false for 6.
                    if ((salsheet == 5 || salsheet == 6))
                    {
                        if (allcompany)
                            flag = ((j == 5 || j == 6 || j == 7 || j == 8) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 4 || j == 5 || j == 6 || j == 7) && i > 0) ? 1 : 0;
                    }

                    // Codes 13, 14, 7, 8, -7 and -8 have one more leading column: 6 to 9 with the
                    // company column, 5 to 8 without.
                    if ((salsheet == 13 || salsheet == 14 || salsheet == 7 || salsheet == 8 || salsheet == -7 || salsheet == -8))
                    {
                        if (allcompany)
                            flag = ((j == 6 || j == 7 || j == 8 || j == 9) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 5 || j == 6 || j == 7 || j == 8) && i > 0) ? 1 : 0;
                    }

                    // Codes 15 and 16 have two more leading columns: 7 to 10 for 15 and 6 to 9 for
                    // 16.
                    if ((salsheet == 15 || salsheet == 16))
                    {
                        if (allcompany)
                            flag = ((j == 7 || j == 8 || j == 9 || j == 10) && i > 0) ? 1 : 0;
                        else
                            flag = ((j == 6 || j == 7 || j == 8 || j == 9) && i > 0) ? 1 : 0;
                    }

                    // The last row gets a top border on Count-3 to Count and right-aligns Count-4
                    // to Count.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 3), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, (dtCommon.Columns.Count)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    // The heading row centres Count-4 to Count, the amount block and the column
                    // before it.
                    if (i == 0)
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 4), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;


                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for the grouped outstanding summaries. Sheet row 3 shows today's date.
    /// A single amount column is stored as numbers, and the last row is a bold totals row with a
    /// border on its final column.
    /// </summary>
    private void ShowExcel_OutstandingSummaryGroup(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "Date : " + System.DateTime.Today.ToShortDateString();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            // Column 4 holds the amount when allcompany is true and column 3 when it is false.
            // Page_Load passes true for both -5 and -6, so column 4 is used there.
            int depidx = 4;
            if (!allcompany)
                depidx = 3;

            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Only the amount column from table row 1 on is numeric. Every other cell is
                    // text, and the heading row is never converted.
                    if ((j == depidx && i > 0))
                    {
                        flag = 1;
                    }
                    else
                    {
                        flag = 0;
                    }

                    // The last row gets a top border on its final column and a right-aligned
                    // column Count-1.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Session-table writer for the group-wise outstanding detail. Rows containing "Group Code :"
    /// are merged across the sheet as bold headings. A row blank in every column but the last is a
    /// bold subtotal with a top border. The last row is the bold grand total.
    /// </summary>
    private void ShowExcel_OutstandingCompgrpdetail(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "Date : " + System.DateTime.Today.ToShortDateString();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            // The amount column is 5 by default, and 4 when allcompany is false or the code is -4.
            // Page_Load passes true for -4, so there it is salsheet that moves the column.
            int depidxies = 5;
            bool groupstringpresent = true;

            if ((!allcompany || salsheet == -4))
                depidxies = 4;

            // When the company's Print_Billdesc_out is 1, an extra column precedes the amount, so
            // each choice moves one place right, giving 6 or 5.
            BillCom bc1 = new BillCom(Convert.ToInt32(System.Web.HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            if (bc1.Print_Billdesc_out == 1)
            {
                depidxies = 6;
                if ((!allcompany || salsheet == -4))
                    depidxies = 5;
            }

            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                // Starts true for each row and turns false as soon as any cell before the last
                // column holds text.
                groupstringpresent = true;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    if ((j == depidxies && i > 0))
                    {
                        flag = 1;
                    }
                    else
                    {
                        flag = 0;
                    }

                    // A group heading cell merges its whole row, stays text and is bold, whatever
                    // column the text sits in.
                    if (printstring.IndexOf("Group Code :") != -1)
                    {

                        book.Worksheets[1].Cells[excelrow, 1, excelrow, dtCommon.Columns.Count].Merge();
                        flag = 0;
                        bold = true;
                    }


                    if (printstring.Trim() != "" && j < ((dtCommon.Columns.Count) - 1))
                        groupstringpresent = false;

                    // On the last column, a row that was blank everywhere else is treated as a
                    // subtotal: it is bold and gets a top border on that cell.
                    if (((dtCommon.Columns.Count) - 1) == j)
                    {
                        if ((groupstringpresent))
                        {
                            bold = true;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        }
                    }
                    // The final table row is always bold, with a top border on the last column and
                    // the last two columns right-aligned.
                    if (((dtCommon.Columns.Count) - 1) == j && i == (dtCommon.Rows.Count - 1))
                    {
                        bold = true;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;

            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Writes one cell on sheet 1 at font size 9. Flag 0 stores the text as it is. Any other flag
    /// tries Convert.ToDecimal: a blank string becomes the number 0, a parse failure falls back to
    /// the text, and a parsed value is stored as a number. Bold is only ever switched on here,
    /// never off. Only the exact address A65537 is skipped without writing; any other address is
    /// written.
    /// </summary>
    void print_excelValue(ref NativeExcel.IWorkbook book, string s, string printstr, int mflag, bool bold)
    {
        if (s == "A65537")
        {
            return;
        }

        string mstr = printstr;
        decimal val = 0;
        // Font size is set on every call, so cells end at 9 unless a range is resized after
        // writing, as the writers do for their header rows.
        book.Worksheets[1].Cells[s].Font.Size = 9;
        if (mflag == 0)
            book.Worksheets[1].Cells[s].Value = mstr;
        else
        {
            try
            {
                // With a blank string, val stays 0, so a numeric cell given "" shows 0 rather than
                // staying empty.
                if (mstr.Trim() != "")
                    val = Convert.ToDecimal(mstr);

                book.Worksheets[1].Cells[s].Value = val;
            }
            catch
            {
                book.Worksheets[1].Cells[s].Value = mstr;
            }
        }

        if (bold)
            book.Worksheets[1].Cells[s].Font.Bold = true;
    }
    /// <summary>
    /// Session-table writer for the outstanding reports. Sheet row 3 shows today's date. One amount
    /// column is stored as numbers, chosen from allcompany, salsheet and the company's
    /// Print_Billdesc_out setting. The last row is a bold totals row.
    /// </summary>
    private void ShowExcel_Outstanding(bool allcompany)
    {
        int mheaderrow = 1;
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        if (book != null)
        {
            String mfontname = "Arial";
            Double mfontsize = 9;
            String RngStart = "A1";
            String mcolwidth = Session["exColwidth"].ToString();
            String[] arrcloumn = mcolwidth.Split('~');
            DataTable dtCommon = (DataTable)Session["DtChln"];
            Session.Remove("DtChln");
            Session.Remove("exColwidth");

            Session["exNorbold"] = "1";
            book.Worksheets.Add();
            RngStart = "A1";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader1"];
            RngStart = "A2";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = Session["exheader"];
            book.Worksheets[1].Cells[1, 1, 1, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[2, 1, 2, dtCommon.Columns.Count].Merge();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Bold = true;
            RngStart = "A3";
            book.Worksheets[1].Cells.Font.Name = mfontname;
            book.Worksheets[1].Cells.Font.Size = mfontsize;
            book.Worksheets[1].Cells[RngStart].Value = "Date : " + System.DateTime.Today.ToShortDateString();
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].Font.Size = 10;
            book.Worksheets[1].Cells[1, 1, 2, dtCommon.Columns.Count].WrapText = true;
            int Column = 0;
            String RngStart1 = "";
            for (Column = 0; Column < arrcloumn.Length; Column++)
            {
                RngStart1 = Return_excelcol(Column + 1);
                RngStart1 += "1";
                book.Worksheets[1].Cells[RngStart1].ColumnWidth = Convert.ToDouble(arrcloumn[Column]);
            }
            book.Worksheets[1].Cells[4, 1, (4 + mheaderrow - 1), dtCommon.Columns.Count].Font.Bold = true;
            book.Worksheets[1].Cells[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].WrapText = true;
            book.Worksheets[1].SplitRow = 4;
            book.Worksheets[1].FreezePanes = true;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            book.Worksheets[1].Cells[4, 1, 4, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            int excelrow = 4, jNoOfColumns = 0;
            String printstring = "";
            int flag = 0;
            bool bold = false;
            // Column 5 holds the amount by default, and column 4 without the company column or for
            // code 10.
            int depidx = 5;
            if (!allcompany || salsheet == 10)
                depidx = 4;
            BillCom bc = new BillCom(Convert.ToInt32(System.Web.HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            // When Print_Billdesc_out is 1 the extra column moves each choice right, giving 6 or
            // 5.
            if (bc.Print_Billdesc_out == 1)
            {
                depidx = 6;
                if ((!allcompany || salsheet == 10))
                    depidx = 5;
            }
            // These checks come last, so they override the setting above. Code 2 uses column 3 and
            // code 1 uses column 2 whatever Print_Billdesc_out holds. For example, code 3 with the
            // setting on gives 6, while code 2 always gives 3.
            if (allcompany && salsheet == 2 )
                depidx = 3;

            if (!allcompany && salsheet == 1)
                depidx = 2;




            for (int i = 0; i < dtCommon.Rows.Count; i++)
            {
                jNoOfColumns = 1;
                for (int j = 0; j < dtCommon.Columns.Count; j++)
                {
                    RngStart = Return_excelcol(jNoOfColumns) + excelrow.ToString();
                    printstring = dtCommon.Rows[i][j].ToString();
                    bold = (i == 0 || i == dtCommon.Rows.Count - 1) ? true : false;
                    // Only the amount column from table row 1 on is numeric, so the heading text
                    // is never converted.
                    if ((j == depidx && i > 0))
                    {
                        flag = 1;
                    }
                    else
                    {
                        flag = 0;
                    }

                    // The last row gets a top border on its final column and a right-aligned
                    // column Count-1.
                    if (i == (dtCommon.Rows.Count - 1))
                    {
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count), excelrow, dtCommon.Columns.Count].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        book.Worksheets[1].Cells[excelrow, (dtCommon.Columns.Count - 1), excelrow, (dtCommon.Columns.Count - 1)].HorizontalAlignment = XlHAlign.xlHAlignRight;

                    }

                    print_excelValue(ref book, RngStart, printstring, flag, bold);
                    jNoOfColumns++;
                }
                excelrow++;
            }
            book.Worksheets[1].Range[4, 1, dtCommon.Rows.Count + 4, dtCommon.Columns.Count].VerticalAlignment = XlVAlign.xlVAlignTop;
            book.Worksheets[1].Range[4, 1, 4, dtCommon.Columns.Count].Font.Size = 10;
            // Same save and Base64 response sequence.
            Stream stream = new MemoryStream();
            book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
            Byte[] fileBytes = new Byte[stream.Length];
            stream.Position = 0;
            stream.Read(fileBytes, 0, (int)stream.Length);

            stream.Close();


            hdnExcelData.Value = Convert.ToBase64String(fileBytes);
            Session["sFilename"] = "clt.xls";
            Session["sXLVal"] = "ExcelReport";
            Session["ExcelExcel"] = fileBytes;

            Response.Clear();
            Response.Write(hdnExcelData.Value);
            Response.End();
        }
    }

    /// <summary>
    /// Splits a 1-based column number into a final letter index and a prefix, joined as
    /// "index~prefix" for Return_excelcol. Up to 26 the prefix is empty. Above 26 the number is
    /// divided into full blocks of 26, and an exact multiple keeps 26 as its last index with one
    /// block fewer. Examples: 27 gives "1~A", 28 gives "2~A", 52 gives "26~A" and 703 gives "1~AA".
    /// The prefix is built by calling Return_excelcol again.
    /// </summary>
    private String Return_excelcolBeforeadd(int col)
    {
        String mcol = "";
        int mlevel = 0, mtotindex = 0;
        if (col <= 26)
            return col.ToString() + "~" + mcol;

        // mlevel counts whole blocks of 26, and mtotindex is the column where the last full block
        // ends.
        mlevel = col / 26;
        mtotindex = 26 * mlevel;
        if (col > mtotindex)
            col = col - mtotindex;
        else
        {
            // For an exact multiple such as 52, the remainder would be 0. Using index 26 with one
            // block fewer gives AZ instead.
            col = 26;
            mlevel--;
        }
        mcol = Return_excelcol(mlevel);
        return col.ToString() + "~" + mcol;
    }
    /// <summary>
    /// Turns a 1-based column number into its letters, so 1 gives A, 26 gives Z, 27 gives AA and 52
    /// gives AZ. Each writer joins the result with a row number to form an address such as C7. A
    /// number of 0 or less yields an empty string, because no case of the switch matches.
    /// </summary>
    private String Return_excelcol(int col)
    {
        String mcol = "";

        String mcolname = "";
        String mstring = Return_excelcolBeforeadd(col);
        String[] straaa = mstring.Split('~');
        // The index part is always between 1 and 26 for positive input, which the switch below
        // maps to a single letter.
        col = Convert.ToInt16(straaa[0].ToString());
        mcolname = straaa[1].ToString();
        switch (col)
        {
            case 1:
                mcol = "A";
                break;

            case 2:
                mcol = "B";
                break;

            case 3:
                mcol = "C";
                break;

            case 4:
                mcol = "D";
                break;

            case 5:
                mcol = "E";
                break;

            case 6:
                mcol = "F";
                break;

            case 7:
                mcol = "G";
                break;

            case 8:
                mcol = "H";
                break;

            case 9:
                mcol = "I";
                break;

            case 10:
                mcol = "J";
                break;

            case 11:
                mcol = "K";
                break;

            case 12:
                mcol = "L";
                break;

            case 13:
                mcol = "M";
                break;

            case 14:
                mcol = "N";
                break;

            case 15:
                mcol = "O";
                break;

            case 16:
                mcol = "P";
                break;

            case 17:
                mcol = "Q";
                break;

            case 18:
                mcol = "R";
                break;

            case 19:
                mcol = "S";
                break;

            case 20:
                mcol = "T";
                break;

            case 21:
                mcol = "U";
                break;

            case 22:
                mcol = "V";
                break;

            case 23:
                mcol = "W";
                break;

            case 24:
                mcol = "X";
                break;

            case 25:
                mcol = "Y";
                break;

            case 26:
                mcol = "Z";
                break;
        }
        // The prefix comes first, so the letters read left to right, as in Excel addresses.
        return mcolname + mcol;
    }

    /// <summary>
    /// Returns the full English month name for 1 to 12. Any other number gives "00".
    /// </summary>
    public String retunr_monthFull(int nm)
    {
        String monthname = "00";
        switch (nm)
        {
            case 1:
                monthname = "January";
                break;
            case 2:
                monthname = "February";
                break;
            case 3:
                monthname = "March";
                break;
            case 4:
                monthname = "April";
                break;
            case 5:
                monthname = "May";
                break;
            case 6:
                monthname = "June";
                break;
            case 7:
                monthname = "July";
                break;
            case 8:
                monthname = "August";
                break;
            case 9:
                monthname = "September";
                break;
            case 10:
                monthname = "October";
                break;
            case 11:
                monthname = "November";
                break;
            case 12:
                monthname = "December";
                break;

        }
        return monthname;
    }

    /// <summary>
    /// Returns the three-letter English month abbreviation for 1 to 12. Any other number gives
    /// "00".
    /// </summary>
    public String retunr_month(int nm)
    {
        String monthname = "00";
        switch (nm)
        {
            case 1:
                monthname = "Jan";
                break;
            case 2:
                monthname = "Feb";
                break;
            case 3:
                monthname = "Mar";
                break;
            case 4:
                monthname = "Apr";
                break;
            case 5:
                monthname = "May";
                break;
            case 6:
                monthname = "Jun";
                break;
            case 7:
                monthname = "Jul";
                break;
            case 8:
                monthname = "Aug";
                break;
            case 9:
                monthname = "Sep";
                break;
            case 10:
                monthname = "Oct";
                break;
            case 11:
                monthname = "Nov";
                break;
            case 12:
                monthname = "Dec";
                break;

        }
        return monthname;
    }
}
