/*
 * Builds an outstanding-bills report for a date range across companies and returns it either as an
 * RTF document or as rows in a DataTable left in session, depending on the shared ExcelFlag field.
 * The main method may first hand the whole job to a variant with particulars, based on a company
 * setting. Otherwise it runs the stored procedure UspBillOutStading_Rep, prefixes bill numbers
 * with cost-center names, sorts the rows through a DataView, and writes them with carried-forward
 * balances at page breaks and a grand total at the end. Table layout is driven by shared fields
 * such as Colwidth, TopLineDisplay and TopBotBothBorder, which must be set before each AddTable
 * call. The second method runs the same procedure with company, SMS-list and due-range parameters
 * and returns the raw DataSet.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using RTFDoc;
using CalriMex.Function;
using CalriMex;
using System.Web;


namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        /// <summary>
        /// Returns the RTF text from CloseRTFweb in RTF mode, or an empty string in Excel mode
        /// after storing the table and headings in session.
        /// </summary>
        public string Print_outStandingBillsAllCompDate(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            // The company id is read from session, so the call requires a web request with
            // Company_id set.
            BillCom objBillCom = new BillCom(Convert.ToInt32(HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            // When the company's Print_Billdesc_out setting is 1, the particulars variant gets
            // every argument unchanged and its result is returned as is, so nothing below runs.
            if (objBillCom.Print_Billdesc_out == 1)
            {
                return Print_outStandingBillsAllCompDateWithParticular(filepath, CodeNo, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompWise, continfo);
            }

            DataTable dtexl = new DataTable("TblGrd");
            string cont = "";
            int i;
            int width1, width2, width3, width4, width5, width6, fullwidth;
            string ascd = "";
            string Drtot, DrTotref;
            string Drsallrep = "--- DO ---";
            bool bold;
            long sum = 0;

            string orders = "";
            int count = 0;
            long fullsum = 0;

            clsComman Cmn = new clsComman();

            // Empty dates stay empty strings and are passed to the procedure that way; only
            // non-empty ones are reformatted.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            sum = 0;

            // The cumulative sums below are the right edges of the six columns: 1000, 1800, 6100,
            // 7900, 9300 and 10500, where 10500 is fullwidth.
            width1 = 1000;
            width2 = 800;
            width3 = 4300;
            width4 = 1800;
            width5 = 1400;
            width6 = 1200;
            fullwidth = width1 + width2 + width3 + width4 + width5 + width6;

            string[] alCompStatement;
            int colwidth2 = width1;
            int colwidth3 = width1 + width2;
            int colwidth4 = width1 + width2 + width3;
            int colwidth5 = width1 + width2 + width3 + width4;
            int colwidth6 = width1 + width2 + width3 + width4 + width5;
            int colwidth7 = fullwidth;

            Database db = new Function().GetDatabaseConnection(0, 0);

            RTF DiskRtf = new RTF();

            string BlankStr = "";
            string icol1, icol2, icol3, icol4, icol5, icol6;
            icol6 = icol5 = icol4 = icol3 = icol2 = icol1 = BlankStr;

            // ExcelFlag 0 writes an RTF document. Any other value builds dtexl with columns z1 to
            // z6 and a header row instead, and no RTF table calls are made.
            if (ExcelFlag == 0)
            {
                DiskRtf.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                DiskRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false, using the same column widths as the
                // body table.
                headerFooter_OutAllcmpDate(ref DiskRtf, true, width1, width2, width3, width4, width5, width6, fullwidth);
                headerFooter_OutAllcmpDate(ref DiskRtf, false, width1, width2, width3, width4, width5, width6, fullwidth);
            }
            else
            {
                for (i = 1; i <= 6; i++)
                {
                    dtexl.Columns.Add("z" + i.ToString());
                }

                icol1 = "Code";
                icol2 = "Comp.";
                icol3 = "Party Name";
                icol4 = "Bill No.";
                icol5 = "Date";
                icol6 = "Amount";

                dtexl.Rows.Add(icol1, icol2, icol3, icol4, icol5, icol6);
            }


            DataSet ds = new DataSet();

            if (ExcelFlag == 0)
            {
                // AddTable reads Colwidth and many other shared formatting fields by ref, so each
                // must hold the intended value before the call.
                Colwidth = new Int16[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] {
			 colwidth2,
			 colwidth3,
			 colwidth4,
			 colwidth5,
			 colwidth6,
			 colwidth7 
			});
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                DiskRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DiskRtf.FontName(ref FontName);
                DiskRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            // nOrder 1 and 2 both send " order by CodeNo"; nOrder 5 or any other value sends an
            // empty string. The printed order is still decided by DataView1.Sort below.
            if (nOrder == 1)
            {
                orders = " order by CodeNo";

            }
            if (nOrder == 2)
            {
                orders = " order by CodeNo";
            }
            if (nOrder == 3)
            {
                orders = " order by Bill_Date";
            }
            if (nOrder == 4)
            {
                orders = " order by grand_total";
            }
            // If ascDsc is neither 1 nor 2, ascd stays empty and the DataView sort uses its
            // default ascending direction.
            if (ascDsc == 1)
            {
                ascd = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascd = "DESC";
            }


            // Only this exact trimmed value is rewritten, to "0~2~3", before it is sent as @scase.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            // cmd2 is a shared field, so the command built here replaces any earlier one on the
            // same object.
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillallcompdate");
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, orders);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is the string "1"; otherwise the
            // parameter is left out entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // CommandTimeout is in seconds, so the query may run for a very long time before it
            // fails.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);



            int CostCenterID = 0;
            Int16 CompId = 0;


            // Each row with CostCenterID above 0 has Bill_No rewritten in place, so bill "125"
            // under a cost center named "X" becomes "X/125". Both id columns must hold non-null
            // values that fit in Int16, or the conversion throws.
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                CostCenterID = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                CompId = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);

                if (CostCenterID > 0)
                {
                    ds.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, CompId, CostCenterID) + "/" + ds.Tables[0].Rows[i]["Bill_No"].ToString();
                }
            }
            System.Data.DataView DataView1 = new System.Data.DataView();
            DataView1 = ds.Tables[0].DefaultView;

            // In company-wise mode Compname is always sorted ascending, and ascd applies only to
            // the second key, e.g. "Compname,PartyName DESC". An nOrder outside 1 to 5 leaves the
            // view in procedure order.
            if (bCompWise == false)
            {
                if (nOrder == 1)
                {
                    DataView1.Sort = "refcode " + ascd + "";

                }
                if (nOrder == 2)
                {
                    DataView1.Sort = "PartyName " + ascd + "";
                }
                if (nOrder == 3)
                {
                    DataView1.Sort = "Bill_Date " + ascd + "";
                }
                if (nOrder == 4)
                {
                    DataView1.Sort = "Grand_Total " + ascd + "";
                }
                if (nOrder == 5)
                {
                    DataView1.Sort = "bill_no " + ascd + "";
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    DataView1.Sort = "Compname,refcode " + ascd + "";
                }
                if (nOrder == 2)
                {
                    DataView1.Sort = "Compname,PartyName " + ascd + "";
                }
                if (nOrder == 3)
                {
                    DataView1.Sort = "Compname,Bill_Date " + ascd + "";
                }
                if (nOrder == 4)
                {
                    DataView1.Sort = "Compname,Grand_Total " + ascd + "";
                }
                if (nOrder == 5)
                {
                    DataView1.Sort = "Compname,bill_no " + ascd + "";
                }
            }
            Drtot = DrTotref = "";
            // The array is sized to the row count, or 1 when empty, so it can hold every distinct
            // Company_Id~CodeNo key without growing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                alCompStatement = new string[DataView1.Count];
            }
            else
            {
                alCompStatement = new string[1];
            }
            int alCompStatement_count = 0;
            for (i = 0; i <= DataView1.Count - 1; i++)
            {
                // count tracks lines printed on the current page. Once it passes 40, the table
                // gets a "Bal. C/F" row and a page break, and the new page starts with a "Bal.
                // B/F" row of the same amount. In Excel mode only count is reset and no balance
                // rows are added.
                if (count > 40)
                {
                    if (ExcelFlag == 0)
                    {
                        DiskRtf.EndTable();
                        // The carry-forward and total tables use TopBotBothBorder 3 with
                        // TopLineDisplay {6}, while the body table resets these below. They are
                        // shared fields, so each table must set them again.
                        TopBotBothBorder = 3;

                        Colwidth = new Int16[6];
                        RTFFunc.DefineArray(ref Colwidth, new object[] {
					colwidth2,
					colwidth3,
					colwidth4,
					colwidth5,
					colwidth6,
					colwidth7
				});

                        TopLineDisplay = new Int16[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
					6
				});

                        BottomBorder = TopBorder = false;

                        FontSizeRTF = "10";
                        DiskRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        DiskRtf.FontName(ref FontName);

                        DiskRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    BlankStr = "";
                    icol6 = icol5 = icol4 = icol3 = icol2 = icol1 = BlankStr;

                    icol5 = "Bal. C/F";
                    icol6 = Convert.ToString(sum);
                    if (ExcelFlag == 0)
                    {
                        // Each cell's text in the array is preceded by its format tokens, so the
                        // bold token appears only before the label and amount cells.
                        RTFFunc.PrintInTable11(ref DiskRtf, new object[] {"\\L", icol1, "\\L", icol2,
                                    "\\L", icol3, "\\L", icol4, "\\L","\\B", icol5,
                                    "\\R", "\\B", icol6});
                        DiskRtf.MoveNextRow();


                        DiskRtf.EndTable();
                        DiskRtf.pagebreak();
                        DiskRtf.NewParaGraph();
                        // Clearing the previous code and party here makes the first row on the new
                        // page print them in full rather than blank or "--- DO ---". This reset
                        // happens only in RTF mode.
                        Drtot = DrTotref = "";
                    }
                    // The B/F row written below counts as the first line, so a new page starts
                    // with count at 1.
                    count = 0;

                    #region head
                    Colwidth = new Int16[6];
                    // Resets the border style and top-line array left by the carry-forward table
                    // so the new body table does not inherit them.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new Int16[1];
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.DefineArray(ref Colwidth, new object[] {
				    colwidth2,
				    colwidth3,
				    colwidth4,
				    colwidth5,
				    colwidth6,
				    colwidth7
				 });


                        BottomBorder = TopBorder = false;

                        FontSizeRTF = "10";
                        DiskRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        DiskRtf.FontName(ref FontName);

                        DiskRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    #endregion

                    #region Heading

                    BlankStr = "";
                    icol6 = icol5 = icol4 = icol3 = icol2 = icol1 = BlankStr;

                    icol5 = "Bal. B/F";
                    icol6 = Convert.ToString(sum);
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref DiskRtf, new object[] {"\\L", icol1, "\\L", icol2,
						 "\\L", icol3, "\\L", icol4, "\\L","\\B", icol5, 
						 "\\R", "\\B", icol6});
                        DiskRtf.MoveNextRow();
                    }
                    #endregion

                    count = count + 1;
                }

                // Party names longer than 35 characters count as two lines toward the 40-line page
                // limit.
                string PartyAdd = "";

                string Compname = Convert.ToString(DataView1[i]["Compname"]);
                PartyAdd = Convert.ToString(DataView1[i]["PartyName"]);
                if (PartyAdd.Length > 35)
                {
                    count = count + 1;
                }

                // return_contInfo can raise count through its ref argument. Non-blank contact text
                // is appended after a carriage return (char 13), so it becomes part of the party
                // cell and of the repeat check below.
                if (continfo == 1)
                {
                    cont = return_contInfo(Convert.ToString(DataView1[i]["ContInfo"]), ref count);
                    if (cont.Trim() != "")
                    {
                        PartyAdd = PartyAdd + Convert.ToChar(13).ToString() + cont;
                    }
                }

                // Records each distinct Company_Id~CodeNo pair once. alCompStatement_count is the
                // next free slot and cannot pass the array length, because there is at most one
                // entry per row.
                if (!Cmn.find_inarr(Convert.ToString(DataView1[i]["Company_Id"]) + "~" + Convert.ToString(DataView1[i]["CodeNo"]), alCompStatement))
                {
                    alCompStatement[alCompStatement_count] = Convert.ToString(DataView1[i]["Company_Id"]) + "~" + Convert.ToString(DataView1[i]["CodeNo"]);
                    alCompStatement_count++;
                }
                bold = false;

                DiskRtf.FontBold(ref bold);

                // The reference code is blanked when it equals the previous row's, so consecutive
                // bills of one party show the code only on the first row.
                icol1 = (DrTotref == Convert.ToString(DataView1[i]["refcode"])) ? "" : Convert.ToString(DataView1[i]["refcode"]);
                icol2 = Compname;
                // A party text identical to the previous row's and not blank prints as "--- DO
                // ---". For example, the second of two consecutive bills for the same party shows
                // "--- DO ---" instead of the name.
                if (Drtot == PartyAdd)
                {
                    icol3 = (Drtot.Trim() != "") ? Drsallrep : PartyAdd;
                }
                else
                {
                    icol3 = PartyAdd;
                }

                icol4 = Convert.ToString(DataView1[i]["Bill_no"]);
                // An empty Bill_Date prints blank; any other value is formatted with the current
                // culture's short date pattern.
                icol5 = (DataView1[i]["Bill_Date"].ToString() != "") ? Convert.ToDateTime(DataView1[i]["Bill_Date"]).ToShortDateString() : "";
                icol6 = Convert.ToString(DataView1[i]["Grand_Total"]);


                // Grand_Total must render as a whole number, because text such as "150.50" makes
                // Convert.ToInt64 throw FormatException. sum feeds the C/F and B/F rows and
                // fullsum feeds the final Total. Neither is reset, so both hold the running total.
                sum = sum + Convert.ToInt64(icol6);
                count = count + 1;

                fullsum = fullsum + Convert.ToInt64(icol6);

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref DiskRtf, new object[] {"\\L", icol1, "\\L", icol2,
		                 "\\L", icol3, "\\L", icol4, "\\L", icol5,
		                 "\\R", icol6});
                    DiskRtf.MoveNextRow();
                }
                else
                {
                    dtexl.Rows.Add(icol1, icol2, icol3, icol4, icol5, icol6);
                }

                // Remembered for the next row's blanking and "--- DO ---" checks.
                Drtot = PartyAdd;
                DrTotref = Convert.ToString(DataView1[i]["refcode"]);

            }


            // The total goes in its own table, using the same column edges and the top-line
            // settings of the carry-forward table, and is printed in bold.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new Int16[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] {
				 colwidth2,
				 colwidth3,
				 colwidth4,
				 colwidth5,
				 colwidth6,
				 colwidth7
				});

                TopLineDisplay = new Int16[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
					6
				});

                BottomBorder = TopBorder = false;

                FontSizeRTF = "10";
                DiskRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                DiskRtf.FontName(ref FontName);

                DiskRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bold = true;

                DiskRtf.FontBold(ref bold);
            }

            // The Total row fills only the last two columns; in Excel mode it becomes the last row
            // of dtexl.
            icol1 = BlankStr;
            icol2 = BlankStr;
            icol3 = BlankStr;
            icol4 = BlankStr;
            icol5 = "Total";
            icol6 = Convert.ToString(fullsum);

            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref DiskRtf, new object[] {"\\L", icol1, "\\L", icol2,
				"\\L", icol3, "\\L", icol4, "\\L", "\\B",icol5, 
				"\\B", "\\R", icol6});
                DiskRtf.MoveNextRow();
                DiskRtf.EndTable();
            }
            else
            {
                dtexl.Rows.Add(icol1, icol2, icol3, icol4, icol5, icol6);
            }
            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the document opened with Add and supplies the method's
                // return value.
                return comanFunc.CloseRTFweb(ref DiskRtf);
            }
            else
            {
                // The export step reads these session keys. exColwidth holds one width per column,
                // in the order Code, Comp., Party Name, Bill No., Date, Amount.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Outstanding of all Party  as on " + DateTime.Today.ToShortDateString(); ;
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";
                HttpContext.Current.Session["DtChln"] = dtexl;
                return "";
            }
        }
        /// <summary>
        /// Runs the same procedure and ReportType as the printing method, but for one Company_Id,
        /// with the mIssmsMail flag and an integer duefrom/dueto range. It applies no scase
        /// rewrite, cost-center prefix or sorting, and returns the procedure's DataSet as is.
        /// </summary>
        public DataSet Print_outStandingBillsCompDateSMS(string CodeNo, int Userid, int Company_Id, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int duefrom, int dueto)
        {
            // orders is never filled here, so @sOrderBy is always an empty string, whatever nOrder
            // is.
            string orders = "";


            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            Database db = new Function().GetDatabaseConnection(0, 0);
            // Reuses the shared cmd2 field, replacing whatever command it held before.
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillallcompdate");
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, orders);
            db.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@Issmslist", System.Data.DbType.Int16, mIssmsMail);
            db.AddInParameter(cmd2, "@duefrom", System.Data.DbType.Int32, duefrom);
            db.AddInParameter(cmd2, "@dueto", System.Data.DbType.Int32, dueto);
            // As in the printing method, @ArchiveData is added only when the session value is
            // exactly "1".
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId); if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // The same long timeout in seconds applies, since this runs the same procedure.
            cmd2.CommandTimeout = 500000;
            return db.ExecuteDataSet(cmd2);
        }
    }
}
