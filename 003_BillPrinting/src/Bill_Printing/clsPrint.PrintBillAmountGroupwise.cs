/*
 * Builds an RTF report that lists bill amounts by group, with one column for each of five
 * consecutive assessment years. Print_BillAmountGroupwise runs the stored procedure
 * UspBillOther_Rep and reads three result tables: bill rows, a table whose first cell holds the
 * latest year, and the list of groups. It derives four earlier year labels from that latest year
 * and writes the header and footer. It then walks the groups, and within each group the companies,
 * adding up each company's amounts per year column. DArrwid turns the column widths into running
 * edge positions for the table definition. Page and table settings, and cmd2, are fields of this
 * partial class that are set here and passed by ref.
 */
namespace Bill_Printing
{
    #region USing

    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data.SqlClient;

    using CO_DocLib;
    using RTFDoc;
    using System.Text.RegularExpressions;
    using CalriMex.Function;
    #endregion

    public partial class clsPrint
    {
        /// <summary>
        /// Returns "" when Tables[1] has no rows, and otherwise returns the result of
        /// comanFunc.CloseRTFweb for the finished document. An empty CodeNo or grpNo means that
        /// filter parameter is not sent at all.
        /// </summary>
        public string Print_BillAmountGroupwise(string filepath, string CodeNo, string grpNo)
        {
            clsComman commHE = new clsComman();
            Database xDb = new Function().GetDatabaseConnection(0, 0);
            #region

            RTF xRTFDocument = new RTF();
            xRTFDocument.Add(ref filepath);
            // These are fields shared by the whole partial class, so they are assigned here before
            // PageSettings reads them, rather than keeping values set by another report method.
            pageorientation = 1;
            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
            xRTFDocument.PageSettings(ref pageorientation, ref LeftMargin
                , ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            string strTitle = "Report of Bills Group wise and year wise";

            Function xFunc = new Function();
            // The value sent as @gpno is the result of GetGroupCodeonRefCode, not the value the
            // caller passed in.
            if (grpNo != "")
            {
                grpNo = xFunc.GetGroupCodeonRefCode(grpNo);
            }
            DataSet ds = new DataSet();
            cmd2 = xDb.GetStoredProcCommand("UspBillOther_Rep");
            xDb.AddInParameter(cmd2, "@SoftType", DbType.String, "");
            //--to bring group wise bill list
            xDb.AddInParameter(cmd2, "@ReportType", DbType.String, "billlistgroupwise");
            xDb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (grpNo != "")
            {
                xDb.AddInParameter(cmd2, "@gpno", DbType.String, grpNo);
            }
            if (CodeNo != "")
            {
                xDb.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            }
            // @ArchiveData is added only when the session entry ArchiveData reads "1". The call
            // needs a current HttpContext with a session.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                xDb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is counted in seconds.
            cmd2.CommandTimeout = 500000;
            ds = xDb.ExecuteDataSet(cmd2);

            // The tables are used by position: Tables[0] holds the bill rows (grpno, codeno,
            // Compname, partyName, ass_year and Grand_Total), Tables[1] holds the year table, and
            // Tables[2] holds the groups.
            DataTable dt = ds.Tables[2];
            DataTable dtass = ds.Tables[1];
            DataTable dtbill = ds.Tables[0];

            // This guard is needed because dtass.Rows[0] is read next.
            if (ds.Tables[1].Rows.Count == 0)
            { return ""; }

            DataRow[] selRow = null;
            int count = 0;
            // Example: a first cell of "2023-2024" gives count 2023, so year4 is "2022-2023",
            // year3 is "2021-2022", year2 is "2020-2021" and year1 is "2019-2020". Convert.ToInt16
            // throws if the part before '-' is not a number that fits in a short.
            string[] strarr = dtass.Rows[0][0].ToString().Split('-');
            string year1, year2, year3, year4, year5;
            year5 = year4 = year3 = year2 = year1 = "";
            year5 = dtass.Rows[0][0].ToString();
            count = Convert.ToInt16(strarr[0]);

            year4 = Convert.ToString(count - 1) + "-" + (count + 0).ToString();
            count--;

            year3 = Convert.ToString(count - 1) + "-" + (count + 0).ToString();
            count--;
            year2 = Convert.ToString(count - 1) + "-" + (count + 0).ToString();
            count--;
            year1 = Convert.ToString(count - 1) + "-" + (count + 0).ToString();

            headerFooter_BillAmountGroupwise(ref xRTFDocument, true, strTitle, year1, year2, year3, year4, year5);
            headerFooter_BillAmountGroupwise(ref xRTFDocument, false, strTitle, year1, year2, year3, year4, year5);

            // DArrwid turns the widths into running totals: 1200, 8300, 9800, 11000, 12200, 13400,
            // 14600, 15800. That gives eight columns: code, party name, company name and five
            // years.
            Colwidth = new short[8];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1200, 7100, 1500, 1200, 1200, 1200, 1200, 1200));
            BottomBorder = false;
            TopBorder = false;
            xRTFDocument.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                   ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                   FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10";
            xRTFDocument.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            xRTFDocument.FontName(ref FontName);

            int i, j;
            i = j = 0;

            string strGroupNo = "";
            string[] strGrpNoArr = null;

            string caseno, companyname, companycode, companynameforblank;
            companycode = companynameforblank = companyname = caseno = "";

            string year1Value, year2Value, year3Value, year4Value, year5Value;
            year5Value = year4Value = year3Value = year2Value = year1Value = "";
            decimal total1, total2, total3, total4, total5;
            total1 = total2 = total3 = total4 = total5 = 00.00M;
            string ass_year = "";
            string Gross_Amt = "";
            bool showUline = false;
            string strcompcodeprev = "";
            // Each group prints a header row with the part of its group text before '~', then the
            // part after it, or an empty cell when there is no '~'.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                strGroupNo = dt.Rows[i][0].ToString();
                strGrpNoArr = strGroupNo.Split('~');
                // Single quotes are doubled so that a quote inside a group value does not break
                // the filter expression. Sorting by codeno and then Compname keeps each company's
                // rows next to each other, and the break check below depends on that.
                selRow = dtbill.Select("grpno='" + strGroupNo.ToString().Replace("'", "''") + "'", "codeno,Compname");
                RTFFunc.PrintInTable11(ref xRTFDocument, "\\L", "\\B", "\\U", strGrpNoArr[0], "\\B", "\\L", "\\U", strGrpNoArr.Length == 1 ? "" : strGrpNoArr[1], "\\L", "", "\\R", "", "\\R", "", "\\R", "", "\\R", "", "\\R", "");
                xRTFDocument.MoveNextRow();
                // showUline is false, and it is passed to FontUnderline once the group header row
                // is done.
                xRTFDocument.FontUnderline(ref showUline);
                if (selRow.Length != 0)
                {
                    for (j = 0; j < selRow.Length; j++)
                    {
                        // Seeding the previous key from the first row of each group stops the
                        // break check from firing at once and printing empty values.
                        if (j == 0)
                        {
                            strcompcodeprev = selRow[j]["codeno"].ToString();
                            companynameforblank = selRow[j]["Compname"].ToString();
                        }
                        // A company is identified by codeno together with Compname. When either
                        // one changes, the previous company's detail row and Total row are printed
                        // and the column strings and totals are cleared, before the current row is
                        // added.
                        if (strcompcodeprev != selRow[j]["codeno"].ToString() ||
                            companynameforblank != selRow[j]["Compname"].ToString())
                        {
                            RTFFunc.PrintInTable11(ref xRTFDocument, "\\L", companycode, "\\L", caseno, "\\L", companyname, "\\R", year1Value, "\\R", year2Value, "\\R", year3Value, "\\R", year4Value, "\\R", year5Value);
                            xRTFDocument.MoveNextRow();
                            RTFFunc.PrintInTable11(ref xRTFDocument, "\\L", "", "\\L", "", "\\L", "\\B", "Total", "\\B", "\\R", total1.ToString(), "\\B", "\\R", total2.ToString(), "\\B", "\\R", total3.ToString(), "\\B", "\\R", total4.ToString(), "\\B", "\\R", total5.ToString());
                            xRTFDocument.MoveNextRow();

                            year1Value = year2Value = year3Value = year4Value = year5Value = "";
                            total1 = total2 = total3 = total4 = total5 = 00.00M;
                        }
                        companycode = selRow[j]["codeno"].ToString();
                        strcompcodeprev = selRow[j]["codeno"].ToString();
                        caseno = selRow[j]["partyName"].ToString();
                        companyname = selRow[j]["Compname"].ToString();
                        companynameforblank = selRow[j]["Compname"].ToString();
                        ass_year = selRow[j]["ass_year"].ToString();
                        Gross_Amt = selRow[j]["Grand_Total"].ToString();

                        // A bill lands in a column only if its ass_year text matches that column's
                        // label exactly. A bill whose year matches none of the five labels goes
                        // into no column and no total. Amounts are joined with carriage return
                        // characters, so several bills in the same year stack inside one cell.
                        // Convert.ToDecimal runs only when a year matches.
                        if (year1 == ass_year)
                        {
                            year1Value = year1Value + Convert.ToChar(13) + Gross_Amt.ToString();
                            total1 = total1 + Convert.ToDecimal(Gross_Amt);
                        }
                        if (year2 == ass_year)
                        {
                            year2Value = year2Value + Convert.ToChar(13) + Gross_Amt.ToString();
                            total2 = total2 + Convert.ToDecimal(Gross_Amt);
                        }
                        if (year3 == ass_year)
                        {
                            year3Value = year3Value + Convert.ToChar(13) + Gross_Amt.ToString();
                            total3 = total3 + Convert.ToDecimal(Gross_Amt);
                        }
                        if (year4 == ass_year)
                        {
                            year4Value = year4Value + Convert.ToChar(13) + Gross_Amt.ToString();
                            total4 = total4 + Convert.ToDecimal(Gross_Amt);
                        }
                        if (year5 == ass_year)
                        {
                            year5Value = year5Value + Convert.ToChar(13) + Gross_Amt.ToString();
                            total5 = total5 + Convert.ToDecimal(Gross_Amt);
                        }
                        // It is last loop so printing data in table. do not move it outside loop
                        if (j == selRow.Length - 1)
                        {
                            RTFFunc.PrintInTable11(ref xRTFDocument, "\\L", companycode, "\\L", caseno, "\\L", companyname, "\\R", year1Value, "\\R", year2Value, "\\R", year3Value, "\\R", year4Value, "\\R", year5Value);
                            xRTFDocument.MoveNextRow();
                            RTFFunc.PrintInTable11(ref xRTFDocument, "\\L", "", "\\L", "", "\\L", "\\B", "Total", "\\B", "\\R", total1.ToString(), "\\B", "\\R", total2.ToString(), "\\B", "\\R", total3.ToString(), "\\B", "\\R", total4.ToString(), "\\B", "\\R", total5.ToString());
                            xRTFDocument.MoveNextRow();

                            // This reset after the last company of a group keeps its values out of
                            // the first company of the next group. Each Total row covers one
                            // company, not the whole group.
                            total1 = total2 = total3 = total4 = total5 = 00.00M;
                            year1Value = year2Value = year3Value = year4Value = year5Value = "";
                        }
                    }// for (j = 0; j < selRow.Length; j++)
                } // if (selRow.Length != 0)
            }// for (i = 0; i < dt.Rows.Count; i++)

            // Closes the one table opened by AddTable, which spans every group.
            xRTFDocument.EndTable();

            return comanFunc.CloseRTFweb(ref xRTFDocument);

            #endregion
        }

        /// <summary>
        /// Returns running sums of the widths it is given. The first element is kept as passed, and
        /// each later element is the previous sum plus its own width, stored as a string. For
        /// example, (1200, 7100, 1500) gives {1200, "8300", "9800"}. Because Convert.ToInt16 is
        /// used, every sum must stay within 32767. An empty argument list throws at index 0.
        /// </summary>
        object[] DArrwid(params object[] paramVal)
        {

            int Arywid = 0;
            int number = paramVal.Length;
            object[] DefinALArr = new object[number];
            DefinALArr[0] = paramVal[0];
            for (int i = 1; i < number; i++)
            {
                Arywid = Convert.ToInt16(paramVal[i]);
                DefinALArr[i] = Convert.ToString(Convert.ToInt16(DefinALArr[i - 1]) + Arywid);
            }
            return DefinALArr;
        }

    }
}
