/*
 * Builds the Form VAT 13 branch-turnover report as RTF. The constructor keeps a DataSet. PrintRTF
 * reads the first row of its first table into string fields, fetches the dealer name and TIN for
 * the session's client, then writes headings and a series of small tables into the RTF object it
 * is given. Two places of business come from "code~id" pairs in that row, and
 * GetAddressDetailByCode turns each pair into a seven-slot address array. Border, alignment and
 * column-width settings live in fields that PrintRTF changes as it goes, so the order of the table
 * blocks matters.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;

using System.Data.SqlClient;
using RTFDoc;

namespace ITForms
{
    /// <summary>
    /// Holds one DataSet plus layout and form-value fields that PrintRTF fills and reads. An
    /// instance can only be created where the web session holds "FinancialYear" and "ClientId",
    /// because two field initializers read them.
    /// </summary>
    public class Cls_RVAT_13
    {

        /// <summary>
        /// Replaced by the constructor's argument. Only Tables[0].Rows[0] is ever read from it.
        /// </summary>
        DataSet ds_form13 = new DataSet();
        /// <summary>
        /// fb and pageorientation are never assigned here, so they reach FontSize and PageSettings
        /// as 0 unless those ref calls write back into them.
        /// </summary>
        private RTF mrtf; private byte fb; private short pageorientation;
        private bool col136printer; private byte shirnk;
        /// <summary>
        /// Column widths for the next AddTable call. DefineArray rewrites it before most tables,
        /// and the second signature table reuses whatever it last held.
        /// </summary>
        private short[] colwidth = new short[0]; private bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        private short MergeRowNo; private short CellLeftMargin, CellRightMargin;
        private bool inncol; private byte TopBotBothBorder; private bool FontRotateOnMergeRow;
        private short[] LeftLineRemove = new short[0]; private short[] RightLineRemove = new short[0],
             TopLineDisplay = new short[0], ButtomLineDisplay = new short[0];
        private short[] RemoveTopBorder = new short[0], MergeCols1 = new short[0], MergeCols2 = new short[0];
        /// <summary>
        /// Margins are kept as strings because PageSettings takes them by ref as text. fontsize is
        /// reassigned before every FontSize call.
        /// </summary>
        private string fontsize = ""; private string LeftMargin = ".5", RightMargin = ".5", TopMargin = ".5", BotMargin = ".5";
        private bool FirstPage = true;
        private short samefontforwhole = 16, ColumnHeight = 150;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        /// <summary>
        /// Like the other layout fields, these are passed by ref to AddTable on every table, so any
        /// value AddTable writes back carries into the next table.
        /// </summary>
        private short CellTopMargin = 10, CellBottomMargin = 10;
        /// <summary>
        /// Never assigned, so it stays false. Every FontBold(ref f) call passes false, while
        /// FontBold(ref t) passes true.
        /// </summary>
        private bool f;
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private char[] arr = new char[3];
        /// <summary>
        /// First four characters of the session's financial year, for example "2015" from
        /// "2015-16". A missing session key throws when ToString is called on null, and a value
        /// shorter than four characters throws in Substring; both happen while the object is being
        /// built.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Client id used both for the dealer-name lookup and for both address lookups.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        /// <summary>
        /// The true flag passed to FontBold to switch bold text on.
        /// </summary>
        bool t = true;
        RTFFunctions rtfFunc = new RTFFunctions();
        string fontname = "";


        /// <summary>
        /// Form values read from the DataSet row. Each starts empty and stays empty when the
        /// DataSet has no table or no row.
        /// </summary>
        string TypeTableText = "";
        string PeriodFrom = "";
        string PeriodTo = "";
        string GrossTurnOver = "";
        string Deduction = "";
        string TaxTurn = "";
        string PurchaseTax = "";
        string ReverseTax = "";

        /// <summary>
        /// Verification block values. These are printed twice, once above and once below the
        /// "Verification" heading.
        /// </summary>
        string veriDate = "";
        string veriplace = "";
        string veriname = "";
        string veristatus = "";
        /// <summary>
        /// "code~id" strings for the principal place (PPBId) and the additional place (APBId). They
        /// are split on '~' in PrintRTF.
        /// </summary>
        string PPBId = "";
        string APBId = "";

        /// <summary>
        /// Stores the caller's DataSet reference; nothing is read from it until PrintRTF runs.
        /// </summary>
        public Cls_RVAT_13(DataSet ds)
        {
            ds_form13 = ds;
        }

        /// <summary>
        /// Writes the whole form into the given RTF object in one pass: read the row, resolve
        /// addresses, write headings, write the numbered tables, then the two signature blocks. The
        /// parameter hides the mrtf field, so all output goes to the caller's object.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // Takes the year from AssYear as an integer, so AssYear must parse as digits or
            // Convert.ToInt32 throws here.
            dataConnSQL dsSql1 = new dataConnSQL(61, Convert.ToInt32(AssYear));
            mrtf.Alignment("L");
            string val = "", val1 = "";
            val = "Form Vat 13.rtf";
            mrtf.Add(ref val);


            // Every argument is ref, so any value PageSettings writes back into these fields is
            // what later calls see.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


            // Guards only the row reads below. Without a row, every value field stays "", yet the
            // rest of the form is still written with blank cells.
            if (ds_form13.Tables.Count > 0 && ds_form13.Tables[0].Rows.Count > 0)
            {
                // Convert.ToString turns DBNull into "", so missing verification text prints as
                // empty.
                veriplace = Convert.ToString(ds_form13.Tables[0].Rows[0]["Place"]);
                veriname = Convert.ToString(ds_form13.Tables[0].Rows[0]["veriName"]);
                veristatus = Convert.ToString(ds_form13.Tables[0].Rows[0]["veriStatus"]);
                                //periodfrom
                if (ds_form13.Tables[0].Rows[0]["PeriodFrom"].ToString() != "")
                    PeriodFrom = Convert.ToDateTime(ds_form13.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                             //periodto
                if (ds_form13.Tables[0].Rows[0]["PeriodTo"].ToString() != "")
                    PeriodTo = Convert.ToDateTime(ds_form13.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                              //verification date
                if (ds_form13.Tables[0].Rows[0]["veriDt"].ToString() != "")
                    veriDate = Convert.ToDateTime(ds_form13.Tables[0].Rows[0]["veriDt"]).ToString("dd-MMM-yyyy");
                                                                                                                 //grossturnover
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["GrossTurnover"].ToString()) && ds_form13.Tables[0].Rows[0]["GrossTurnover"].ToString() != "0.00")
                    GrossTurnOver = Convert.ToDecimal(ds_form13.Tables[0].Rows[0]["GrossTurnover"]).ToString();
                else
                    GrossTurnOver = "";
                //totaldeduction
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["TotalDeduction"].ToString()) && ds_form13.Tables[0].Rows[0]["TotalDeduction"].ToString() != "0.00")
                    Deduction = Convert.ToDecimal(ds_form13.Tables[0].Rows[0]["TotalDeduction"]).ToString();
                else
                    Deduction = "";
                //taxableturnover
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["TaxTurn"].ToString()) && ds_form13.Tables[0].Rows[0]["TaxTurn"].ToString() != "0.00")
                    TaxTurn = Convert.ToDecimal(ds_form13.Tables[0].Rows[0]["TaxTurn"]).ToString();
                else
                    TaxTurn = "";

                //purchasetax
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["PurchaseTax"].ToString()) && ds_form13.Tables[0].Rows[0]["PurchaseTax"].ToString() != "0.00")
                    PurchaseTax = Convert.ToDecimal(ds_form13.Tables[0].Rows[0]["PurchaseTax"]).ToString();
                else
                    PurchaseTax = "";

                //reversetax
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["ReverseTax"].ToString()) && ds_form13.Tables[0].Rows[0]["ReverseTax"].ToString() != "0.00")
                    ReverseTax = Convert.ToDecimal(ds_form13.Tables[0].Rows[0]["ReverseTax"]).ToString();
                else
                    ReverseTax = "";

                // An empty id leaves the matching address array unfilled, so that address section
                // prints with null cells.
                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["PPBId"].ToString()))
                    PPBId = ds_form13.Tables[0].Rows[0]["PPBId"].ToString();
                else
                    PPBId = "";

                if (!string.IsNullOrEmpty(ds_form13.Tables[0].Rows[0]["APBId"].ToString()))
                    APBId = ds_form13.Tables[0].Rows[0]["APBId"].ToString();
                else
                    APBId = "";
            }
            // Default arrays of seven null slots are kept when no id is present, so the indexes
            // 0–6 used below never go out of range.
            string[] strPPBArr = new string[2];
            string[] strPPAddr = new string[7];
            string[] strAPBArr = new string[2];
            string[] strAPAddr = new string[7];
            if (!string.IsNullOrEmpty(PPBId))
            {
                // The part before '~' becomes AddrCode and the part after becomes AddId. For
                // example, "3~12" gives AddrCode 3 and AddId 12. A value without '~' makes
                // strPPBArr[1] throw, and non-numeric parts make Convert.ToInt32 throw.
                strPPBArr = PPBId.Split('~');
                strPPAddr = GetAddressDetailByCode(sCodeNo, Convert.ToInt32(strPPBArr[0]), Convert.ToInt32(strPPBArr[1]));
            }
            if (!string.IsNullOrEmpty(APBId))
            {
                strAPBArr = APBId.Split('~');
                strAPAddr = GetAddressDetailByCode(sCodeNo, Convert.ToInt32(strAPBArr[0]), Convert.ToInt32(strAPBArr[1]));
            }

            // Title block: three centred paragraphs at sizes 15, 10 and 13, with bold switched on,
            // off and on again. The last one is followed by an empty paragraph.
            mrtf.Alignment("C");
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            val1 = "FORM VAT - 13";
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            val1 = "[See Rule 19(5)]";
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();

            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            val1 = "INFORMATION OF BRANCH TURNOVER";
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // For RegnNo. (TIN)        
            String strTin = "", sFirmName = "";
            DataTable dt1 = new DataTable();

            Function fun5 = new Function();
            // Takes the dealer name and TIN from the first row returned. When no row comes back,
            // both stay "" and only the labels print.
            dt1 = fun5.GetClientAddres(sCodeNo, 7);
            if (dt1.Rows.Count > 0)
            {
                sFirmName = dt1.Rows[0]["businessnm"].ToString();
                strTin = dt1.Rows[0]["vrn"].ToString();
            }
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            // Right-aligned line with a normal-weight label followed by the bold TIN prefixed with
            // "-".
            mrtf.Alignment("R");
            val1 = "Registration No. (TIN)  ";
            mrtf.TypeText(ref val1);
            mrtf.FontBold(ref t);
            val1 = "-" + strTin;
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // All four borders are switched on here and stay on for every table until the
            // signature block turns them off.
            TopBotBothBorder = 3;
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;

            // Every table below follows the same steps: DefineArray sets the widths, AddTable
            // opens the table with the shared layout fields, PrintInTable writes the rows, and
            // EndTable closes it. In the data rows, each row passes one text per width; here there
            // are three widths for the number, the label and the dealer name.
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the Dealer", "\\L", "\\B", sFirmName);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Five widths for item number, "From" label, start date, "To" label and end date, all
            // in one row.
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 7000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1-A", "\\L", "Period to which the information relates::                        From",
                "\\B", PeriodFrom, "             To", "\\B", PeriodTo);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
               ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
               FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Principal place of business");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // From here on every table is created with "R" alignment. Nothing resets it, so the
            // later numbered rows and both signature tables use it too.
            TableAlignment = "R";
            // Two-column label/value table. Rows 0–2 of the address array give the building line,
            // the town line and the district/state line.
            rtfFunc.DefineArray(ref colwidth, 3500, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Bldg. No/ Name/ Area", "\\B", strPPAddr[0]);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Town/City", "\\B", strPPAddr[1]);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "District (State)", "\\B", strPPAddr[2]);
            mrtf.EndTable();

            // Four widths so pin code and email share one row, using address slots 3 and 4. The
            // next table puts phone and fax, slots 5 and 6, on one row the same way.
            rtfFunc.DefineArray(ref colwidth, 3500, 5000, 6000, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pin Code", "\\B", strPPAddr[3], "Email Id", "\\B", strPPAddr[4]);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 3500, 6000, 7000, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone Number(s)", "\\B", strPPAddr[5], "FAX No.", "\\B", strPPAddr[6]);
            mrtf.EndTable();

            mrtf.NewParaGraph();

            mrtf.NewParaGraph();

            // Item 3 heading. The tables after it repeat the principal-address layout, filled from
            // strAPAddr instead of strPPAddr.
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Address of additional places of business in respect of which this intimation is given");
            mrtf.EndTable();


            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 3500, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Bldg. No/ Name/ Area", "\\B", strAPAddr[0]);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Town/City", "\\B", strAPAddr[1]);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "District (State)", "\\B", strAPAddr[2]);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 3500, 5000, 6000, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pin Code", "\\B", strAPAddr[3], "Email Id", "\\B", strAPAddr[4]);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 3500, 6000, 7000, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone Number(s)", "\\B", strAPAddr[5], "FAX No.", "\\B", strAPAddr[6]);
            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);

            // Item 4 heading for the turnover amounts of the additional place.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Detail of turnover of above referred additional place of business :");
            mrtf.EndTable();


            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 3500, 9910);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
               ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
               FontRotateOnMergeRow, ref strShowShadow);

            // The first row is a header with an empty label cell. The five amount rows follow in
            // the same order they were read from the DataSet.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "Amount in Rs.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Gross Turnover", "\\B", GrossTurnOver);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Total Deductions", "\\B", Deduction);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Net Taxable Turnover", "\\B", TaxTurn);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Turnover liable to purchase tax", "\\B", PurchaseTax);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Turnover liable to reverse tax", "\\B", ReverseTax);

            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Borders are turned off for the signature tables. The flags are not turned back on
            // later in the method.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            // Four widths: label, value, label, value. In the first row the third cell is empty so
            // "Signature " sits in the last column.
            rtfFunc.DefineArray(ref colwidth, 800, 6000, 6900, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    FontRotateOnMergeRow, ref strShowShadow);
            // The rows hold place and signature, then date and name, then status. The status row
            // passes two empty texts so "Status:- " lines up under the right-hand label column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", veriplace, "", "Signature ");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", veriDate, "\\L", "Name:- ", "\\B", veriname);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", veristatus);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Centred bold "Verification" heading, then the left-aligned, non-bold declaration
            // text.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            val1 = "Verification";
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            val1 = "I certify that the above information and its enclosures (if any) are true and correct to the best of my knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref val1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Uses the colwidth values and cleared border flags left from the first signature
            // table, so this block repeats that layout and content exactly.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", veriplace, "", "Signature ");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", veriDate, "\\L", "Name:- ", "\\B", veriname);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", veristatus);
            mrtf.EndTable();
            mrtf.NewParaGraph();

        }
        /// <summary>
        /// Reads the first record from GetClientDetailAddress and packs it into seven display
        /// strings: [0] flat, house, building, street and area; [1] post office, taluka and city;
        /// [2] district and state; [3] pin; [4] email; [5] phone; [6] fax. Parts are trimmed, and
        /// empty parts are skipped. If there is no record, all seven slots stay null. The call
        /// passes AddId before AddrCode, the reverse of this method's own parameter order.
        /// </summary>
        public string[] GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
        {
            bool isChld = true;
            CalriMex.Pridedor cof = new CalriMex.Pridedor();
            string[] strAdd = new string[7];
            IDataReader reader = cof.GetClientDetailAddress("Address", ClintId, AddId, AddrCode, isChld);
            if (reader.Read())
            {
                // Each non-empty part except the last of its group gets ", " appended. When later
                // parts are empty, the string can end with a separator, which the block below
                // strips.
                if (reader["flatno"].ToString().Trim() != "") strAdd[0] = reader["flatno"].ToString().Trim() + ", ";
                if (reader["hno"].ToString().Trim() != "") strAdd[0] = strAdd[0] + reader["hno"].ToString().Trim() + ", ";
                if (reader["bunm"].ToString().Trim() != "") strAdd[0] = strAdd[0] + reader["bunm"].ToString().Trim() + ", ";
                if (reader["street"].ToString().Trim() != "") strAdd[0] = strAdd[0] + reader["street"].ToString().Trim() + ", ";
                // Area is the last part of slot 0 and is appended without a separator. A trailing
                // ", " is therefore left only when area is empty.
                if (reader["area"].ToString().Trim() != "") strAdd[0] = strAdd[0] + reader["area"].ToString().Trim();
                if (reader["postoffice"].ToString().Trim() != "") strAdd[1] = reader["postoffice"].ToString().Trim() + ", ";
                if (reader["taluka"].ToString().Trim() != "") strAdd[1] = strAdd[1] + reader["taluka"].ToString().Trim() + ", ";
                if (reader["city"].ToString().Trim() != "") strAdd[1] = strAdd[1] + reader["city"].ToString().Trim();
                if (reader["district"].ToString().Trim() != "") strAdd[2] = reader["district"].ToString().Trim() + ", ";
                if (reader["state"].ToString().Trim() != "") strAdd[2] = strAdd[2] + reader["state"].ToString().Trim();
                if (reader["pin"].ToString().Trim() != "") strAdd[3] = reader["pin"].ToString().Trim();
                if (reader["mailid1"].ToString().Trim() != "") strAdd[4] = reader["mailid1"].ToString().Trim();
                if (reader["phone1"].ToString().Trim() != "") strAdd[5] = reader["phone1"].ToString().Trim();
                if (reader["fax"].ToString().Trim() != "") strAdd[6] = reader["fax"].ToString().Trim();

                //Validation for removing last comma

                if (!string.IsNullOrEmpty(strAdd[0]) && strAdd[0].Trim().EndsWith(","))
                    strAdd[0] = strAdd[0].Substring(0, strAdd[0].Trim().Length - 1);
                if (!string.IsNullOrEmpty(strAdd[1]) && strAdd[1].Trim().EndsWith(","))
                    strAdd[1] = strAdd[1].Substring(0, strAdd[1].Trim().Length - 1);
                if (!string.IsNullOrEmpty(strAdd[2]) && strAdd[2].Trim().EndsWith(","))
                    strAdd[2] = strAdd[2].Substring(0, strAdd[2].Trim().Length - 1);
            }
            // Closed only on the normal path; an exception while reading the fields leaves the
            // reader open.
            reader.Close();
            return strAdd;
        }

    }

}
