/*
 * Builds an all-company bill list and an all-company debit/credit-note list as either an RTF
 * document or a DataTable for export. The ExcelFlag field chooses the mode. Each method formats
 * the date range, turns the sort choice into an ORDER BY clause and runs the UspBillOther_Rep
 * procedure. It then prefixes document numbers with cost-center names and walks the rows, keeping
 * a running total and an estimate of printed lines so RTF pages break with carry-forward rows. The
 * RTF path returns the result of CloseRTFweb. The export path leaves its table and headings in
 * session state and returns an empty string.
 */
using System;
using System.Data;
using System.Web;
using CalriMex;
using CalriMex.Function;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Bill_Printing
{
    /// <summary>
    /// CalriMex -> Bill Printing
    /// </summary>
    public partial class clsPrint
    {
        /// <summary>
        /// Prints one row per bill from the first result table, with its particulars from the
        /// second result table gathered into the Nature column. In RTF mode the layout goes through
        /// the shared class fields (margins, borders, Colwidth, TopLineDisplay and the rest), so
        /// each AddTable call picks up whatever those fields hold at that moment. In export mode
        /// nothing is written to filepath, and the return value is always an empty string.
        /// </summary>
        public string Print_BilllistAllComp(string filepath,int Userid, bool bDoss, bool bScreen, string datefrom,
                string dateto,int nOrder, int ascDsc,int costcenter,string scase, bool bCompwise)
        {
            #region Local Varibales

            // Used only in export mode. Its first row is the column headings and its last row is
            // the grand total.
            DataTable dt = new DataTable("TblGrd");

           

            string refname;

            Int16 comp_id; Int16 count;

            // Total page width passed to the header/footer builder. The ten column widths given to
            // DArrwid (800+800+900+2100+1400+3600+1500+1500+2000+1200) also add up to 15800.
            int screenw2 = 15800; bool bFlag;
            // Running sum of Grand_Total over every row printed so far. The same value feeds the
            // Balance C/F row, the Balance B/F row and the final Total.
            decimal tamt = 0;

            count = 0;

            #endregion

            // The clsComman instance is stored in the comanFunc field and used again at the end
            // for CloseRTFweb. It must be created before the date conversion below.
            comanFunc = new clsComman();
            #region Validation

            // Empty dates skip conversion and reach the procedure and the export heading as empty
            // strings. Non-empty dates are replaced by their converted form for both uses.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            #endregion


            Function fnc = new Function();
            // The same Database object is reused inside the row loop for every cost-center name
            // lookup.
            Database osql = fnc.GetDatabaseConnection(0, 0);
            RTF brw = new RTF();

            string S1; string S2; string S6; string S7; string S8;
            string S9; string S10; string S11; string S12; string S13;
            S13 = S12 = S11 = S10 = S9 = S8 = S7 = S6 = S1 = S2 = "";

            // RTF setup must run before any table is added: it opens the document at filepath,
            // applies page settings, then writes the header and footer.
            if (ExcelFlag == 0)
            {
                ColDataAlignment = "T";
                // filepath is passed by ref, so the RTF object may change the caller's local copy
                // of the path.
                brw.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;

                brw.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                                 ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
                                 ref samefontforwhole, ref shirnk);
                // headerFooter_BilllistAllcomp is called twice, once with true and once with
                // false, with the same date range and page width.
                headerFooter_BilllistAllcomp(ref brw, true, datefrom, dateto, screenw2);
                headerFooter_BilllistAllcomp(ref brw, false, datefrom, dateto, screenw2);
            }
            else
            {
                // The ten generic column names z1 to z10 carry no meaning. Column order must match
                // the order of S1, S2, S6 to S13 in every Rows.Add call below.
                dt.Columns.Add("z1"); dt.Columns.Add("z2"); dt.Columns.Add("z3");
                dt.Columns.Add("z4"); dt.Columns.Add("z5"); dt.Columns.Add("z6");
                dt.Columns.Add("z7"); dt.Columns.Add("z8"); dt.Columns.Add("z9"); dt.Columns.Add("z10");

                // This heading row becomes the first data row of the exported table, not DataTable
                // column captions.
                S1 = "S.No."; S2 = "Comp."; S6 = "Code"; S7 = "Bill No.";
                S8 = "Date"; S9 = "Party Name"; S10 = "Ass. year"; S11 = "Panno";
                S12 = "Nature"; S13 = "Amount";
                dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
            }


            DataSet dtrec = new DataSet();
            String sorderby = "";
            // Only nOrder values 1 to 5 produce a clause. Any other value leaves sorderby empty
            // and passes an empty string to the procedure. In company-wise mode CompName is the
            // first sort key, so rows come back grouped by company. Example: nOrder 3 with
            // bCompwise true gives " order by CompName,Bill_Date".
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    sorderby = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    sorderby = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    sorderby = " order by Bill_Date";
                }
                else if (nOrder == 4)
                {
                    sorderby = " order by Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sorderby = " order by bill_no";
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    sorderby = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    sorderby = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    sorderby = " order by CompName,Bill_Date";
                }
                else if (nOrder == 4)
                {
                    sorderby = " order by CompName,Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sorderby = " order by CompName,bill_no";
                }
            }

            // The exact string "0~3~2" (after trimming) is rewritten to "0~2~3" before it is sent
            // as @scase. Every other value is passed unchanged.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            // cmd2 is a class field, so this command object is replaced on every call.
            cmd2 = osql.GetStoredProcCommand("UspBillOther_Rep");
            osql.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // SoftType must be present in session. If it is missing, ToString on null throws
            // NullReferenceException before the procedure runs.
            osql.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            osql.AddInParameter(cmd2, "@scase", DbType.String, scase);
            osql.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            osql.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            osql.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            osql.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            osql.AddInParameter(cmd2, "@ReportType", DbType.String, "billlist");
            // The sort clause travels as a string parameter. The procedure decides how it is
            // applied.
            osql.AddInParameter(cmd2, "@sOrderBy", DbType.String, sorderby);
            osql.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is exactly "1". Otherwise the
            // parameter is left out entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                osql.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so this allows a very long-running report query.
            cmd2.CommandTimeout = 500000;
            dtrec = osql.ExecuteDataSet(cmd2);



            // Table index 1 holds the particulars, looked up per bill by bill_id. The result set
            // must contain at least two tables, or this indexer throws.
            DataTable dt2 = dtrec.Tables[1];
            DataRow[] foundRows = null;
            if (ExcelFlag == 0)
            {
                // The first table is opened with the default top-line settings. The carry-forward
                // and total tables below set TopLineDisplay and TopBotBothBorder explicitly before
                // their AddTable calls.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900,2100, 1400, 3600, 1500, 1500, 2000,1200));
                BottomBorder = TopBorder = false;
                brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                 ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                 ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                 ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                 inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                 FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                brw.FontName(ref FontName);
            }


            object[] objrec = new object[100];
            Function fun = new Function();

            CalriMex.Pridedor cof = new CalriMex.Pridedor();


            int Srno = 1;
            int CostCenterID=0;
            // This runs as a separate pass before printing so that every Bill_No already carries
            // its prefix when it is read for display. CostCenterID and Company_Id must be non-null
            // and fit in Int16, or Convert.ToInt16 throws.
            for (int iLoop = 0; iLoop <= dtrec.Tables[0].Rows.Count - 1; iLoop++)
            {
                CostCenterID = Convert.ToInt16(dtrec.Tables[0].Rows[iLoop]["CostCenterID"]);
                comp_id = Convert.ToInt16(dtrec.Tables[0].Rows[iLoop]["Company_Id"]);
                if (CostCenterID > 0)
                {
                    // The DataTable cell itself is overwritten. Example: a bill numbered 15 whose
                    // cost-center name is returned as "North" becomes "North/15". Rows with
                    // CostCenterID 0 or below keep their plain number.
                    dtrec.Tables[0].Rows[iLoop]["Bill_No"] = get_CostCenterName(osql, comp_id, CostCenterID) + "/" + dtrec.Tables[0].Rows[iLoop]["Bill_No"] + "";
                }
            }


            // newRowpos estimates how many printed lines the current page has used. It starts at 1
            // for the first page, and a page break triggers once it exceeds 32.
            int newRowpos = 1;
            string[] Nos;

            if (dtrec.Tables[0].Rows.Count > 0)
            {
                Nos = new string[dtrec.Tables[0].Rows.Count];
            }
            else
            {
                Nos = new string[1];
            }

            // Each row adds one line to newRowpos, plus one more if the party name is over 26
            // characters. Each particular after the first adds one, and each particular longer
            // than 15 characters adds one. Example: a 30-character party name with two
            // particulars, one of them 20 characters, adds 4.
            for (int i = 0; i <= dtrec.Tables[0].Rows.Count - 1; i++)
            {
                // The check runs before the next row is printed, so a page can hold a few
                // estimated lines past 32 from the last row written. Only RTF mode acts on it. In
                // export mode the counter keeps growing and nothing happens.
                if (newRowpos > 32)
                {
                    if (ExcelFlag == 0)
                    {
                        // The open data table is closed so that the carry-forward row can sit in
                        // its own table with the border and top-line settings set below.
                        brw.EndTable();

                        TopBotBothBorder = 3;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000,1200));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, 10);
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        brw.FontName(ref FontName);
                       
                        brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                         ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                         ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                         ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                         ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                         inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                         FontRotateOnMergeRow, ref strShowShadow);
                        
                       
                        // The carry-forward row leaves the first eight cells blank and puts the
                        // label and the running total in the last two cells. PrintInTable11
                        // receives a format code before each cell value.
                        S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
                        S12 = "Balance C/F";
                        S13 = Convert.ToString(tamt);
                        RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                        brw.MoveNextRow();
                        brw.EndTable();
                        // The page break comes after the C/F table has ended. The B/F table then
                        // opens the new page with the same running total.
                        brw.pagebreak();
                        brw.NewParaGraph();

                        // The counter is reset to 0 and then incremented for the B/F row, so a new
                        // page starts at 1, the same as the first page.
                        newRowpos = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000,1200));

                        BottomBorder = false;
                        TopBorder = false;
                     
                        brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                   ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                   ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                   inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                   FontRotateOnMergeRow, ref strShowShadow);

                        S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
                        // Balance B/F repeats the same tamt as the C/F row just printed, because
                        // no rows have been added between them.
                        S12 = "Balance B/F";
                        S13 = Convert.ToString(tamt);
                        RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                        brw.MoveNextRow();
                        newRowpos++;
                    }

                }
                // The party column shows PartyName unless the row asks for its business name:
                // get_useBusinesssname is "1" and businessname is not blank.
                refname = Convert.ToString(dtrec.Tables[0].Rows[i]["PartyName"]);
             
                string businessname = Convert.ToString(dtrec.Tables[0].Rows[i]["get_useBusinesssname"]);
                string _businessname = Convert.ToString(dtrec.Tables[0].Rows[i]["businessname"]);

                // Because the chosen name goes into S9, the 26-character line estimate below
                // measures the business name when one is used.
                if (businessname.Trim() == "1" && _businessname.Trim() != "")
                {
                    refname = _businessname;
                }
                
                string _Comp_Name = Convert.ToString(dtrec.Tables[0].Rows[i]["CompName"]);

                S1 = Convert.ToString(Srno);
                S2 = _Comp_Name;
                S6 = Convert.ToString(dtrec.Tables[0].Rows[i]["refcode"]);
                S7 = Convert.ToString(dtrec.Tables[0].Rows[i]["Bill_No"]);
                // Bill_Date must be non-null, or Convert.ToDateTime throws. ToShortDateString
                // formats it using the current thread culture.
                S8 = Convert.ToDateTime(dtrec.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                S9 = refname;
                S10 = Convert.ToString(dtrec.Tables[0].Rows[i]["ass_year"]);
                S11 = Convert.ToString(dtrec.Tables[0].Rows[i]["panno"]);
                
                S12 = "";
              
                // The filter expression is built by concatenating the bill_id value, so it is
                // compared as a number in the DataTable expression. A bill with no matching rows
                // gets an empty Nature cell.
                foundRows = dt2.Select("bill_id=" + dtrec.Tables[0].Rows[i]["bill_id"].ToString() + "");
                if (foundRows.Length > 0)
                {
                    for (int j = 0; j < foundRows.Length; j++)
                    {
                        // The first particular shares the bill's own line, so only the second and
                        // later ones add to the line estimate.
                        if (j > 0)
                        {
                            newRowpos++;
                        }
                        if (S12.Trim() == "")
                        {
                            S12 = foundRows[j]["particular"].ToString();
                        }
                        else
                        {
                            // Several particulars are stacked in one cell, separated by
                            // Environment.NewLine. The line estimate above accounts for each extra
                            // line.
                            S12 = S12 + System.Environment.NewLine + foundRows[j]["particular"];
                        }


                        // A particular longer than 15 characters is counted as wrapping onto one
                        // more line in the Nature column.
                        if (foundRows[j]["particular"].ToString().Trim().Length > 15)
                        {
                            newRowpos++;
                        }
                    }
                }
                S13 = Convert.ToString(dtrec.Tables[0].Rows[i]["Grand_Total"]);
                // The total is summed from the string form of Grand_Total as a decimal. A DBNull
                // value throws FormatException, because Convert.ToString turns it into an empty
                // string.
                tamt += Convert.ToDecimal(S13);

                if (ExcelFlag == 0)
                {
                   
                    // Bold is switched off before each data row so that none of the bold
                    // formatting of the B/F row carries into it.
                    bFlag = false;
                    brw.FontBold(ref bFlag);
                    
                 
                    // Only the Nature and Amount cells differ from the carry-forward rows: Nature
                    // takes "\\L" and Amount takes "\\R" with no "\\B" code.
                    RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\L", S12, "\\R", S13);
                    brw.MoveNextRow();
                }
                else
                {
                    // In export mode the row goes straight into dt with the same ten values, in
                    // the same column order as the heading row.
                    dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
                }


                // These increments run in both modes, but only the RTF paging check above uses
                // them.
                newRowpos++;
                if (S9.Length > 26)
                {
                    newRowpos++;
                }
                Srno++;
            }

            // The total sits in its own table, opened with the same widths and the
            // TopBotBothBorder and TopLineDisplay values used for the C/F row. The data table is
            // not closed before this AddTable call.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000,1200));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 10);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                brw.FontName(ref FontName);
                
                brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                           ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                           ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                           ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                           ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                           inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                           FontRotateOnMergeRow, ref strShowShadow);


                
                // Bold is turned on for the total row that follows.
                bFlag = true;
                brw.FontBold(ref bFlag);
                bFlag = true;
                brw.FontBold(ref bFlag);
               
            }


           
            // The total row reuses the ten cell variables with blanks in the first eight cells and
            // is built identically for both modes.
            S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
            S12 = "Total";
            S13 = Convert.ToString(tamt);

            if (ExcelFlag == 0)
            {
                // Unlike the data rows, the first eight blank cells are passed without format
                // codes. Only the label and the amount carry "\\R" and "\\B".
                RTFFunc.PrintInTable11(ref brw, S1, S2, S6, S7, S8, S9, S10, S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                brw.MoveNextRow();
                brw.EndTable();
            }
            else
            {
                dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
            }

            // In RTF mode the method returns whatever CloseRTFweb produces for the finished
            // document. The session keys below are not touched.
            if (ExcelFlag == 0)
            {
              return comanFunc.CloseRTFweb(ref brw);
                
            }
            else
            {
               

                // The export consumer reads these session keys: the heading texts, tilde-separated
                // column widths for the ten columns, and the table under "DtChln". Running either
                // report overwrites the same keys.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Billing for the period from " + datefrom + " To " + dateto + "";
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dt;
               
            }
            return "";

        }

        public String Print_DClistAllComp(string filepath,int Userid, bool bDoss, bool bScreen, string datefrom,
            string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            #region Local Varibales

            // Export-only table with the same ten-column layout as the bill list. Its heading row
            // labels the number column "Dr./Cr. No.".
            DataTable dt = new DataTable("TblGrd");



            string refname;

            Int16 comp_id; Int16 count;

            int screenw2 = 15800; bool bFlag;
            decimal tamt = 0;

            count = 0;

            #endregion
            comanFunc = new clsComman();
            #region Validation

            // The same conversion rule applies: only non-empty dates are converted.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            #endregion


            Function fnc = new Function();
            Database osql = fnc.GetDatabaseConnection(0, 0);
            RTF brw = new RTF();

            string S1; string S2; string S6; string S7; string S8;
            string S9; string S10; string S11; string S12; string S13;
            S13 = S12 = S11 = S10 = S9 = S8 = S7 = S6 = S1 = S2 = "";

            if (ExcelFlag == 0)
            {
                ColDataAlignment = "T";
                brw.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;

                brw.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                                 ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
                                 ref samefontforwhole, ref shirnk);
                headerFooter_DClistAllcomp(ref brw, true, datefrom, dateto, screenw2);
                headerFooter_DClistAllcomp(ref brw, false, datefrom, dateto, screenw2);
            }
            else
            {
                dt.Columns.Add("z1"); dt.Columns.Add("z2"); dt.Columns.Add("z3");
                dt.Columns.Add("z4"); dt.Columns.Add("z5"); dt.Columns.Add("z6");
                dt.Columns.Add("z7"); dt.Columns.Add("z8"); dt.Columns.Add("z9"); dt.Columns.Add("z10");

                S1 = "S.No."; S2 = "Comp."; S6 = "Code"; S7 = "Dr./Cr. No.";
                S8 = "Date"; S9 = "Party Name"; S10 = "Ass. year"; S11 = "Panno";
                S12 = "Nature"; S13 = "Amount";
                dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
            }


            DataSet dtrec = new DataSet();
            string sorderby = "";
            // Same mapping as the bill list, except that choices 3 and 5 sort by DC_Date and
            // DC_no. Values outside 1 to 5 again leave the clause empty.
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    sorderby = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    sorderby = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    sorderby = " order by DC_Date";
                }
                else if (nOrder == 4)
                {
                    sorderby = " order by Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sorderby = " order by DC_no";
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    sorderby = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    sorderby = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    sorderby = " order by CompName,DC_Date";
                }
                else if (nOrder == 4)
                {
                    sorderby = " order by CompName,Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sorderby = " order by CompName,DC_no";
                }
            }

            // The same single @scase rewrite is applied here before the procedure call.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = osql.GetStoredProcCommand("UspBillOther_Rep");
            osql.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            osql.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            osql.AddInParameter(cmd2, "@scase", DbType.String, scase);
            osql.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            osql.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            osql.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            osql.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            // The procedure and all other parameters are the same as the bill list. This report
            // type string and the extra @notetype parameter select the note data.
            osql.AddInParameter(cmd2, "@ReportType", DbType.String, "DClist");
            osql.AddInParameter(cmd2, "@sOrderBy", DbType.String, sorderby);
            // Mnotetype is a class field read at call time, so it must be set before this method
            // runs. It is passed as Int16.
            osql.AddInParameter(cmd2, "@notetype", DbType.Int16, Mnotetype);
            osql.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                osql.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            dtrec = osql.ExecuteDataSet(cmd2);



            // Particulars in table index 1 are matched to each note through its DC_id column.
            DataTable dt2 = dtrec.Tables[1];
            DataRow[] foundRows = null;
            if (ExcelFlag == 0)
            {
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));
                BottomBorder = TopBorder = false;
                brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                 ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                 ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                 ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                 inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                 FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                brw.FontName(ref FontName);
            }


            object[] objrec = new object[100];
            Function fun = new Function();

            CalriMex.Pridedor cof = new CalriMex.Pridedor();


            int Srno = 1;
            int CostCenterID = 0;
            // As in the bill list, cost-center prefixes are written into the DC_No cells before
            // printing. Null or out-of-range CostCenterID and Company_Id values make
            // Convert.ToInt16 throw.
            for (int iLoop = 0; iLoop <= dtrec.Tables[0].Rows.Count - 1; iLoop++)
            {
                CostCenterID = Convert.ToInt16(dtrec.Tables[0].Rows[iLoop]["CostCenterID"]);
                comp_id = Convert.ToInt16(dtrec.Tables[0].Rows[iLoop]["Company_Id"]);
                if (CostCenterID > 0)
                {
                    dtrec.Tables[0].Rows[iLoop]["DC_No"] = get_CostCenterName(osql, comp_id, CostCenterID) + "/" + dtrec.Tables[0].Rows[iLoop]["DC_No"] + "";
                }
            }


            int newRowpos = 1;
            string[] Nos;

            if (dtrec.Tables[0].Rows.Count > 0)
            {
                Nos = new string[dtrec.Tables[0].Rows.Count];
            }
            else
            {
                Nos = new string[1];
            }

            for (int i = 0; i <= dtrec.Tables[0].Rows.Count - 1; i++)
            {
                // The same 32-line threshold and the same C/F, page break and B/F sequence apply.
                // Only RTF output is paged.
                if (newRowpos > 32)
                {
                    if (ExcelFlag == 0)
                    {
                        brw.EndTable();

                        TopBotBothBorder = 3;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, 10);
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        brw.FontName(ref FontName);

                        brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                         ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                         ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                         ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                         ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                         inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                         FontRotateOnMergeRow, ref strShowShadow);


                        S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
                        S12 = "Balance C/F";
                        S13 = Convert.ToString(tamt);
                        RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                        brw.MoveNextRow();
                        brw.EndTable();
                        brw.pagebreak();
                        brw.NewParaGraph();

                        // The new page restarts the line estimate, and the B/F row then brings it
                        // to 1.
                        newRowpos = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));

                        BottomBorder = false;
                        TopBorder = false;

                        brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                   ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                   ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                   inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                   FontRotateOnMergeRow, ref strShowShadow);

                        S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
                        S12 = "Balance B/F";
                        S13 = Convert.ToString(tamt);
                        RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                        brw.MoveNextRow();
                        newRowpos++;
                    }

                }
                // The party name rule is the same as the bill list: a non-blank business name
                // replaces PartyName when get_useBusinesssname is "1".
                refname = Convert.ToString(dtrec.Tables[0].Rows[i]["PartyName"]);

                string businessname = Convert.ToString(dtrec.Tables[0].Rows[i]["get_useBusinesssname"]);
                string _businessname = Convert.ToString(dtrec.Tables[0].Rows[i]["businessname"]);

                if (businessname.Trim() == "1" && _businessname.Trim() != "")
                {
                    refname = _businessname;
                }

                string _Comp_Name = Convert.ToString(dtrec.Tables[0].Rows[i]["CompName"]);

                S1 = Convert.ToString(Srno);
                S2 = _Comp_Name;
                S6 = Convert.ToString(dtrec.Tables[0].Rows[i]["refcode"]);
                S7 = Convert.ToString(dtrec.Tables[0].Rows[i]["DC_No"]);
                // DC_Date must be non-null. It is printed as a culture-dependent short date.
                S8 = Convert.ToDateTime(dtrec.Tables[0].Rows[i]["DC_Date"]).ToShortDateString();
                S9 = refname;
                S10 = Convert.ToString(dtrec.Tables[0].Rows[i]["ass_year"]);
                S11 = Convert.ToString(dtrec.Tables[0].Rows[i]["panno"]);

                S12 = "";

                // The filter compares DC_id as a number. A note with no particulars gets an empty
                // Nature cell.
                foundRows = dt2.Select("DC_id=" + dtrec.Tables[0].Rows[i]["DC_id"].ToString() + "");
                if (foundRows.Length > 0)
                {
                    for (int j = 0; j < foundRows.Length; j++)
                    {
                        if (j > 0)
                        {
                            newRowpos++;
                        }
                        if (S12.Trim() == "")
                        {
                            S12 = foundRows[j]["particular"].ToString();
                        }
                        else
                        {
                            S12 = S12 + System.Environment.NewLine + foundRows[j]["particular"];
                        }


                        // Line estimate for the Nature column: each particular over 15 characters
                        // counts as one extra line.
                        if (foundRows[j]["particular"].ToString().Trim().Length > 15)
                        {
                            newRowpos++;
                        }
                    }
                }
                S13 = Convert.ToString(dtrec.Tables[0].Rows[i]["Grand_Total"]);
                // Grand_Total must parse as a number. A DBNull value throws.
                tamt += Convert.ToDecimal(S13);

                if (ExcelFlag == 0)
                {

                    bFlag = false;
                    brw.FontBold(ref bFlag);


                    RTFFunc.PrintInTable11(ref brw, "\\L", S1, "\\L", S2, "\\L", S6, "\\L", S7, "\\L", S8, "\\L", S9, "\\L", S10, "\\L", S11, "\\L", S12, "\\R", S13);
                    brw.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
                }


                // The base line plus the 26-character party name rule matches the bill list, so
                // both reports break pages at the same estimated heights.
                newRowpos++;
                if (S9.Length > 26)
                {
                    newRowpos++;
                }
                Srno++;
            }

            // The closing total table uses the same settings as the carry-forward row and is
            // opened before bold is switched on.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 10);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                brw.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                brw.FontName(ref FontName);

                brw.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                           ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                           ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                           ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                           ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                           inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                           FontRotateOnMergeRow, ref strShowShadow);



                bFlag = true;
                brw.FontBold(ref bFlag);
                bFlag = true;
                brw.FontBold(ref bFlag);

            }



            S11 = S10 = S9 = S8 = S7 = S6 = S2 = S1 = "";
            S12 = "Total";
            S13 = Convert.ToString(tamt);

            if (ExcelFlag == 0)
            {
                // The total row prints the running sum of every note's Grand_Total. With no rows
                // it prints 0.
                RTFFunc.PrintInTable11(ref brw, S1, S2, S6, S7, S8, S9, S10, S11, "\\R", "\\B", S12, "\\R", "\\B", S13);
                brw.MoveNextRow();
                brw.EndTable();
            }
            else
            {
                dt.Rows.Add(S1, S2, S6, S7, S8, S9, S10, S11, S12, S13);
            }

            // RTF mode returns the CloseRTFweb result. Export mode falls through and returns an
            // empty string.
            if (ExcelFlag == 0)
            {
               return comanFunc.CloseRTFweb(ref brw);

            }
            else
            {
                // These are the same session keys and the same period heading text as the bill
                // list, so the export picks up whichever of the two reports ran last.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Billing for the period from " + datefrom + " To " + dateto + "";
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dt;

            }
            return "";

        }

    }
}
