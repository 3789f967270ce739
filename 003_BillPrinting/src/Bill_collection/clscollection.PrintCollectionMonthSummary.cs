/*
 * Builds a collection summary over a date range inside one April-to-March year, with one row per
 * company per month. The output is either an RTF document or a DataTable left in the session. For
 * each month the range touches, the stored procedure UspBillCollection_Rep is run for that month's
 * slice of the range. Its rows are sorted by company name and summed per Company_Id, and one line
 * is written for each company that has a positive sum. Running totals across every month feed a
 * bold closing Total row. Print_CollectionMonthSummary is the entry point: with cCashFlag set it
 * hands off to Print_CollectionMonthSummaryNew, which adds cash and cheque columns, and otherwise
 * it builds a six-column form itself.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Web.UI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using System.Web;
namespace Bill_collection
{
    public partial class clscollection
    {
           #region Print_CollectionMonthSummaryNew
           /// <summary>
           /// Eight-column variant: Month, Company, Cash, Cheque, Total Amount, Discount, TDS
           /// received and TDS pending. datefrom and dateto must be dd/MM/yyyy strings, because the
           /// month is read with Substring(3, 2) and the year with Substring(6, 4). assYearM must
           /// be two years joined by a hyphen: the first is used for April to December and the
           /// second for January to March. Returns the CloseRTFweb result in RTF mode, or an empty
           /// string when the rows go to the session table.
           /// </summary>
           public string Print_CollectionMonthSummaryNew(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string assYearM, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
           {
               int iCompId;
               int i;
               int z;
               int iEndMonth = 1;
               string sorderby = "";
               // Column widths in output order: Month, Company, Cash, Cheque, Total, Discount, TDS
               // received and TDS pending.
               int C1w1 = 1500;
               int C2w1 = 2600;
               int C3w1 = 1200;
               int C4w1 = 1200;
               int C5w1 = 1200;
               int C6w1 = 1000;
               int C7w1 = 1000;
               int C8w1 = 1000;

               // Full table width, 10700 with these values, passed to the header routine.
               int sum = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C7w1 + C6w1 + C8w1;
               // The cwidthN values are cumulative right edges rather than widths: 1500, 4100,
               // 5300, 6500, 7700, 8700, 9700 and 10700. DefineArray receives this form for
               // Colwidth.
               int cwidth2 = C1w1 + C2w1;
               int cwidth3 = C1w1 + C2w1 + C3w1;
               int cwidth4 = C1w1 + C2w1 + C3w1 + C4w1;
               int cwidth5 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1;
               int cwidth6 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C6w1;
               int cwidth7 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C6w1 + C7w1;
               int cwidth8 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C6w1 + C7w1 + C8w1;

               string sFromDate;
               string sToDate;
               int iDay;
               // Per-company sums for the current month, cleared whenever a company row is written
               // and again after each month.
               decimal CashAmount = 0;
               decimal ChequeAmount = 0;
               decimal Dis_Amount = 0;
               decimal TDSRec = 0;
               decimal TDSPen = 0;
               decimal GrandTotal = 0;

               // Grand totals over every month and company, never cleared inside the loop; they
               // become the closing Total row.
               decimal gCashTotal = 0, gChequeTotal = 0, gDiscountTotal = 0, gTDSRecTotal = 0, gTDSPenTotal = 0, gGrandTotal = 0;

               // AssYear[0] supplies the year for April to December and AssYear[1] for January to
               // March; an assYearM without a hyphen makes AssYear[1] throw.
               string[] AssYear = assYearM.Split('-');
               sFromDate = datefrom;
               sToDate = dateto;
               sorderby = "";
               // Row sink used when ExcelFlag is not zero; its first row holds the column titles
               // and its last row the totals.
               DataTable gdt = new DataTable("TblGrd");

               // This value replaces the initial 1 and is passed unchanged to
               // headerFooter_CollectionMonthlySummaryNew.
               iEndMonth = 1500;

               Database MyDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
               RTFDoc.RTF rtf = new RTFDoc.RTF();
               string S1 = "", S3 = "";
               string C1 = "", C2 = "", C3 = "", C4 = "", C5 = "";

               string C66 = "", C77 = "", C88 = "";

               DataSet ds2 = new DataSet();

               // ExcelFlag zero selects RTF output written to filepath; any other value fills gdt
               // instead, and no RTF call is made anywhere in the method.
               if (ExcelFlag == 0)
               {
                   rtf.Add(ref filepath);

                   // The margins are class members, set here so PageSettings can read them by
                   // reference.
                   LeftMargin = "0.25";
                   RightMargin = "0.6";
                   TopMargin = "0.4";
                   BotMargin = "0.4";
                   rtf.PageSettings(
                   ref pageorientation,   // page orientation- 0 for portrait and 1 for landscape          
                  ref LeftMargin,
                   ref RightMargin,
                   ref TopMargin,
                   ref BotMargin,
                      ref FirstPage,
                      ref col136printer,			   // false=> for 132 column
                      ref samefontforwhole,     // same font size or not
                      ref shirnk			     // if shrinking is 0 den 8.5 no, 9 is for 9.5,and 10 is for 10.		
                   );
                   // Called once with true and once with false, both before the body table is
                   // opened. The widths are passed in the order C7w1, C6w1, C8w1 after the first
                   // four.
                   headerFooter_CollectionMonthlySummaryNew(ref rtf, true, datefrom, dateto, C1w1, C2w1, C3w1, C4w1, C7w1, C6w1, C8w1, sum, iEndMonth);
                   headerFooter_CollectionMonthlySummaryNew(ref rtf, false, datefrom, dateto, C1w1, C2w1, C3w1, C4w1, C7w1, C6w1, C8w1, sum, iEndMonth);

                   // Eight cumulative right edges, one for each value in the PrintInTable11 rows
                   // written below.
                   Colwidth = new short[8];
                   RTFFunc.DefineArray(ref Colwidth, C1w1, cwidth2, cwidth3, cwidth4, cwidth5, cwidth6, cwidth7, cwidth8);

                   BottomBorder = false;
                   TopBorder = false;    //if it is true <<fail header>> will not be displayed  
                   FontSizeRTF = "9";     //it must b between 8n10    
                   rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                   FontName = "Courier";
                   rtf.FontName(ref  FontName);

                   // Opens the body table that every company row is written into with
                   // PrintInTable11 and MoveNextRow. The later AddTable for the Total row reuses
                   // these same layout members after changing TopLineDisplay and TopBotBothBorder.
                   rtf.AddTable(ref Colwidth,
                      ref LeftLineRemove,
                      ref RightLineRemove,
                      ref TopLineDisplay,
                      ref MergeCols1,
                      ref MergeCols2,
                      ref TopBorder,
                      ref BottomBorder,
                      ref LeftBorder,
                      ref RightBorder,
                      ref ColumnHeight,
                      ref MergeRowNo,
                      ref TableAlignment,
                      ref ColDataAlignment,
                      ref CellLeftMargin,
                      ref CellRightMargin,
                      ref CellTopMargin,
                      ref CellBottomMargin,
                      ref KeepRowtogether,
                      inncol,
                      ref MergeValue,
                      ref TopBotBothBorder,
                      ref CellAlignment,
                      FontRotateOnMergeRow,
                      ref strShowShadow);
               }
               else
               {
                   // Columns z1 to z8 line up one to one with the eight values of each row added
                   // below.
                   for (i = 1; i < 9; i++)
                   {
                       gdt.Columns.Add("z" + i.ToString());
                   }
                   C1 = "Month";
                   C2 = "Company";
                   C3 = "Cash";
                   C4 = "Cheque";
                   C5 = "Total Amount";
                   C77 = "Discount";
                   C88 = "TDS (Cert. Recv.)";
                   C66 = "TDS (Cert. Pend.)";
                   // The title row is added before any data, so row 0 of the session table is the
                   // header.
                   gdt.Rows.Add(C1, C2, C3, C4, C5, C77, C88,C66);
               }

               iCompId = 0;
               
               #region for CommandSP
               // Month numbers as two-character strings taken from dd/MM/yyyy. sFromMange advances
               // on each pass, while sToMange stays fixed and bounds the loop.
               string sFromMange = datefrom.Substring(3, 2);
               string sToMange = dateto.Substring(3, 2);

               // One pass per calendar month. The loop exits when a month's first day falls after
               // dateto, when the month rolls over to April, or when the next month passes
               // sToMange. Example with datefrom 15/11/2023, dateto 20/02/2024 and assYearM
               // 2023-2024: passes run for 11 and 12, then 13 wraps to 1, then 2; stepping to 3
               // exceeds 02 and stops the loop.
               while (true)
               {
                   // Releases the previous month's DataSet before the next query replaces it.
                   ds2.Dispose();

                   // Months 4 to 12 take the first year of assYearM and months 1 to 3 the second.
                   // In the example, November becomes 01/11/2023 to 30/11/2023 and February
                   // becomes 01/02/2024 to 29/02/2024.
                   if (System.Convert.ToInt16(sFromMange) > 3 && System.Convert.ToInt16(sFromMange) <= 12)
                   {
                       iDay = DateTime.DaysInMonth(Convert.ToInt16(AssYear[0]), Convert.ToInt16(sFromMange)); ;
                       sFromDate = "01" + "/" + sFromMange + "/" + AssYear[0];
                       sToDate = convert_daystr(iDay) + "/" + sFromMange + "/" + AssYear[0];
                   }
                   else
                   {
                       iDay = DateTime.DaysInMonth(Convert.ToInt16(AssYear[1]), Convert.ToInt16(sFromMange)); ;
                       sFromDate = "01" + "/" + sFromMange + "/" + AssYear[1];
                       sToDate = convert_daystr(iDay) + "/" + sFromMange + "/" + AssYear[1];
                   }

                   // A month starting after dateto ends the loop before any query runs for it.
                   if (Convert.ToDateTime(sFromDate) > Convert.ToDateTime(dateto))
                   {
                       break;
                   }
                   // The first and last months are clamped to the requested range: in the example,
                   // November starts at 15/11/2023 and February ends at 20/02/2024.
                   // Convert.ToDateTime parses with the current culture, so these comparisons need
                   // it to read dd/MM/yyyy.
                   if (Convert.ToDateTime(sToDate) > Convert.ToDateTime(dateto))
                   {
                       sToDate = dateto;
                   }
                   if (Convert.ToDateTime(sFromDate) < Convert.ToDateTime(datefrom))
                   {
                       sFromDate = datefrom;
                   }
                   // scase "0~3~2" is rewritten to "0~2~3" before it reaches the stored procedure;
                   // any other value passes through unchanged.
                   if (scase.Trim() == "0~3~2")
                   {
                       scase = "0~2~3";
                   }
                   // return_DateFormat is applied only after the clamping comparisons, which still
                   // need the dd/MM/yyyy strings.
                   sFromDate = comanFunc.return_DateFormat(sFromDate);
                   sToDate = comanFunc.return_DateFormat(sToDate);
                   // cmd2 is a class member, rebuilt with a fresh parameter set for every month.
                   cmd2 = MyDB.GetStoredProcCommand("UspBillCollection_Rep");

                   MyDB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                   // The session must hold SoftType; calling ToString on a missing entry throws.
                   MyDB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                   MyDB.AddInParameter(cmd2, "@scase", DbType.String, scase);
                   MyDB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);

                   MyDB.AddInParameter(cmd2, "@Datefrom", DbType.String, sFromDate);
                   MyDB.AddInParameter(cmd2, "@Dateto", DbType.String, sToDate);
                   MyDB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                   MyDB.AddInParameter(cmd2, "@sOrderBy", DbType.String, sorderby);
                   // Both variants send the same ReportType, so they read the same result shape.
                   MyDB.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");

                   MyDB.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                   MyDB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

                   // @ArchiveData is added only when the session flag is the string "1"; otherwise
                   // the procedure receives no such parameter.
                   if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                   {
                       MyDB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                   }

                   cmd2.CommandTimeout = 500000;
                   // Only Tables[0] is read. It must carry Company_Id, CompName, PartyName,
                   // Receipt_No, Cheque_no, Cheque_Amount, Grand_Total, Discount_Amount, TDS_rec,
                   // TDS_pen and Cash_Amount.
                   ds2 = MyDB.ExecuteDataSet(cmd2);
                   CalriMex.Function.Function Fobj = new CalriMex.Function.Function();
                   CalriMex.Pridedor GCall = new CalriMex.Pridedor();
                   object[] lvParam = new object[100];

                   #endregion

                   // ascDsc 1 or 2 picks the direction of the CompName sort. Any other value
                   // leaves S3 as it was, which on the first month is empty.
                   if (ascDsc == 1)
                   {
                       S3 = "ASC";
                   }
                   else if (ascDsc == 2)
                   {
                       S3 = "DESC";
                   }
                   // Clears the month's accumulators. iCompId is reset too, so the first row of
                   // this month becomes the current company.
                   GrandTotal = 0;
                   ChequeAmount = 0;
                   CashAmount = 0;
                   Dis_Amount = 0;
                   TDSRec = 0;
                   TDSPen = 0;
                   S1 = "";
                   iCompId = 0;

                   DataView myDataView = new DataView();
                   // Rows are walked in CompName order, and a company row is emitted whenever
                   // Company_Id differs from the previous row. Grouping therefore depends on the
                   // sort keeping each company's rows together.
                   myDataView = ds2.Tables[0].DefaultView;
                   myDataView.Sort = "CompName" + " " + S3;
                   for (i = 0; i <= myDataView.Count - 1; i++)
                   {
                       // Company_Id must fit a 16-bit integer for Convert.ToInt16.
                       z = System.Convert.ToInt16(myDataView[i]["Company_Id"]);
                       // Seeding iCompId with the first row's id keeps the first row from counting
                       // as a company change.
                       if (i == 0)
                       {
                           iCompId = z;
                       }
                       S1 = System.Convert.ToString(myDataView[i]["CompName"]);
                       bool bchkchq = true;
                       // A row that repeats the previous row's company, party, receipt number,
                       // cheque number and cheque amount contributes 0 cheque but keeps its other
                       // amounts. This way a cheque spread over several rows is counted once. Only
                       // the immediately preceding row in the sorted view is compared.
                       if (i > 0 && System.Convert.ToString(myDataView[i]["CompName"]) == System.Convert.ToString(myDataView[i - 1]["CompName"])
                           && System.Convert.ToString(myDataView[i]["PartyName"]) == System.Convert.ToString(myDataView[i - 1]["PartyName"])
                           && System.Convert.ToString(myDataView[i]["Receipt_No"]) == System.Convert.ToString(myDataView[i - 1]["Receipt_No"])
                           && System.Convert.ToString(myDataView[i]["Cheque_no"]) == System.Convert.ToString(myDataView[i - 1]["Cheque_no"])
                           && System.Convert.ToString(myDataView[i]["Cheque_Amount"]) == System.Convert.ToString(myDataView[i - 1]["Cheque_Amount"])
                           )
                       {
                           bchkchq = false;
                       }
                       // A change of Company_Id closes the previous company: its sums are written
                       // as a row and cleared before the current row is added.
                       if (System.Convert.ToInt16(myDataView[i]["Company_Id"]) != iCompId)
                       {
                           // A company whose every sum is zero or negative produces no row.
                           if (CashAmount > 0 || ChequeAmount > 0 || GrandTotal > 0 ||
                              Dis_Amount > 0 || TDSRec > 0 || TDSPen > 0)
                           {
                               // The closing company's short name is looked up through BillCom by
                               // its id, while the month's last company takes CompName from the
                               // view further down.
                               BillCom Mybill = new BillCom(iCompId, "GETDETAILS");
                               // return_smonth turns the month string into the Month column text,
                               // repeated on every company row of that month.
                               C1 = return_smonth(sFromMange);
                               C2 = Mybill.ShortCompany_Name;
                               C3 = System.Convert.ToString(CashAmount);
                               C4 = System.Convert.ToString(ChequeAmount);
                               C5 = System.Convert.ToString(GrandTotal);
                               C77 = System.Convert.ToString(Dis_Amount);
                               C88 = System.Convert.ToString(TDSRec);
                               C66 = System.Convert.ToString(TDSPen);


                               if (ExcelFlag == 0)
                               {
                                   // Each value is preceded by its alignment code: left for month
                                   // and company, right for the six amounts, in the same order as
                                   // the title row.
                                   RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\L", C2, "\\R", C3, "\\R", C4, "\\R", C5, "\\R", C77, "\\R", C88, "\\R",C66);
                                   rtf.MoveNextRow();
                               }
                               else
                               {
                                   gdt.Rows.Add(C1, C2, C3, C4, C5, C77, C88, C66);
                               }
                               TDSPen = 0;
                               TDSRec = 0;
                               Dis_Amount = 0;
                               GrandTotal = 0;
                               ChequeAmount = 0;
                               CashAmount = 0;
                           }
                       }
                       // Values are read as strings and converted with CDec, so every amount
                       // column must hold text CDec can convert.
                       string Amt = System.Convert.ToString(myDataView[i]["Grand_Total"]);
                       string Dis = System.Convert.ToString(myDataView[i]["Discount_Amount"]);
                       string Tdsr = System.Convert.ToString(myDataView[i]["TDS_rec"]);
                       string Tdsp = System.Convert.ToString(myDataView[i]["TDS_pen"]);
                       string cshamt = System.Convert.ToString(myDataView[i]["Cash_Amount"]);
                       string chqamt = "";
                       {
                           if (bchkchq == true)
                           {
                               chqamt = System.Convert.ToString(myDataView[i]["Cheque_Amount"]);
                           }
                           else
                           {
                               chqamt = "0";
                           }
                       }
                       // Received TDS is folded into the amount. For example, Grand_Total 9000
                       // with TDS_rec 1000 adds 10000 to GrandTotal and 1000 to TDSRec.
                       if (CDec(Tdsr) > 0)
                       {
                           Amt = System.Convert.ToString(CDec(Amt) + CDec(Tdsr));
                       }

                       CashAmount = CashAmount + CDec(cshamt);
                       ChequeAmount = ChequeAmount + CDec(chqamt);
                       GrandTotal = GrandTotal + CDec(Amt);
                       Dis_Amount = Dis_Amount + CDec(Dis);
                       TDSRec = TDSRec + CDec(Tdsr);
                       TDSPen = TDSPen + CDec(Tdsp);

                       // The grand totals take the same values as the per-company sums, including
                       // the zero cheque of repeated rows.
                       gCashTotal = gCashTotal + CDec(cshamt);
                       gChequeTotal = gChequeTotal + CDec(chqamt);
                       gGrandTotal = gGrandTotal + CDec(Amt);
                       gDiscountTotal = gDiscountTotal + CDec(Dis);
                       gTDSRecTotal = gTDSRecTotal + CDec(Tdsr);
                       gTDSPenTotal = gTDSPenTotal + CDec(Tdsp);

                       // Remembered so the next row can detect a change of company.
                       iCompId = z;
                   }
                   // Flushes the month's last company, which the loop closes only on a change of
                   // Company_Id. An empty result leaves every sum at zero and prints nothing for
                   // the month.
                   if (CashAmount > 0 || ChequeAmount > 0 || GrandTotal > 0 ||
                               Dis_Amount > 0 || TDSRec > 0 || TDSPen > 0)
                   {
                       C1 = return_smonth(sFromMange);
                       // S1 holds the CompName of the last row read.
                       C2 = S1;
                       C3 = System.Convert.ToString(CashAmount);
                       C4 = System.Convert.ToString(ChequeAmount);
                       C5 = System.Convert.ToString(GrandTotal);
                       C77 = System.Convert.ToString(Dis_Amount);
                       C88 = System.Convert.ToString(TDSRec);
                       C66 = System.Convert.ToString(TDSPen);

                       if (ExcelFlag == 0)
                       {
                           RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\L", C2, "\\R", C3, "\\R", C4, "\\R", C5, "\\R", C77, "\\R", C88, "\\R",C66);
                           rtf.MoveNextRow();
                       }
                       else
                       {
                           gdt.Rows.Add(C1, C2, C3, C4, C5, C77, C88, C66);
                       }
                   }
                   //end of if .
                   TDSPen = 0;
                   TDSRec = 0;
                   Dis_Amount = 0;
                   GrandTotal = 0;
                   ChequeAmount = 0;
                   CashAmount = 0;

                   // Moves to the next month number; the checks below decide whether to stop or to
                   // wrap 13 to 1.
                   sFromMange = convert_daystr(System.Convert.ToInt16(sFromMange) + 1);
                   // Reaching April means March, the last month of the year, has been done.
                   if (System.Convert.ToInt16(sFromMange) == 4)
                   {
                       break;
                   }
                   // When the end month is April to December, the range never reaches January, so
                   // the loop stops once the next month passes the end month.
                   if (System.Convert.ToInt16(sToMange) <= 12 && System.Convert.ToInt16(sToMange) >= 4)
                   {

                       if (System.Convert.ToInt16(sFromMange) <= System.Convert.ToInt16(sToMange))
                       {
                       }
                       else
                       {
                           break;
                       }
                   }
                   else if (System.Convert.ToInt16(sFromMange) <= 3 && System.Convert.ToInt16(sFromMange) >= 1)
                   {
                       // When the end month is January to March, months 4 to 12 keep going through
                       // December. Only a month already back in 1 to 3 is compared with the end
                       // month.
                       if (System.Convert.ToInt16(sFromMange) > System.Convert.ToInt16(sToMange))
                       {
                           break;
                       }
                   }

                   // After December the counter reads 13 and wraps to 1, which selects AssYear[1]
                   // on the next pass.
                   if (System.Convert.ToInt16(sFromMange) == 13)
                   {
                       sFromMange = convert_daystr(1);
                   }
               }
               // Closing row: blank month, the label "Total" and the grand totals across all
               // months.
               C1 = "";
               C2 = "Total";
               C3 = System.Convert.ToString(gCashTotal);
               C4 = System.Convert.ToString(gChequeTotal);
               C5 = System.Convert.ToString(gGrandTotal);
               C77 = System.Convert.ToString(gDiscountTotal);
               C88 = System.Convert.ToString(gTDSRecTotal);
               C66 = System.Convert.ToString(gTDSPenTotal);
               if (ExcelFlag == 0)
               {
                   // TopBotBothBorder and TopLineDisplay are class members, so the values set here
                   // for the Total row are still in place after the method returns. TopLineDisplay
                   // lists columns 3 to 8, the six amount columns.
                   TopBotBothBorder = 3;
                   Colwidth = new short[8];
                   RTFFunc.DefineArray(ref Colwidth, C1w1, cwidth2, cwidth3, cwidth4, cwidth5, cwidth6, cwidth7, cwidth8);
                   TopLineDisplay = new short[6];
                   RTFFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6,7,8);
                   BottomBorder = false;
                   TopBorder = false;    //if it is true <<fail header>> will not be displayed  
                   FontSizeRTF = "9";     //it must b between 8n10    
                   rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                   FontName = "Courier";
                   rtf.FontName(ref  FontName);

                   // Opens a table for the Total row with the same column edges as the body table.
                   rtf.AddTable(ref Colwidth,
                   ref LeftLineRemove,
                   ref RightLineRemove,
                   ref TopLineDisplay,
                   ref MergeCols1,
                   ref MergeCols2,
                   ref TopBorder,
                   ref BottomBorder,
                   ref LeftBorder,
                   ref RightBorder,
                   ref ColumnHeight,
                   ref MergeRowNo,
                   ref TableAlignment,
                   ref ColDataAlignment,
                   ref CellLeftMargin,
                   ref CellRightMargin,
                   ref CellTopMargin,
                   ref CellBottomMargin,
                   ref KeepRowtogether,
                   inncol,
                   ref MergeValue,
                   ref TopBotBothBorder,
                   ref CellAlignment,
                   FontRotateOnMergeRow,
                   ref strShowShadow);


                   // Bold is switched on before the Total row and not switched off in this method.
                   bool Bold = true;
                   rtf.FontBold(ref Bold);
                   // Unlike the body rows, extra "\\B" codes are mixed into the argument list for
                   // this row alongside the alignment codes.
                   RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\B", "\\R", C2, "\\R", "\\B", C3, "\\R", "\\B", C4, "\\R", "\\B", C5, "\\R", "\\B", C77, "\\R", "\\B", C88, "\\R", "\\B", C66);

                   rtf.MoveNextRow();

                   // EndTable is called only here, after the Total row.
                   rtf.EndTable();
               }
               else
               {
                   gdt.Rows.Add(C1, C2, C3, C4, C5, C77, C88, C66);
               }

               if (ExcelFlag == 0)
               {
                   // Finishes the RTF document and returns whatever CloseRTFweb produces.
                   return comanFunc.CloseRTFweb(ref rtf);
               }
               else
               {
                   // In table mode, the header text for the caller is built from the requested
                   // range and stored in the session.
                   clsComman cmcn = new clsComman();
                   string frommonth = cmcn.retunr_monthFull(System.Convert.ToInt16(datefrom.Substring(3, 2)));
                   string fromyear = "";

                   // From year is datefrom's own year when its month is April to December,
                   // otherwise dateto's year. With 15/11/2023 to 20/02/2024 this gives November
                   // 2023.
                   if (System.Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && System.Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                   {
                       fromyear = datefrom.Substring(6, 4);
                   }
                   else
                   {
                       fromyear = dateto.Substring(6, 4);
                   }

                   string tomonth = cmcn.retunr_monthFull(System.Convert.ToInt16(dateto.Substring(3, 2)));
                   string toyear = "";

                   // To year is dateto's year when its month is January to March, otherwise
                   // datefrom's year; the example gives February 2024.
                   if (System.Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && System.Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                   {
                       toyear = dateto.Substring(6, 4);
                   }
                   else
                   {
                       toyear = datefrom.Substring(6, 4);
                   }

                   System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                   System.Web.HttpContext.Current.Session["exheader"] = "Collection From " + frommonth + " " + fromyear + " To " + tomonth + " " + toyear;
                   // Eight tilde-separated widths, one per gdt column.
                   System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15~15";
                   // gdt, with the title row first and the Total row last, is handed over through
                   // the session under DtChln; the method returns an empty string in this mode.
                   System.Web.HttpContext.Current.Session["DtChln"] = gdt;
                   return "";
               }
           }

           #endregion


        // CollectionMonthlySummary
        public string Print_CollectionMonthSummary(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string assYearM, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter,int nRec,string scase,bool cCashFlag)
        {
            // With cCashFlag true, the whole report is delegated to
            // Print_CollectionMonthSummaryNew with the same arguments. Otherwise this six-column
            // form runs: Month, Company, Amount, Discount, TDS received and TDS pending, with no
            // cash, cheque or repeated-cheque handling. dt is used only by this form.
            DataTable dt = new DataTable("TblGrd");
            if (cCashFlag)
            {
                return Print_CollectionMonthSummaryNew(filepath, CodeNo, Userid, bDoss, bScreen, assYearM, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
            else
            {
                int iCompId;
                int i;
                int z;
                string sorderby = "";
                // Widths in output order for Month, Company, Amount, Discount and TDS received,
                // then C6w1 for TDS pending. C7w1 appears only in the header width.
                int C1w1 = 1500;
                int C2w1 = 3000;
                int C3w1 = 1200;
                int C4w1 = 1200;
                int C5w1 = 1200;
                int C7w1 = 1000;
                int C6w1 = 1000;

                // This total is overwritten below before anything reads it.
                int sum = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C7w1 + C6w1;
                // Cumulative right edges 1500, 4500, 5700, 6900, 8100 and 9100, which form
                // Colwidth.
                int cwidth2 = C1w1 + C2w1;
                int cwidth3 = C1w1 + C2w1 + C3w1;
                int cwidth4 = C1w1 + C2w1 + C3w1 + C4w1;
                int cwidth5 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1;
                int cwidth6 = C1w1 + C2w1 + C3w1 + C4w1 + C5w1 + C6w1;

                string sFromDate;
                string sToDate;
                int iDay;
                // Per-company sums, cleared after each written row and after each month; the g
                // totals run across every month and company.
                decimal GrandTotal = 0, Dis_Amount = 0, TDSRec = 0, TDSPen = 0;

                decimal gTotalRec = 0, gTotalTDSPen = 0, gTotalTDSRec = 0, gTotalDis = 0;

                string[] AssYear = assYearM.Split('-');
                sFromDate = datefrom;
                sToDate = dateto;
                sorderby = "";

                // The width sent to the header adds C1w1, C2w1, C3w1, C4w1, C7w1 and C6w1, giving
                // 8900; C5w1 is not part of it.
                sum = C1w1 + C2w1 + C3w1 + C4w1 + C7w1 + C6w1;

                Database MyDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                RTFDoc.RTF rtf = new RTFDoc.RTF();
                string S1="", S3="";
                string C1="", C2="", C3="", C4 = "", C5 = "";

                string C66 = "";

                DataSet ds2 = new DataSet();

                // ExcelFlag zero selects RTF output to filepath, with the same page setup as the
                // eight-column form.
                if (ExcelFlag == 0)
                {
                    rtf.Add(ref filepath);

                    LeftMargin = "0.25";
                    RightMargin = "0.6";
                    TopMargin = "0.4";
                    BotMargin = "0.4";
                    rtf.PageSettings(
                    ref pageorientation,   // page orientation- 0 for portrait and 1 for landscape          
                   ref LeftMargin,
                    ref RightMargin,
                    ref TopMargin,
                    ref BotMargin,
                       ref FirstPage,
                       ref col136printer,			   // false=> for 132 column
                       ref samefontforwhole,     // same font size or not
                       ref shirnk			     // if shrinking is 0 den 8.5 no, 9 is for 9.5,and 10 is for 10.		
                    );

                    // Called with true and then false, before the body table is opened.
                    headerFooter_CollectionMonthlySummary(ref rtf, true, datefrom, dateto, C1w1, C2w1, C3w1, C4w1, C7w1, C6w1, sum);
                    headerFooter_CollectionMonthlySummary(ref rtf, false, datefrom, dateto, C1w1, C2w1, C3w1, C4w1, C7w1, C6w1, sum);

                    // Six cumulative right edges, one for each value in the rows written below.
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, C1w1, cwidth2, cwidth3, cwidth4, cwidth5, cwidth6);

                    BottomBorder = false;
                    TopBorder = false;    //if it is true <<fail header>> will not be displayed  
                    FontSizeRTF = "9";     //it must b between 8n10    
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf.FontName(ref  FontName);

                    rtf.AddTable(ref Colwidth,
                       ref LeftLineRemove,
                       ref RightLineRemove,
                       ref TopLineDisplay,
                       ref MergeCols1,
                       ref MergeCols2,
                       ref TopBorder,
                       ref BottomBorder,
                       ref LeftBorder,
                       ref RightBorder,
                       ref ColumnHeight,
                       ref MergeRowNo,
                       ref TableAlignment,
                       ref ColDataAlignment,
                       ref CellLeftMargin,
                       ref CellRightMargin,
                       ref CellTopMargin,
                       ref CellBottomMargin,
                       ref KeepRowtogether,
                       inncol,
                       ref MergeValue,
                       ref TopBotBothBorder,
                       ref CellAlignment,
                       FontRotateOnMergeRow,
                       ref strShowShadow);
                }
                else
                {
                    // Columns z1 to z6 line up with the six values of each row, and the title row
                    // is added first.
                    for (i = 1; i < 7; i++)
                    {
                        dt.Columns.Add("z" + i.ToString());
                    }
                    C1 = "Month";
                    C2 = "Company";
                    C3 = "Amount";
                    C4 = "Discount";
                    C5 = "TDS (Cert. Recv.)";
                    C66 = "TDS (Cert. Pend.)";
                    dt.Rows.Add(C1, C2, C3, C4, C5,C66);
                }
                iCompId = 0;

                #region for CommandSP

                // Month strings from dd/MM/yyyy. The loop walks months, clamps the ends and exits
                // by the same rules as the eight-column form.
                string sFromMange = datefrom.Substring(3, 2);
                string sToMange = dateto.Substring(3, 2);

                // One pass per month. The loop ends when a month's first day passes dateto, when
                // the month rolls over to April, or when the next month passes sToMange.
                while (true)
                {
                    ds2.Dispose();
                     
                    // Months 4 to 12 use AssYear[0] and months 1 to 3 use AssYear[1] to build the
                    // month's first and last day.
                    if (System.Convert.ToInt16(sFromMange) > 3 && System.Convert.ToInt16(sFromMange) <= 12)
                    {
                        iDay = DateTime.DaysInMonth(Convert.ToInt16(AssYear[0]), Convert.ToInt16(sFromMange)); ;
                        sFromDate = "01" + "/" + sFromMange + "/" + AssYear[0];
                        sToDate = convert_daystr(iDay) + "/" + sFromMange + "/" + AssYear[0];
                    }
                    else
                    {
                        iDay = DateTime.DaysInMonth(Convert.ToInt16(AssYear[1]), Convert.ToInt16(sFromMange)); ;
                        sFromDate = "01" + "/" + sFromMange + "/" + AssYear[1];
                        sToDate = convert_daystr(iDay) + "/" + sFromMange + "/" + AssYear[1];
                    }

                    // A month starting after dateto ends the loop before its query runs.
                    if (Convert.ToDateTime(sFromDate) > Convert.ToDateTime(dateto))
                    {
                        break;
                    }
                    // Clamps the month to the requested range at both ends.
                    if (Convert.ToDateTime(sToDate) > Convert.ToDateTime(dateto))
                    {
                        sToDate = dateto;
                    }
                    if (Convert.ToDateTime(sFromDate) < Convert.ToDateTime(datefrom))
                    {
                        sFromDate = datefrom;
                    }
                    // "0~3~2" is sent as "0~2~3"; other values pass unchanged.
                    if (scase.Trim() == "0~3~2")
                    {
                        scase = "0~2~3";
                    }
                    sFromDate = comanFunc.return_DateFormat(sFromDate);
                    sToDate = comanFunc.return_DateFormat(sToDate);
                    cmd2 = MyDB.GetStoredProcCommand("UspBillCollection_Rep");

                    MyDB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                    // The session must hold SoftType, or ToString throws.
                    MyDB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                    MyDB.AddInParameter(cmd2, "@scase", DbType.String, scase);
                    MyDB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter); 

                    MyDB.AddInParameter(cmd2, "@Datefrom", DbType.String, sFromDate);

                    MyDB.AddInParameter(cmd2, "@Dateto", DbType.String, sToDate);
                    MyDB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                    MyDB.AddInParameter(cmd2, "@sOrderBy", DbType.String, sorderby);

                    MyDB.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");

                     MyDB.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                     MyDB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
                     // @ArchiveData is sent only when the session flag is "1".
                     if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                     {
                         MyDB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                     }
                    cmd2.CommandTimeout = 500000;
                    // Tables[0] must carry Company_Id, CompName, Grand_Total, Discount_Amount,
                    // TDS_rec and TDS_pen.
                    ds2 = MyDB.ExecuteDataSet(cmd2);
                    CalriMex.Function.Function Fobj = new CalriMex.Function.Function();
                    CalriMex.Pridedor GCall = new CalriMex.Pridedor();
                    object[] lvParam = new object[100];

                    #endregion

                    // 1 sorts ascending and 2 descending; other values keep the previous S3.
                    if (ascDsc == 1)
                    {
                        S3 = "ASC";
                    }
                    else if (ascDsc == 2)
                    {
                        S3 = "DESC";
                    }
                    // Clears the month's sums and the current company before the rows are walked.
                    TDSRec = 0;
                    TDSPen = 0;
                    Dis_Amount = 0;
                    GrandTotal = 0;
                    S1 = "";
                    iCompId = 0;

                    DataView myDataView = new DataView();
                    myDataView = ds2.Tables[0].DefaultView;
                    // Grouping by Company_Id relies on this CompName sort keeping each company's
                    // rows adjacent.
                    myDataView.Sort = "CompName" + " " + S3;
                    for (i = 0; i <= myDataView.Count - 1; i++)
                    {
                        z = System.Convert.ToInt16(myDataView[i]["Company_Id"]);
                        if (i == 0)
                        {
                            // The first row sets the current company, so it never triggers a
                            // company change.
                            iCompId = z;
                        }
                        S1 = System.Convert.ToString(myDataView[i]["CompName"]);
                        // A new Company_Id writes the previous company's sums as a row, then
                        // clears them.
                        if (System.Convert.ToInt16(myDataView[i]["Company_Id"]) != iCompId)
                        {
                            // Only a company with at least one positive sum gets a row.
                            if (GrandTotal > 0 || Dis_Amount > 0 || TDSRec > 0 || TDSPen > 0)
                            {
                                // The name comes from BillCom here, but from the CompName column
                                // for the month's last company.
                                BillCom Mybill = new BillCom(iCompId, "GETDETAILS");

                                C1 = return_smonth(sFromMange);
                                C2 = Mybill.ShortCompany_Name;
                                C3 = System.Convert.ToString(GrandTotal);
                                C4 = System.Convert.ToString(Dis_Amount);
                                C5 = System.Convert.ToString(TDSRec);
                                C66 = System.Convert.ToString(TDSPen);

                                if (ExcelFlag == 0)
                                {
                                    // Left-aligned month and company, then four right-aligned
                                    // amounts, matching the title row.
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\L", C2, "\\R", C3, "\\R", C4, "\\R", C5, "\\R", C66);
                                    rtf.MoveNextRow();
                                }
                                else
                                {
                                    dt.Rows.Add(C1, C2, C3, C4, C5, C66);
                                }
                                TDSPen = 0;
                                TDSRec = 0;
                                Dis_Amount = 0;
                                GrandTotal = 0;
                            }
                        }
                        string Amt = System.Convert.ToString(myDataView[i]["Grand_Total"]);
                        string Dis = System.Convert.ToString(myDataView[i]["Discount_Amount"]);
                        string Tdsr = System.Convert.ToString(myDataView[i]["TDS_rec"]);
                        string Tdsp = System.Convert.ToString(myDataView[i]["TDS_pen"]);
                        // Received TDS is added into the amount: Grand_Total 4500 with TDS_rec 500
                        // adds 5000 to GrandTotal and 500 to TDSRec.
                        if (CDec(Tdsr) > 0)
                        {
                            Amt = System.Convert.ToString(CDec(Amt) + CDec(Tdsr));
                        }
                        GrandTotal = GrandTotal + CDec(Amt);
                        Dis_Amount = Dis_Amount + CDec(Dis);
                        TDSRec = TDSRec + CDec(Tdsr);
                        TDSPen = TDSPen + CDec(Tdsp);

                        // The grand totals receive the same values as the per-company sums.
                        gTotalRec = gTotalRec + CDec(Amt);
                        gTotalDis = gTotalDis + CDec(Dis);
                        gTotalTDSRec = gTotalTDSRec + CDec(Tdsr);
                        gTotalTDSPen = gTotalTDSPen + CDec(Tdsp);
                        
                        iCompId = z;
                    }
                    // Writes the month's last company, which the loop closes only on a change of
                    // Company_Id.
                    if (GrandTotal > 0 || Dis_Amount > 0 || TDSRec > 0 || TDSPen > 0)
                    {
                        C1 = return_smonth(sFromMange);
                        C2 = S1;
                        C3 = System.Convert.ToString(GrandTotal);
                        C4 = System.Convert.ToString(Dis_Amount);
                        C5 = System.Convert.ToString(TDSRec);
                        C66 = System.Convert.ToString(TDSPen);

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\L", C2, "\\R", C3, "\\R", C4, "\\R", C5, "\\R", C66);
                            rtf.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(C1, C2, C3, C4, C5, C66);
                        }
                    }   //end of if .
                    TDSPen = 0;
                    TDSRec = 0;
                    Dis_Amount = 0;
                    GrandTotal = 0;

                    // Next month number; the checks below stop the loop or wrap 13 to 1.
                    sFromMange = convert_daystr(System.Convert.ToInt16(sFromMange) + 1);
                    // Rolling over to April ends the April-to-March year.
                    if (System.Convert.ToInt16(sFromMange) == 4)
                    {
                        break;
                    }
                    // An end month from April to December means the walk stops as soon as the next
                    // month passes it.
                    if (System.Convert.ToInt16(sToMange) <= 12 && System.Convert.ToInt16(sToMange) >= 4)
                    {

                        if (System.Convert.ToInt16(sFromMange) <= System.Convert.ToInt16(sToMange))
                        {
                        }
                        else
                        {
                            break;
                        }
                    }
                    else if (System.Convert.ToInt16(sFromMange) <= 3 && System.Convert.ToInt16(sFromMange) >= 1)
                    {
                        // With an end month in January to March, only months already back in 1 to
                        // 3 are compared with it.
                        if (System.Convert.ToInt16(sFromMange) > System.Convert.ToInt16(sToMange))
                        {
                            break;
                        }
                    }

                    // Month 13 wraps to January, which then takes AssYear[1].
                    if (System.Convert.ToInt16(sFromMange) == 13)
                    {
                        sFromMange = convert_daystr(1);
                    }
                }
                // Closing row with the label "Total" and the four grand totals.
                C1 = "";
                C2 = "Total";
                C3 = System.Convert.ToString(gTotalRec);
                C4 = System.Convert.ToString(gTotalDis);
                C5 = System.Convert.ToString(gTotalTDSRec);
                C66 = System.Convert.ToString(gTotalTDSPen);
                if (ExcelFlag == 0)
                {
                    // These are class members, so the Total row's border and top-line settings
                    // remain after the method returns. TopLineDisplay lists columns 3 to 6, the
                    // amount columns.
                    TopBotBothBorder = 3;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, C1w1, cwidth2, cwidth3, cwidth4, cwidth5, cwidth6);
                    TopLineDisplay = new short[4];
                    RTFFunc.DefineArray(ref TopLineDisplay, 3, 4, 5,6);
                    BottomBorder = false;
                    TopBorder = false;    //if it is true <<fail header>> will not be displayed  
                    // The Total row uses size 10 while the body uses 9, and FontSizeRTF keeps "10"
                    // afterwards.
                    FontSizeRTF = "10";     //it must b between 8n10    
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf.FontName(ref  FontName);

                    rtf.AddTable(ref Colwidth,
                    ref LeftLineRemove,
                    ref RightLineRemove,
                    ref TopLineDisplay,
                    ref MergeCols1,
                    ref MergeCols2,
                    ref TopBorder,
                    ref BottomBorder,
                    ref LeftBorder,
                    ref RightBorder,
                    ref ColumnHeight,
                    ref MergeRowNo,
                    ref TableAlignment,
                    ref ColDataAlignment,
                    ref CellLeftMargin,
                    ref CellRightMargin,
                    ref CellTopMargin,
                    ref CellBottomMargin,
                    ref KeepRowtogether,
                    inncol,
                    ref MergeValue,
                    ref TopBotBothBorder,
                    ref CellAlignment,
                    FontRotateOnMergeRow,
                    ref strShowShadow);


                    bool Bold = true;
                    // Bold is switched on for the Total row and not switched off here.
                    rtf.FontBold(ref Bold);
                    RTFFunc.PrintInTable11(ref rtf, "\\L", C1, "\\B", "\\R", C2, "\\R", "\\B", C3, "\\R", "\\B", C4, "\\R", "\\B", C5, "\\R", "\\B", C66);

                    rtf.MoveNextRow();

                    // EndTable is called only after the Total row.
                    rtf.EndTable();
                }
                else
                {
                    dt.Rows.Add(C1, C2, C3, C4, C5,C66);
                }

                if (ExcelFlag == 0)
                {
                    // Finishes the RTF document and returns the CloseRTFweb result.
                    return comanFunc.CloseRTFweb(ref rtf);
                }
                else
                {
                    clsComman cmcn = new clsComman();
                    string frommonth = cmcn.retunr_monthFull(System.Convert.ToInt16(datefrom.Substring(3, 2)));
                    string fromyear = "";

                    // From year is datefrom's year for April to December, otherwise dateto's year.
                    if (System.Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && System.Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                    {
                        fromyear = datefrom.Substring(6, 4);
                    }
                    else
                    {
                        fromyear = dateto.Substring(6, 4);
                    }

                    string tomonth = cmcn.retunr_monthFull(System.Convert.ToInt16(dateto.Substring(3, 2)));
                    string toyear = "";

                    // To year is dateto's year for January to March, otherwise datefrom's year.
                    if (System.Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && System.Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                    {
                        toyear = dateto.Substring(6, 4);
                    }
                    else
                    {
                        toyear = datefrom.Substring(6, 4);
                    }

                    System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                    System.Web.HttpContext.Current.Session["exheader"] = "Collection From " + frommonth + " " + fromyear + " To " + tomonth + " " + toyear;
                    // Six tilde-separated widths, one per dt column.
                    System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15";
                    // dt, with the title row first and the Total row last, is handed over through
                    // the session under DtChln; the method returns an empty string in this mode.
                    System.Web.HttpContext.Current.Session["DtChln"] = dt;
                    return "";
                }

            }
        }
    }
}
