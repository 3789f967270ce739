/*
 * Builds a "return filed" report for one assessment year, either as an RTF document written to
 * filepath or, in Excel mode, as a DataTable plus a title that are left in the web session for
 * export. Both methods turn the session's AssYear into a year range and fill a stored-procedure
 * command from their arguments and from user and company settings. They then walk the first result
 * table row by row, loading one set of string locals per row and writing them either as an RTF
 * table row or as a DataTable row. The grouped method prints a bold, underlined heading row
 * whenever the group value changes and numbers members as group.member. The other method numbers
 * rows in sequence and adds Form V columns. Page, font, table and command state live in shared
 * fields of the partial class, so the RTF calls must keep their order: Add, PageSettings, header,
 * footer, font, AddTable, rows, EndTable, CloseRTFweb.
 */
using System;
using System.Data;

namespace MasterReporting
{
	public partial class clstaxprint
	{
        /// <summary>
        /// Report type 7 and mflag 3 are handed to other report methods before any file or query
        /// work starts. Otherwise the method returns the CloseRTFweb result, or "" in Excel mode,
        /// where the output goes to session. bDoss is only forwarded to those delegated methods,
        /// and sMonthQuar only reaches the header and footer calls.
        /// </summary>
        public string Print_ReturnFiledReportGroupWiseOnesoft(string filepath, int Rpttype, string extpara, Boolean bDoss,
            short mflag, string swstr, Boolean bPrintexcel, int entrytype, short modeRet, short qtr, string sMonthQuar)
        {
            string gp = "";
            string ConString = "";
            string rtn;
            // This is tested before mflag, so a call with Rpttype 7 and mflag 3 goes to the
            // register report.
            if (Rpttype == 7)
            {
                rtn = Print_ReturnRegister(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                return rtn;
            }

            if (mflag == 3)
            {
                rtn = Print_ReturnFiledWithVGroupWise(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                return rtn;
            }
            // This value is passed unchanged to both the header and the footer call; it equals the
            // sum of the twelve column widths used below.
            int wlsn = 15800;

            // A leftover file at filepath is removed so the new RTF starts fresh; a failed delete
            // is ignored and the method carries on.
            if (System.IO.File.Exists(filepath))
            {
                try
                {
                    System.IO.File.Delete(filepath);
                }
                catch (System.Exception excep)
                {

                }
            }
            RTFDoc.RTF frm1 = new RTFDoc.RTF();
            // These locals are reused as column slots, and their names don't match their contents:
            // Mode is the serial number, Tds the code, sftwr the name, nof the mode of filing,
            // mode the status, bankname the filing date, BankBranch the return serial number,
            // Challnno TAN or PAN, OrgCode the CPC date, OrgName the form number, and strtDate and
            // endDate the user and system IP.
            string strtDate = "";
            string endDate = strtDate;
            string Mode = strtDate;
            string Tds = strtDate;
            string sftwr = strtDate;
            string nof = strtDate;
            string mode = strtDate;
            string bankname = strtDate;
            string BankBranch = strtDate;
            string Challnno = strtDate;
            string OrgCode = strtDate;
            string OrgName = strtDate;
            int sno = 1;

            System.Data.DataSet ds = null;

            // AssYear must be present and numeric, or ToString or Convert.ToInt16 throws. For
            // example, "2023" gives sttyr 2024 and astYr "2023-2024".
            string astYr = System.Web.HttpContext.Current.Session["AssYear"].ToString();

            int sttyr = System.Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1;
            astYr = astYr + "-" + sttyr;


            // cmd2 is a shared field, so the command is rebuilt on every call before any parameter
            // is added; @mflag is declared as a string although a short is passed.
            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
            DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CalriMex.CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, Rpttype);
            DbTax.AddInParameter(cmd2, "@yr", System.Data.DbType.String, astYr);
            DbTax.AddInParameter(cmd2, "@mflag", System.Data.DbType.String, mflag);
            DbTax.AddInParameter(cmd2, "@softstr", System.Data.DbType.String, swstr);

            DbTax.AddInParameter(cmd2, "@EntryType", System.Data.DbType.Int16, entrytype);
            DbTax.AddInParameter(cmd2, "@modeRet", System.Data.DbType.Int16, modeRet);
            DbTax.AddInParameter(cmd2, "@qtr", System.Data.DbType.Int16, qtr);

            // These test the codes listed in swstr at any position. For example, "(2)" sends
            // @tds=1. Any swstr that contains "20" never sends @tds.
            if (swstr.IndexOf("20") == -1)
            {
                if (HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6"))
                {
                    DbTax.AddInParameter(cmd2, "@tds", System.Data.DbType.Int16, 1);
                }
            }
            // As above, the code 5 anywhere in the list adds @serve=1. It is checked
            // independently of @tds, so both can be sent.
            if (HasSoftCode(swstr, "5"))
            {
                DbTax.AddInParameter(cmd2, "@serve", System.Data.DbType.Int16, 1);
            }
            
            // Only report type 5 sends extpara, as the group number.
            if (Rpttype == 5 )
            {
                DbTax.AddInParameter(cmd2, "@grpno", System.Data.DbType.String, extpara);
            }

            // @nOffline=0 is added for every SoftType other than "OFFLINE"; in offline mode the
            // parameter is left out. A missing SoftType entry makes ToString throw.
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE") DbTax.AddInParameter(cmd2, "@nOffline", System.Data.DbType.Int16, 0);
            ds = new CalriMex.Function.GF().ExeDsQuery(ref DbTax,ref cmd2);

            if (!bPrintexcel)
            {
                // open the RTF file
                ConString = "";
                // The first row's SoftwareName feeds the header and footer; an empty result leaves
                // it "".
                if (ds.Tables[0].Rows.Count > 0) ConString = ds.Tables[0].Rows[0]["SoftwareName"].ToString();
                frm1.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Orientation 1 is used only for this PageSettings call and is set back to 0 at
                // the end of setup. Because the field is shared, the other method here, which
                // doesn't set it, then gets 0.
                pageorientation = 1;
                frm1.PageSettings(ref pageorientation, ref LeftMargin,
                    ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // The header (true) and footer (false) are both emitted before the body font is
                // set and before the table is opened.
                headerFooter_ReturnFiledReportOneSoft(ref frm1, mflag, true, wlsn,Rpttype,extpara,swstr, ConString, sMonthQuar); // Form Header
                headerFooter_ReturnFiledReportOneSoft(ref frm1, mflag, false, wlsn,Rpttype,extpara,swstr, ConString, sMonthQuar); // Form Footer

                FontSizeRTF = "9";
                frm1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                frm1.FontName(ref FontName);
                pageorientation = 0;
            }
            object[] w;
            object[] ws;
            Boolean blnTemp;
            if (!bPrintexcel)
            {
                // With the user/system IP columns there are twelve widths and a narrower name
                // column (4300). Without them there are ten widths and the name column is 6000, so
                // the ten total 15500 against 15800 for the twelve.
                if (mis_printUserSystemip)
                {
                    w = new object[] { 700, 1000, 4300, 800, 500, 1100, 1900, 1600, 1100, 800, 1000, 1000 };
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(w));
                }
                else
                {
                    ws = new object[] { 700, 1000, 6000, 800, 500, 1100, 1900, 1600, 1100, 800 };
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(ws));
                }
                // The table is opened without top and bottom borders; the other border and merge
                // settings come from shared fields as they currently stand.
                TopBorder = false; BottomBorder = false;
                frm1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "9";
                frm1.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            }

            // The first row is compared against "Nothing", so it opens a group unless its gpname
            // is literally that text. Only the previous row is compared, so the rows of one group
            // must arrive together, or that group gets a second heading and number.
            gp = "Nothing";

            // PrintCnt numbers members within the current group, and sno numbers the groups.
            int PrintCnt = 1;
            sno = 0;
            int i = 0;

            System.Data.DataTable dtXl = new System.Data.DataTable("TblGrd");

            if (bPrintexcel)
            {
                // Excel columns are named z0 to z9, or z0 to z11 with user and system IP, and the
                // first row added is the label row.
                for (i = 0; i < (mis_printUserSystemip ? 12 : 10); i++)
                {
                    dtXl.Columns.Add("z" + (i).ToString());
                }
                Mode = "S.No.";
                Tds = "Code";
                if (Rpttype == 4 || Rpttype == 5)
                {
                    sftwr = "Group Name/Name of Assessee";
                }
                else
                {
                    sftwr = "Name of Assessee";
                }
                nof = "# Mode Of Filing ";
                mode = "Status";
                if (mflag != 2)
                {
                    bankname = "Date of Return Filing";
                }
                else
                {
                    bankname = "Date of Form V Filing";
                }
                if (mflag != 2)
                {
                    BankBranch = "Return Serial Number";
                }
                else
                {
                    BankBranch = "Return V Serial Number";
                }
                // TAN is shown only when swstr is exactly "(2)"; any other list, even one that
                // includes 2, shows PAN. The row loop repeats this test.
                if (swstr == "(2)")
                {
                    Challnno = "TAN";
                }
                else
                {
                    Challnno = "PAN";
                }

                OrgCode = "Date of Form V send to CPC";
                OrgName = "Formno";
                if (mis_printUserSystemip)
                {
                    strtDate = "User";
                    endDate = "System IP";
                    dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName, strtDate, endDate });
                }
                else
                {

                    dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName });
                }
            }
            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // For gpname values "A~X", "A~X", "B~Y", the rows become a heading "1." (code A,
                // name X), then "1.1." and "1.2.", then a heading "2." and "2.1.".
                if (gp == ds.Tables[0].Rows[i]["gpname"].ToString())
                {
                    Mode = sno.ToString() + "." + PrintCnt.ToString() + ".";
                    PrintCnt = PrintCnt + 1;
                }
                else
                {
                    sno = sno + 1;
                    Mode = sno.ToString() + ".";
                    // An empty gpname still advances sno, but its heading row is entirely blank,
                    // while its members are still numbered sno.1., sno.2. and so on.
                    if (ds.Tables[0].Rows[i]["gpname"].ToString() == "")
                    {
                        endDate = "";
                        strtDate = "";
                        OrgName = "";
                        OrgCode = "";
                        Challnno = "";
                        BankBranch = "";
                        bankname = "";
                        mode = "";
                        nof = "";
                        sftwr = "";
                        Tds = "";
                        Mode = "";
                    }
                    else
                    {
                        // A non-empty gpname must have the form code~name; without a '~', Split
                        // yields one element and index 1 throws.
                        Tds = ds.Tables[0].Rows[i]["gpname"].ToString().Split('~')[0];
                        sftwr = ds.Tables[0].Rows[i]["gpname"].ToString().Split('~')[1];
                        endDate = "";
                        strtDate = "";
                        OrgName = "";
                        OrgCode = "";
                        Challnno = "";
                        BankBranch = "";
                        bankname = "";
                        mode = "";
                        nof = "";
                    }
                    if (!bPrintexcel)
                    {
                        // Only the number, code and name cells of the heading are bold and
                        // underlined; both are switched off before the remaining cells, so member
                        // rows print plain.
                        blnTemp = true;
                        frm1.FontBold(ref blnTemp);
                        frm1.FontUnderline(ref blnTemp);
                        frm1.TypeTableText(ref Mode);
                        frm1.TypeTableText(ref Tds);
                        frm1.TypeTableText(ref sftwr);

                        blnTemp = false;
                        frm1.FontBold(ref blnTemp);
                        frm1.FontUnderline(ref blnTemp);
                        frm1.TypeTableText(ref nof);
                        frm1.TypeTableText(ref mode);
                        frm1.TypeTableText(ref bankname);
                        frm1.TypeTableText(ref BankBranch);
                        frm1.TypeTableText(ref Challnno);
                        frm1.TypeTableText(ref OrgCode);
                        frm1.TypeTableText(ref OrgName);
                        if (mis_printUserSystemip)
                        {
                            frm1.TypeTableText(ref strtDate);
                            frm1.TypeTableText(ref endDate);
                        }
                        frm1.MoveNextRow();
                    }


                    if (bPrintexcel)
                    {
                        if (mis_printUserSystemip)
                        {
                            dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName, strtDate, endDate });
                        }
                        else
                        {
                            dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName });
                        }
                    }

                    // The count is reset and the group remembered before the first member's number
                    // is built, so that member becomes sno.1. and PrintCnt moves on to 2.
                    PrintCnt = 1;

                    gp = ds.Tables[0].Rows[i]["gpname"].ToString();

                    Mode = sno.ToString() + "." + PrintCnt.ToString() + ".";
                    PrintCnt = PrintCnt + 1;
                }

                Tds = ds.Tables[0].Rows[i]["RefCodeno"].ToString();
                sftwr = ds.Tables[0].Rows[i]["name"].ToString();


                // modeoffiling values 1, 2 and 3 map to "P", "ED" and "EW"; any other value,
                // including an empty one, leaves the cell blank.
                nof = "";
                if (ds.Tables[0].Rows[i]["modeoffiling"].ToString() == "1")
                {
                    nof = "P";
                }
                else if (ds.Tables[0].Rows[i]["modeoffiling"].ToString() == "2")
                {
                    nof = "ED";

                }
                else if (ds.Tables[0].Rows[i]["modeoffiling"].ToString() == "3")
                {
                    nof = "EW";
                }
                mode = ds.Tables[0].Rows[i]["Statu"].ToString();

                bankname = "";
                // A non-empty filingdate is parsed as text with Convert.ToDateTime under the
                // current culture and rewritten as a short date; a DBNull value gives "" and a
                // blank cell.
                if (ds.Tables[0].Rows[i]["filingdate"].ToString() != "")
                {
                        DateTime date1;
                        date1 = System.Convert.ToDateTime(ds.Tables[0].Rows[i]["filingdate"].ToString());
                        bankname = date1.ToShortDateString();
                }
                BankBranch = ds.Tables[0].Rows[i]["sno"].ToString();
                if (swstr == "(2)")
                {
                    Challnno = ds.Tables[0].Rows[i]["tan"].ToString();
                }
                else
                {
                    Challnno = ds.Tables[0].Rows[i]["panno"].ToString();
                }

                OrgCode = "";
                if (ds.Tables[0].Rows[i]["cpcdate"].ToString() != "")
                {
                    DateTime date1;
                    date1 = System.Convert.ToDateTime(ds.Tables[0].Rows[i]["cpcdate"].ToString());
                    OrgCode = date1.ToShortDateString();
                }

                // This compares against the empty-date marker's short date text in the current
                // culture.
                if (OrgCode == new DateTime(1900, 1, 1).ToShortDateString())
                {
                    OrgCode = "";
                }
                // All slots now hold this row's values, and both outputs below use the same column
                // order as the label row.
                OrgName = ds.Tables[0].Rows[i]["formno"].ToString();
                if (!bPrintexcel)
                {

                    if (mis_printUserSystemip)
                    {
                        // Each cell value is passed after a code string, in the same column order
                        // as the Excel row; the twelve-cell form adds user and system IP at the
                        // end.
                        RTFFunc.PrintInTable11(ref frm1, "\\C", Mode, "\\L", Tds, "\\L", sftwr, "\\C", nof, "\\C", mode, "\\L", bankname, "\\L", BankBranch, "\\L",
                        Challnno, "\\L", OrgCode, "\\L", OrgName, "\\L", strtDate,
                            "\\L", endDate);
                                                }
                    else
                    {

                        RTFFunc.PrintInTable11(ref frm1, "\\C", Mode, "\\L", Tds, "\\L", sftwr, "\\C", nof, "\\C", mode, "\\L", bankname, "\\L", BankBranch, "\\L",
                        Challnno, "\\L", OrgCode, "\\L", OrgName);
                    }
                    frm1.MoveNextRow();
                }

                if (bPrintexcel)
                {
                    if (mis_printUserSystemip)
                    {
                        dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName, strtDate, endDate });
                    }
                    else
                    {
                        dtXl.Rows.Add(new object[] { Mode, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode, OrgName });
                    }
                }
            }
            // rslt stays "" in Excel mode, where the session entries below carry the output.
            string rslt = "";

            if (!bPrintexcel)
            {
                frm1.EndTable();
                rslt = CloseRTFweb(ref frm1);
            }
            else
            {
                // The title depends on mflag (2 for Form V, 4 for "Form V not filed", otherwise
                // the default), and report type 6 then replaces it with a date-range title.
                Mode = "DETAILS OF THE RETURN FILED WITH DEPARTMENT FOR A.Y./ F.Y. " + astYr;
                if (mflag == 2)
                {
                    Mode = "DETAILS OF THE FORM V WITH DEPARTMENT FOR A.Y./ F.Y. " + astYr;
                }
                else if (mflag == 4)
                {
                    Mode = "DETAILS OF THE RETURN FILED WITH DEPARTMENT BUT FORM V NOT FILED FOR A.Y./ F.Y. " + astYr;
                }
                // For type 6, extpara must hold at least two '~'-separated dates, such as
                // "01/04/2023~31/03/2024", or indexing it throws.
                string[] strTmpDtH = extpara.Split('~');

                if (Rpttype == 6)
                {
                    Mode = "RETURN FILED BETWEEN " + strTmpDtH[0] + " TO " + strTmpDtH[1] + " FOR A.Y./ F.Y. " + astYr;
                    if (mflag == 4)
                    {
                        Mode = "RETURN FILED BETWEEN " + strTmpDtH[0] + " TO " + strTmpDtH[1] + " BUT FORM V NOT FILED FOR A.Y./ F.Y. " + astYr;
                    }
                }

                // The output is handed over through session: the title, a ten-entry '~'-separated
                // width list, the table, the file name "tmp1.xls" and sRtfVal set to "mm".
                System.Web.HttpContext.Current.Session["exheader"] = Mode;
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtXl;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            return (rslt);
        }

    
		public string Print_ReturnFiledWithVReport(string filepath, int Rpttype, string extpara,Boolean bDoss,short mflag,short bid,string swstr,Boolean bPrintexcel)
		{

			// The ten widths total 10300, which pos holds as the right edge of the table.
			int colwidth1 = 700,colwidth2=800,colwidth3=2000,colwidth4=800,colwidth5=800,colwidth6=1000,colwidth7=1000,colwidth8=1200,colwidth9=1000,colwidth10=1000; 
			int pos =  colwidth1+ colwidth2+colwidth3+colwidth4+colwidth5+colwidth6+ colwidth7+colwidth8+colwidth9 + colwidth10;
			if (System.IO.File.Exists(filepath))
			{
				try 
				{
						System.IO.File.Delete(filepath);
				}
				catch (System.Exception excep)
				{
					
				}
			}
			RTFDoc.RTF frm1 = new RTFDoc.RTF();
			string ModeWise = "";
			int sno = 1;// starting serial number 
			// The running totals are 700, 1500, 3500, 4300, 5100, 6100, 7100, 8300 and 9300.
			int col1 = colwidth1;// ending of colwidth1 field
			int col2 = colwidth1+colwidth2;// ending of colwidth2 field
			int col3 = colwidth1+colwidth2+colwidth3; // ending of colwidth3 field
			int col4 = colwidth1+colwidth2+colwidth3+colwidth4; // ending of colwidth4 field
			int col5 = colwidth1+colwidth2+colwidth3+colwidth4+colwidth5 ;// ending of colwidth5 field
			int col6 = colwidth1+colwidth2+colwidth3+colwidth4+colwidth5+colwidth6 ;// ending of colwidth6 field
			int col7 = colwidth1+colwidth2+colwidth3+colwidth4+colwidth5+colwidth6+colwidth7;// ending of colwidth7 field
			int col8 = colwidth1+colwidth2+colwidth3+colwidth4+colwidth5+colwidth6+colwidth7+colwidth8; // ending of colwidth8 field
			int col9 = colwidth1+colwidth2+colwidth3+colwidth4+colwidth5+colwidth6+colwidth7+colwidth8+colwidth9;// ending of colwidth9 field
			// RTF setup runs before the query here. pageorientation is not set, so PageSettings
			// gets whatever value the shared field already holds.
			if (!bPrintexcel)
			{
					frm1.Add(ref filepath);
					LeftMargin = "0.6";
					RightMargin = "0.6";
					TopMargin = "0.4";
					BotMargin = "0.4";
					frm1.PageSettings(ref pageorientation, ref LeftMargin,
						ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
					// The header and footer get every column width plus the total, so the layout
					// set above also shapes them.
					headerFooter_ReturnFiledVReport(ref frm1,mflag,true,colwidth1,colwidth2,colwidth3,colwidth4,colwidth5,colwidth6,colwidth7,colwidth8,colwidth9,colwidth10,pos,Rpttype,extpara); // Form Header
					headerFooter_ReturnFiledVReport(ref frm1,mflag, false,colwidth1,colwidth2,colwidth3,colwidth4,colwidth5,colwidth6,colwidth7,colwidth8,colwidth9,colwidth10,pos,Rpttype,extpara); // Form Footer
					FontSizeRTF = "9";
					frm1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
					FontName = "Arial";
					frm1.FontName(ref FontName);
			}

			System.Data.DataSet ds = null;

			string astYr = System.Web.HttpContext.Current.Session["AssYear"].ToString();

			int sttyr = System.Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1;
			astYr = astYr + "-" + sttyr;

			
			cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
			DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CalriMex.CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
			DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, Rpttype);
			DbTax.AddInParameter(cmd2, "@yr", System.Data.DbType.String, astYr);
			DbTax.AddInParameter(cmd2, "@mflag", System.Data.DbType.String, mflag);
			
			DbTax.AddInParameter(cmd2, "@softstr", System.Data.DbType.String, swstr);
			
			
			// Type 2 passes extpara as @alpha. Type 5 needs at least four '~'-separated parts in
			// extpara: parts 2 and 3 become the query dates here, and parts 0 and 1 appear in the
			// Excel title.
			if (Rpttype == 2)
			{
				DbTax.AddInParameter(cmd2, "@alpha", System.Data.DbType.String, extpara);
			}
			if (Rpttype == 5)
			{
				string[] strTmpDtH;
				strTmpDtH = extpara.Split('~');
				DbTax.AddInParameter(cmd2, "@fromdate", System.Data.DbType.String, strTmpDtH[2]);
				DbTax.AddInParameter(cmd2, "@todate", System.Data.DbType.String, strTmpDtH[3]);
				DbTax.AddInParameter(cmd2, "@bid", System.Data.DbType.Int16, bid);
			}
			
			if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE") DbTax.AddInParameter(cmd2, "@nOffline", System.Data.DbType.Int16, 0);
			ds = new CalriMex.Function.GF().ExeDsQuery(ref DbTax,ref cmd2);

			if (!bPrintexcel)
			{
				// The shared Colwidth is replaced with a new ten-element array and filled with the
				// cumulative right edges rather than the individual widths.
				Colwidth = new short[10];
				RTFFunc.DefineArray(ref Colwidth, new object[] {col1,col2,col3,col4,col5,col6,col7,col8,col9,pos });
				BottomBorder = false;
				TopBorder = false;  
				frm1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
					ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
					ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
					ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
					inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				FontSizeRTF = "9";
				frm1.FontSize(ref FontSizeRTF, ref FontSizeDOS);

			}
	
			// PrintCnt is the row index here; the printed serial number comes from sno, which
			// starts at 1 and rises by one per row.
			int PrintCnt = 0;
		
			System.Data.DataTable dtXl = new System.Data.DataTable("TblGrd");
			string Totl, Tds, sftwr, nof, mode, bankname, BankBranch, Challnno, OrgCode;


			if (bPrintexcel)
			{

				dtXl.Columns.Add("z1");
				dtXl.Columns.Add("z2");
				dtXl.Columns.Add("z3");
				dtXl.Columns.Add("z4");
				dtXl.Columns.Add("z5");
				dtXl.Columns.Add("z6");
				dtXl.Columns.Add("z7");
				dtXl.Columns.Add("z8");
				dtXl.Columns.Add("z9");
				dtXl.Columns.Add("z10");

				ModeWise = "S.No.";
				Totl = "Code";

				// The group label applies to types 3 and 4 here, not to types 4 and 5 as in the
				// grouped report.
				if (Rpttype == 3 || Rpttype == 4)
				{
					Tds = "Group Name/Name of Assessee";
				
				}
				else
				{
					Tds = "Name of Assessee";
				}
			
				sftwr = "# Mode Of Filing ";
				nof = "Status";
				mode = "Date of Return Filing";
				bankname = "Return Serial Number";
				BankBranch = "PAN/WARD";
				Challnno = "Date of Form V Filing";
				OrgCode = "Return V Serial Number";
				dtXl.Rows.Add(new object[] {ModeWise,Totl,Tds,sftwr,nof,mode,bankname,BankBranch,Challnno,OrgCode});
			}
			for ( PrintCnt = 0; PrintCnt < ds.Tables[0].Rows.Count; PrintCnt++)
			{
				ModeWise = sno.ToString();// gets the order in which data to be shown
				Totl = ds.Tables[0].Rows[PrintCnt]["RefCodeno"].ToString();
				Tds = ds.Tables[0].Rows[PrintCnt]["name"].ToString();
			
				sftwr  = "";
				if (ds.Tables[0].Rows[PrintCnt]["modeoffiling"].ToString() == "1")
				{
					sftwr  = "P";
				}
				else  if (ds.Tables[0].Rows[PrintCnt]["modeoffiling"].ToString() == "2")
				{
					sftwr  = "ED";

				}
				else  if (ds.Tables[0].Rows[PrintCnt]["modeoffiling"].ToString() == "3")

				{
					sftwr  = "EW";
				}
				nof = ds.Tables[0].Rows[PrintCnt]["Statu"].ToString();
					
				// A blank filingdate gives an empty cell; any other text is parsed under the
				// current culture and shown as a short date.
				if (ds.Tables[0].Rows[PrintCnt]["filingdate"].ToString().Trim()=="" || ds.Tables[0].Rows[PrintCnt]["filingdate"].ToString().Trim()==null)
				{
					mode = "";
				}else
				{
					DateTime date1;
					date1 = System.Convert.ToDateTime(ds.Tables[0].Rows[PrintCnt]["filingdate"].ToString());
					mode = date1.ToShortDateString();
				}
				
				bankname = ds.Tables[0].Rows[PrintCnt]["sno"].ToString();
				// In RTF output, PAN and ward share one cell separated by a carriage-return
				// character; Excel output joins them with a space instead.
				BankBranch = ds.Tables[0].Rows[PrintCnt]["panno"].ToString()+System.Convert.ToChar(13)+ds.Tables[0].Rows[PrintCnt]["ward"].ToString();
				if (bPrintexcel)
				{
					BankBranch = ds.Tables[0].Rows[PrintCnt]["panno"].ToString()+" "+ds.Tables[0].Rows[PrintCnt]["ward"].ToString();
				}
				// vfilingdate is handled like filingdate, but it isn't trimmed first.
				if (ds.Tables[0].Rows[PrintCnt]["vfilingdate"].ToString()=="" || ds.Tables[0].Rows[PrintCnt]["vfilingdate"].ToString()==null)
				{
					Challnno = "";
				}else
				{
					DateTime date2;
					date2 = System.Convert.ToDateTime(ds.Tables[0].Rows[PrintCnt]["vfilingdate"].ToString());
					Challnno = date2.ToShortDateString();
				}
				OrgCode = ds.Tables[0].Rows[PrintCnt]["vsno"].ToString();
				if (!bPrintexcel)
				{

					// The code strings are paired with the cells in the same order as the Excel
					// columns z1 to z10.
					RTFFunc.PrintInTable11(ref frm1, "\\C",ModeWise,"\\L",Totl,"\\L",Tds,"\\C",sftwr,"\\C",nof,"\\L",mode,"\\L",bankname,"\\C",BankBranch,"\\R",Challnno,"\\C",OrgCode);
					frm1.MoveNextRow();
				}
				if (bPrintexcel)
				{
					dtXl.Rows.Add(new object[] {ModeWise,Totl,Tds,sftwr,nof,mode,bankname,BankBranch,Challnno,OrgCode});
				}
				sno = sno + 1;
			}
			string rslt = "";
			if (!bPrintexcel)
			{
				frm1.EndTable();
				rslt= CloseRTFweb(ref frm1);
			}
            if (bPrintexcel)
            {

                string[] strTmpDtH;
                strTmpDtH = extpara.Split('~');

                // Type 5 uses extpara parts 0 and 1 as the displayed range, while parts 2 and 3
                // went to the query.
                ModeWise = "DETAILS OF THE RETURN FILED WITH FORM V WITH DEPARTMENT FOR A.Y./ F.Y. " + astYr;
                if (Rpttype == 5)
                {
                    ModeWise = "RETURN FILED WITH FORM V BETWEEN " + strTmpDtH[0] + " TO " + strTmpDtH[1] + " FOR A.Y. " + astYr;
                }
                System.Web.HttpContext.Current.Session["exheader"] = ModeWise;
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtXl;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
            }

            // This check runs after both output branches. When the result has at least 65500 rows,
            // sRtfVal is cleared and the "mm" set just above is replaced, and in RTF mode it is
            // cleared as well.
            if (ds.Tables[0].Rows.Count >= 65500)
            {
               
                System.Web.HttpContext.Current.Session["sRtfVal"] = "";

            }
			return rslt;
		}
	}
}
