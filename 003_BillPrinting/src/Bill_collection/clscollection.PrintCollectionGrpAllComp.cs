/*
 * Builds a bill-collection report for one group across companies, either as an RTF document or as
 * a DataTable handed to the web session for spreadsheet export. When cFlag is set, the work goes
 * to Print_CollectionGrpAllCompNew. Otherwise the method normalises the dates and group code, runs
 * the UspBillCollection_Rep stored procedure, sorts the result in a DataView and walks it row by
 * row. Each row adds to running totals and becomes either an RTF table row or a DataTable row,
 * chosen by the shared ExcelFlag field. In RTF mode the shared nlineno field drives paging with
 * carried-forward and brought-forward balance rows, and a bold totals row closes the report.
 */
using System;
using System.Data;
using System.Linq;

using System.Data.SqlClient;
using System.Data.Common;
using CalriMex;

using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CO_DocLib;   

namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Returns the result of comanFunc.CloseRTFweb in RTF mode, or an empty string in export
        /// mode once the table and captions are stored in session. nOrder picks the sort key (1
        /// code, 2 party name, 3 receipt date, 4 amount), ascDsc picks the direction, and bCompwise
        /// groups rows by company name first.
        /// </summary>
        public string Print_CollectionGrpAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string Gpno, string scase , bool bCompwise,Boolean cFlag)
        {
            // Created before the cFlag check so the export path can fill it; the delegated path
            // does not use it.
            DataTable dt = new DataTable("TblGrd");
            if (cFlag == true)
            {
                // Passes every argument except cFlag itself, so the newer routine gets the same
                // filters, ordering and group.
                return Print_CollectionGrpAllCompNew(filepath, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, Gpno, scase, bCompwise);
            }
            
            // nlineno counts rows on the current RTF page; resetting it here starts paging afresh
            // on each call.
            nlineno = 0;
            string sabc;
            int I, lngOffset;
            string n, OrderBy;
            Boolean boldflag;
            decimal Total, TotReceived, TotTDSRec, TotTDSPend;
            string sascDsc, strgrp;
            decimal OpngBl;
            OpngBl = 0;
            CalriMex.Function.Function obj = new CalriMex.Function.Function();

            CalriMex.Pridedor CC = new CalriMex.Pridedor();
            strgrp = sascDsc = n = "";
            // Printed in the party column when a row has the same party as the row just above it.
            sabc = "--- DO ---";
            OrderBy = "";

            // Empty dates are passed to the stored procedure unchanged rather than being
            // reformatted.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

           if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // The group name is looked up from the reference code before Gpno is overwritten with
            // the group code below, so this call must stay ahead of that reassignment.
            strgrp = obj.GetGroupNameByRefCode(Gpno);

        
            // Equals the sum of the ten column widths used for every table below:
            // 800+1000+5600+1500+1500+1400+4×1000 = 15800.
            lngOffset = 15800;



            Database CompuMasterDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF var = new RTFDoc.RTF();
            {
                // From here on Gpno holds the group code, and that is the value @Gpno receives.
                Gpno = obj.GetGroupCodeonRefCode(Gpno);

                string vsLedName, vsSubLedgerName, vsProjectName, vsDepartmentName, vsLedFrom, vsLedTo, vscrDrfrom, vscrDrto, vscr, vsdr;

                vsLedName = vsSubLedgerName = vsProjectName = vsDepartmentName = vsLedFrom = vsLedTo = vscrDrfrom = vscrDrto = vscr = vsdr = "";

                System.Data.DataSet ds = new System.Data.DataSet();

                // ExcelFlag 0 means RTF output; any other value fills dt for export instead, and
                // the same test is repeated at every output step.
                if (ExcelFlag == 0)
                {
                    var.Add(ref filepath);

                    LeftMargin = "0.25"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";

                    pageorientation = 1;

                    var.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                    // Called once with true and once with false, both before the first table is
                    // added, each time with the group name and the total table width.
                    headerFooter_CollectionGroupAllComp(ref var, true, strgrp,lngOffset);



                    headerFooter_CollectionGroupAllComp(ref var, false,strgrp, lngOffset);

                    
                    // Ten widths, one for each of the ten values printed in a row; the same array
                    // is rebuilt before every AddTable call.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid( 800, 1000, 5600, 1500, 1500, 1400,1000, 1000, 1000, 1000 ));
                    BottomBorder = TopBorder = false;

                    FontSizeRTF = "10";
                    var.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";

                  
                    var.FontName(ref FontName);

                    var.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }
                else
                {
                    vsLedName = "Code";
                    vsSubLedgerName = "Comp.";
                    vsProjectName = "Party Name";
                    vsDepartmentName = "Receipt No.";
                    vsLedFrom = "Bill No.";
                    vsLedTo = "Date";
                    vscrDrfrom = "Amount";
                    vscrDrto = "Discount";
                    vscr = "TDS (Cert. Recv.)";
                    vsdr = "TDS (Cert. Pend.)";

                   
                    // Columns z1 to z10 line up with the ten values added per row; the first row
                    // holds the captions, so data starts at row index 1.
                    for (I = 1; I <= 10; I++)
                    {
                        dt.Columns.Add("z" + I);
                    }

                    dt.Rows.Add(vsLedName, vsSubLedgerName, vsProjectName, vsDepartmentName, vsLedFrom, vsLedTo, vscrDrfrom, vscrDrto, vscr, vsdr);

                }
                // When nRec is 3, OrderBy stays empty and the procedure gets no order clause;
                // nOrder values outside 1 to 4 also leave it empty. nOrder 1 and 2 send the same
                // clause, and the party-name order for 2 is applied later by the DataView.
                if (nRec != 3)
                {
                    if (nOrder == 1)
                    {
                        OrderBy = " order by CodeNo,Receipt_Id";
                    }
                    else if (nOrder == 2)
                    {
                        OrderBy = " order by CodeNo,Receipt_Id";
                    }
                    else if (nOrder == 3)
                    {
                        OrderBy = " order by Receipt_Date,Receipt_Id";
                    }
                    else if (nOrder == 4)
                    {

                        OrderBy = " order by grand_total,Receipt_Id";
                    }

                }


                // Rewrites the single case string "0~3~2" to "0~2~3" so both orderings reach the
                // procedure in one form; the trim affects only the comparison, and other values
                // pass untrimmed.
                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }

                cmd2 = CompuMasterDB.GetStoredProcCommand("UspBillCollection_Rep");

                CompuMasterDB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                // The session must hold SoftType, because ToString on a missing entry throws
                // before the query runs.
                CompuMasterDB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                CompuMasterDB.AddInParameter(cmd2, "@scase", DbType.String, scase);
                CompuMasterDB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                CompuMasterDB.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                CompuMasterDB.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                CompuMasterDB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                CompuMasterDB.AddInParameter(cmd2, "@sOrderBy", DbType.String, OrderBy);
                CompuMasterDB.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
                CompuMasterDB.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                CompuMasterDB.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
                CompuMasterDB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

                
                // @ArchiveData is sent only when the session flag is exactly "1"; otherwise the
                // parameter is left out altogether.
                if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    CompuMasterDB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);

                }


                // CommandTimeout is in seconds, so this lets very long-running report queries
                // finish.
                cmd2.CommandTimeout = 500000;

                // Only the first table of the returned set is read below.
                System.Data.DataSet dsContent = CompuMasterDB.ExecuteDataSet(cmd2);

                // n is appended to the chosen key and Receipt_Id, as in "refcode DESC,Receipt_Id
                // DESC". If ascDsc is neither 1 nor 2, the direction is left to the DataView
                // default.
                if (ascDsc == 1)
                {

                    n = "ASC";
                }
                else if (ascDsc == 2)
                {
                    n = "DESC";

                }
                object[] vscred = new object[100];

                Total = TotReceived = TotTDSRec = TotTDSPend = 0;
                string vsLedgerId, vsSubLedgerNames;
                vsLedgerId = vsSubLedgerNames = "";
                string strPartyName;
                System.Data.DataView dv = new DataView();
                // Sorting the DefaultView changes only the order in which rows are read, not the
                // table itself.
                dv = dsContent.Tables[0].DefaultView;

                // With bCompwise, CompName comes first with no direction, so it always sorts
                // ascending and the chosen direction applies only within each company.
                if (bCompwise == false)
                {
                    if (nOrder == 1)
                    {
                        dv.Sort = "refcode " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "PartyName " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "Receipt_Date " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 4)
                    {

                        // Amount order has no Receipt_Id tie-breaker, unlike the other three keys.
                        dv.Sort = "Grand_Total " + n;
                    }
                }
                else
                {
                    if (nOrder == 1)
                    {
                        dv.Sort = "CompName,refcode " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "CompName,PartyName " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "CompName,Receipt_Date " + n + ",Receipt_Id " + n;
                    }
                    else if (nOrder == 4)
                    {
                        dv.Sort = "CompName,Grand_Total " + n;
                    }

                }

                for (I = 0; I <= dv.Count - 1; I++)
                {
                    // Checked before each row is printed, so the first page takes 21 data rows.
                    // Later pages start at 1 after the brought-forward row and so take 20 data
                    // rows each.
                    if (nlineno > 20 && ExcelFlag == 0 )
                    {

                        var.EndTable();


                        // The closing carried-forward table is built with TopBotBothBorder 3 and
                        // with column 7 in TopLineDisplay, the amount column that holds the
                        // balance.
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid( 800, 1000, 5600, 1500, 1500, 1400,1000, 1000, 1000, 1000 ));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, 7);
                        BottomBorder = false;
                        TopBorder = false;


                        FontSizeRTF = "10";
                        var.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";

                        var.FontName(ref FontName);

                        var.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        vsLedName = vsSubLedgerName = vsProjectName = vsDepartmentName = vsLedFrom = "";
                        vsLedTo = "Balance C/F";
                        // OpngBl is the running sum of the amounts printed so far, so at this
                        // point it is the same figure as Total.
                        vscrDrfrom = System.Convert.ToString(OpngBl);
                        vscrDrto = vscr = vsdr = "";
                        RTFFunc.PrintInTable11(ref var, "\\L", vsLedName, "\\L", vsSubLedgerName, "\\L" , "\\B" , vsProjectName, "\\R", "\\B" , vsDepartmentName, "\\R", "\\B" , vsLedFrom, "\\R", "\\B" , vsLedTo, "\\R", vscrDrfrom, "\\R", vscrDrto, "\\R", vscr, "\\R", vsdr);
                        var.MoveNextRow();
                        var.EndTable();

                        var.pagebreak();
                        var.NewParaGraph();

                        nlineno = 0;
                        // Clearing these makes the first row of the new page show its code and
                        // party name in full, not a blank or the ditto mark.
                        vsLedgerId = vsSubLedgerNames = "";
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[1];

                        RTFFunc.DefineArray(ref Colwidth, DArrwid( 800, 1000, 5600, 1500, 1500, 1400,1000, 1000, 1000, 1000 ));
                        BottomBorder = TopBorder = false;

                        FontSizeRTF = "10";
                        var.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";

                        var.FontName(ref FontName);

                        var.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        vsLedName = vsSubLedgerName = vsProjectName = vsDepartmentName = vsLedFrom = "";
                        vsLedTo = "Balance B/F";
                        vscrDrfrom = System.Convert.ToString(OpngBl);
                        vscrDrto = vscr = vsdr = "";
                        RTFFunc.PrintInTable11(ref var, "\\L", vsLedName, "\\L", vsSubLedgerName, "\\L" , "\\B" , vsProjectName, "\\R", "\\B" , vsDepartmentName, "\\R", "\\B" , vsLedFrom, "\\R", "\\B" , vsLedTo, "\\R", vscrDrfrom, "\\R", vscrDrto, "\\R", vscr, "\\R", vsdr);
                        var.MoveNextRow();
                        nlineno = nlineno + 1;


                    }

                    string strCompName = System.Convert.ToString(dv[I]["Compname"]);
                    strPartyName = System.Convert.ToString(dv[I]["PartyName"]);
                    boldflag = false;
                    // A code equal to the previous row's is left blank, so each code shows only on
                    // its first row in a consecutive run.
                    if (vsLedgerId == System.Convert.ToString(dv[I]["refcode"]))
                    {
                        vsLedName = "";
                    }
                    else
                    {
                        vsLedName = System.Convert.ToString(dv[I]["refcode"]);
                    }

                    vsSubLedgerName = strCompName;
                    // Compares only the party name with the previous row, whatever its code or
                    // company.
                    if (vsSubLedgerNames == strPartyName)
                    {
                        vsProjectName = sabc;
                    }
                    else
                    {
                        vsProjectName = strPartyName;
                    }

                    vsDepartmentName = System.Convert.ToString(dv[I]["Receipt_No"]);
                    // bill_no passes through getBillnosfromrec before it is displayed.
                    vsLedFrom = getBillnosfromrec(System.Convert.ToString(dv[I]["bill_no"]));
                    // Receipt_Date must convert to DateTime; the short date format follows the
                    // current culture.
                    vsLedTo =System.Convert.ToDateTime(dv[I]["Receipt_Date"]).ToShortDateString();
                    vscrDrfrom =System.Convert.ToString(dv[I]["Grand_Total"]);
                    vscrDrto =System.Convert.ToString(dv[I]["Discount_Amount"]);
                    vscr =System.Convert.ToString(dv[I]["TDS_rec"]);
                    vsdr =System.Convert.ToString(dv[I]["TDS_pen"]);

                    // Received TDS is added back into the amount shown. For example, Grand_Total
                    // 1000 with TDS_rec 100 prints 1100 and adds 1100 to Total and OpngBl.
                    if (CDec(vscr) > 0)
                    {
                        vscrDrfrom =System.Convert.ToString(CDec(vscrDrfrom) + CDec(vscr));
                    }

                     
                    Total = Total + CDec(vscrDrfrom);
                    // TotReceived sums the Discount_Amount column. TotTDSPend sums pending TDS,
                    // which is never added to the amount.
                    TotReceived = TotReceived + CDec(vscrDrto);
                    TotTDSRec = TotTDSRec + CDec(vscr);
                    TotTDSPend = TotTDSPend + CDec(vsdr);

                

                    if (ExcelFlag == 0)
                    {
                        // boldflag was reset to false for this row, so data rows are always plain
                        // text.
                        var.FontBold(ref boldflag);
                        
                        RTFFunc.PrintInTable11(ref var, "\\L", vsLedName, "\\L", vsSubLedgerName, "\\L", vsProjectName, "\\L", vsDepartmentName, "\\L" , vsLedFrom, "\\R" , vsLedTo, "\\R" , vscrDrfrom, "\\R" , vscrDrto, "\\R" , vscr, "\\R" , vsdr);
                        var.MoveNextRow();
                    }
                    else
                    {

                        dt.Rows.Add(vsLedName, vsSubLedgerName, vsProjectName, vsDepartmentName, vsLedFrom, vsLedTo, vscrDrfrom, vscrDrto, vscr, vsdr);


                    }

                    // Saved after printing so the next row is compared against this one.
                    vsLedgerId = System.Convert.ToString(dv[I]["refcode"]);
                    vsSubLedgerNames = strPartyName;

                    nlineno = nlineno + 1;

                    // Keeps the balance carried across pages in step with Total.
                    OpngBl = OpngBl + CDec(vscrDrfrom);
                }



                // The totals row is written in both modes even when no data rows were read, in
                // which case every total is 0.
                vsLedName = vsSubLedgerName = vsProjectName = vsDepartmentName = vsLedFrom = "";
                vsLedTo = "Total";
                vscrDrfrom = System.Convert.ToString(Total);
                vscrDrto = System.Convert.ToString(TotReceived);
                vscr = System.Convert.ToString(TotTDSRec);
                vsdr = System.Convert.ToString(TotTDSPend);

                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid( 800, 1000, 5600, 1500, 1500, 1400,1000, 1000, 1000, 1000 ));
                    // The four entries mark columns 7 to 10, which hold the four totals.
                    TopLineDisplay = new short[4];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10);
                    BottomBorder = TopBorder = false;

                    FontSizeRTF = "10";
                    var.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";

                  
                    var.FontName(ref FontName);

                    var.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    boldflag = true;
                    var.FontBold(ref boldflag);
                    
                    RTFFunc.PrintInTable11(ref var, "\\L", vsLedName, "\\L", vsSubLedgerName, "\\L", vsProjectName, "\\L", vsDepartmentName, "\\R", "\\B" , vsLedFrom, "\\R", "\\B" , vsLedTo, "\\R", "\\B" , vscrDrfrom, "\\R", "\\B" , vscrDrto, "\\R", "\\B" , vscr, "\\R", "\\B" , vsdr);
                    var.MoveNextRow();

                    var.EndTable();

                }
                else
                {

                    dt.Rows.Add(vsLedName, vsSubLedgerName, vsProjectName, vsDepartmentName, vsLedFrom, vsLedTo, vscrDrfrom, vscrDrto, vscr, vsdr);

                }

                if (ExcelFlag == 0)
                {
                    // In RTF mode nothing is written to the session.
                    return comanFunc.CloseRTFweb(ref var);
                }
                
                
                    // These session keys carry the captions, column widths and table to the export
                    // step; the header shows today's date, not the report's date range.
                    System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                    System.Web.HttpContext.Current.Session["exheader"] = "Collection from Group " + strgrp + " as on " + DateTime.Today.ToShortDateString();
                    string strcolwidths;
                    // Ten relative widths, one for each column from z1 to z10.
                    strcolwidths = "10~10~40~15~15~15~15~15~15~15";
                    System.Web.HttpContext.Current.Session["exColwidth"] = strcolwidths;
                    System.Web.HttpContext.Current.Session["DtChln"] = dt;
                    return "";
                
                
               
            }

        }
    }
}
