/*
 * Builds a report of bill receipts on which TDS was deducted, either across all companies or for
 * one company. Each method calls the UspBillOther_Rep stored procedure with a "tdsdue" report type
 * and keeps only rows whose TDS_rec is above zero. It adds up grand total, discount, receipt and
 * TDS amounts. The class member ExcelFlag picks the output and must be set before the call: 0
 * writes an RTF document with carried-forward and brought-forward balance rows at page breaks; any
 * other value fills a DataTable and leaves it in the web session for an Excel export. Both methods
 * also set table settings such as Colwidth, TopLineDisplay and TopBotBothBorder, which are members
 * of clsPrint rather than locals, so they stay set after the method returns.
 */
using System;
using System.Linq;

using System.Data;
using RTFDoc;
using CalriMex;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Web;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Writes the all-company TDS report. When bCompwise is true, CompName leads the sort so
        /// rows group by company. In RTF mode it returns the result of CloseRTFweb. In Excel mode
        /// it returns an empty string and hands the data over through session keys. bDoss and
        /// bScreen are not read here.
        /// </summary>
        public string  Print_TDSDUEAllCompM(  string filepath, string CodeNo,    int Userid, 
                                bool bDoss, bool bScreen, string datefrom, string dateto,
                                int nOrder, int ascDsc, int costcenter, string scase, string Gpno,
                                bool bCompwise)
        {
            // Used only in Excel mode. Its nine text columns z1..z9 hold the heading row, then one
            // row per TDS receipt, then the total row, all in the same order as the RTF cells.
            DataTable DtChln = new DataTable("TblGrd");

            // The w_ values are column widths. They are summed further down into the running
            // positions that AddTable takes, so changing one width moves every column to its
            // right.
            int i, w_Receipt_No,  w_Bill_Date, w_Party_Name, w_Party_Code, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_Adv_Del;
            bool myVarBold;
            Double Gt = 0, dis = 0;
            Double recvamt = 0, tds = 0;
            CalriMex.Function.Function CFun = new  CalriMex.Function.Function();
            CalriMex.Pridedor Coff = new  CalriMex.Pridedor();
            w_Receipt_No = 1800;
            w_Bill_Date = 1200;
            w_Party_Name = 1400;
            w_Party_Code = 4000;
            w_Adv_Del = 1500;
            w_Item_Amt = 1200;
            w_Discount_amt = 1500;
            w_recmat = 1200;
            w_total = 500;
            // Full table width. With the values above: 1800+1200+1400+4000+1500+1200+1500+1200+500
            // = 14300. The header and footer get this figure as well.
            int w_total2 = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del + w_Item_Amt + w_Discount_amt + w_recmat + w_total;
            
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF objRTF = new RTF();

            // The nine cell strings are reused for the Excel heading, each detail row, the balance
            // rows and the total row, so each use overwrites all nine before printing.
            string strcol1 = "";
            string strcol2 = "";
            string strcol3 = "";
            string strcol4 = "";
            string strcol5 = "";
            string strcol6 = "";
            string strcol7 = "";
            string strcol8 = "";
            string strcol9 = "";

            // RTF mode only: opens the output at filepath, sets portrait orientation and margins,
            // then writes the header and footer before any table is started.
            if (ExcelFlag == 0)
            {
                objRTF.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                // Only the margins and orientation are set here. FirstPage, col136printer,
                // samefontforwhole and shirnk are passed through with whatever values the class
                // members already hold.
                objRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false. Both calls get the same widths as the
                // table below, so the headings line up with the data columns.
                headerFooter_TDSDUEAllcompM(ref objRTF, true, datefrom, dateto, w_Receipt_No, w_Bill_Date, w_Party_Name, w_Party_Code, w_Adv_Del, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_total2);
                headerFooter_TDSDUEAllcompM(ref objRTF, false, datefrom, dateto, w_Receipt_No, w_Bill_Date, w_Party_Name, w_Party_Code, w_Adv_Del, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_total2);
            }
            else
            {
                // The loop runs for i = 1 to 9, so the columns are named z1 through z9 to match
                // the nine values added to each row.
                for (i = 1; i < 10; i++)
                {
                    DtChln.Columns.Add(("z" + i.ToString()));
                }

                strcol1 = "Rec. No. & Bill No.";
                strcol2 = "Comp.";
                strcol3 = "Date";
                strcol4 = "Party Name";
                strcol5 = "Grand Total";
                strcol6 = "Discount Amt"; ;
                strcol7 = "Receipt Amount";
                strcol8 = "TDS Amt.";
                strcol9 = "Cr.Rc.";

                // The heading row is stored as the first data row of the table, so whatever builds
                // the Excel export sees it as ordinary data.
                DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9 );
            }
            
            // Empty dates stay empty and go to the procedure as "". Non-empty dates are
            // reformatted, and the reformatted text also appears in the Excel heading further
            // down.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            DataSet dscol2 = new DataSet();
            // A non-empty Gpno is swapped for the group code it maps to. The parameter is only
            // sent if the result is still non-empty.
            if (Gpno != "")
            {
                Gpno = CFun.GetGroupCodeonRefCode(Gpno);
            }

            #region "SQL and Conditoin Area"

            // sOrderBy is an ORDER BY fragment passed as a parameter to the procedure. For an
            // nOrder outside 1 to 4 it stays empty and no sort clause is sent.
            String sOrderBy = "";
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    sOrderBy = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    sOrderBy = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    sOrderBy = " order by BR.Receipt_Date";
                }
                else if (nOrder == 4)
                {
                    sOrderBy = " order by recmat";
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    sOrderBy = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    sOrderBy = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    sOrderBy = " order by CompName,BR.Receipt_Date";
                }
                else if (nOrder == 4)
                {
                    sOrderBy = " order by CompName,recmat";
                }
            }

            // "0~3~2" is rewritten to "0~2~3" before it is sent, so both orderings of these parts
            // reach the procedure as the same string. Any other value is passed through unchanged.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3"; 
            }
            
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set; ToString on a missing entry throws a
            // NullReferenceException before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "tdsdue");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is "1". Otherwise the parameter is
            // left out altogether.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // The CodeNo and Gpno filters are only sent when they are non-empty, so an empty
            // string means no filter rather than a match on "".
            if (CodeNo != "")
            {
                db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            }
            if (Gpno != "")
            {
                db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            }
            // CommandTimeout is in seconds, so 500000 lets the query run for days before ADO.NET
            // gives up.
            cmd2.CommandTimeout = 500000;
            // Only the first table of the returned DataSet is read. It must have the columns
            // TDS_rec, PartyName, CompName, Receipt_No, Bill_no, Receipt_Date, Grand_Total,
            // Discount_Amount, Certificate_Rec and recmat.
            dscol2 = db.ExecuteDataSet(cmd2);
            #endregion


            #region "Defining Array For Table Print"
            // Running sums of the widths, so each value marks where its column ends. With the
            // widths above the edges are 1800, 3000, 4400, 8400, 9900, 11100, 12600, 13800 and
            // 14300, and the last edge equals w_total2.
            int Receipt_No = w_Receipt_No;
            int Bill_Date = w_Receipt_No + w_Bill_Date;
            int Party_Name = w_Receipt_No + w_Bill_Date + w_Party_Name;
            int Party_Code = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code;
            int Adv_Del = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del;
            int Discount_amt = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del + w_Item_Amt;
            int recmat = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del + w_Discount_amt + w_recmat;
            int Item_Amt = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del + w_Discount_amt + w_recmat + w_Item_Amt;
            int total = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Adv_Del + w_Discount_amt + w_recmat + w_Item_Amt + w_total;

            if (ExcelFlag == 0)
            {
                // Nine cell edges give nine cells, one for each strcol value printed per row.
                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth, new object[] {
                                Receipt_No, Bill_Date, Party_Name, Party_Code, Adv_Del,  Discount_amt , 
                                        recmat,    Item_Amt,total
                                });
                // Detail rows are drawn with no top or bottom border. The 9-point Courier set
                // after AddTable applies to the rows printed into this table.
                BottomBorder = false;
                TopBorder = false;
                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
              ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);
            }
            #endregion

            // PreLine counts printed lines on the current page. It starts at 1 and decides when to
            // break the page.
            String partyname = "";
            int PreLine = 1;
            // Each returned row is visited once in the order the procedure sorted them. Rows
            // without TDS are neither printed nor added to the totals.
            for (i = 0; i <= dscol2.Tables[0].Rows.Count - 1; i++)
            {
                // Convert.ToUInt64 rounds to the nearest whole number, so a TDS_rec of 0.4 counts
                // as zero and the row is skipped.
                if (Convert.ToUInt64(dscol2.Tables[0].Rows[i]["TDS_rec"]) > 0)
                {
                    // Every printed row adds 2 to PreLine, so the break comes after about 35
                    // detail rows. In Excel mode the inner block does nothing, so the sheet has no
                    // balance rows.
                    if (PreLine > 71)
                    {
                        if (ExcelFlag == 0)
                        {
                            // The detail table has to be closed before a new table with different
                            // borders can hold the carried-forward row.
                            objRTF.EndTable();
                            TopBotBothBorder = 3;

                            // The balance row uses the nine columns of the detail rows, and the
                            // top line sits over the amount columns 5 to 8.
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth, new object[] {
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Adv_Del, Discount_amt, recmat, Item_Amt, total
                        });

                            // Columns 5 to 8 get a rule above them to set the carried amounts
                            // apart from the detail rows.
                            TopLineDisplay = new short[4];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                        5,6,7,8
                        });

                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            objRTF.FontName(ref FontName);

                            objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            // The carried-forward row shows the running totals of all rows printed
                            // so far. Gt, dis, recvamt and tds are not reset, so the later rows
                            // and the final total keep adding to them.
                            strcol1 = "";
                            strcol2 = "";
                            strcol3 = "";
                            strcol4 = "Bal. C/F";
                            strcol5 = Convert.ToString(Gt);
                            strcol6 = Convert.ToString(dis);
                            strcol7 = Convert.ToString(recvamt);
                            strcol8 = Convert.ToString(tds);
                            strcol9 = "";

                            RTFFunc.PrintInTable11(ref objRTF, "\\L", strcol1, "\\L", "\\B", strcol2, "\\R", "\\B", strcol3, "\\R", "\\B", strcol4,  "\\R", "\\B", strcol5, "\\R", "\\B",
                               strcol6, strcol7, "\\R", "\\B", strcol8, strcol9);

                            objRTF.MoveNextRow();
                            objRTF.EndTable();
                            // The page break comes after the carried-forward table is closed, so
                            // the C/F row ends the old page and the B/F row opens the new one.
                            objRTF.pagebreak();
                            objRTF.NewParaGraph();
                            // After the break the seven increments below take PreLine to 7. The
                            // next page therefore has room for fewer detail lines than the first
                            // before it breaks again.
                            PreLine = 0;

                            // TopLineDisplay and TopBotBothBorder are reset because they are class
                            // members. Without this, the top rule over columns 5 to 8 would carry
                            // into the new page's table.
                            TopLineDisplay = new short[1];
                            TopBotBothBorder = 0;

                            Colwidth = new short[7];
                            RTFFunc.DefineArray(ref Colwidth, new object[] {
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Adv_Del, Discount_amt, total
                        });
                            BottomBorder = false;
                            TopBorder = false;
                            objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            strcol1 = "";
                            strcol2 = "";
                            strcol3 = "";
                            // The brought-forward row repeats the same totals printed as "Bal.
                            // C/F" just before the break, so the two match across the page.
                            strcol4 = "Bal. B/F";
                            strcol5 = Convert.ToString(Gt);
                            strcol6 = Convert.ToString(dis);
                            strcol7 = Convert.ToString(recvamt);
                            strcol8 = Convert.ToString(tds);
                            strcol9 = "";
                            RTFFunc.PrintInTable11(ref objRTF, "\\L", strcol1, "\\L", "\\B", strcol2, "\\R","\\B", strcol3, "\\R","\\B", strcol4, "\\R",  "\\B", strcol5, "\\R", "\\B", 
                                            strcol6, "\\R",  "\\B", strcol7, "\\R", "\\B", strcol8, "\\R", "\\B",strcol9);

                            objRTF.MoveNextRow();

                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                            PreLine = PreLine + 1;
                        }
                    }
                   
                    // Each cell except a long party name ends in a carriage return (character 13).
                    // This gives every detail row two lines, which is why PreLine goes up by 2 per
                    // row.
                    partyname = Convert.ToString(dscol2.Tables[0].Rows[i]["PartyName"]);
                    string sCompName = Convert.ToString(dscol2.Tables[0].Rows[i]["CompName"]);

                    myVarBold = false;
                    objRTF.FontBold(ref myVarBold);

                    // The first cell puts the receipt number and the bill number on separate
                    // lines, split by the carriage return.
                    strcol1 = Convert.ToString(dscol2.Tables[0].Rows[i]["Receipt_No"]) + Convert.ToChar(13).ToString() + Convert.ToString(dscol2.Tables[0].Rows[i]["Bill_no"]);
                    strcol2 = sCompName + Convert.ToChar(13).ToString();
                    strcol3 = (Convert.ToDateTime(dscol2.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString()) + Convert.ToChar(13).ToString();
                    // A trimmed party name of 31 characters or more gets no trailing carriage
                    // return. Shorter names get one like the other cells.
                    if (partyname.Trim().Length < 31)
                    {
                        strcol4 = partyname.Trim() + Convert.ToChar(13).ToString();
                    }
                    else
                    {
                        strcol4 = partyname.Trim();
                    }
                    // Amounts are rounded to whole numbers by Convert.ToInt64 using banker's
                    // rounding, so 1234.5 becomes 1234 and 1235.5 becomes 1236. The totals are
                    // sums of these rounded figures.
                    strcol5 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["Grand_Total"])) + Convert.ToChar(13).ToString();
                    strcol6 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["Discount_Amount"])) + Convert.ToChar(13).ToString();
                    strcol8 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["TDS_rec"])) + Convert.ToChar(13).ToString();
                    // When a certificate is recorded, the receipt column adds the TDS back. For
                    // example, recmat 9000 with TDS_rec 1000 shows 10000 and "Yes". Without a
                    // certificate it shows 9000 and "No". recvamt adds up whichever figure was
                    // shown.
                    if (Convert.ToInt16( dscol2.Tables[0].Rows[i]["Certificate_Rec"]) == 0)
                    {
                        strcol7 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["recmat"])) + Convert.ToChar(13).ToString();
                        strcol9 =  "No"+  Convert.ToChar(13).ToString();
                    }
                    else
                    {
                        strcol7 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["recmat"]) + Convert.ToInt64(dscol2.Tables[0].Rows[i]["TDS_rec"])) + Convert.ToChar(13).ToString();
                        strcol9 =  "Yes" + Convert.ToChar(13).ToString();
                    }
                    Gt = Gt + Convert.ToDouble(strcol5);
                    dis = dis + Convert.ToDouble(strcol6);
                    recvamt = recvamt + Convert.ToDouble(strcol7);

                    tds = tds + Convert.ToDouble(strcol8);

                    // In Excel mode the cells go into the DataTable with their embedded carriage
                    // returns still in them.
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref objRTF,  "\\L", strcol1, "\\L", strcol2, "\\L", strcol3, "\\L", strcol4,
                        "\\R", strcol5, "\\R", strcol6,  "\\R", strcol7,  "\\R", strcol8,  "\\R", strcol9
                        );
                        objRTF.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9 );
                    }
                    PreLine = PreLine + 1;
                    PreLine = PreLine + 1;
                }
            }

            // The Total row uses the same running sums, which also fed the balance rows, so it
            // covers every row that had TDS above zero.
            strcol1 = "";
            strcol2 = "";
            strcol3 = "";
            strcol4 = "Total";
            strcol5 = Convert.ToString(Gt);
            strcol6 = Convert.ToString(dis);
            strcol7 = Convert.ToString(recvamt);
            strcol8 = Convert.ToString(tds);
            strcol9 = "";
            
            if (ExcelFlag == 0)
            {
                // TopBotBothBorder 3 together with TopLineDisplay 5 to 8 draws the rule over the
                // amount columns above the total, matching the balance rows.
                TopBotBothBorder = 3;

                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth, new object[] {
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Adv_Del, Discount_amt, recmat, Item_Amt, total
                        });

                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                        5,6,7,8
                        });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);

                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, 
                    ref RightBorder,ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                    ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Bold stays on for the total row. No later call in this method turns it off.
                myVarBold = true; 
                objRTF.FontBold(ref myVarBold);
                myVarBold = true;
                objRTF.FontBold(ref myVarBold);
                RTFFunc.PrintInTable11(ref objRTF, strcol1, strcol2, strcol3, "\\R", "\\B", strcol4, "\\R", "\\B", strcol5, "\\R", "\\B", strcol6,
  "\\R", "\\B", strcol7, "\\R", "\\B", strcol8, strcol9);
                objRTF.MoveNextRow();
                objRTF.EndTable();
            }
            else
            {
                DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9 );
            }
            
            
            // RTF mode returns whatever CloseRTFweb gives for the finished document. Excel mode
            // returns "" and leaves the data in the session.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objRTF);
            }
            else
            {
            // The Excel export reads its two heading lines, its column widths and the data table
            // from these session keys. exColwidth lists one width per z column, separated by "~".
            HttpContext.Current.Session["exheader1"] = "All Company";
            HttpContext.Current.Session["exheader"] = "TDS Tax Detail  for the period from " + datefrom + " To " + dateto;

            HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15";
            HttpContext.Current.Session["DtChln"] = DtChln;


                return "";
            }
        }
        /// <summary>
        /// Writes the TDS report for one company. The company id both filters the query and
        /// supplies the heading name. Unlike the all-company method, cells have no embedded line
        /// breaks, so each row takes one line and more rows fit on a page.
        /// </summary>
        public string Print_TDSDUECompM(string filepath, string CodeNo,
                                   int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto,
                                    int nOrder, int ascDsc, int costcenter, string scase, string Gpno)
        {
            // As in the all-company report, DtChln holds a heading row, the detail rows and a
            // total row, nine columns each, and is only used in Excel mode.
            DataTable DtChln = new DataTable("TblGrd");
            int i, w_Receipt_No,  w_Bill_Date, w_Party_Name, w_Party_Code, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_Cert;
            bool UniFlg;
            Double Gt = 0, dis = 0;
            Double recvamt = 0, tds = 0;
            string Company_Details;
            // The company name loaded here is used as the RTF heading and as the first Excel
            // heading line.
            BillCom objBillCom = new BillCom(Company_Id, "GETDETAILS");
            Company_Details = objBillCom.Name;
            CalriMex.Function.Function CFun = new CalriMex.Function.Function();
            CalriMex.Pridedor Coff = new CalriMex.Pridedor();

            w_Receipt_No = 1600;
            w_Bill_Date = 1400;
            w_Party_Name = 4000;
            w_Party_Code = 1500;
            w_Item_Amt = 1500;
            w_Discount_amt = 1500;
            w_recmat = 1200;
            w_total = 1200;
            w_Cert = 700;
            // Full width with these values: 1600+1500+1400+4000+1500+1500+1200+1200+700 = 14600.
            // It is also the right edge of the last cell in the table below.
            int w_total2 = w_Receipt_No + w_Party_Code + w_Bill_Date + w_Party_Name + w_Item_Amt + w_Discount_amt + w_recmat + w_total + w_Cert;
            
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF objRTF = new RTF();

            string strcol1 = "";
            string strcol2 = "";
            string strcol3 = "";
            string strcol4 = "";
            string strcol5 = "";
            string strcol6 = "";
            string strcol7 = "";
            string strcol8 = "";
            string strcol9 = "";

            if (ExcelFlag == 0)
            {
                objRTF.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;

                objRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Both header and footer calls get the company name, the period and every width,
                // so the headings line up with the nine cells.
                headerFooter_TDSDUEcompM(ref objRTF, true, Company_Details, datefrom, dateto, w_Receipt_No, w_Bill_Date, w_Party_Name,
                           w_Party_Code, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_Cert, w_total2);
                headerFooter_TDSDUEcompM(ref objRTF, false, Company_Details, datefrom, dateto, w_Receipt_No, w_Bill_Date, w_Party_Name,
                    w_Party_Code, w_Item_Amt, w_Discount_amt, w_recmat, w_total, w_Cert,  w_total2);
            }
            else
            {
                // The Excel sheet gets columns z1 to z9. The heading row puts the bill number in
                // column 4, after the party name.
                for (i = 1; i < 10; i++)
                {
                    DtChln.Columns.Add(("z" + i.ToString()));
                }

                strcol1 = "Rec. No.";
                strcol2 = "Date";
                strcol3 = "Party Name";
                strcol4 =  "Bill No";
                strcol5 = "Grand Total";
                strcol6 = "Discount"; ;
                strcol7 = "Receipt";
                strcol8 = "TDS";
                strcol9 = "Cert";

                DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9);
            }

            // Empty dates are sent as "". Others are reformatted first, and the same text appears
            // in the Excel heading.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }


            DataSet dscol2 = new DataSet(); 
            // The group reference is turned into a group code before use. An empty result means
            // the @Gpno filter is left out.
            if (Gpno != "")
            {
                Gpno = CFun.GetGroupCodeonRefCode(Gpno);
            }

            #region "SQL and Conditoin Area"
            

            string sOrderBy = "";
            // This method takes no bCompwise flag, so its sort never leads with CompName. An
            // nOrder outside 1 to 4 sends an empty sort fragment.
            if (nOrder == 1)
            {
                sOrderBy = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                sOrderBy = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                sOrderBy = " order by BR.Receipt_Date";
            }
            else if (nOrder == 4)
            {
                sOrderBy = " order by recmat";
            }
            // The same "0~3~2" to "0~2~3" rewrite as in the all-company method, so both methods
            // send the same scase for these inputs.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // The procedure call matches the all-company one, with @Company_Id added after the
            // optional filters.
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "tdsdue");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            if (CodeNo != "")
            {
                db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            }
            if (Gpno != "")
            {
                db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            }
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);

            cmd2.CommandTimeout = 500000;
            dscol2 = db.ExecuteDataSet(cmd2);
            #endregion


            #region "Defining Array For Table Print"
            // Running edges from the widths: 1600, 3000, 7000, 8500, 10000, 11500, 12700 and
            // 13900, with w_total2 (14600) closing the ninth cell, whose width is w_Cert.
            int Receipt_No = w_Receipt_No;
            int Bill_Date = w_Receipt_No + w_Bill_Date;
            int Party_Name = w_Receipt_No + w_Bill_Date + w_Party_Name;
            int Party_Code = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code;
            int Item_Amt = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Item_Amt;
            int Discount_amt = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Item_Amt + w_Discount_amt;
            int recmat = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Item_Amt + w_Discount_amt + w_recmat;
            int total = w_Receipt_No + w_Bill_Date + w_Party_Name + w_Party_Code + w_Item_Amt + w_Discount_amt + w_recmat + w_total;

            if (ExcelFlag == 0)
            {
                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth, new object[] {
                                Receipt_No, Bill_Date, Party_Name, Party_Code, Item_Amt,  Discount_amt , 
                                        recmat,    total, w_total2
                                });
                BottomBorder = false;
                TopBorder = false;
                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
              ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);
            }
            #endregion

            // Each detail row takes a single line here, so PreLine goes up by 1 per row.
            int PreLine = 1;

            for (i = 0; i <= dscol2.Tables[0].Rows.Count - 1; i++)
            {
                // TDS_rec is rounded to a whole number before the test, so only rows whose TDS
                // rounds to 1 or more are printed and added to the totals.
                if (Convert.ToUInt64(dscol2.Tables[0].Rows[i]["TDS_rec"]) > 0)
                {
                    // The page breaks once more than 37 lines are counted. In Excel mode nothing
                    // happens here and rows keep being appended.
                    if (PreLine > 37)
                    {
                        if (ExcelFlag == 0)
                        {
                            // The detail table is closed so the carried-forward row can be placed
                            // in its own table with the top rule over columns 5 to 8.
                            objRTF.EndTable();
                            TopBotBothBorder = 3;

                            // The carried-forward row spans the nine cells of the detail rows. The
                            // last one reaches the full width, w_total2.
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth, new object[] {
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Item_Amt,  Discount_amt, recmat, total, w_total2
                        });

                            TopLineDisplay = new short[4];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                        5,6,7,8
                        });

                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            objRTF.FontName(ref FontName);
                            objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            strcol1 = "";
                            strcol2 = "";
                            strcol3 = "";
                            // Balance C/F shows the running totals up to the last printed row. The
                            // totals are not reset, so printing continues from them on the next
                            // page.
                            strcol4 = "Balance C/F";
                            strcol5 = Convert.ToString(Gt);
                            strcol6 = Convert.ToString(dis);
                            strcol7 = Convert.ToString(recvamt);
                            strcol8 = Convert.ToString(tds);
                            strcol9 = "";

                            RTFFunc.PrintInTable11(ref objRTF, "\\L", strcol1, "\\L", strcol2, "\\L", "\\B", strcol3, "\\R", "\\B", strcol4, "\\R", "\\B", strcol5,
                             "\\R", "\\B", strcol6, "\\R", "\\B",strcol7, "\\R", "\\B", strcol8,  strcol9);

                            objRTF.MoveNextRow();
                            // The table is closed before the page break, and the rule settings are
                            // cleared afterwards so the next page's detail rows are drawn without
                            // them.
                            objRTF.EndTable();
                            objRTF.pagebreak();
                            objRTF.NewParaGraph();
                            // PreLine is set to 0 and then raised to 1 after the brought-forward
                            // row, so the next page counts from the same starting value as the
                            // first.
                            PreLine = 0;

                            TopLineDisplay = new short[1];
                            TopBotBothBorder = 0;

                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth, new object[] {
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Item_Amt,  Discount_amt, recmat, total, w_total2
                        });
                            BottomBorder = false;
                            TopBorder = false;
                            objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            // The brought-forward row repeats the carried-forward totals at the
                            // top of the new page.
                            strcol1 = "";
                            strcol2 = "";
                            strcol3 = "";
                            strcol4 = "Balance B/F";
                            strcol5 = Convert.ToString(Gt);
                            strcol6 = Convert.ToString(dis);
                            strcol7 = Convert.ToString(recvamt);
                            strcol8 = Convert.ToString(tds);
                            strcol9 = "";
                            RTFFunc.PrintInTable11(ref objRTF, "\\L", strcol1, "\\L", strcol2, "\\L", "\\B", strcol3, "\\R", "\\B", strcol4, "\\R", "\\B", strcol5, 
                                     "\\R", "\\B", strcol6, "\\R", "\\B",  strcol7, "\\R", "\\B", strcol8, strcol9);

                            objRTF.MoveNextRow();

                            PreLine = PreLine + 1;
                        }
                    }
                    // These cells carry no embedded carriage returns, so a long party name is left
                    // to the table cell to wrap.
                    string partyname = Convert.ToString(dscol2.Tables[0].Rows[i]["PartyName"]);

                    strcol1 = Convert.ToString(dscol2.Tables[0].Rows[i]["Receipt_No"]);
                    strcol2 = Convert.ToDateTime(dscol2.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                    strcol3 = partyname;
                    strcol4 = Convert.ToString(dscol2.Tables[0].Rows[i]["Bill_no"]);
                    // Whole-number rounding matches the all-company report, so 1234.5 shows as
                    // 1234 and the totals add up the rounded values.
                    strcol5 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["Grand_Total"]));
                    strcol6 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["Discount_Amount"]));
                    strcol8 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["TDS_rec"]));
                    // With a certificate recorded, the receipt amount includes the TDS; for
                    // example, recmat 9000 plus TDS 1000 gives 10000 and "Yes". Without one it is
                    // recmat alone and "No".
                    if (Convert.ToInt16(dscol2.Tables[0].Rows[i]["Certificate_Rec"]) == 0)
                    {
                        strcol7 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["recmat"]));
                        strcol9 =  "No" ;
                    }
                    else
                    {
                        strcol7 = Convert.ToString(Convert.ToInt64(dscol2.Tables[0].Rows[i]["recmat"]) + Convert.ToInt64(dscol2.Tables[0].Rows[i]["TDS_rec"]));
                        strcol9 = "Yes" ;
                    }

                    // The running sums are read back from the formatted strings, so they match the
                    // printed figures exactly.
                    Gt += Convert.ToDouble(strcol5);
                    dis += Convert.ToDouble(strcol6);

                    recvamt += Convert.ToDouble(strcol7);
                    
                    tds += Convert.ToDouble(strcol8);
                    
                    // Bold is switched off before each detail row. The RTF row and the Excel row
                    // carry the same nine values.
                    if (ExcelFlag == 0)
                    {
                        UniFlg = false;
                        objRTF.FontBold(ref UniFlg);
                        RTFFunc.PrintInTable11(ref objRTF, "\\L", strcol1, "\\L", strcol2, "\\L", strcol3, "\\L", strcol4,
                    "\\R", strcol5, "\\R", strcol6,  "\\R", strcol7, "\\R", strcol8, "\\R", strcol9);
                        objRTF.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9);
                    }
                    PreLine = PreLine + 1;
                }
            }

            // The total row covers every row that passed the TDS test, including rows already
            // shown in balance rows.
            strcol1 = "";
            strcol2 = "";
            strcol3 = "";
            strcol4 = "Total";
            strcol5 = Convert.ToString(Gt);
            strcol6 = Convert.ToString(dis);
            strcol7 = Convert.ToString(recvamt);
            strcol8 = Convert.ToString(tds);
            strcol9 = "";
            
            if (ExcelFlag == 0)
            {
                // The total gets the same nine-cell layout, top rule over columns 5 to 8 and
                // 10-point Courier as the carried-forward row.
                TopBotBothBorder = 3;

                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth, new object[] {        
                        Receipt_No, Bill_Date, Party_Name, Party_Code, Item_Amt,  Discount_amt, recmat, total, w_total2
                        });
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                        5,6,7,8
                        });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);

                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, 
                    ref RightBorder,ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, 
                    ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                UniFlg = true; ;
                objRTF.FontBold(ref UniFlg);
                UniFlg = true;
                objRTF.FontBold(ref UniFlg);
                RTFFunc.PrintInTable11(ref objRTF, strcol1, strcol2, strcol3, "\\R", "\\B", strcol4, "\\R", "\\B", strcol5,
                    "\\R", "\\B", strcol6, "\\R", "\\B", strcol7, "\\R", "\\B", strcol8, strcol9);
                objRTF.MoveNextRow();
                objRTF.EndTable();
            }
            else
            {
                DtChln.Rows.Add(strcol1, strcol2, strcol3, strcol4, strcol5, strcol6,
                    strcol7, strcol8, strcol9);
            }


            // RTF mode returns the CloseRTFweb result. Excel mode returns "" and passes everything
            // through the session.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objRTF);
            }
            else
            {
                // The first Excel heading is the company name instead of "All Company". exColwidth
                // gives the party-name column, third here, the widest share of 40.
                HttpContext.Current.Session["exheader1"] = Company_Details;
                HttpContext.Current.Session["exheader"] = "TDS Tax Detail  for the period from " + datefrom + " To " + dateto;
                
                HttpContext.Current.Session["exColwidth"] = "10~15~40~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = DtChln;


                return "";
            }
        }

    }


}
