/*
 * Produces a per-bill summary of service tax, Swachh bharat cess and Krishi Kalyan cess for a date
 * range. It writes either an RTF document or a DataTable stored in session for spreadsheet export,
 * and the shared ExcelFlag field selects which. Print_serviceTaxComp normalises the dates and
 * fetches bills through the stored procedure UspBillOther_Rep. It then prefixes bill numbers with
 * cost center names and writes one row per bill while keeping four running totals, which feed
 * carried-forward rows at page breaks and a final total row. The method relies on fields shared
 * across the partial class: table layout arrays, font settings, staxRound, ExcelFlag and cmd2.
 * getHsncodefrombill joins the service codes of one bill into a comma-separated string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex;
using CO_DocLib;
using RTFDoc;

namespace Bill_Printing
{
	public partial class clsPrint
	{
        #region "Service Tax Components Summary"

        /// <summary>
        /// Returns the result of comanFunc.CloseRTFweb in RTF mode. In export mode it returns an
        /// empty string and leaves the header, column widths and row table in session. Every amount
        /// cell is a pre-formatted string: whole numbers when staxRound is 1, otherwise two
        /// decimals.
        /// </summary>
        public string Print_serviceTaxComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            System.Data.DataTable dtTemp = new System.Data.DataTable("TblGrd");
            int nPagewidth;
            int i;
            bool Blank;

            // These totals are summed from the formatted strings, not from the raw column values.
            // With staxRound 1, two bills of 100.40 each add up to 100 + 100 = 200, not 200.80.
            double TotAmtall = 0;
            double TotSERVICETAX1 = 0;
            double TotSERVICETAX9 = 0;
            double TotSERVICETAX14 = 0;



            // An empty date stays empty and is passed to the procedure as an empty string. The
            // converted dates are also used in the headers.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);


            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            BillCom obj1 = new BillCom(Company_Id, "GETDETAILS");
            string ComName = obj1.Name;

            // The seven column widths used for every table below add up to this width:
            // 1500+1400+3900+4×1000 = 10800.
            nPagewidth = 10800;

            Database DataAccess = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTFDOC = new RTF();
            string item = "";
            string SrNo = "", Date = "", Party = "", Amount = "", ServiceTax1 = "", ServiceTax9 = "", ServiceTax14="";
            // ExcelFlag 0 means RTF output. Any other value fills dtTemp instead, and the RTF-only
            // steps below are skipped.
            if (ExcelFlag == 0)
            {
                RTFDOC.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                RTFDOC.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer routine is called once with true and once with false. Both
                // calls happen before any table is added, so they come ahead of the bill rows.
                headerFooter_ServiceTaxcomp(ref RTFDOC, true, ComName, datefrom, dateto, nPagewidth);

                headerFooter_ServiceTaxcomp(ref RTFDOC, false, ComName, datefrom, dateto, nPagewidth);



            }
            else
            {
                // The columns have neutral names, so the first data row carries the captions. Each
                // later row adds the seven values in the same order.
                dtTemp.Columns.Add("z1");
                dtTemp.Columns.Add("z2");
                dtTemp.Columns.Add("z3");
                dtTemp.Columns.Add("z4");
                dtTemp.Columns.Add("z5");
                dtTemp.Columns.Add("z6");
                dtTemp.Columns.Add("z7");

                SrNo = "Bill No.";
                Date = "Date";
                Party = "Party Name";
                Amount = "Bill Amount";
                ServiceTax1 = "Service Tax";
                ServiceTax9 = "Swachh bharat cess";
                ServiceTax14 = "Krishi Kalyan cess"; 
                dtTemp.Rows.Add(SrNo, Date, Party, Amount, ServiceTax1, ServiceTax9,ServiceTax14);
            }
            System.Data.DataSet dsBill = new System.Data.DataSet();
            string strorder = "";
            // nOrder values 1 to 5 map to an ORDER BY fragment that is passed to the procedure as
            // text. Any other value passes an empty string, and the procedure's own order applies.
            if (nOrder == 1)
            {
                strorder = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                strorder = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                strorder = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                strorder = " order by Grand_Total";
            }
            else if (nOrder == 5)
            {
                strorder = " order by bill_no";
            }

            // "0~3~2" is rewritten as "0~2~3", so the procedure receives this selection in a
            // single form.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            // cmd2 is a class field, not a local variable, so this call replaces whatever command
            // it held before.
            cmd2 = DataAccess.GetStoredProcCommand("UspBillOther_Rep");
            // Userid, costcenter and Company_Id are sent as DbType.Int16, so their values must fit
            // in 16 bits.
            DataAccess.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // Session["SoftType"] must be set, because calling ToString on a missing session value
            // throws a NullReferenceException.
            DataAccess.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());            
            DataAccess.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            DataAccess.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);            
            DataAccess.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            DataAccess.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            DataAccess.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            DataAccess.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "servicetax");
            DataAccess.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            DataAccess.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, strorder);
            DataAccess.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is "1". In every other case the
            // parameter is left out, and the procedure uses its own default.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    DataAccess.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, "1");
                }
            }


            // CommandTimeout is measured in seconds.
            cmd2.CommandTimeout = 500000;
            dsBill = DataAccess.ExecuteDataSet(cmd2);
            if (ExcelFlag == 0)
            {
                // The column layout is set before the first table is added. After that, the font
                // is fixed at 10 point Courier for the bill rows.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1400, 3900, 1000, 1000, 1000, 1000 }));
                BottomBorder = false;
                TopBorder = false;
                RTFDOC.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "10";
                RTFDOC.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDOC.FontName(ref FontName);
            }

            CalriMex.Function.Function Fun = new CalriMex.Function.Function();

            CalriMex.Pridedor Cls_ConOffice = new CalriMex.Pridedor();
            int CostCenterID = 0;
            // This first pass rewrites Bill_No inside the DataSet before anything is printed. Cost
            // center 3 named "X" with bill "15" becomes "X/15". Rows with CostCenterID 0 keep
            // their plain number. The Company_Id parameter is overwritten here with each row's
            // company.
            for (i = 0; i <= dsBill.Tables[0].Rows.Count - 1; i++)
            {
                CostCenterID = Convert.ToInt16(dsBill.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(dsBill.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterID > 0)
                {
                    dsBill.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(DataAccess, Company_Id, CostCenterID) + "/" + dsBill.Tables[0].Rows[i]["Bill_No"];
                }
            }

            // linenos starts at 1, and each bill row adds 1. The check below first fires at the
            // 41st bill (i = 40), so each page holds 40 bill rows.
            int linenos = 1;

            for (i = 0; i <= dsBill.Tables[0].Rows.Count - 1; i++)
            {

                // A page break happens only in RTF mode, so the export table gets no carried or
                // brought-forward rows.
                if (linenos > 40 && ExcelFlag == 0)
                {

                    // The running table is closed so the carried-forward row gets its own table.
                    // That table draws lines over columns 4 to 7, the four amount columns.
                    RTFDOC.EndTable();

                    TopBotBothBorder = 3;

                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1400, 3900, 1000, 1000, 1000, 1000 }));
                    TopLineDisplay = new short[4];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    RTFDOC.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    RTFDOC.FontName(ref FontName);
                    RTFDOC.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    SrNo = "";
                    Date = "";
                    Party = "Balance C/F";
                    // At this point the totals include only the bills already printed. The current
                    // row is added to them further down, after this block.
                    Amount = Convert.ToString(TotAmtall);
                    ServiceTax1 = Convert.ToString(TotSERVICETAX1);
                    ServiceTax9 = Convert.ToString(TotSERVICETAX9);
                    ServiceTax14 = Convert.ToString(TotSERVICETAX14);
                   
                    // With staxRound 1 the custom format "#######" has no required digit, so a
                    // zero total shows as an empty cell. Otherwise "#######0.00" shows it as 0.00.
                    if (staxRound == 1)
                    {
                        Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######");
                    }
                    else
                    {
                        Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######0.00");
                    }

                    if (staxRound == 1)
                    {
                        ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######0.00");
                    }

                    if (staxRound == 1)
                    {
                        ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######0.00");
                    }


                    RTFFunc.PrintInTable11(ref RTFDOC, new object[] { "\\L", SrNo, "\\L", Date, "\\L", "\\B", Party, "\\R", "\\B", Amount, "\\R", "\\B", ServiceTax1, "\\R", "\\B", ServiceTax9, "\\R", "\\B", ServiceTax14 });
                    RTFDOC.MoveNextRow();

                    // The carried-forward table is ended before the page break, so the row closes
                    // the old page.
                    RTFDOC.EndTable();

                    RTFDOC.pagebreak();
                    RTFDOC.NewParaGraph();

                    // The counter restarts at 0. The brought-forward row below then adds 1, so the
                    // new page starts counting from 1, just like the first page.
                    linenos = 0;
                    // TopLineDisplay and TopBotBothBorder are shared fields. They are reset so the
                    // new page's table does not inherit the lines drawn over the amount columns.
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1400, 3900, 1000, 1000, 1000, 1000 }));
                    BottomBorder = false;
                    TopBorder = false;
                    RTFDOC.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    SrNo = "";
                    Date = "";
                    // The brought-forward row repeats exactly the totals printed in the
                    // carried-forward row, because nothing is added between the two.
                    Party = "Balance B/F";
                    Amount = Convert.ToString(TotAmtall);
                    ServiceTax1 = Convert.ToString(TotSERVICETAX1);
                    ServiceTax9 = Convert.ToString(TotSERVICETAX9);
                    ServiceTax14 = Convert.ToString(TotSERVICETAX14);
                    if (staxRound == 1)
                    {
                        Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######");
                    }
                    else
                    {
                        Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######0.00");
                    }

                    if (staxRound == 1)
                    {
                        ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######0.00");
                    }

                    if (staxRound == 1)
                    {
                        ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######0.00");
                    }
                     if (staxRound == 1)
                    {
                        ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######");
                    }
                    else
                    {
                        ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######0.00");
                    }

                    RTFFunc.PrintInTable11(ref RTFDOC, new object[] { "\\L", SrNo, "\\L", Date, "\\L", "\\B", Party, "\\R", "\\B", Amount, "\\R", "\\B", ServiceTax1, "\\R", "\\B", ServiceTax9, "\\R", "\\B", ServiceTax14 });
                    RTFDOC.MoveNextRow();
                    linenos++;
                }


                string strPartyName = Convert.ToString(dsBill.Tables[0].Rows[i]["PartyName"]);
                ComName = Convert.ToString(dsBill.Tables[0].Rows[i]["CompName"]);

                SrNo = Convert.ToString(dsBill.Tables[0].Rows[i]["Bill_No"]);
                // Bill_Date must be a valid date. ToShortDateString formats it using the current
                // culture.
                Date = Convert.ToDateTime(dsBill.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                Party = strPartyName;

                ServiceTax1 = "";
                ServiceTax9 = "";
                ServiceTax14 = "";
                Amount = "";
                if (staxRound == 1)
                {
                    // The raw column value goes through return_Double, and the result is
                    // formatted. The formatted string is what gets printed and added to the
                    // totals.
                    Amount = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######");
                }
                else
                {
                    Amount = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("#######0.00");
                }

                if (staxRound == 1)
                {
                    ServiceTax1 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["Stax_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    ServiceTax1 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["Stax_Amount"].ToString())).ToString("#######0.00");
                }

                if (staxRound == 1)
                {
                    ServiceTax9 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["SWCess_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    ServiceTax9 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["SWCess_Amount"].ToString())).ToString("#######0.00");
                }
                if (staxRound == 1)
                {
                    ServiceTax14 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["KKCess_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    ServiceTax14 = Convert.ToDouble(return_Double(dsBill.Tables[0].Rows[i]["KKCess_Amount"].ToString())).ToString("#######0.00");
                }

                // The totals are built by parsing back the formatted strings, so rounding on each
                // bill carries into the totals. If a rounded zero is formatted as an empty string,
                // return_Double receives that empty string.
                TotAmtall += Convert.ToDouble(return_Double(Amount));
                TotSERVICETAX1 += Convert.ToDouble(return_Double(ServiceTax1));
                TotSERVICETAX9 += Convert.ToDouble(return_Double(ServiceTax9));
                TotSERVICETAX14 += Convert.ToDouble(return_Double(ServiceTax14));


                if (ExcelFlag == 0)
                {
                    Blank = false;
                    // Bold is switched off so bill rows print in regular weight. The total row
                    // turns bold back on later.
                    RTFDOC.FontBold(ref Blank);
                    RTFFunc.PrintInTable11(ref RTFDOC, new object[] { "\\L", SrNo, "\\L", Date, "\\L", Party, "\\R", Amount, "\\R", ServiceTax1, "\\R", ServiceTax9,"\\R",ServiceTax14 });
                    RTFDOC.MoveNextRow();
                }
                else
                {
                    // The export row takes the same formatted strings as the RTF row, so rounding
                    // behaves the same way in both outputs.
                    dtTemp.Rows.Add(SrNo, Date, Party, Amount, ServiceTax1, ServiceTax9,ServiceTax14);
                }
                linenos++;
            }

            // The total row is written once, after all bills. With no bills all four totals are 0,
            // so each shows as empty with staxRound 1 and as 0.00 otherwise.
            SrNo = "";
            Date = "";
            Party = "Total";
            Amount = Convert.ToString(TotAmtall); ;
            ServiceTax1 = Convert.ToString(TotSERVICETAX1);
            ServiceTax9 = Convert.ToString(TotSERVICETAX9);
            ServiceTax14 = Convert.ToString(TotSERVICETAX14);

            if (staxRound == 1)
            {
                Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######");
            }
            else
            {
                Amount = Convert.ToDouble(return_Double(Amount)).ToString("#######0.00");
            }

            if (staxRound == 1)
            {
                ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######");
            }
            else
            {
                ServiceTax1 = Convert.ToDouble(return_Double(ServiceTax1)).ToString("#######0.00");
            }

            if (staxRound == 1)
            {
                ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######");
            }
            else
            {
                ServiceTax9 = Convert.ToDouble(return_Double(ServiceTax9)).ToString("#######0.00");
            }
             if (staxRound == 1)
            {
                ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######");
            }
            else
            {
                ServiceTax14 = Convert.ToDouble(return_Double(ServiceTax14)).ToString("#######0.00");
            }
            if (ExcelFlag == 0)
            {
                // The same line settings as the carried-forward row are used, so lines are drawn
                // over the four amount columns before the totals.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1400, 3900, 1000, 1000, 1000,1000 }));
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5, 6, 7 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                RTFDOC.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDOC.FontName(ref FontName);
                RTFDOC.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Blank = true;
                RTFDOC.FontBold(ref Blank);
                Blank = true;
                RTFDOC.FontBold(ref Blank);
                RTFFunc.PrintInTable11(ref RTFDOC, new object[] { SrNo, Date, Party, "\\R", "\\B", Amount, "\\R", "\\B", ServiceTax1, "\\R", "\\B", ServiceTax9, "\\R", "\\B", ServiceTax14 });
                RTFDOC.MoveNextRow();
                RTFDOC.EndTable();
            }
            else
            {
                dtTemp.Rows.Add(SrNo, Date, Party, Amount, ServiceTax1, ServiceTax9,ServiceTax14);
            }
            if (ExcelFlag == 0)
            {
                // In RTF mode the document is closed, and the result of CloseRTFweb becomes the
                // method's return value.
                return comanFunc.CloseRTFweb(ref RTFDOC);
            }
            else
            {
                // The export path leaves its output in session: the company name, a period caption
                // built from the converted dates, the widths and the row table.
                HttpContext.Current.Session["exheader1"] = ComName;
                HttpContext.Current.Session["exheader"] = "Service Tax Detail  for the period from " + datefrom + " To " + dateto;
                // The seven tilde-separated widths match the seven columns of dtTemp, in the same
                // order.
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~15"; //columns widths
                HttpContext.Current.Session["DtChln"] = dtTemp;
                return "";
            }
        }
        /// <summary>
        /// Selects the rows of dt whose bill_id equals billid, with billid inserted directly into
        /// the filter text. billid must therefore form a valid filter literal for that column.
        /// Non-blank servicecode values are joined in row order: "A1", "", "B2" builds ", A1, B2",
        /// which is returned as "A1, B2".
        /// </summary>
        private string getHsncodefrombill(string billid, DataTable dt)
        {
            string hsncode = "";
            DataRow[] dr = dt.Select("bill_id=" + billid, "");
            if (dr.Length > 0)
            {
                for (int k = 0; k < dr.Length; k++)
                {

                    if (dr[k]["servicecode"].ToString().Trim() != "")
                        hsncode = hsncode + ", " + dr[k]["servicecode"].ToString();
                }
            }
            // Each code is appended with a leading ", ", so the first two characters are removed.
            // If there is no match or every code is blank, the result is an empty string.
            if (hsncode.Trim() != "")
                hsncode = hsncode.Substring(2);

            return hsncode;
        }
        #endregion
    }
}
