/*
 * Builds a company letterhead into an RTF document and supports bill receipts by fetching pending
 * bills, dropping a settled bill from a pending list and choosing an invoice heading.
 * print_calogoCenter reads a raw RTF fragment through getcalogo and writes a stack of single-row,
 * three-column tables: the company name and address, then the phone, then optional tax, MSME and
 * PAN lines. The tables rely on layout fields shared across the partial class, such as borders,
 * merge arrays, column widths and font size, so each AddTable call sees whatever those fields hold
 * at that moment. SelectPendingBillsP loads pending bills through a stored procedure,
 * set_pendingBills removes one bill row from such a table, and getBillHeading sums a bill's GST
 * amounts to pick its heading.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace Bill_Printing
{
    public partial class clsPrint
    {

        /// <summary>
        /// Reads the whole fragment file at an application-relative path mapped through
        /// HttpContext.Current, so it only works during a web request, where Current is not null;
        /// File.ReadAllText throws if the file is missing.
        /// </summary>
        public string getcalogo()
        {


           
            string text = System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/l1.txt"));
            return text;
        }

        /// <summary>
        /// Every table row follows the same cell order: left text, then the raw fragment with
        /// centre alignment, then an empty cell, then a left-aligned detail. The name/address row
        /// and the phone row are always written; the tax, MSME and PAN rows appear only when their
        /// values are non-blank. Because Trim is called on sTaxRegno (when GST does not apply),
        /// Compgstin (when it does), Compmsmeno and panno, the argument used in each case must not
        /// be null.
        /// </summary>
        private void print_calogoCenter(ref RTFDoc.RTF mrtf, bool gstapplicable, int sTaxapplicableprint, string CompName, string CompAdd1, string CompAdd2, string Compphone, string sTaxRegno, string Compgstin, string panno, string Compmsmeno)
        {
            string text = "";
            string temp = "";
            // The fragment is read once and the same text is reused in every row below.
            text = getcalogo();
            // These border and height settings are not changed again in this method, so they apply
            // to every table it writes.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            // The merge arrays, line-removal arrays and column widths are shared fields passed by
            // ref to each AddTable call, so they must be set before the first table.
            RTFFunc.DefineArray(ref MergeCols1, 2);
            RTFFunc.DefineArray(ref MergeCols2, 2);
            RTFFunc.DefineArray(ref TopLineDisplay, 0);
            RTFFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RTFFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            // Three columns of 4500, 1500 and 4200, with the narrow middle column holding the
            // fragment.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(4500, 1500, 4200));

            // The first table uses merge row 1; every later table in this method sets 2 before its
            // AddTable.
            MergeRowNo = 1;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                              ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                              ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                              ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                              FontRotateOnMergeRow, ref strShowShadow);

            // The name row uses size 14, which is still in effect when the fragment is written;
            // the size drops to 9 only before the address text.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.Alignment("L");
            temp = CompName;
            mrtf.TypeTableText(ref temp);

            mrtf.Alignment("C");
            temp = "";

            mrtf.WriteRawText(text);
            mrtf.TypeTableText(ref temp);
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.Alignment("L");
            temp = CompAdd1 + " " + CompAdd2;
            mrtf.TypeTableText(ref temp);
            // Each table is closed straight after its single row, so each detail line is a
            // separate table.
            mrtf.MoveNextRow();
            mrtf.EndTable();


            MergeRowNo = 2;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                              ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                              ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                              ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                              FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            temp = "";
            mrtf.TypeTableText(ref temp);

            mrtf.Alignment("C");
            temp = "";
            mrtf.WriteRawText(text);
            mrtf.TypeTableText(ref temp);

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.Alignment("L");
            temp = Compphone;          

            mrtf.TypeTableText(ref temp);
            mrtf.MoveNextRow();
            mrtf.EndTable();


            // Only one kind of tax line is printed. Without GST it is the service tax number, and
            // only when printing is enabled. With GST it is the GSTIN.
            if (gstapplicable == false)
            {
                // For example, sTaxapplicableprint = 0 prints no service tax row even when a
                // registration number is present.
                if (sTaxapplicableprint == 1 && sTaxRegno.Trim() != "")
                {
                    string stxRegNo = "Service Tax Registration No. :  " + sTaxRegno;
                    MergeRowNo = 2;
                    mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                      ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                      ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                      ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                      FontRotateOnMergeRow, ref strShowShadow);
                    mrtf.Alignment("L");
                    temp = "";
                    mrtf.TypeTableText(ref temp);

                    mrtf.Alignment("C");
                    temp = "";

                    mrtf.WriteRawText(text);
                    mrtf.TypeTableText(ref temp);

                    FontSizeRTF = "9";
                    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                    mrtf.Alignment("L");
                    temp = stxRegNo;

                    mrtf.TypeTableText(ref temp);
                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                }
            }

            else
            {
                // A GSTIN made only of spaces counts as blank and skips the row.
                if (Compgstin.Trim() != "")
                {
                    string gstRegNo = "GSTIN : " + Compgstin;
                    MergeRowNo = 2;
                    mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                      ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                      ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                      ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                      FontRotateOnMergeRow, ref strShowShadow);
                    mrtf.Alignment("L");
                    temp = "";
                    mrtf.TypeTableText(ref temp);

                    mrtf.Alignment("C");
                    temp = "";

                    mrtf.WriteRawText(text);
                    mrtf.TypeTableText(ref temp);

                    FontSizeRTF = "9";
                    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                    mrtf.Alignment("L");
                    temp = gstRegNo;
                    mrtf.TypeTableText(ref temp);
                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                }
            }

            // The MSME row is independent of the GST choice above and depends only on a non-blank
            // number.
            if (Compmsmeno.Trim() != "")
            {
                string msmeno = "MSME No : " + Compmsmeno;
                MergeRowNo = 2;
                mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                  FontRotateOnMergeRow, ref strShowShadow);
                mrtf.Alignment("L");
                temp = "";
                mrtf.TypeTableText(ref temp);

                mrtf.Alignment("C");
                temp = "";

                mrtf.WriteRawText(text);
                mrtf.TypeTableText(ref temp);

                FontSizeRTF = "9";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                mrtf.Alignment("L");
                temp = msmeno;
                mrtf.TypeTableText(ref temp);
                mrtf.MoveNextRow();
                mrtf.EndTable();
            }


            // The PAN row comes last and is likewise skipped when the value is blank after
            // trimming.
            if (panno.Trim() != "")
            {
                string panNo = "PAN No. :  " + panno;
                MergeRowNo = 2;
                mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                  FontRotateOnMergeRow, ref strShowShadow);
                mrtf.Alignment("L");
                temp = "";
                mrtf.TypeTableText(ref temp);

                mrtf.Alignment("C");
                temp = "";

                mrtf.WriteRawText(text);
                mrtf.TypeTableText(ref temp);

                FontSizeRTF = "9";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                mrtf.Alignment("L");
                temp = panNo;

                mrtf.TypeTableText(ref temp);
                mrtf.MoveNextRow();
                mrtf.EndTable();
            }

            // Clearing the merge arrays and resetting MergeRowNo to 0 keeps later tables built
            // from the shared fields from inheriting this letterhead's merge settings.
            RTFFunc.DefineArray(ref MergeCols1, 0);
            RTFFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;
        }


        /// <summary>
        /// Calls UspBillReceipt in its "PendingBills" mode with Receipt_id fixed to "-1" and
        /// returns every result set the procedure produces. Receipt_Date is parsed with
        /// Convert.ToDateTime under the current culture, so text that does not parse throws
        /// FormatException before the query runs.
        /// </summary>
        private DataSet SelectPendingBillsP(string CodeNo, string Company_Id, string Receipt_Date)
        {
            CalriMex.Function.Function f1 = new CalriMex.Function.Function();
            Database _db;

            _db = f1.GetDatabaseConnection(0, 0);

            DataSet ds1 = new DataSet();
            DbCommand cmd;

          

            cmd = _db.GetStoredProcCommand("UspBillReceipt");           
            _db.AddInParameter(cmd, "QryType", DbType.String, "PendingBills");
            _db.AddInParameter(cmd, "CodeNo", DbType.String,CodeNo);            
            _db.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            _db.AddInParameter(cmd, "Receipt_id", DbType.String, "-1");
            _db.AddInParameter(cmd, "Receipt_Date", DbType.Date, Convert.ToDateTime(Receipt_Date));

            return _db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Edits dt in place and returns the same instance. Only the first row whose trimmed
        /// bill_no equals BillNo exactly is removed; BillNo itself is not trimmed, and the
        /// comparison is case-sensitive. With rows "B1 " and "B1" and BillNo "B1", only the first
        /// row goes; with no match, the table is unchanged.
        /// </summary>
        private DataTable set_pendingBills(DataTable dt, string BillNo)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["bill_no"].ToString().Trim() == BillNo)
                {
                    // The break is needed as well as useful: RemoveAt shifts later rows down, so
                    // continuing the loop would skip the row after the removed one.
                    dt.Rows.RemoveAt(i);
                    break;
                }
            }
            return dt;
        }

        /// <summary>
        /// Finds rows whose bill_id equals Billid and sums SGST, CGST and IGST from the first match
        /// only. If no row matches, the total stays 0 and the heading is "INVOICE".
        /// </summary>
        private string getBillHeading(int Billid, DataTable dt)
        {

            DataRow[] foundRows;
            foundRows = dt.Select("bill_id=" + Billid.ToString());
            double taxdue = 0;
            if (foundRows.Length != 0)
            {

                taxdue = taxdue + System.Convert.ToDouble(return_Double(foundRows[0]["SGST_Amount"].ToString()));
                taxdue = taxdue + System.Convert.ToDouble(return_Double(foundRows[0]["CGST_Amount"].ToString()));
                taxdue = taxdue + System.Convert.ToDouble(return_Double(foundRows[0]["IGST_Amount"].ToString()));
            }
            // A positive total such as 9 + 9 + 0 = 18 gives "TAX-INVOICE". A zero or negative
            // total gives "INVOICE", and so does NaN, because NaN > 0 is false.
            if (!(taxdue > 0))
            {
                return ("INVOICE");
            }
            else
            {
                return ("TAX-INVOICE");
            }
        }
       
    }
}
