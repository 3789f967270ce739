/*
 * Builds a party's outstanding-bills report from the UspBillOutStading_Rep stored procedure,
 * either as an RTF document returned as a string or, when the class field ExcelFlag is non-zero,
 * as a DataTable placed in the web session with an empty string returned.
 * Print_outStandingBillsParty covers one company and hands off to a bill-particular variant when
 * that company's settings ask for it; Print_outStandingBillsPartyAllcompWithparticular covers
 * every company the procedure returns and adds each bill's particular lines. Both methods follow
 * the same order: page setup, header and footer, a bill table, a bold total row, then, for RTF
 * only, separate "Less advance amount" and net total tables. Layout state such as Colwidth, the
 * border flags, font fields and cmd2 is shared class state, so each method resets the values it
 * needs before every AddTable call. Advances are read with a separate SQL query against
 * tbl_bill_Adjustment and are only subtracted in the RTF output.
 */
using System;
using System.Data;
using System.Data.Common;
using CO_DocLib;
using RTFDoc;
using CalriMex;
using CalriMex.Function;
using System.Web;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        /// <summary>
        /// Returns the RTF text from CloseRTFweb when ExcelFlag is 0; otherwise fills a
        /// three-column table (bill number, date, amount) into Session["DtChln"] and returns an
        /// empty string. The datefrom and dateto arguments are reformatted here before they reach
        /// both the procedure and the advance query.
        /// </summary>
        public string Print_outStandingBillsParty(string filepath,string CodeNo,int Userid,int Company_Id,bool bDoss, bool bScreen,string datefrom,string dateto,int nOrder, int ascDsc,int costcenter,string scase)
        {
            BillCom billcom = new BillCom(Company_Id, "GETDETAILS");

            // When the company's Print_Billdesc_out setting is 1, the whole call is passed
            // unchanged to Print_outStandingBillsPartyWithParticular, and none of the code below
            // runs.
            if (billcom.Print_Billdesc_out== 1)
            { return Print_outStandingBillsPartyWithParticular(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase); }

            DataTable dtTemp = new DataTable("TblGrd");
            string sord = "";
            clsComman commfuc = new clsComman();
            // Dates are converted only when non-empty, so an empty string reaches the procedure
            // and the advance BETWEEN clause as an empty string.
            if (datefrom != "")
            { datefrom = comanFunc.return_DateFormat(datefrom); }
            if (dateto != "")
            { dateto = comanFunc.return_DateFormat(dateto); }

            string Company = billcom.Name;
            string[] previouscodeno;
            int loop;
            int colwith1, colwith2, colwith3;
            bool eBold;
            decimal total_amt = 0;
            // Widths sum to totalwidth 9000; the table receives the cumulative edges 5600, 7000
            // and 9000, and the header and footer get the same three widths so their columns line
            // up.
            colwith1 = 5600;
            colwith2 = 1400;
            colwith3 = 2000;
            int totalwidth = colwith1 + colwith2 + colwith3;
            Database DataBase = new Function().GetDatabaseConnection(0, 0);
            RTF rtf = new RTF();
            DataSet dsBillsRep = new DataSet();
            string sbno, sdate, sno1, sno2, sclsd;
            sbno = sdate = sno1 = sno2 = sclsd = "";

            // ExcelFlag selects the output: 0 writes into the RTF object, any other value collects
            // rows in dtTemp, and every later branch tests the same flag.
            if (ExcelFlag == 0)
            {
                rtf.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";


                // The margin fields are set first because PageSettings takes them by reference
                // along with the other shared page fields.
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


                // The same routine is called twice, with true and then false, to emit the two page
                // sections before the table starts.
                headerFooter_OutParty(ref rtf, true, Company, CodeNo, datefrom, dateto, colwith1, colwith2, colwith3, totalwidth);
                headerFooter_OutParty(ref rtf, false, Company, CodeNo, datefrom, dateto, colwith1, colwith2, colwith3, totalwidth);

                // Colwidth is replaced with a fresh three-element array, and borders are turned
                // off so bill rows print without table borders.
                Colwidth = new short[3];
                RTFFunc.DefineArray(ref Colwidth, colwith1, colwith1 + colwith2, totalwidth);
                BottomBorder = TopBorder = false;

                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);

                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            }
            else
            {
                // The Excel table uses generic column names; the first data row carries the
                // visible headings, so consumers of Session["DtChln"] see the headings as row
                // zero.
                dtTemp.Columns.Add("z1");
                dtTemp.Columns.Add("z2");
                dtTemp.Columns.Add("z3");

                sno1 = "Bill No.";
                sno2 = "Date";
                sclsd = "Amount";
                dtTemp.Rows.Add(sno1, sno2, sclsd);

            }
            // The sort clause is passed to the procedure as text. nOrder 1 and 2 both give CodeNo,
            // and other values leave it empty. For example, nOrder 3 with ascDsc 2 yields " order
            // by Bill_Date desc".
            if (nOrder == 1)
            { sord = " order by CodeNo"; }
            else if (nOrder == 2)
            { sord = " order by CodeNo"; }
            else if (nOrder == 3)
            { sord = " order by Bill_Date"; }
            else if (nOrder == 4)
            { sord = " order by grand_total"; }
            else if (nOrder == 5)
            { sord = " order by bill_no"; }

            if (ascDsc == 1)
            { sord = sord + " asc"; }
            else if (ascDsc == 2)
            { sord = sord + " desc"; }

            // Only the exact trimmed value "0~3~2" is rewritten; every other scase value is passed
            // as given.
            if (scase.Trim() == "0~3~2")
            { scase = "0~2~3"; }
            // cmd2 is a class field and is rebuilt here on each call. Session["SoftType"] must be
            // present, because ToString on a missing entry throws.
            cmd2 = DataBase.GetStoredProcCommand("UspBillOutStading_Rep");
            DataBase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DataBase.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DataBase.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DataBase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DataBase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DataBase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DataBase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DataBase.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillpartyone");
            DataBase.AddInParameter(cmd2, "@sOrderBy", DbType.String, sord);
            DataBase.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            DataBase.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            // @ArchiveData is added only when the session flag equals "1"; otherwise the
            // procedure's own default applies.
            DataBase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DataBase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so this allows the report query to run for a very long
            // time before ADO.NET aborts it.
            cmd2.CommandTimeout = 500000;
            dsBillsRep = DataBase.ExecuteDataSet(cmd2);

            decimal nlessadvance = 0;

            // Adds up r_amount of adjustments with Bill_Id = 0 on this party's receipts dated in
            // the range for this company. Single quotes in the inputs are doubled so they stay
            // inside the SQL literals, and null inputs become empty strings.
            string strqryless = "select r_amount from tbl_bill_Adjustment where Receipt_id" +
                                     " in (select Receipt_id from tbl_bill_receipt where  codeno = '" +
                                       (CodeNo ?? "").Replace("'", "''") + "' and receipt_date between '" + (datefrom ?? "").Replace("'", "''") +
                                       "' and '" + (dateto ?? "").Replace("'", "''") + "' and Company_Id = " + Company_Id.ToString() + " ) and Bill_Id = 0 ";
            DataSet dsadvance = get_qryResult(strqryless);

            // For example, rows of 100 and 250 give nlessadvance 350. With no rows it stays 0, and
            // the advance tables are skipped later.
            for (int s = 0; s < dsadvance.Tables[0].Rows.Count; s++)
            {
                nlessadvance = nlessadvance + Convert.ToDecimal(dsadvance.Tables[0].Rows[s]["r_amount"].ToString());

            }

            Function fuction = new Function();
            Pridedor mobjCoffice = new Pridedor();

            int nCostcenterID = 0;
            int nCompanyid = 0;
            // The key array has one slot per result row, with at least one slot, so it can hold
            // every distinct Company_Id~CodeNo key even if all rows differ.
            if (dsBillsRep.Tables[0].Rows.Count > 0)
            { previouscodeno = new string[dsBillsRep.Tables[0].Rows.Count]; }
            else
            { previouscodeno = new string[1]; }
            int pedindex = 0;

            for (loop = 0; loop <= dsBillsRep.Tables[0].Rows.Count - 1; loop++)
            {

                // A key is stored only the first time it appears, and pedindex counts how many
                // distinct party keys have been seen.
                if (!commfuc.find_inarr(Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["Company_Id"]) + "~" + Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["CodeNo"]), previouscodeno))
                {
                    previouscodeno[pedindex] = Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["Company_Id"]) + "~" + Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["CodeNo"]);
                    pedindex = pedindex + 1;
                }
                // The ids are converted with ToInt16, so values outside the Int16 range throw
                // OverflowException.
                nCostcenterID = Convert.ToInt16(dsBillsRep.Tables[0].Rows[loop]["CostCenterID"]);
                nCompanyid = Convert.ToInt16(dsBillsRep.Tables[0].Rows[loop]["Company_Id"]);

                // The cost-center name is written back into the DataRow as a prefix; for example,
                // bill "125" in a center named "North" becomes "North/125". The Bill_no read below
                // picks up the prefixed value.
                if (nCostcenterID > 0)
                {
                    dsBillsRep.Tables[0].Rows[loop]["Bill_No"] = get_CostCenterName(DataBase, nCompanyid, nCostcenterID) + "/" +
                                                                  dsBillsRep.Tables[0].Rows[loop]["Bill_No"].ToString();
                }

                eBold = false;
                rtf.FontBold(ref eBold);


                // DataTable column lookup falls back to a case-insensitive match, so "Bill_no"
                // here reads the same column as "Bill_No" above.
                sbno = Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["Bill_no"]);

                // Bill_Date is converted without an empty check here, and ToShortDateString
                // formats it in the current culture.
                DateTime brdate = Convert.ToDateTime(dsBillsRep.Tables[0].Rows[loop]["Bill_Date"]);
                sdate = brdate.ToShortDateString();
                sclsd = Convert.ToString(dsBillsRep.Tables[0].Rows[loop]["Grand_Total"]);
                // The printed amount string is parsed back to decimal for the running total, so
                // Grand_Total must hold a numeric value.
                total_amt = total_amt + Convert.ToDecimal(sclsd);




                if (ExcelFlag == 0)
                {

                    // Each value is preceded by its alignment code, which puts the bill number and
                    // date on the left and the amount on the right.
                    RTFFunc.PrintInTable11(ref rtf, "\\L", sbno, "\\L", sdate, "\\R", sclsd);
                    rtf.MoveNextRow();
                }
                else
                {
                    dtTemp.Rows.Add(sbno, sdate, sclsd);
                }



            }

            //---------------------------------------Final Table

            sbno = "";
            sdate = "";
            sclsd = "";

            // The total row leaves the bill-number cell blank, puts the label in the date column
            // and the sum in the amount column.
            sdate = "Total";
            sclsd = Convert.ToString(total_amt);

            if (ExcelFlag == 0)
            {

                // The total is printed in its own table using the same column edges, so it aligns
                // under the bill rows.
                TopBotBothBorder = 3;
                Colwidth = new short[3];
                RTFFunc.DefineArray(ref Colwidth, colwith1, colwith1 + colwith2, totalwidth);

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 3);

                // Outer borders are drawn on the total table only when an advance will be
                // subtracted after it.
                if (nlessadvance > 0)
                { BottomBorder = TopBorder = true; }
                else
                { BottomBorder = TopBorder = false; }



                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);

                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                eBold = true;
                rtf.FontBold(ref eBold);
                // Extra "\\B" codes around the label and amount make those cells bold on top of
                // the FontBold call.
                RTFFunc.PrintInTable11(ref rtf, "\\L", sbno, "\\R", "\\B", sdate, "\\B", "\\R", sclsd);
                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {

                // The Excel output ends with this gross total; the advance deduction below runs
                // only for RTF output.
                dtTemp.Rows.Add(sbno, sdate, sclsd);


            }




            // For RTF with a positive advance, two bordered two-cell tables follow: the advance
            // amount, then the net total. For example, a gross total of 1000 with an advance of
            // 350 prints 350 and then Total 650.
            if (ExcelFlag == 0 && nlessadvance > 0)
            {

                rtf.NewParaGraph();
                rtf.EndTable();


                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);

                // Edges 7000 and 9000 make the label cell span the first two bill columns, and the
                // amount sits under the amount column.
                RTFFunc.DefineArray(ref Colwidth, colwith1 + colwith2, totalwidth);

                BottomBorder = TopBorder = true;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                sbno = "Less advance amount";
                sclsd = nlessadvance.ToString();
                RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", sbno, "\\B", "\\R", sclsd);
                rtf.MoveNextRow();
                rtf.EndTable();



                // The net is computed after the gross total row has already been written, so the
                // earlier row still shows the gross figure.
                total_amt = total_amt - nlessadvance;

                BottomBorder = TopBorder = true;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                sbno = "Total";
                sclsd = total_amt.ToString();
                RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", sbno, "\\B", "\\R", sclsd);
                rtf.MoveNextRow();
                rtf.EndTable();
            }
            if (ExcelFlag == 0)
            {

                // CloseRTFweb finishes the document, and its result is the method's return value
                // for RTF output.
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {



                //-------------------------------------------------------Excel Export----------

                object[] varaety = new object[100];
                object[] varaety1 = new object[100];

                // Elements 3 and 9 of the client-detail array go into the Excel heading text.
                varaety = mobjCoffice.GetClientDetail("Name", CodeNo, 0);



                string sname1 = Convert.ToString(varaety[9]);


                string bg = Convert.ToString(varaety[3]);

                // The Excel result is handed over through session keys: two heading lines, the
                // column widths as a tilde list and the data table itself.
                System.Web.HttpContext.Current.Session["exheader1"] = Company;

                System.Web.HttpContext.Current.Session["exheader"] = "Outstanding of Party " + bg + " " + sname1 + " as on " + System.DateTime.Today.ToShortDateString();

                System.Web.HttpContext.Current.Session["exColwidth"] = "15~15~15";

                System.Web.HttpContext.Current.Session["DtChln"] = dtTemp;


                // An empty string is the return value for the Excel path; the data is in the
                // session.
                return "";
            }


        }
        /// <summary>
        /// Like the single-company report, but with no company filter, a bill-particular column and
        /// in-memory sorting. Sorting uses a DataView instead of a SQL ORDER BY, so sorting by
        /// company name is possible. bCompwise puts company name first in every sort key.
        /// </summary>
        public string Print_outStandingBillsPartyAllcompWithparticular(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase,bool bCompwise)
        {
            DataTable dtTemp = new DataTable("TblGrd");
            int nCostcenterID;
            int nCompanyid;
            bool eBold;
            decimal total_amt = 0;
            string sord = "";
            clsComman commfuc = new clsComman();
            // Only ascDsc 2 sorts descending; any other value leaves the direction empty, which
            // DataView treats as ascending.
            sord = ascDsc == 2 ? "desc" : "";
            if (datefrom != "")
            { datefrom = comanFunc.return_DateFormat(datefrom); }
            if (dateto != "")
            { dateto = comanFunc.return_DateFormat(dateto); }


            string[] previouscodeno;
            // The header width 10700 equals the five column widths below added together: 1500 +
            // 2000 + 3800 + 1400 + 2000.
            int colwith = 10700;
            total_amt = 0;

            Database DataBase = new Function().GetDatabaseConnection(0, 0);
            RTF rtf = new RTF();
            string sslno, scompanyname, sbno, sno2, sclsd;
            DataSet dsBillsRep = new DataSet();
            sslno = scompanyname = sbno = sno2 = sclsd = "";
            decimal nlessadvance = 0;

            if (ExcelFlag == 0)
            {
                rtf.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";

                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_OutPartyAllcompWithParti(ref rtf, true, CodeNo, datefrom, dateto, colwith);

                headerFooter_OutPartyAllcompWithParti(ref rtf, false, CodeNo, datefrom, dateto, colwith);

                // Five columns: company, bill number, particulars, date and amount.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 2000, 3800, 1400, 2000));
                BottomBorder = TopBorder = false;

                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);

                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Five generic columns, with the headings written as the first row as in the
                // single-company report.
                dtTemp.Columns.Add("z1");
                dtTemp.Columns.Add("z2");
                dtTemp.Columns.Add("z3");
                dtTemp.Columns.Add("z4");
                dtTemp.Columns.Add("z5");


                sslno = "Comp.";
                scompanyname = "Bill No.";
                sbno = "Bill particular";
                sno2 = "Date";
                sclsd = "Amount";
                dtTemp.Rows.Add(sslno, scompanyname, sbno, sno2, sclsd);
            }

            if (scase.Trim() == "0~3~2")
            { scase = "0~2~3"; }
            // Unlike the single-company call, no @Company_Id or @sOrderBy is sent, and @printDESC
            // 1 is added, which goes with the particulars table read from Tables[1] below.
            cmd2 = DataBase.GetStoredProcCommand("UspBillOutStading_Rep");
            DataBase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DataBase.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DataBase.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DataBase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DataBase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DataBase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DataBase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DataBase.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            DataBase.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillpartyone");
            DataBase.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            DataBase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DataBase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            dsBillsRep = DataBase.ExecuteDataSet(cmd2);




            // This advance query has no Company_Id condition, so advances for the party across all
            // companies in the date range are counted.
            string strqryless = "select r_amount from tbl_bill_Adjustment where Receipt_id" +
                     " in (select Receipt_id from tbl_bill_receipt where  codeno = '" +
                       (CodeNo ?? "").Replace("'", "''") + "' and receipt_date between '" + (datefrom ?? "").Replace("'", "''") +
                       "' and '" + (dateto ?? "").Replace("'", "''") + "' ) and Bill_Id = 0 ";

            DataSet dsadvance = get_qryResult(strqryless);

            for (int s = 0; s < dsadvance.Tables[0].Rows.Count; s++)
            {
                nlessadvance = nlessadvance + Convert.ToDecimal(dsadvance.Tables[0].Rows[s]["r_amount"].ToString());

            }

            // A second result table is expected; its rows are matched to bills by bill_id to
            // collect particular lines.
            DataTable dt_parti = dsBillsRep.Tables[1];

            Function fuction = new Function();
            Pridedor mobjCoffice = new Pridedor();


            // CompName is added here and filled per row with the company name; the sort
            // expressions and the per-row read below depend on it.
            dsBillsRep.Tables[0].Columns.Add(new DataColumn("CompName"));
            // Each row gets its company name from a new BillCom built for that row's Company_Id,
            // and a cost-center prefix as in the single-company report.
            for (int count = 0; count <= dsBillsRep.Tables[0].Rows.Count - 1; count++)
            {
                nCostcenterID = Convert.ToInt16(dsBillsRep.Tables[0].Rows[count]["CostCenterID"]);
                nCompanyid = Convert.ToInt16(dsBillsRep.Tables[0].Rows[count]["Company_Id"]);
                dsBillsRep.Tables[0].Rows[count]["CompName"] = new BillCom(nCompanyid, "GETDETAILS").Name;

                if (nCostcenterID > 0)
                {
                    dsBillsRep.Tables[0].Rows[count]["Bill_No"] = get_CostCenterName(DataBase, nCompanyid, nCostcenterID) + "/" +
                                                                  dsBillsRep.Tables[0].Rows[count]["Bill_No"].ToString();
                }


            }

            DataView dv = new DataView();

            // Sorting works on the table's DefaultView, and the loop below reads rows in that view
            // order.
            dv = dsBillsRep.Tables[0].DefaultView;

            
            // Without bCompwise the chosen field alone is the key. If nOrder is outside 1 to 5, no
            // sort is set and rows keep the procedure's order.
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    dv.Sort = "CodeNo " + sord;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "CompName " + sord;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "Bill_Date " + sord;
                }
                else if (nOrder == 4)
                {
                    dv.Sort = "Grand_Total " + sord;
                }
                else if (nOrder == 5)
                {
                    dv.Sort = "bill_no " + sord;
                }
            }
            else
            {
                // The direction applies only to the last key. For example, nOrder 3 with ascDsc 2
                // sorts by "Compname,Bill_Date desc", which gives company names ascending and
                // dates newest first within each company.
                if (nOrder == 1)
                {
                    dv.Sort = "Compname,CodeNo " + sord;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "CompName " + sord;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "Compname,Bill_Date " + sord;
                }
                else if (nOrder == 4)
                {
                    dv.Sort = "Compname,Grand_Total " + sord;
                }
                else if (nOrder == 5)
                {
                    dv.Sort = "Compname,bill_no " + sord;
                }
            }


            // The key array is sized from the view count, with at least one slot, and filled in
            // the same first-seen way as in the single-company report.
            if (dv.Count > 0)
            { previouscodeno = new string[dv.Count]; }
            else
            { previouscodeno = new string[1]; }
            int pedindex = 0;


            for (int loop = 0; loop <= dv.Count - 1; loop++)
            {
                string replacestrintcomp = Convert.ToString(dv[loop]["Compname"]);
                eBold = false;
                rtf.FontBold(ref eBold);

                if (!commfuc.find_inarr(Convert.ToString(dv[loop]["Company_Id"]) + "~" + Convert.ToString(dv[loop]["CodeNo"]), previouscodeno))
                {
                    previouscodeno[pedindex] = Convert.ToString(dv[loop]["Company_Id"]) + "~" + Convert.ToString(dv[loop]["CodeNo"]);
                    pedindex = pedindex + 1;
                }

                sslno = replacestrintcomp;
                scompanyname = Convert.ToString(dv[loop]["Bill_no"]);

                sbno = "";

                // A bill_id of "0" gets no particulars. Otherwise every matching particular is
                // joined with Environment.NewLine into one cell; for example, "Fees" and "Filing"
                // become two lines in the same cell.
                if (dv[loop]["bill_id"].ToString().Trim() != "0")
                {
                    DataRow[] drbil = dt_parti.Select("bill_id=" + dv[loop]["bill_id"].ToString(), "");

                    for (int s1 = 0; s1 < drbil.Length; s1++)
                    {
                        // While the collected text is still blank, a new particular replaces it
                        // instead of being appended, so leading blank particulars leave no empty
                        // lines.
                        if (sbno.Trim() == "")
                        {
                            sbno = drbil[s1]["particular"].ToString();
                        }
                        else
                        {
                            sbno = sbno + Environment.NewLine + drbil[s1]["particular"].ToString();
                        }
                    }
                }

                // An empty or DBNull Bill_Date gives a blank date cell instead of failing the
                // conversion.
                if (dv[loop]["Bill_Date"].ToString() != "")
                {
                    DateTime brdate = Convert.ToDateTime(dv[loop]["Bill_Date"]);
                    sno2 = brdate.ToShortDateString();
                }
                else
                {
                    sno2 = "";
                }
                // The running total parses Grand_Total as decimal, so every row must hold a
                // numeric amount.
                sclsd = Convert.ToString(dv[loop]["Grand_Total"]);
                total_amt = total_amt + Convert.ToDecimal(sclsd);





                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf, "\\L", sslno, "\\L", scompanyname, "\\L", sbno, "\\L", sno2, "\\R", sclsd);
                    rtf.MoveNextRow();
                }
                else
                {
                    dtTemp.Rows.Add(sslno, scompanyname, sbno, sno2, sclsd);
                }
            }


            //----------------------------------------------------------------------------------Final Table


            sslno = "";
            scompanyname = "";
            sbno = "";
            sno2 = "";
            sclsd = "";

            // The total row puts the label in the date column and the sum in the amount column,
            // with the other three cells blank.
            sno2 = "Total";
            sclsd = Convert.ToString(total_amt);
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                // The column edges are redefined identically so the total table lines up with the
                // bill rows.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 2000, 3800, 1400, 2000));

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 5);

                // Outer borders are drawn on the total table only when an advance deduction
                // follows.
                if (nlessadvance == 0)
                { BottomBorder = TopBorder = false; }
                else
                { BottomBorder = TopBorder = true; }


                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                eBold = true;
                rtf.FontBold(ref eBold);

                RTFFunc.PrintInTable11(ref rtf, "\\L", sslno,
                                  "\\L", scompanyname,
                                  "\\R", "\\B", sbno,
                                  "\\R", "\\B", sno2,
                                  "\\B", "\\R", sclsd);

                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {

                // As in the single-company report, the Excel data ends with the gross total and
                // never includes the advance rows.
                dtTemp.Rows.Add(sslno, scompanyname, sbno, sno2, sclsd);


            }







            //------------------------------------------------
            if (ExcelFlag == 0 && nlessadvance > 0)
            {

                rtf.NewParaGraph();
                rtf.EndTable();

                FontSizeRTF = 10.ToString();

                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = FontName = "Courier";
                rtf.FontName(ref FontName);

                // The 8700 label width equals the first four columns together, so the advance
                // amount sits under the amount column.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(8700, 2000));

                BottomBorder = TopBorder = true;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                sno2 = "Less advance amount";
                sclsd = nlessadvance.ToString();
                RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", sno2, "\\B", "\\R", sclsd);
                rtf.MoveNextRow();
                rtf.EndTable();



                // For example, a gross total of 1000 with an advance of 350 prints Total 650 in
                // this second bordered table.
                total_amt = total_amt - nlessadvance;

                BottomBorder = TopBorder = true;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                sno2 = "Total";
                sclsd = total_amt.ToString();
                RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", sno2, "\\B", "\\R", sclsd);
                rtf.MoveNextRow();
                rtf.EndTable();
            }



            //--------------------------

            if (ExcelFlag == 0)
            {

                // The finished RTF text is returned when ExcelFlag is 0.
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {
                //-------------------------------------------------------Excel Export
                object[] varaety = new object[100];
               

                // Elements 3 and 9 of the client-detail array form the heading, as in the
                // single-company report.
                varaety = mobjCoffice.GetClientDetail("Name", CodeNo, 0);


                string sname1 = Convert.ToString(varaety[9]);


                string bg = Convert.ToString(varaety[3]);

                // The first heading line is the fixed text "All Company" instead of a company
                // name, and five column widths match the five data columns.
                HttpContext.Current.Session["exheader1"] = "All Company";

                HttpContext.Current.Session["exheader"] = "Outstanding of Party " + bg + " " + sname1 + " as on " + System.DateTime.Today.ToShortDateString();

                HttpContext.Current.Session["exColwidth"] = "15~15~15~15~15";

                HttpContext.Current.Session["DtChln"] = dtTemp;


                return "";
            }


        }
    }
}
