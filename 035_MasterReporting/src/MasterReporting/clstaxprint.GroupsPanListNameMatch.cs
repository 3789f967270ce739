/*
 * Produces two client listings, a group-wise client report and a PAN list, plus the page header
 * for a PAN name-match report. Each report opens the output file, sets page margins, writes
 * headers, fonts and a table layout, then adds one row per record and closes the file with
 * CloseRTFweb, whose result it returns. When bPrintexcel is true no RTF is written: the rows go
 * into a DataTable whose first row holds the column titles, and that table is stored with a title
 * and column widths in the web session, and an empty string is returned. Table layout passes
 * through class fields shared by these methods, so a header call can change values the body table
 * uses later.
 */
using System;
using System.Data;
using System.Data.Common;
using CalriMex;
using CalriMex.Function;
using RTFDoc;
using System.IO;
using NativeExcel;
using System.Web;


namespace MasterReporting
{
    public partial class clstaxprint
    {
        #region Print_GroupsWithdetailsofAllFiles
        /// <summary>
        /// Rows come from usp_Mst_GetGroupwiseclientRPT, grouped by the "gpname" column. Each new
        /// group gets a bold heading row numbered "n." and each client under it is numbered "n.m.".
        /// Rpttype 6 limits the list to the group whose number is passed in extpara. Rpttype 5 is
        /// handled by Print_GroupsNameOnly instead.
        /// </summary>
        public string Print_GroupsWithdetailsofAllFiles(string filepath, int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, int busflag)
        {
            // Returns early, so everything below runs only for report types other than 5.
            if (Rpttype == 5) return Print_GroupsNameOnly(filepath, Rpttype, extpara, swstr, bPrintexcel, busflag);
            string sheadername = "";
            string dt1 = "";
            // Column widths. Each xpos value below is the right edge of a column, found by adding
            // the widths before it: 800, 1600, 5200, 6000 and 9000, with SPC_total at 10500.
            int SPC_srno = 800;
            int SPC_code = 800;
            int SPC_name = 3600;
            int SPC_status = 800;
            int SPC_addr = 3000;
            int SPC_phone = 1500;
            int SPC_total = SPC_srno + SPC_code + SPC_name + SPC_status + SPC_addr + SPC_phone;
            // Any earlier output at the path is removed first. This also happens when exporting to
            // Excel, even though nothing is then written to the path.
            if (System.IO.File.Exists(filepath))
                System.IO.File.Delete(filepath);
            RTF objrtf = new RTF();
            string srno_txt = "", code_txt = "", name_txt = "", status_txt = "", addr_txt = "", phone_txt = "";
            int grpcno = 1;
            int xpos1, xpos2, xpos3, xpos4, xpos5;
            xpos1 = SPC_srno;
            xpos2 = SPC_srno + SPC_code;
            xpos3 = SPC_srno + SPC_code + SPC_name;
            xpos4 = SPC_srno + SPC_code + SPC_name + SPC_status;
            xpos5 = SPC_srno + SPC_code + SPC_name + SPC_status + SPC_addr;
            if (bPrintexcel == false)
            {
                // The output file must be attached with Add before PageSettings and the header
                // calls. These write into the document that Add opened.
                objrtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Margins are stored in shared fields and passed by reference. Other settings such
                // as pageorientation keep whatever values they already hold.
                objrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            }
            System.Data.DataSet dsgrpcode = null;
            // For a single group, its name is looked up first. It is used in the RTF header now
            // and in the Excel title at the end.
            if (Rpttype == 6)
            {
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetGrouName");                
                DbTax.AddInParameter(cmd2, "@grpno", System.Data.DbType.String, extpara);
                dsgrpcode = new GF().ExeDsQuery(ref DbTax, ref cmd2);
                // If the group number matches no row, the headers are still written, but with an
                // empty group name, and sheadername stays empty.
                if (dsgrpcode.Tables[0].Rows.Count > 0)
                {
                    if (bPrintexcel == false)
                    {
                        // The header routine is called once with true and once with false, so both
                        // header variants that its flag selects get the same text.
                        headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, true, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, dsgrpcode.Tables[0].Rows[0]["GROUPNAM"].ToString());
                        headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, false, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, dsgrpcode.Tables[0].Rows[0]["GROUPNAM"].ToString());
                    }
                    sheadername = dsgrpcode.Tables[0].Rows[0]["GROUPNAM"].ToString();
                }
                else
                {
                    if (bPrintexcel == false)
                    {
                        headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, true, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, "");
                        headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, false, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, "");
                    }
                }
                // This DataSet only supplied the group name. The variable is reused below for the
                // main result.
                dsgrpcode.Dispose();
            }
            else
            {
                if (bPrintexcel == false)
                {
                    headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, true, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, "");
                    headerFooter_GroupsWithdetailsofAllFiles(ref objrtf, false, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_addr, SPC_phone, SPC_total, Rpttype, "");
                }
            }

            System.Data.DataSet ds = null;
                // The main query gets the report type, the user and company settings, the business
                // flag, the online/offline mode and the software string. The group number is added
                // only for Rpttype 6.
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetGroupwiseclientRPT");
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
                DbTax.AddInParameter(cmd2, "@busflag", System.Data.DbType.Int16, busflag);
                // Sends @nOffline as 1 only when the session's SoftType is exactly "OFFLINE", and
                // as 0 otherwise. A missing SoftType entry makes the ToString call throw.
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", System.Data.DbType.Int16, 0);
                }
                else DbTax.AddInParameter(cmd2, "@nOffline", System.Data.DbType.Int16, 1);
                if (Rpttype == 6)
                    DbTax.AddInParameter(cmd2, "@grpno", System.Data.DbType.String, extpara);
                DbTax.AddInParameter(cmd2, "@softstr", System.Data.DbType.String, swstr);
                // The result must have the columns Codeno, gpname, RefCodeno, name, statu and
                // cPhone. The loop below reads each of them.
                dsgrpcode = new GF().ExeDsQuery(ref DbTax, ref cmd2);
            
            if (bPrintexcel == false)
            {
                // Sets six column right edges for the body table, from the cumulative positions
                // computed above.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, xpos1, xpos2, xpos3, xpos4, xpos5, SPC_total);               
                // Only the top and bottom borders are reset here. Every other layout field keeps
                // whatever the header calls last set, because these are fields shared across
                // methods.
                BottomBorder = false;
                TopBorder = false;
                objrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            // Sentinel for the previous group. The first row's gpname, unless it equals this text,
            // starts group 1.
            dt1 = "Nothing";
            int totalrow = 1;
            // grpcno counts groups from 1 and totalrow counts members within a group. Both are
            // reset or advanced only inside the loop.
            grpcno = 0;
            if (bPrintexcel == false)
            {
                // The font is set after the header calls, so body rows print at size 9 Arial
                // whatever font the headers used.
                FontSizeRTF = "9";
                objrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                objrtf.FontName(ref FontName);
            }
            int cnt = 0;
            System.Data.DataTable dt = new System.Data.DataTable("TblGrd");
            // In Excel mode the first DataTable row holds the column titles. The export that reads
            // DtChln from the session sees it as ordinary data.
            if (bPrintexcel == true)
            {
                dt.Columns.Add("z1");
                dt.Columns.Add("z2");
                dt.Columns.Add("z3");
                dt.Columns.Add("z4");
                dt.Columns.Add("z5");
                dt.Columns.Add("z6");
                srno_txt = "S.No.";
                code_txt = "Code";
                name_txt = "";
                // The name column title depends on the report type. Any type other than 4, 5 or 6
                // leaves it blank.
                if (Rpttype == 4 || Rpttype == 6)
                    name_txt = "Group Name/Name of Assessee";
                else if (Rpttype == 5)
                    name_txt = "Group Name";
                status_txt = "Status";
                addr_txt = "Address";
                phone_txt = "Phone";
                dt.Rows.Add(srno_txt, code_txt, name_txt, status_txt, addr_txt, phone_txt);
            }
            // Each row is one client. Rows must arrive ordered by gpname, or a group's heading and
            // numbering restart every time its clients are split apart.
            for (cnt = 0; cnt < dsgrpcode.Tables[0].Rows.Count; cnt++)
            {
                if (Rpttype != 5) {
                    // Fetches the client's address with one stored-procedure call per row. The
                    // DataSet is disposed at the end of the same iteration.
                    cmd = DbTax.GetStoredProcCommand("getAddressRPT");
                    DbTax.AddInParameter(cmd, "@CodeNo", System.Data.DbType.String, dsgrpcode.Tables[0].Rows[cnt]["Codeno"].ToString());
                    ds = DbTax.ExecuteDataSet(cmd);
                }
                if (Rpttype == 5)
                    srno_txt = grpcno + ".";
                else if (dt1 == dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString())
                {
                    // Same group as the previous row, so only the member number advances. For
                    // example, the third client of group 2 gets "2.3." and totalrow becomes 4.
                    srno_txt = grpcno + "." + totalrow + ".";
                    totalrow++;
                }
                else
                {                    
                    // A new group starts here. Its heading row takes the next group number, and
                    // the client on this row then becomes member 1 of it.
                    grpcno++;
                    srno_txt = grpcno + ".";
                    // An empty gpname still produces a heading row with only its number filled in.
                    // Clients without a group are therefore numbered under a blank heading.
                    if (dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString() == "")
                    {
                        code_txt = "";
                        name_txt = "";
                        status_txt = "";
                        addr_txt = "";
                        phone_txt = "";
                    }
                    else
                    {
                        // gpname packs the group's details as fields separated by '~': 0 code, 1
                        // name, 2 address, 3 contact person, 4 phone, 5 alternate phone. It must
                        // have at least six fields, or Split indexing throws.
                        code_txt = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[0];
                        name_txt = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[1];
                        // Example: name "Sharma Group" with contact "Ravi" becomes "Sharma Group
                        // (Contact person : Ravi )".
                        if (dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[3].ToString().Trim() != "")
                            name_txt = name_txt + " (Contact person : " + dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[3] + " )";
                        status_txt = "";
                        addr_txt = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[2];
                        phone_txt = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[4];
                        // Falls back to the sixth field only when the fifth is blank after
                        // trimming.
                        if (phone_txt.Trim() == "") phone_txt = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString().Split('~')[5];
                    }
                    if (bPrintexcel == false)
                    {
                        // Heading rows pass "\\B" codes between the cells, while client rows below
                        // use only "\\L". That is the only formatting difference between the two
                        // kinds of row.
                        RTFFunc.PrintInTable11(ref objrtf, "\\L", srno_txt, "\\B", "\\L", code_txt, "\\B", "\\L", name_txt, "\\B", "\\L", status_txt, "\\B", "\\L", addr_txt, "\\B", "\\L", phone_txt);
                        objrtf.MoveNextRow();
                    }
                    else if (bPrintexcel == true)
                        dt.Rows.Add(srno_txt, code_txt, name_txt, status_txt, addr_txt, phone_txt);
                    // Sets up the numbering for the client on this row, so it prints as "n.1.",
                    // and totalrow becomes 2 for the next member.
                    totalrow = 1;
                    // Remembers the raw gpname, so the next rows are compared with the whole
                    // packed string, not just the group code.
                    dt1 = dsgrpcode.Tables[0].Rows[cnt]["gpname"].ToString();
                    srno_txt = grpcno + "." + totalrow + ".";
                    totalrow++;
                }
                // The code column shows RefCodeno. Codeno is used only as the key for the address
                // lookup.
                code_txt = dsgrpcode.Tables[0].Rows[cnt]["RefCodeno"].ToString();
                name_txt = "";
                name_txt = dsgrpcode.Tables[0].Rows[cnt]["name"].ToString();
                status_txt = dsgrpcode.Tables[0].Rows[cnt]["statu"].ToString();
                addr_txt = "";
                if (Rpttype != 5) {
                    // If no address row is found, the cell is empty. Otherwise flatno comes first,
                    // untrimmed, and each later part is appended with one space only when it is
                    // non-blank after trimming. Example: "12", "MG Road", "Pune" gives "12 MG Road
                    // Pune".
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        addr_txt = ds.Tables[0].Rows[0]["flatno"].ToString();
                        if (ds.Tables[0].Rows[0]["bunm"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["bunm"].ToString().Trim();
                        if (ds.Tables[0].Rows[0]["hno"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["hno"].ToString().Trim();
                        if (ds.Tables[0].Rows[0]["street"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["street"].ToString().Trim();
                        if (ds.Tables[0].Rows[0]["area"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["area"].ToString().Trim();
                        if (ds.Tables[0].Rows[0]["city"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["city"].ToString().Trim();
                        if (ds.Tables[0].Rows[0]["pin"].ToString().Trim() != "")
                            addr_txt = addr_txt + " " + ds.Tables[0].Rows[0]["pin"].ToString().Trim();
                    }
                    else addr_txt = "";
                }
                else addr_txt = dsgrpcode.Tables[0].Rows[cnt]["Address"].ToString();
                phone_txt = "";
                // The phone cell comes from Return_Mobileno applied to cPhone. The value is
                // cleared first and then always reassigned.
                phone_txt = Return_Mobileno(dsgrpcode.Tables[0].Rows[cnt]["cPhone"].ToString());
                if (Rpttype == 5)
                    grpcno++;
                if (bPrintexcel == false)
                {
                    // Client rows print all six cells left-aligned. MoveNextRow must follow each
                    // PrintInTable11 call to begin a fresh table row.
                    RTFFunc.PrintInTable11(ref objrtf, "\\L", srno_txt, "\\L", code_txt, "\\L", name_txt, "\\L", status_txt, "\\L", addr_txt, "\\L", phone_txt);
                    objrtf.MoveNextRow();
                }
                else if (bPrintexcel == true)
                    dt.Rows.Add(srno_txt, code_txt, name_txt, status_txt, addr_txt, phone_txt);
                // Releases this row's address DataSet, which is created anew in the next
                // iteration.
                if (Rpttype != 5) ds.Dispose();
            }
            string strretval2 = "";
            if (bPrintexcel == false)
            {
                // The table is ended before CloseRTFweb, which finishes the document and supplies
                // the return value.
                objrtf.EndTable();
                strretval2 = CloseRTFweb(ref objrtf);
            }
            else if (bPrintexcel == true)
            {
                // The Excel title depends on the report type. For type 6 the group name is wrapped
                // in single quotes, for example "LIST OF CLIENTS FOR A PARTICULAR GROUP 'Sharma
                // Group'".
                if (Rpttype == 4)
                    srno_txt = "LIST OF CLIENTS(GROUP WISE) WITH DETAILS OF ALL FILES";
                else if (Rpttype == 5)
                    srno_txt = "LIST OF GROUP NAMES";
                else if (Rpttype == 6)
                {
                    sheadername = "'" + sheadername + "'";
                    srno_txt = "LIST OF CLIENTS FOR A PARTICULAR GROUP " + sheadername;
                }
                // These session keys pass the export to later code. exColwidth has six
                // '~'-separated widths, one for each DataTable column, and sRtfVal and sFilename
                // are fixed values.
                HttpContext.Current.Session["exheader"] = srno_txt;
                HttpContext.Current.Session["exColwidth"] = "8~10~35~6~35~35";
                HttpContext.Current.Session["DtChln"] = dt;
                HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            return strretval2;
        }
        #endregion

        #region Print_PanListeport
        /// <summary>
        /// Lists clients with code, name, father's name, date of birth, PAN and phone, numbered 1,
        /// 2, 3 in result order. Rpttype picks the ordering or filter: 1 code, 2 ward, 3
        /// alphabetical, 4 one group (number in extpara), 5 one status (numeric code in extpara).
        /// allote and busflag go straight to the query.
        /// </summary>
        public string Print_PanListeport(string filepath, int Rpttype, string extpara, bool bDoss, int allote, string swstr, bool bPrintexcel,int busflag)
        {
            string sheadername = "";
            // Seven columns with a total width of 10700. The right edges worked out below are 800,
            // 1600, 4100, 6300, 7700 and 9200.
            int SPC_srno = 800;
            int SPC_code = 800;
            int SPC_name = 2500;
            int SPC_status = 2200;
            int SPC_pan = 1400;
            int SPC_dob = 1500;
            int SPC_phone = 1500;
            int SPC_total = SPC_srno + SPC_code + SPC_name + SPC_status + SPC_pan + SPC_dob + SPC_phone;
            if (System.IO.File.Exists(filepath))
                System.IO.File.Delete(filepath);
            RTF objrtf = new RTF();
            int sno = 1;
            string code_txt = "";
            int xpos1, xpos2, xpos3, xpos4, xpos5, xpos6;
            xpos1 = SPC_srno;
            xpos2 = SPC_srno + SPC_code;
            xpos3 = SPC_srno + SPC_code + SPC_name;
            xpos4 = SPC_srno + SPC_code + SPC_name + SPC_status;
            xpos5 = SPC_srno + SPC_code + SPC_name + SPC_status + SPC_pan;
            xpos6 = SPC_srno + SPC_code + SPC_name + SPC_status + SPC_pan + SPC_dob;
            if (bPrintexcel == false)
            {
                objrtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                objrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            }
            string strstatu = "";

            System.Data.DataSet dsgrpcode = null;
            // For a group filter, the group name is looked up only so the header can show it. If
            // it is not found, strstatu stays empty.
            if (Rpttype == 4)
            {
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetGrouName");
                DbTax.AddInParameter(cmd2, "@grpno", System.Data.DbType.String, extpara);
                dsgrpcode = new GF().ExeDsQuery(ref DbTax, ref cmd2);
                if (dsgrpcode.Tables[0].Rows.Count > 0)
                {
                    sheadername = dsgrpcode.Tables[0].Rows[0]["GROUPNAM"].ToString();
                    strstatu = sheadername;
                }
                dsgrpcode.Dispose();
            }
            if (Rpttype == 5)
            {
                // extpara must parse as a 16-bit integer, or Convert.ToInt16 throws. Codes other
                // than 1, 3, 5, 7, 8, 11, 12 and 13 leave the label empty. Example: "3" gives
                // "H.U.F.", which is already upper case after the conversion below.
                if (Convert.ToInt16(extpara) == 1)
                    strstatu = "Individual";
                else if (Convert.ToInt16(extpara) == 3)
                    strstatu = "H.U.F.";
                else if (Convert.ToInt16(extpara) == 5)
                    strstatu = "Firm";
                else if (Convert.ToInt16(extpara) == 7)
                    strstatu = "AOP";
                else if (Convert.ToInt16(extpara) == 8)
                    strstatu = "AOP (Trust)";
                else if (Convert.ToInt16(extpara) == 11)
                    strstatu = "Co-operative";
                else if (Convert.ToInt16(extpara) == 12)
                    strstatu = "Company Public interested";
                else if (Convert.ToInt16(extpara) == 13)
                    strstatu = "Company Public not interested";
                // The label is upper-cased for both the RTF header and the Excel title. For
                // example, "Firm" becomes "FIRM".
                strstatu = strstatu.ToUpper();
            }
            if (bPrintexcel == false)
            {
                // strstatu carries either the group name or the status label to the header. For
                // types 1 to 3 it is empty.
                headerFooter_Panwithcodewisereport(ref objrtf, true, Rpttype, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_pan, SPC_dob, SPC_phone, SPC_total, strstatu);
                headerFooter_Panwithcodewisereport(ref objrtf, false, Rpttype, SPC_srno, SPC_code, SPC_name, SPC_status, SPC_pan, SPC_dob, SPC_phone, SPC_total, strstatu);
                FontSizeRTF = "9";
                objrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                objrtf.FontName(ref FontName);
            }

              // All parameters except @rtptp and the filter are the same for every report type.
              // @softstr is added last, whatever the type.
              cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");              
             DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
             DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CoSettings.IsOnline);
             DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CoSettings.IsTMPLApplicable);
             DbTax.AddInParameter(cmd2, "@allote", System.Data.DbType.Int16, allote);
             DbTax.AddInParameter(cmd2, "@busflag", System.Data.DbType.Int16, busflag);
             DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
             // @nOffline is added only when SoftType is not "OFFLINE". In offline mode the call
             // carries no such parameter.
             if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
             {
                 DbTax.AddInParameter(cmd2, "@nOffline", System.Data.DbType.Int16, 0);
             }
            // Report types 1 to 5 map to query types 8 to 12. Any other Rpttype sends no @rtptp at
            // all.
            if (Rpttype == 1)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, 8);
            }
            else if (Rpttype == 2)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, 9);
            }
            else if (Rpttype == 3)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, 10);
            }
            else if (Rpttype == 4)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, 11);
                DbTax.AddInParameter(cmd2, "@grpno", System.Data.DbType.String, extpara);
            }
            else if (Rpttype == 5)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", System.Data.DbType.Int16, 12);
                DbTax.AddInParameter(cmd2, "@statu", System.Data.DbType.String, extpara);
            }
            DbTax.AddInParameter(cmd2, "@softstr", System.Data.DbType.String, swstr);
            // The result must supply RefCodeno, name, fname, birth, paccno and cPhone for each
            // client.
            dsgrpcode = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            if (bPrintexcel == false)
            {
                // Seven right edges for the body table. Borders are reset as in the group report,
                // and other layout fields carry over from the header calls.
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, xpos1, xpos2, xpos3, xpos4, xpos5, xpos6, SPC_total);
                BottomBorder = false;
                TopBorder = false;
                objrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            int cnt = 0;
            System.Data.DataTable dt = new System.Data.DataTable("TblGrd");
            string srno_txt, name_txt, status_txt, pan_txt, dob_txt, phone_txt;
            if (bPrintexcel == true)
            {
                // The Excel header row labels the fourth column as the father's name. status_txt
                // holds the fname value for each row.
                dt.Columns.Add("z1");
                dt.Columns.Add("z2");
                dt.Columns.Add("z3");
                dt.Columns.Add("z4");
                dt.Columns.Add("z5");
                dt.Columns.Add("z6");
                dt.Columns.Add("z7");
                srno_txt = "S.No.";
                code_txt = "Code";
                name_txt = "Name of Assessee";
                status_txt = "Father's name";
                dob_txt = "Date of Birth";
                pan_txt = "Pan Number ";
                phone_txt = "Phone";
                dt.Rows.Add(srno_txt, code_txt, name_txt, status_txt, dob_txt, pan_txt,phone_txt);
            }
            for (cnt = 0; cnt < dsgrpcode.Tables[0].Rows.Count; cnt++)
            {
                // sno counts only rows that are actually listed, starting from 1, and is
                // independent of any code values.
                srno_txt = sno.ToString();
                code_txt = dsgrpcode.Tables[0].Rows[cnt]["RefCodeno"].ToString();
                name_txt = dsgrpcode.Tables[0].Rows[cnt]["name"].ToString();
                status_txt = dsgrpcode.Tables[0].Rows[cnt]["fname"].ToString();
                // An empty birth value passes through as an empty cell, so conversion is never
                // attempted on it.
                if (dsgrpcode.Tables[0].Rows[cnt]["birth"].ToString() == "")
                    dob_txt = dsgrpcode.Tables[0].Rows[cnt]["birth"].ToString();
                else
                {
                    // Parsing and formatting both follow the server's current culture. A value
                    // that is not a date makes Convert.ToDateTime throw.
                    DateTime dtB = Convert.ToDateTime(dsgrpcode.Tables[0].Rows[cnt]["birth"].ToString());

                    dob_txt = dtB.ToShortDateString();
                }
                pan_txt = dsgrpcode.Tables[0].Rows[cnt]["paccno"].ToString();
                phone_txt = Return_Mobileno(dsgrpcode.Tables[0].Rows[cnt]["cPhone"].ToString());
                sno++;
                if (bPrintexcel == false)
                {
                    // Dates of birth come before PAN in every output row, in the same order as the
                    // Excel header row.
                    RTFFunc.PrintInTable11(ref objrtf, "\\L", srno_txt, "\\L", code_txt, "\\L", name_txt, "\\L", status_txt, "\\L", dob_txt, "\\L", pan_txt, "\\L", phone_txt);
                    objrtf.MoveNextRow();
                }
                else if (bPrintexcel == true)
                    dt.Rows.Add(srno_txt, code_txt, name_txt, status_txt, dob_txt, pan_txt, phone_txt);
            }
            string strretval2 = "";
            if (bPrintexcel == false)
            {
                objrtf.EndTable();
                // Returns the CloseRTFweb result in RTF mode. In Excel mode strretval2 stays
                // empty.
                strretval2 = CloseRTFweb(ref objrtf);
            }
            if (bPrintexcel == true)
            {
                // The title suffix follows Rpttype. For example, type 5 with code "5" gives "LIST
                // OF PERMANANT ACCOUNT NUMBER FOR STATUS 'FIRM'".
                if (Rpttype == 1)
                    code_txt = "CODE WISE";
                else if (Rpttype == 2)
                    code_txt = "WARD WISE";
                else if (Rpttype == 3)
                    code_txt = "ALPHABETICALLY ";
                else if (Rpttype == 4)
                    code_txt = "FOR GROUP NAME '" + strstatu + "'";
                else if (Rpttype == 5)
                    code_txt = "FOR STATUS '" + strstatu + "'";
                srno_txt = "LIST OF PERMANANT ACCOUNT NUMBER " + code_txt;
                HttpContext.Current.Session["exheader"] = srno_txt;
                // Seven widths, one for each DataTable column.
                HttpContext.Current.Session["exColwidth"] = "8~10~40~30~10~15~15";
                HttpContext.Current.Session["DtChln"] = dt;
                HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            return strretval2;
        }
        #endregion        

        #region Headers
        /// <summary>
        /// Writes a page header for a PAN name-match report: the registered name, today's date, a
        /// blank line and the report title, then a bordered row of column titles. fPage true starts
        /// the regular header and false starts the first-page header, so callers call it once with
        /// each. rid and extra are accepted but not read.
        /// </summary>
        private void headerFooter_NameMatch(ref RTF mrtf, bool fPage, int srnoSPC,
                    int codeSPC, int panSPC, int namecSPC, int namedSPC, int nTotSPC, int rid, string extra, short matchType)
        {
            // Right edges of the first four title columns, found by adding widths. The fifth ends
            // at nTotSPC.
            int xpos1, xpos2, xpos3, xpos4;
            xpos1 = srnoSPC;
            xpos2 = srnoSPC + codeSPC;
            xpos3 = srnoSPC + codeSPC + panSPC;
            xpos4 = srnoSPC + codeSPC + panSPC + namecSPC;

            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // A single full-width column holds the heading lines, so each of them spans the page.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Sets the row height used by this table. As a shared field, it stays set for any
            // table added afterwards.
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);

            // RegName is a class field and appears centred, in bold, as the first line.
            string strdata = RegName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", strdata);
            mrtf.MoveNextRow();

            // Today's date in the server culture's short format.
            strdata = "Date : " + System.DateTime.Today.ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", strdata);
            mrtf.MoveNextRow();

            strdata = "";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", strdata);
            mrtf.MoveNextRow();

            // matchType 1, 2 or 3 adds a qualifier to the title. Any other value leaves the base
            // title alone.
            strdata = "PAN VARIFICATION REPORT";
            if (matchType == 1)
                strdata = strdata + " (UnMatch Name)";
            if (matchType == 2)
                strdata = strdata + " (Match Name)";
            if (matchType == 3)
                strdata = strdata + " (Invalid Pan)";
            // Upper-casing also affects the suffix. For example, matchType 2 gives "PAN
            // VARIFICATION REPORT (MATCH NAME)".
            strdata = strdata.ToUpper();
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", strdata);
            mrtf.MoveNextRow();

            // A second, five-column table for the column titles. Turning on its bottom border
            // draws a line under the titles.
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, xpos1, xpos2, xpos3, xpos4, nTotSPC);
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Bold is switched on before the title row is printed. This header does not switch it
            // off.
            bool FontBold = true;
            mrtf.FontBold(ref FontBold);

            strdata = "S.No.";
            string strdata1 = "Code";
            string strdata2 = "PAN";
            string strdata3 = "Name as per Cyravel";
            string strdata4 = "Name as per Department";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", strdata, "\\C", strdata1, "\\C", strdata2, strdata3, "\\C", strdata4);
            mrtf.MoveNextRow();

            // The title table must be ended before HeaderEnd closes the header block opened at the
            // top.
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
        #endregion
    }
}
