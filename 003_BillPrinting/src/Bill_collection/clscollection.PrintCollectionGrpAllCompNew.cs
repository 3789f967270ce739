/*
 * Builds a group collection report across companies. The output is either an RTF document or a
 * DataTable passed through session for export, and the class field ExcelFlag chooses which.
 * Print_CollectionGrpAllCompNew resolves the group name and code, calls the stored procedure
 * UspBillCollection_Rep and sorts the first returned table with a DataView. It then walks the
 * sorted rows once, blanking repeated code and party values and keeping six running totals. In RTF
 * mode it sets shared class fields (margins, column widths, borders, fonts) before each AddTable
 * call, and starts a new page with carried-forward and brought-forward total rows once a page
 * holds 16 rows. A bold Total row ends the output: RTF mode returns the result of CloseRTFweb, and
 * export mode stores the table and header text in session and returns an empty string.
 */
using System;
using System.Web;
using System.Data;
using CO_DocLib;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using System.Data.SqlClient;
using CalriMex.Function;
using System.IO.Compression;

namespace Bill_collection
{
   public partial class clscollection
    {
        /// <summary>
        /// nOrder 1 to 4 picks the sort key, ascDsc 1 or 2 picks ASC or DESC, and bCompwise makes
        /// company name the leading sort key; Gpno arrives as a ref code and is replaced by the
        /// group code before the procedure call.
        /// </summary>
        public string Print_CollectionGrpAllCompNew(string filepath,int Userid, bool bDoss, bool bScreen
       , string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string Gpno, string scase,bool bCompwise)
        {
            // Used only in export mode, where it gets 13 columns z1 to z13 and a first row of
            // header labels.
            DataTable aExcPrt = new DataTable("TblGrd");
            int cnt;
            bool fontbold;
            string compName;

            int nWidth = 0;
           // These thirteen strings are the cells of the row being written, reused for header,
           // data, C/F, B/F and Total rows in one fixed column order; totalamt holds the discount,
           // acno the TDS received, bank the TDS pending and neftdd the cheque number.
           string refcode,Compname,Partyname,receiptno,billno,receiptdate,acno,neftdd,bank,chequeno,cashamt,chequeamt,total,totalamt,Groupname;
            // These three totals and the three at the subtotal declaration run over every row
            // written so far and are never reset on a new page, so C/F, B/F and Total rows all
            // show cumulative values.
            decimal chqtot = 0, cashtot = 0, generaltot = 0;
            string sOrder, sOrder1;
            int row = 0;
            string pname;
            Function math = new Function();
            CalriMex.Pridedor clspridedor1 = new CalriMex.Pridedor();
            sOrder = sOrder1 =  "";
            // Printed in the party column in place of the name when a row's party equals the
            // previous row's party.
            string searchingKeys = "--- DO ---";
            // Dates are converted only when non-empty; an empty date goes to the procedure as an
            // empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

           // The group name must be looked up while Gpno still holds the ref code, because the
           // next lookup overwrites Gpno with the group code.
           Groupname = math.GetGroupNameByRefCode(Gpno);

            // Total table width in the units of the column widths; the 13 widths below add up to
            // 15800 (800+800+2800+1500+1500+1400+7×1000).
            nWidth = 15800;
            Database db = (new Function()).GetDatabaseConnection(0, 0);
            RTF myRTF = new RTF();

            Gpno=math.GetGroupCodeonRefCode(Gpno);

            DataSet ds = new DataSet();

            if (ExcelFlag == 0)
            {
                // Page settings use orientation 1, and the shared field is set back to 0 once they
                // are applied.
                myRTF.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                myRTF.PageSettings(ref pageorientation , ref LeftMargin,ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                pageorientation = 0;

                // Built twice with the same group name and width, first with the flag true and
                // then with it false.
                headerFooter_CollectionGroupAllCompNew(ref myRTF, true,Groupname,nWidth);
                headerFooter_CollectionGroupAllCompNew(ref myRTF, false, Groupname, nWidth);

                // Thirteen widths, one per cell passed in every PrintInTable11 call; changing the
                // column count means changing these arrays, the export columns and exColwidth
                // together.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800,800,2800,1500,1500,1400,1000,1000,1000,1000,1000,1000,1000));
                BottomBorder = TopBorder = false;      
                FontSizeRTF = "10";
                myRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                myRTF.FontName(ref FontName);
                myRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Export mode writes no page layout; the header labels go in as the first data row
                // of the table.
                for (cnt = 1; cnt <= 13; cnt++)
                {
                    aExcPrt.Columns.Add("z" + cnt.ToString());
                }

                refcode = "Code"; Compname = "Comp."; Partyname = "Party Name"; receiptno = "Receipt No."; billno = "Bill No.";
                receiptdate = "Date"; neftdd = "Cheque No"; chequeamt = "Cheque"; cashamt = "Cash"; total = "Total Amount"; totalamt = "Discount"; acno = "TDS (Cert. Recv.)"; bank = "TDS (Cert. Pend.)";
                aExcPrt.Rows.Add(refcode, Compname, Partyname, receiptno, billno, receiptdate, neftdd, chequeamt, cashamt, total, totalamt, acno, bank);
            }

            // The procedure gets an order clause only when nRec is not 3; otherwise sOrder stays
            // empty. The DataView sort below sets the final row order either way.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    sOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    sOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    sOrder = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    sOrder = " order by grand_total,Receipt_Id";
                }
                
            }

            // This one scase value is rewritten to "0~2~3" before it is sent; every other value is
            // passed as is.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // Session["SoftType"] must be set, since ToString is called on it directly.
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String ,scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, sOrder);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", System.Data.DbType.Int16 , nRec);
            db.AddInParameter(cmd2, "@Gpno", System.Data.DbType.String , Gpno);
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // The ArchiveData parameter is sent only when the session flag is the string "1";
            // otherwise it is not added at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }

            // CommandTimeout is in seconds.
            cmd2.CommandTimeout = 500000;

            DataSet ds21 = db.ExecuteDataSet(cmd2);
            // For any ascDsc other than 1 or 2, sOrder1 stays empty and the sort strings carry no
            // direction.
            if (ascDsc == 1)
            {
                sOrder1 = "ASC";
            }
            else if (ascDsc == 2)
            {
                sOrder1 = "DESC";
            }            

            object[] paramsarray = new object[100];

            decimal subtotchqnt = 0m, subtotcashnt = 0m, substbanktot = 0m;

            // These drive the blanking of repeated code and party values; both are cleared at a
            // page break so the first data row on a new page shows them in full.
            string prevcode = "", prevParty = "";

            DataView dvie = new DataView();

            // Rows are read through dvie[cnt], so they come out in the order set by the Sort
            // assigned below.
            dvie = ds21.Tables[0].DefaultView;

            // In company-wise mode, company name leads every sort so rows of one company stay
            // together. The ASC or DESC direction applies to the chosen key and Receipt_Id. When
            // ascDsc is neither 1 nor 2, it adds no direction.
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    dvie.Sort = "refcode " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 2)
                {
                    dvie.Sort = "PartyName " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 3)
                {
                    dvie.Sort = "Receipt_Date " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 4)                
                    dvie.Sort = "Grand_Total " + sOrder1;
                
            }
            else
            {
                if (nOrder == 1)
                {
                    // CompName has no direction after it, so companies always run ascending; with
                    // ascDsc 2 this gives "CompName,refcode DESC,Receipt_Id DESC".
                    dvie.Sort = "CompName,refcode " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 2)
                {
                    dvie.Sort = "CompName,PartyName " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 3)
                {
                    dvie.Sort = "CompName,Receipt_Date " + sOrder1 + ",Receipt_Id " + sOrder1;
                }
                else if (nOrder == 4)
                    dvie.Sort = "CompName,Grand_Total " + sOrder1;

            }

            bool ptyflag;

            for (cnt = 0; cnt <= dvie.Count - 1; cnt++)
            {
                // Reset for each row; it is cleared below when the row repeats the previous row's
                // cheque.
                ptyflag = true;
                // The break runs before the row is written, once row has reached 16. For example,
                // with 16 rows in all no break happens, and with 17 the seventeenth row goes on
                // page two after the C/F and B/F rows.
                if (row > 15 && ExcelFlag == 0)
                    {
                        myRTF.EndTable();
                     
                        TopBotBothBorder = 3;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800,800,2800,1500,1500,1400,1000,1000,1000,1000,1000,1000,1000));

                        // Lists columns 8 to 13, the six amount columns, for the C/F table.
                        TopLineDisplay = new short[6];
                        RTFFunc.DefineArray(ref TopLineDisplay, 8, 9, 10, 11, 12, 13);

                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        myRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTF.FontName(ref FontName);
                        myRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        // The C/F row leaves columns 1 to 6 empty, puts its label in the
                        // cheque-number column and the six running totals in columns 8 to 13.
                        receiptdate = Compname = Partyname = receiptno = billno = refcode =  "";
                        neftdd = "Bal. C/F";
                        chequeamt=System.Convert.ToString(chqtot);
                        cashamt = System.Convert.ToString(cashtot);
                        total = System.Convert.ToString(generaltot);
                        totalamt = System.Convert.ToString(subtotchqnt);
                        acno = System.Convert.ToString(subtotcashnt);
                        bank = System.Convert.ToString(substbanktot);

                        RTFFunc.PrintInTable11(ref myRTF, "\\L", refcode, "\\L", Compname, "\\L", string.Concat("\\B"), Partyname, "\\R", string.Concat("\\B"), receiptno, "\\R", string.Concat("\\B"), billno, "\\R", string.Concat("\\B"), receiptdate, "\\R", string.Concat("\\B"), neftdd, "\\R", string.Concat("\\B"), chequeamt, "\\R", string.Concat("\\B"), cashamt, "\\R", string.Concat("\\B"), total, "\\R", string.Concat("\\B"), totalamt, "\\R", string.Concat("\\B"), acno, "\\R", string.Concat("\\B"), bank);

                        myRTF.MoveNextRow();
                        myRTF.EndTable();
                        // The C/F table must be ended before the page break, and a fresh table is
                        // opened afterwards for the B/F row and the next rows.
                        myRTF.pagebreak();                       
                        myRTF.NewParaGraph();
                        
                        // row is set back to 0 and raised to 1 after the B/F row, so later pages
                        // hold the B/F row plus 15 data rows before the next break.
                        row = 0;
                        prevcode = prevParty = "";
                        TopBotBothBorder = 0;
                        // A one-element array replaces the six-column list, so the data rows on
                        // the new page use different top-line settings from the C/F and B/F
                        // tables.
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 2800, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        myRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTF.FontName(ref FontName);
                        myRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        receiptdate = Compname = Partyname = receiptno = billno = refcode = "";
                        neftdd = "Bal. B/F";
                        chequeamt = System.Convert.ToString(chqtot);
                        cashamt = System.Convert.ToString(cashtot);
                        total = System.Convert.ToString(generaltot);
                        totalamt = System.Convert.ToString(subtotchqnt);
                        acno = System.Convert.ToString(subtotcashnt);
                        bank = System.Convert.ToString(substbanktot);

                        RTFFunc.PrintInTable11(ref myRTF, "\\L", refcode, "\\L", Compname, "\\L", string.Concat("\\B"), Partyname, "\\R", string.Concat("\\B"), receiptno, "\\R", string.Concat("\\B"), billno, "\\R", string.Concat("\\B"), receiptdate, "\\R", string.Concat("\\B"), neftdd, "\\R", string.Concat("\\B"), chequeamt, "\\R", string.Concat("\\B"), cashamt, "\\R", string.Concat("\\B"), total, "\\R", string.Concat("\\B"), totalamt, "\\R", string.Concat("\\B"), acno, "\\R", string.Concat("\\B"), bank);

                        myRTF.MoveNextRow();
                        row = row + 1;
                    }

                compName = System.Convert.ToString(dvie[cnt]["Compname"]);
                pname = System.Convert.ToString(dvie[cnt]["PartyName"]);

                // A row is a repeat when company, party, receipt number, cheque number and cheque
                // amount all match the previous row in sorted order, even across a page break. For
                // example, receipt R1 split over two bill rows with one 5000 cheque prints 5000
                // and then 0, so chqtot gains 5000 only once.
                if (cnt > 0 && compName == System.Convert.ToString(dvie[cnt - 1]["Compname"]) && pname == System.Convert.ToString(dvie[cnt - 1]["PartyName"]) && System.Convert.ToString(dvie[cnt]["Receipt_No"]) == System.Convert.ToString(dvie[cnt - 1]["Receipt_No"])
                    && System.Convert.ToString(dvie[cnt]["Cheque_no"]) == System.Convert.ToString(dvie[cnt - 1]["Cheque_no"]) && System.Convert.ToString(dvie[cnt]["Cheque_Amount"]) == System.Convert.ToString(dvie[cnt - 1]["Cheque_Amount"]))
                    ptyflag = false;
                
                // Data rows are written in normal weight; only the Total row is set bold.
                fontbold = false;
                myRTF.FontBold(ref fontbold);

                // refcode is blanked when it equals the previous row's code, so a code is printed
                // once per run of rows.
                if (prevcode == System.Convert.ToString(dvie[cnt]["refcode"]) )
                {
                    refcode = "";
                }
                else
                {
                    refcode = System.Convert.ToString(dvie[cnt]["refcode"]);
                }
                Compname = compName;
                if (prevParty == pname)
                {
                    Partyname = searchingKeys;
                }
                else
                {
                    Partyname = pname;
                }
                receiptno = System.Convert.ToString(dvie[cnt]["Receipt_No"]);
                billno = getBillnosfromrec(System.Convert.ToString(dvie[cnt]["bill_no"]));
                // Receipt_Date must hold a date value; it is printed in the current culture's
                // short date format.
                receiptdate = System.Convert.ToDateTime(dvie[cnt]["Receipt_Date"]).ToShortDateString();               
                neftdd = System.Convert.ToString(dvie[cnt]["Cheque_no"]);

                if (ptyflag)
                   {
                    chequeamt = System.Convert.ToString(dvie[cnt]["Cheque_Amount"]);
                }
                else
                {                   
                    chequeamt = "0";
                }

                cashamt = System.Convert.ToString(dvie[cnt]["Cash_Amount"]);
                total = System.Convert.ToString(dvie[cnt]["Grand_Total"]);
                totalamt = System.Convert.ToString(dvie[cnt]["Discount_Amount"]);                
                acno = System.Convert.ToString(dvie[cnt]["TDS_rec"]);
                bank = System.Convert.ToString(dvie[cnt]["TDS_pen"]);

                // When a discount is present, TDS received is added to the printed total. For
                // example, Grand_Total 9000, discount 100 and TDS 500 print 9500, while with no
                // discount the total stays 9000.
                if (CDec(totalamt) > 0)
                {
                    total=System.Convert.ToString(CDec(total) + CDec(acno));
                }

                // The totals add the values as printed, so a zeroed repeat cheque and an adjusted
                // total are what get summed.
                chqtot = chqtot + CDec(chequeamt);
                cashtot = cashtot + CDec(cashamt);
                generaltot = generaltot + CDec(total);
                subtotchqnt = subtotchqnt + CDec(totalamt);
                subtotcashnt = subtotcashnt + CDec(acno);
                substbanktot = substbanktot + CDec(bank);

                // Both branches use the same column order as the export header row.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref myRTF, "\\L", refcode, "\\L", Compname, "\\L", Partyname, "\\L", receiptno, "\\L", billno, "\\L", receiptdate, "\\R", neftdd, "\\R", chequeamt, "\\R", cashamt, "\\R", total, "\\R", totalamt, "\\R", acno, "\\R", bank);
                    myRTF.MoveNextRow();
                }
                else
                {
                    aExcPrt.Rows.Add(refcode, Compname, Partyname, receiptno, billno, receiptdate, neftdd, chequeamt, cashamt, total, totalamt, acno, bank);
                }

                // prevParty is updated after the row is written, so the comparison above always
                // sees the party of the previous row.
                if(prevParty!=pname)
                    prevParty = pname;
                
                prevcode = System.Convert.ToString(dvie[cnt]["refcode"]);

                // row also counts in export mode, but only RTF mode acts on it.
                row = row + 1;
                }

            // The Total row uses the C/F layout: empty first six columns, a label in column 7 and
            // the six grand totals in columns 8 to 13.
            receiptdate = Compname = Partyname = receiptno = billno = refcode = "";
            neftdd = "Total";
            chequeamt = System.Convert.ToString(chqtot);            
            cashamt = System.Convert.ToString(cashtot);
            total = System.Convert.ToString(generaltot);
            totalamt = System.Convert.ToString(subtotchqnt);
            acno = System.Convert.ToString(subtotcashnt);
            bank = System.Convert.ToString(substbanktot);
           
            // The Total row gets its own table with the same top-line settings as the C/F table.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 2800, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1000));

                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, 8, 9, 10, 11, 12, 13);

                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                myRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                myRTF.FontName(ref FontName);
                myRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Bold is set just for this final row.
                fontbold = true;
                myRTF.FontBold(ref fontbold);
                RTFFunc.PrintInTable11(ref myRTF, "\\L", refcode, "\\L", Compname, "\\L", Partyname, "\\L", receiptno, "\\R", string.Concat("\\B"), billno, "\\R", string.Concat("\\B"), receiptdate, "\\R", string.Concat("\\B"), neftdd, "\\R", string.Concat("\\B"), chequeamt, "\\R", string.Concat("\\B"), cashamt, "\\R", string.Concat("\\B"), total, "\\R", string.Concat("\\B"), totalamt, "\\R", string.Concat("\\B"), acno, "\\R", string.Concat("\\B"), bank);

                myRTF.MoveNextRow();
                myRTF.EndTable();
            }
            else
            {
                aExcPrt.Rows.Add(refcode, Compname, Partyname, receiptno, billno, receiptdate, neftdd, chequeamt, cashamt, total, totalamt, acno, bank);
            }

            if (ExcelFlag == 0)
            {
                // In RTF mode the result of CloseRTFweb is the return value.
                return comanFunc.CloseRTFweb(ref myRTF);
            }
            else
            {
                // The export header shows today's date, not the requested date range; exColwidth
                // holds 13 widths, one per column z1 to z13.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from Group " + Groupname + " as on " + DateTime.Today.ToShortDateString();
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~15~15~15~15~15~15~15";

                // The caller reads the rows from Session["DtChln"]; in this mode the return value
                // is always an empty string.
                System.Web.HttpContext.Current.Session["DtChln"] = aExcPrt;
                return "";
            }
        }

   }
}
