/*
 * Builds an outstanding-balance summary, one row per group code and company pair, either as an RTF
 * document or as a DataTable left in session for Excel export, depending on the class-level
 * ExcelFlag. Both report methods call UspBillOutStading_Rep with a different @ReportType, prefix
 * Bill_No through get_CostCenterName, and sort the result through a DataView. They then walk the
 * sorted rows with a running key, emitting the previous group's subtotal whenever the key changes,
 * and a grand total at the end. The RTF path reads and writes shared fields of the partial class
 * (margins, font, border flags, Colwidth, TopLineDisplay), so each AddTable call needs those
 * fields set just before it. In the RTF path the body table is closed and reopened after more than
 * 40 lines, with carried-forward and brought-forward rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Bill_outstanding
{
    public partial class clsoutstanding
    {

        /// <summary>
        /// All-company variant with six columns: S.No., company, group code, group name, mobile and
        /// amount. nOrder and bCompwise pick the sort keys and ascDsc picks the direction. In RTF
        /// mode it returns the result of comanFunc.CloseRTFweb; in Excel mode it fills session keys
        /// and returns an empty string.
        /// </summary>
        public string Print_outStandingSummaryGroupAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {

            DataTable dtExcledata = new DataTable("TblGrd");
            int I;
            int linecount = 0;
            int Colsize1, Colsize2, Colsize3, Colsize4, Colsize5, Colsize6; int totalsize;
            string tmpgrp, tmpcomp, tmpgrname, tmpphno, PageOrientation;
            bool bldfont;
            long subamt; long totbalamt = 0;

            CalriMex.Function.Function fun = new CalriMex.Function.Function();
            CalriMex.Pridedor Cof = new CalriMex.Pridedor();
            // The dates are only passed through comanFunc.return_DateFormat when non-empty, so an
            // empty string stays empty instead of being reformatted.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            subamt = 0;
            // Individual column widths; their sum, totalsize, is 1000+800+1500+4800+1500+1200 =
            // 10800.
            Colsize1 = 1000;
            Colsize2 = 800;
            Colsize3 = 1500;
            Colsize4 = 4800;
            Colsize5 = 1500;
            Colsize6 = 1200;
            totalsize = Colsize1 + Colsize2 + Colsize3 + Colsize4 + Colsize5 + Colsize6;
            // RTFFunc.DefineArray receives cumulative right edges, not widths: 1000, 1800, 3300,
            // 8100, 9600 and 10800.
            int size1 = Colsize1;
            int size2 = Colsize1 + Colsize2;
            int size3 = Colsize1 + Colsize2 + Colsize3;
            int size4 = Colsize1 + Colsize2 + Colsize3 + Colsize4;
            int size5 = Colsize1 + Colsize2 + Colsize3 + Colsize4 + Colsize5;
            int size6 = totalsize;


            Database DB = fun.GetDatabaseConnection(0, 0); //for getting the DB object to call stored proc
            RTFDoc.RTF DocRTF = new RTFDoc.RTF();

            string tmpStr, val1, val2, val3, val4, val5, val6;
            tmpStr = val1 = val2 = val3 = val4 = val5 = val6 = string.Empty;
            DataSet dst = new DataSet();
            // ExcelFlag equal to 0 selects RTF output; any other value builds the DataTable
            // instead and skips every DocRTF call.
            if (ExcelFlag == 0)
            {
                // The RTF object gets the target path first; page settings, header, footer and the
                // first table all follow on the same DocRTF instance.
                DocRTF.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                DocRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                        ref col136printer, ref samefontforwhole, ref shirnk);

                // The header is written before the footer, and both use the same column sizes as
                // the body so their columns line up with the table below.
                headerFooter_OutGrpsumAllcomp(ref DocRTF, true, Colsize1, Colsize2, Colsize3, Colsize4, Colsize5, Colsize6, totalsize);  //header
                headerFooter_OutGrpsumAllcomp(ref DocRTF, false, Colsize1, Colsize2, Colsize3, Colsize4, Colsize5, Colsize6, totalsize);    //footer
                // Colwidth is a shared field, so it is rebuilt here and again before every later
                // AddTable call rather than reused from an earlier report.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5, size6 });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DocRTF.FontName(ref FontName);
                DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                 
            }
            else
            {
                // Excel output uses six neutral column names; the real captions go into the first
                // data row, which the export reads as the header line.
                dtExcledata.Columns.Add("z1");
                dtExcledata.Columns.Add("z2");
                dtExcledata.Columns.Add("z3");
                dtExcledata.Columns.Add("z4");
                dtExcledata.Columns.Add("z5");
                dtExcledata.Columns.Add("z6");
                val1 = "S.No.";
                val2 = "Comp.";
                val3 = "Group Code";
                val4 = "Group Name";
                val5 = "Mobile";
                val6 = "Amount";
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5, val6);
            }

            // Despite its name, PageOrientation holds the sort direction appended to the primary
            // sort key; for any ascDsc other than 1 or 2 it is empty, so the DataView sorts
            // ascending.
            if (ascDsc == 1)
            {
                PageOrientation = "ASC";
            }
            else if (ascDsc == 2)
            {
                PageOrientation = "DESC";
            }
            else
            {
                PageOrientation = "";
            }
            // The case string "0~3~2" is rewritten as "0~2~3", so both orderings reach the stored
            // procedure as the same value.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            // cmd2 is a class-level command. @Datefrom and @Dateto are sent as empty strings here.
            // Session["SoftType"] must exist, because calling ToString on a missing session entry
            // throws NullReferenceException.
            cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB.AddInParameter(cmd2, "@Datefrom", DbType.String, String.Empty);
            DB.AddInParameter(cmd2, "@Dateto", DbType.String, String.Empty);
            DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB.AddInParameter(cmd2, "@ReportType", DbType.String, "outcmpallsumm");
            DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is exactly "1"; in every other
            // case the parameter is left off the command.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }

            // DbCommand.CommandTimeout is measured in seconds, so this allows very long-running
            // report queries before a timeout is raised.
            cmd2.CommandTimeout = 500000;
            dst = DB.ExecuteDataSet(cmd2);

            int Company_Id, CostCenterID;

            tmpStr = String.Empty;
            CostCenterID = 0;
            // Rows with a positive CostCenterID get Bill_No rewritten as "<cost center name>/<bill
            // no>", for example "North/1234". This costs one extra stored procedure call per such
            // row. Convert.ToInt16 throws on DBNull and on values above 32767.
            for (I = 0; I <= dst.Tables[0].Rows.Count - 1; I++)
            {

                //for Cost Center
                CostCenterID = Convert.ToInt16(dst.Tables[0].Rows[I]["CostCenterID"]);
                Company_Id = Convert.ToInt16(dst.Tables[0].Rows[I]["Company_Id"]);
                if (CostCenterID > 0)
                {
                    dst.Tables[0].Rows[I]["Bill_No"] = get_CostCenterName(DB, Company_Id, CostCenterID) + "/" + dst.Tables[0].Rows[I]["Bill_No"];
                }
            }

            // Sorting the DefaultView orders only what the view returns; the rows of dst.Tables[0]
            // keep their original order.
            System.Data.DataView dv = new DataView();
            dv = dst.Tables[0].DefaultView;

            // With bCompwise false, group code or group name is the primary key with the chosen
            // direction, and company name breaks ties ascending. With bCompwise true, company name
            // leads, always ascending. An nOrder other than 1 or 2 sorts by grpno when bCompwise
            // is false but by GROUPNAM when it is true.
            if (bCompwise == false)
            {
                if (nOrder == 2)
                {
                    dv.Sort = "GROUPNAM " + PageOrientation + ",companyname ";
                }
                else
                {
                    dv.Sort = "grpno " + PageOrientation + ",companyname ";
                }
            }
            else
            {
                //companyname ascending
                if (nOrder == 1)
                {
                    dv.Sort = "companyname,grpno " + PageOrientation;
                }
                else
                {
                    dv.Sort = "companyname,GROUPNAM " + PageOrientation;
                }


            }

            // tmpStr holds the key of the group being accumulated. The other tmp fields keep the
            // last row's display values so they can be printed once the key changes.
            tmpStr = tmpgrp = tmpcomp = tmpgrname = tmpphno = String.Empty;

            int sno = 1;
            // Control-break loop. Take rows (G1,A,100), (G1,A,50), (G2,A,30). At I=0 the key "G1
            // A" is seeded and subamt becomes 100. At I=1 the key is the same, so subamt becomes
            // 150. At I=2 the key "G2 A" differs, so row 1 prints G1 with 150 and subamt restarts
            // at 30. After the loop, row 2 prints G2 with 30 and the total reads 180.
            for (I = 0; I <= dv.Count - 1; I++)
            {
                // The page check runs before the current row is handled and only in RTF mode.
                // linecount counts printed rows, so a break happens on the first row after 41
                // lines, and Excel output is never split.
                if (linecount > 40 && ExcelFlag == 0)
                {
                    DocRTF.EndTable();

                    // These border settings apply only to the one-row carry-forward table. They
                    // are reset to 0, with a fresh TopLineDisplay, before the next body table
                    // opens.
                    TopBotBothBorder = 3;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5, size6 });
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });

                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    DocRTF.FontName(ref FontName);
                    DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                     ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                     ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    

                    val1 = val2 = String.Empty;
                    val3 = val4 = val5 = String.Empty;

                    val4 = "Bal. C/F";
                    val5 = "";
                    // At this point totbalamt already includes the open group's subamt, even
                    // though that group's own row prints after the break.
                    val6 = Convert.ToString(totbalamt);
                    //Print in table of all rows..
                    RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", "\\B", val4, "\\L", "\\B", val5, "\\R", "\\B", val6 });
                    // Each PrintInTable11 row is followed by MoveNextRow before the next row or
                    // EndTable call.
                    DocRTF.MoveNextRow();
                    DocRTF.EndTable();
                    // The page break and new paragraph sit between closing the old table and
                    // opening the new one, so the next table starts on a fresh page.
                    DocRTF.pagebreak();
                    DocRTF.NewParaGraph();
                    linecount = 0;

                    // The body table is reopened with its border settings cleared, undoing the
                    // values set for the carry-forward table above.
                    Colwidth = new short[6];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5, size6 });

                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    DocRTF.FontName(ref FontName);
                    DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                     ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                     ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);                     

                    val1 = val2 = String.Empty;
                    val3 = val4 = val5 = String.Empty;
                    // The brought-forward figure on the new page is the same totbalamt printed as
                    // carried forward, so both pages agree.
                    val4 = "Bal. B/F";
                    val5 = "";
                    val6 = Convert.ToString(totbalamt);
                    RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", "\\B", val4, "\\B", val5, "\\R", "\\B", val6 });
                    DocRTF.MoveNextRow();
                    //Insert Opening Balance

                    linecount = linecount + 1;
                }
                // Seeding the key from the first row stops the loop from printing an empty group
                // before any amount is added.
                if (I == 0)
                {
                    tmpStr = String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim());
                    tmpgrp = Convert.ToString(dv[I]["grpno"]).Trim();
                }

                // The key joins trimmed grpno and trimmed companyname with a space, so trailing
                // blanks in the data don't cause extra breaks. Rows from the same group under two
                // companies print as separate lines.
                if (tmpStr.ToString().Trim() != String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim()))
                {

                    // The printed values are the previous row's buffered values, not the current
                    // row's, because the current row starts the next group.
                    val1 = Convert.ToString(sno);
                    val2 = tmpcomp;
                    val3 = tmpgrp;
                    val4 = tmpgrname;
                    val5 = tmpphno;
                    val6 = Convert.ToString(subamt);
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", val4, "\\L", val5, "\\R", val6 });
                        DocRTF.MoveNextRow();
                    }
                    else
                    {
                        dtExcledata.Rows.Add(val1, val2, val3, val4, val5, val6);                        
                    }
                    // Only the subtotal resets on a break; totbalamt keeps running for the
                    // carry-forward rows and the final total.
                    subamt = 0;
                    sno = sno + 1;
                    linecount = linecount + 1;
                }
                // Convert.ToInt64 throws on DBNull. A fractional grand_total is rounded to the
                // nearest integer with halves to even (10.5 becomes 10), so the subtotals and
                // totals are sums of rounded values.
                subamt = subamt + Convert.ToInt64(dv[I]["grand_total"]);
                totbalamt = totbalamt + Convert.ToInt64(dv[I]["grand_total"]);
                // The buffered company name is kept untrimmed for display, while the comparison
                // key uses the trimmed form.
                tmpStr = String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim());
                tmpgrp = Convert.ToString(dv[I]["grpno"]).Trim();
                tmpcomp = Convert.ToString(dv[I]["companyname"]);
                tmpgrname = Convert.ToString(dv[I]["GROUPNAM"]);
                tmpphno = Convert.ToString(dv[I]["PhoneNo"]);
            }
            //Print the last line of the table
            val1 = Convert.ToString(sno);
            // Flushes the last group, which the loop never prints. With no rows at all, this still
            // emits one line with S.No. 1, empty text and an amount of 0, followed by a total of
            // 0.
            val2 = tmpcomp;
            val3 = tmpgrp;
            val4 = tmpgrname;
            val5 = tmpphno;
            val6 = Convert.ToString(subamt);
            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", val4, "\\L", val5, "\\R", val6 });
                DocRTF.MoveNextRow();
                // The bold Total row goes in its own table with top-border settings; FontBold is
                // switched on only for this table and is not switched off before the document
                // closes.
                TopBotBothBorder = 3;
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5, size6 });
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DocRTF.FontName(ref FontName);
                DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                
                bldfont = true;
                DocRTF.FontBold(ref bldfont);                               
                tmpStr = val1 = val2 = String.Empty;
                val3 = val4 = val5 = String.Empty;
                val4 = "Total";
                val5 = "";
                val6 = Convert.ToString(totbalamt);
                // The Total label sits in the group-name column and the grand total sits in the
                // amount column, both bold.
                RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\R", "\\B", val4, "\\L", val5, "\\B", "\\R", val6 });
                DocRTF.MoveNextRow();
                DocRTF.EndTable();
            }
            else
            {
                // In Excel mode, the last group row is added first, then a Total row with blanks
                // in every column except the label and the amount.
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5, val6);
                String strblank= String.Empty;                
                val5 = strblank;
                val3 = strblank;
                val2 = val2 = strblank;
                val1 = strblank;
                val4 = "Total";
                val6 = Convert.ToString(totbalamt);
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5, val6);
                
            }

            if (ExcelFlag == 0)
            {
                // In RTF mode, the caller receives whatever CloseRTFweb returns for the finished
                // document; the session keys below are left untouched.
                return comanFunc.CloseRTFweb(ref DocRTF);
            }
            else
            {
                // The export reads these session keys. exheader carries today's date in the server
                // culture's short date format, and exColwidth lists one width per column,
                // separated by tildes.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Outstanding Group Summary as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15";
                HttpContext.Current.Session["DtChln"] = dtExcledata;
            }

            return "";
        }

        public string Print_outStandingSummaryGroupComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc,
            int costcenter, string scase)
        {
            DataTable dtExcledata = new DataTable("TblGrd");
            int I;
            string tmpcompgandgrname, tmpgrp, tmpgrname, tmpphno, PageOrientation;
            int Colsize1, Colsize2, Colsize3, Colsize4, Colsize5; int totalsize;
            string val1, val2, val3, val4, val5;
            bool bldfont;
            long subamt, totbalamt;
            int linecount = 0;
            totbalamt = 0;
            tmpgrp = "";


            CalriMex.Function.Function fun = new CalriMex.Function.Function();
            CalriMex.Pridedor Cof = new CalriMex.Pridedor();
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            string strComName;
            // The company name is fetched once from BillCom with "GETDETAILS". It is used for the
            // RTF header and for the Excel exheader1 value.
            BillCom comp = new BillCom(Company_Id, "GETDETAILS");
            strComName = comp.Name;
            subamt = 0;
            // Widths of 1000, 2000, 5000, 1600 and 1200 add up to 10800. Colsize5 is set before
            // Colsize4, but size4 adds Colsize4 as the fourth width, so the right edges are 1000,
            // 3000, 8000, 9600 and 10800.
            Colsize1 = 1000;
            Colsize2 = 2000;
            Colsize3 = 5000;
            Colsize5 = 1200;
            Colsize4 = 1600;
            totalsize = Colsize1 + Colsize2 + Colsize3 + Colsize4 + Colsize5;

            int size1 = Colsize1;
            int size2 = Colsize1 + Colsize2;
            int size3 = Colsize1 + Colsize2 + Colsize3;
            int size4 = Colsize1 + Colsize2 + Colsize4 + Colsize3;
            int size5 = totalsize;

            Database DB = fun.GetDatabaseConnection(0, 0); //for getting the DB object to call stored proc
            RTFDoc.RTF DocRTF = new RTFDoc.RTF();
            DataSet dst = new DataSet();
            String strblank = String.Empty;
            val1 = val2 = val3 = val4 = val5 = strblank;
            tmpcompgandgrname = String.Empty;
            tmpgrp = strblank;
            tmpgrname = strblank;
            tmpphno = strblank;
            if (ExcelFlag == 0)
            {
                DocRTF.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                DocRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                        ref col136printer, ref samefontforwhole, ref shirnk);


                // Both the header and the footer get the company name and the same five column
                // sizes used by the body table.
                headerFooter_OutGrpsumcomp(ref DocRTF, true, strComName, Colsize1, Colsize2, Colsize3, Colsize4, Colsize5, totalsize);  //header
                headerFooter_OutGrpsumcomp(ref DocRTF, false, strComName, Colsize1, Colsize2, Colsize3, Colsize4, Colsize5, totalsize);    //footer
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5 });

                
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DocRTF.FontName(ref FontName);
                DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
               ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            }
            else
            {
                // The Excel caption row follows the column order S.No., Group Code, Group Name,
                // Mobile, Amount, matching the data rows added later.
                dtExcledata.Columns.Add("z1");
                dtExcledata.Columns.Add("z2");
                dtExcledata.Columns.Add("z3");
                dtExcledata.Columns.Add("z4");
                dtExcledata.Columns.Add("z5");
                val1 = "S.No.";
                val2 = "Group Code";
                val3 = "Group Name";
                val5 = "Amount";
                val4 = "Mobile";
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5);

            }

            if (ascDsc == 1)
            {
                PageOrientation = "ASC";
            }
            else if (ascDsc == 2)
            {
                PageOrientation = "DESC";
            }
            else
            {
                PageOrientation = "";
            }

            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB.AddInParameter(cmd2, "@Datefrom", DbType.String, String.Empty);
            DB.AddInParameter(cmd2, "@Dateto", DbType.String, String.Empty);
            DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB.AddInParameter(cmd2, "@ReportType", DbType.String, "outcmpsumm");
            // This variant adds @Company_Id to the same parameters sent by the all-company method.
            DB.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }

            cmd2.CommandTimeout = 500000;
            dst = DB.ExecuteDataSet(cmd2);

            int CostCenterID;
            CostCenterID = 0;
            // This loop overwrites the Company_Id parameter with each row's company. strComName
            // was read earlier, so the header and export title still use the requested company.
            for (I = 0; I <= dst.Tables[0].Rows.Count - 1; I++)
            {
                //for Cost Center
                CostCenterID = Convert.ToInt16(dst.Tables[0].Rows[I]["CostCenterID"]);
                Company_Id = Convert.ToInt16(dst.Tables[0].Rows[I]["Company_Id"]);
                if (CostCenterID > 0)
                {
                    dst.Tables[0].Rows[I]["Bill_No"] = get_CostCenterName(DB, Company_Id, CostCenterID) + "/" + dst.Tables[0].Rows[I]["Bill_No"];
                }
            }

            System.Data.DataView dv = new DataView();
            dv = dst.Tables[0].DefaultView;
            // An nOrder of 2 sorts by group name; any other value sorts by group code. Company
            // name is always the ascending second key.
            if (nOrder == 2)
            {
                dv.Sort = "GROUPNAM " + PageOrientation + ",companyname ";
            }
            else
            {
                dv.Sort = "grpno " + PageOrientation + ",companyname ";
            }

            tmpcompgandgrname = String.Empty;
            tmpphno = strblank;
            tmpgrname = strblank;
            tmpgrp = strblank;

            linecount = 0;
            int sno = 1;
            // The same control-break pattern as the all-company report. The key still includes
            // companyname even though the company is not printed in any column.
            for (I = 0; I <= dv.Count - 1; I++)
            {
                // The page split uses the same 40-line threshold as the all-company report, here
                // with five-column border settings for the carry-forward table.
                if (linecount > 40 && ExcelFlag == 0)
                {
                    DocRTF.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5 });
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });

                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    DocRTF.FontName(ref FontName);
                    DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                   ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    

                    val2 = strblank;
                    val1 = strblank;
                    val3 = strblank;
                    val4 = "Bal. C/F";
                    val5 = Convert.ToString(totbalamt);
                    // The markers take val4 before val3, so the "Bal. C/F" label lands in the
                    // third, group-name column and the fourth column stays blank.
                    RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", "\\B", val4, "\\L", "\\B", val3, "\\R", "\\B", val5 });
                    DocRTF.MoveNextRow();
                    DocRTF.EndTable();
                    DocRTF.pagebreak();
                    DocRTF.NewParaGraph();

                    linecount = 0;

                    Colwidth = new short[5];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5 });

                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    DocRTF.FontName(ref FontName);
                    DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                   ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    val2 = strblank;
                    val1 = strblank;
                    val3 = strblank;
                    val4 = "Bal. B/F";
                    val5 = Convert.ToString(totbalamt);
                    RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", "\\B", val4, "\\L", "\\B", val3, "\\R", "\\B", val5 });
                    DocRTF.MoveNextRow();
                    linecount = linecount + 1;
                }
                // The first row seeds the comparison key, so no blank group row is printed before
                // the first amount.
                if (I == 0)
                {
                    tmpcompgandgrname = String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim());
                    tmpgrp = Convert.ToString(dv[I]["grpno"]);
                }

                // A change in trimmed grpno or companyname prints the buffered row for the
                // previous group, then resets subamt and advances sno and linecount.
                if (tmpcompgandgrname.Trim() != String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim()))
                {

                    val1 = Convert.ToString(sno);
                    val2 = tmpgrp;
                    val3 = tmpgrname;
                    val4 = tmpphno;
                    val5 = Convert.ToString(subamt);
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", val4, "\\R", val5 });
                        DocRTF.MoveNextRow();
                    }
                    else
                    {
                        dtExcledata.Rows.Add(val1, val2, val3, val4, val5);
                    }
                    subamt = 0;
                    sno = sno + 1;
                    linecount = linecount + 1;
                }
                // Amounts are summed as integers, with the same rounding and DBNull behaviour as
                // in the all-company report.
                subamt = subamt + Convert.ToInt64(dv[I]["grand_total"]);
                totbalamt = totbalamt + Convert.ToInt64(dv[I]["grand_total"]);

                tmpcompgandgrname = String.Concat(Convert.ToString(dv[I]["grpno"]).Trim(), " ", Convert.ToString(dv[I]["companyname"]).Trim());
                tmpgrp = Convert.ToString(dv[I]["grpno"]).Trim();
                tmpgrname = Convert.ToString(dv[I]["GROUPNAM"]);
                tmpphno = Convert.ToString(dv[I]["PhoneNo"]);
                // Convert.ToString turns DBNull into an empty string, so both a null and a blank
                // GROUPNAM fall back to PartyName. The printed name is the one from the group's
                // last row.
                if (tmpgrname == "")
                {
                    tmpgrname = Convert.ToString(dv[I]["PartyName"]);
                }

            }
            //Print the last line of the table
            val1 = Convert.ToString(sno);
            // Flushes the final buffered group. With an empty result, this still prints one line
            // with S.No. 1 and an amount of 0.
            val2 = tmpgrp;
            val3 = tmpgrname;
            val4 = tmpphno;
            val5 = Convert.ToString(subamt);
            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", val4, "\\R", val5 });
                DocRTF.MoveNextRow();
                // The Total is printed in its own bold table, which closes the RTF body before
                // CloseRTFweb is called.
                TopBotBothBorder = 3;
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { size1, size2, size3, size4, size5 });
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                DocRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DocRTF.FontName(ref FontName);
                DocRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
               ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                
                bldfont = true;
                DocRTF.FontBold(ref bldfont);
                val1 = "";
                val2 = val1;
                val3 = "Total";
                val4 = "";
                val5 = Convert.ToString(totbalamt);
                // The "Total" label is right-aligned in the group-name column, and the grand total
                // is bold and right-aligned in the amount column.
                RTFFunc.PrintInTable11(ref DocRTF, new object[] { "\\L", val1, "\\L", val2, "\\R", "\\B", val3, "\\L", val4, "\\B", "\\R", val5 });
                DocRTF.MoveNextRow();
                DocRTF.EndTable();
            }
            else
            {
                // After adding the last group, val1, val2 and val5 are cleared by the chained
                // assignment. val5 is then overwritten with the grand total for the Total row.
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5);
                val5 = Convert.ToString(val1 = val2 = strblank);
                val3 = "Total";
                val4 = strblank;
                val5 = Convert.ToString(totbalamt);
                dtExcledata.Rows.Add(val1, val2, val3, val4, val5);
                
            }
            
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref DocRTF);
            }
            else
            {
                // The Excel title uses the requested company's name, and the width string has five
                // entries to match the five DataTable columns.
                HttpContext.Current.Session["exheader1"] = strComName;
                HttpContext.Current.Session["exheader"] = "Outstanding Group Summary as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "15~15~40~15~15";
                HttpContext.Current.Session["DtChln"] = dtExcledata;
            }
            return "";
        }

        /// <summary>
        /// Runs UspBillgetCostcentername for one company and cost center and returns the CostCenter
        /// value from the first row. It returns an empty string when no row comes back, and also
        /// when the value is DBNull, because Convert.ToString turns DBNull into "". Both IDs are
        /// sent as Int16, so values above 32767 cannot be represented.
        /// </summary>
        public string get_CostCenterName(Database DB, Int32 Company_Id, Int32 CostCenterID)
        {
            string strCostCenterName = "";

            DataSet dstCostCenter= new DataSet();

            System.Data.Common.DbCommand cmdCostCenter;
            cmdCostCenter = DB.GetStoredProcCommand("UspBillgetCostcentername");
            DB.AddInParameter(cmdCostCenter, "@Company_Id", DbType.Int16, Company_Id);
            DB.AddInParameter(cmdCostCenter, "@CostCenterID", DbType.Int16, CostCenterID);

            dstCostCenter = DB.ExecuteDataSet(cmdCostCenter);


            if (dstCostCenter.Tables[0].Rows.Count > 0)
            {
                strCostCenterName = Convert.ToString(dstCostCenter.Tables[0].Rows[0]["CostCenter"]);
            }

            return strCostCenterName;
        }



    }

}
