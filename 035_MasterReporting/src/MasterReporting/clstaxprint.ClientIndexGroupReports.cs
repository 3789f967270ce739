/*
 * Builds three master-list reports: clients by code, an index register of clients, and group
 * names. Each method runs a stored procedure for the current user's settings, walks the first
 * result table row by row, and writes one seven-cell row per record. With bPrintexcel false the
 * rows go into an RTF document at filepath, and the method returns the result of CloseRTFweb. With
 * bPrintexcel true the rows go into an in-memory DataTable, preceded by a caption row; that table,
 * a title, column widths and a file name are stored in session, and the method returns an empty
 * string. All three methods read and overwrite shared class fields such as cmd2, Colwidth, the
 * margins, the fonts and pageorientation, so values left by one call can carry into the next.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using CalriMex;
using CalriMex.Function;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Windows;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Lists clients by code, adding each client's first address from a second procedure, as
        /// either an RTF table or Excel session data.
        /// </summary>
        public string Print_ClientWisereport(string filepath, int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, int busflag)
        {
            // Matches the sum of the seven column widths below: 800+1000+4000+800+3500+1500+4000 =
            // 15600. It is passed to both header/footer calls so they span the table.
            int FullRowwidth = 15600;

            // Every cell value starts empty, so the RTF and Excel branches always have a defined
            // string before the loop fills it.
            string Stemp = "";
            string sSoftnm = Stemp;
            string sRemarks = Stemp;
            string sHphone = Stemp;
            string sArea = Stemp;
            string sGcode = Stemp;
            string sName = Stemp;
            string sSno = Stemp;

            int iCnt = 1;

            // Any existing file at filepath is deleted even in Excel mode, where no file is
            // written afterwards.
            if (System.IO.File.Exists(filepath) == true) { System.IO.File.Delete(filepath); }

            RTFDoc.RTF rtf1 = new RTFDoc.RTF();
            if (bPrintexcel == false)
            {
                rtf1.Add(ref filepath);
                // set left and right margin
                LeftMargin = ("0.6");
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Only this method sets pageorientation. The other two pass the shared field as it
                // stands, so after this call they inherit 1.
                pageorientation = 1;
                rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called twice with the same width, first with the flag true and then false,
                // before any table is opened.
                headerFooter_ClientWisereport(ref rtf1, true, FullRowwidth);
                headerFooter_ClientWisereport(ref rtf1, false, FullRowwidth);

            }
            DataSet DsInvReport = null;
            DataSet dsAdd = null;

            // The parameter set depends on Rpttype. A value of 1 sends @rtptp only; 2 also sends
            // extpara as @alpha; any other value sends neither and leaves the procedure's
            // defaults.
            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
            DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
            if (Rpttype == 1) DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
            else if (Rpttype == 2)
            {
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
            }            
            // Session["SoftType"] must be present, or ToString throws a NullReferenceException.
            // When it equals "OFFLINE", @nOffline is left out rather than sent as 1.
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {

                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);

            }
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            DbTax.AddInParameter(cmd2, "@busflag", DbType.Int16, busflag);
            // The loop below reads the columns Codeno, RefCodeno, name, statu and cphone from
            // Tables[0] of this result.
            DsInvReport = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            if (bPrintexcel == false)
            {
                // Here the widths go through DArrwid before DefineArray fills Colwidth. The index
                // register instead builds cumulative right edges itself.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 4000, 800, 3500, 1500, 4000 }));
                TopBorder = false;
                BottomBorder = false;
                rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "9";
                rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf1.FontName(ref FontName);
            }
            int Counter = 0;

            DataTable DtChln = new DataTable("TblGrd");

            if (bPrintexcel == true)
            {
                // The columns are positional (z1 to z7). The captions are added as the first data
                // row, so the Excel output shows them as its top line.
                DtChln.Columns.Add("z1"); DtChln.Columns.Add("z2"); DtChln.Columns.Add("z3"); DtChln.Columns.Add("z4"); DtChln.Columns.Add("z5"); DtChln.Columns.Add("z6"); DtChln.Columns.Add("z7");
                sSno = "S.No."; sGcode = "Code";sName = "Name of Assessee"; sRemarks = "Status"; sArea = "Address";sHphone = "Phone";
                sSoftnm = "Software";
                DtChln.Rows.Add(sSno, sGcode, sName, sRemarks, sArea, sHphone, sSoftnm);
            }

            // All addresses are loaded in one call and filtered in memory for each client, instead
            // of querying once per row.
            cmd = DbTax.GetStoredProcCommand("getAddressRPT");
            dsAdd = DbTax.ExecuteDataSet(cmd);
            Counter = 0;
            while (Counter < DsInvReport.Tables[0].Rows.Count)
            {
                DataRow[] dradd;
                // Builds a filter such as codeno='42' from the client's Codeno and sorts matches
                // by addresstyp, so dradd[0] is the match with the lowest address type.
                dradd = dsAdd.Tables[0].Select("codeno='" + DsInvReport.Tables[0].Rows[Counter]["Codeno"].ToString() + "'", "addresstyp");
                sSno = iCnt.ToString();
                sGcode = (DsInvReport.Tables[0].Rows[Counter]["RefCodeno"]).ToString();
                sName = (DsInvReport.Tables[0].Rows[Counter]["name"]).ToString();
                sRemarks = (DsInvReport.Tables[0].Rows[Counter]["statu"]).ToString();

                if (dradd.Length > 0)
                {
                    // flatno is taken as is, even when blank. Each later part is appended after a
                    // space only when it is non-empty once trimmed. For example, flatno "12", a
                    // blank bunm and hno, street "MG Road" and city "Pune" give "12 MG Road Pune".
                    sArea = dradd[0]["flatno"].ToString();
                    if (dradd[0]["bunm"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["bunm"].ToString().Trim();
                    }
                    if (dradd[0]["hno"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["hno"].ToString().Trim();
                    }
                    if (dradd[0]["street"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["street"].ToString().Trim();
                    }
                    if (dradd[0]["area"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["area"].ToString().Trim();
                    }
                    if (dradd[0]["city"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["city"].ToString().Trim();
                    }
                    if (dradd[0]["pin"].ToString().Trim() != "")
                    {
                        sArea = sArea + " " + dradd[0]["pin"].ToString().Trim();
                    }
                }
                else
                {
                    // Resetting is required; otherwise a client without an address would show the
                    // previous client's address.
                    sArea = "";
                }
                sHphone = Return_Mobileno(DsInvReport.Tables[0].Rows[Counter]["cphone"].ToString());
                // getSoftware receives the whole table and the row index rather than a single
                // value.
                sSoftnm = getSoftware(DsInvReport.Tables[0], Counter);

                // iCnt starts at 1 and rises once per result row, so the serial numbers run 1, 2,
                // 3… in procedure order.
                iCnt = iCnt + 1;

                if (bPrintexcel == false)
                {
                    // Each value is paired with an alignment code, giving seven cells that match
                    // the seven widths of the table.
                    RTFFunc.PrintInTable11(ref rtf1, "\\L", sSno, "\\L", sGcode, "\\L", sName, "\\L", sRemarks, "\\L", sArea, "\\L", sHphone,"\\L",sSoftnm);
                    rtf1.MoveNextRow();
                }
                if (bPrintexcel == true)
                {
                    DtChln.Rows.Add(sSno, sGcode, sName, sRemarks, sArea, sHphone, sSoftnm);
                }
                Counter = Counter + 1;
            }
            string sfileval = "";

            if (bPrintexcel == false)
            {

                rtf1.EndTable();
                sfileval = CloseRTFweb(ref rtf1);
            }
            else if (bPrintexcel == true)
            {
                // The title depends on the mis_softwareflag and softwarehead fields, which are set
                // outside this method. sSoftnm is reused to hold it.
                sSoftnm = "LIST OF CLIENTS(CODE WISE)";
                if (mis_softwareflag == false)
                {
                    sSoftnm = "LIST OF CLIENTS (NOT APPLICABLE ANY SOFTWARE)";
                }
                if (softwarehead.Trim() != "")
                {
                    sSoftnm = sSoftnm + " " + softwarehead;
                }
                System.Web.HttpContext.Current.Session["exheader"] = sSoftnm;
                // Tilde-separated widths, one for each column from z1 to z7, in the same order as
                // the DataTable.
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~35~6~35~35~50";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            // Holds the CloseRTFweb result in RTF mode, and stays empty in Excel mode.
            return sfileval;
        }
        /// <summary>
        /// Produces the index register of clients, with PAN and ward in one cell, from the same
        /// procedure with report type 7.
        /// </summary>
        public string Print_IndexRegistorreport(string filepath, int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, int busflag)
        {
            int LeftColwidth = 800;
            int TaxAreaWiseColwidth = 800;
            int PermanentAccountNoColwidth = 3200;
            int NameOfAssesseeColwidth = 800;
            int AyColwidth = 1200;
            int WardCircleIncomeTaxColwidth = 2200;
            int OtherGroupsColwidth = 1500;
            // 800+800+3200+800+1200+2200+1500 = 10500. This total is the right edge of the last
            // column and the width given to the header and footer.
            int FullRowwidth = LeftColwidth + TaxAreaWiseColwidth + PermanentAccountNoColwidth + NameOfAssesseeColwidth + AyColwidth + WardCircleIncomeTaxColwidth + OtherGroupsColwidth;

            int s1 = 1;

            // Running right edges: xa=800, xb=1600, xc=4800, xd=5600, xe=6800, xf=9000, then
            // 10500. Going by these edges, the third cell (name) is 3200 wide and the fourth
            // (status) is 800.
            int xa = LeftColwidth;
            int xb = LeftColwidth + TaxAreaWiseColwidth;
            int xc = LeftColwidth + TaxAreaWiseColwidth + PermanentAccountNoColwidth;
            int xd = LeftColwidth + TaxAreaWiseColwidth + PermanentAccountNoColwidth + NameOfAssesseeColwidth;
            int xe = LeftColwidth + TaxAreaWiseColwidth + PermanentAccountNoColwidth + NameOfAssesseeColwidth + AyColwidth;
            int xf = LeftColwidth + TaxAreaWiseColwidth + PermanentAccountNoColwidth + NameOfAssesseeColwidth + AyColwidth + WardCircleIncomeTaxColwidth;

            if (System.IO.File.Exists(filepath) == true) { System.IO.File.Delete(filepath); }

            RTFDoc.RTF rtf1 = new RTFDoc.RTF();
            if (bPrintexcel == false)
            {
                rtf1.Add(ref filepath);
                // set left and right margin
                LeftMargin = ("0.6");
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // pageorientation is not set here, so the value already held by the shared field
                // is used.
                rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header and footer receive each column width and the total, so that they line
                // up with the edges computed above.
                headerFooter_indexRegreport(ref rtf1, true, LeftColwidth, TaxAreaWiseColwidth, PermanentAccountNoColwidth, NameOfAssesseeColwidth, AyColwidth, WardCircleIncomeTaxColwidth, OtherGroupsColwidth, FullRowwidth);
                headerFooter_indexRegreport(ref rtf1, false, LeftColwidth, TaxAreaWiseColwidth, PermanentAccountNoColwidth, NameOfAssesseeColwidth, AyColwidth, WardCircleIncomeTaxColwidth, OtherGroupsColwidth, FullRowwidth);
                FontSizeRTF = "9";
                rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf1.FontName(ref FontName);
            }
            DataSet DsInvReport = null;
            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
            DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CoSettings.IsTMPLApplicable);
            // @rtptp is always 7 here, whatever Rpttype holds.
            DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, 7);
            DbTax.AddInParameter(cmd2, "@busflag", DbType.Int16, busflag);
            DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            DsInvReport = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            if (bPrintexcel == false)
            {
                // A fresh seven-element array replaces the shared Colwidth before it is filled
                // with the cumulative edges.
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, new object[] { xa, xb, xc, xd, xe, xf, FullRowwidth });
                BottomBorder = false; TopBorder = false;
                rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            int Counter = 0;

            DataTable DtChln = new DataTable("TblGrd");
            // Declared without values: the Excel branch gives them captions, and the loop assigns
            // all seven before each row is written.
            string sSno, sGcode, sName, sStatu, sGroupName, staxarea, shphone;
            if (bPrintexcel == true)
            {
                DtChln.Columns.Add("z1"); DtChln.Columns.Add("z2"); DtChln.Columns.Add("z3"); DtChln.Columns.Add("z4"); DtChln.Columns.Add("z5"); DtChln.Columns.Add("z6"); DtChln.Columns.Add("z7");
                sSno = "S.No."; sGcode = "Code"; sName = "Name of Assessee"; sStatu = "Status"; sGroupName = "Group Name"; staxarea = "PAN/Ward"; shphone = "Phone";
                DtChln.Rows.Add(sSno, sGcode, sName, sStatu, sGroupName, staxarea, shphone);
            }
            Counter = 0;
            while (Counter < DsInvReport.Tables[0].Rows.Count)
            {

                sSno = s1.ToString();
                sGcode = (DsInvReport.Tables[0].Rows[Counter]["RefCodeno"]).ToString();
                sName = (DsInvReport.Tables[0].Rows[Counter]["name"]).ToString();
                sStatu = (DsInvReport.Tables[0].Rows[Counter]["statu"]).ToString();
                sGroupName = (DsInvReport.Tables[0].Rows[Counter]["grpno"]).ToString();

                // Puts paccno and ward in a single cell, with ward on the next line.
                staxarea = DsInvReport.Tables[0].Rows[Counter]["paccno"].ToString() + Environment.NewLine + DsInvReport.Tables[0].Rows[Counter]["ward"].ToString();
                shphone = Return_Mobileno(DsInvReport.Tables[0].Rows[Counter]["cPhone"].ToString());

                // s1 starts at 1 and rises once per row, giving the serial number.
                s1 = s1 + 1;
                if (bPrintexcel == false)
                {

                    RTFFunc.PrintInTable11(ref rtf1, "\\L", sSno, "\\L", sGcode, "\\L", sName, "\\L", sStatu, "\\L", sGroupName, "\\L", staxarea, "\\L", shphone);
                    rtf1.MoveNextRow();
                }
                else if (bPrintexcel == true)
                {
                    DtChln.Rows.Add(sSno, sGcode, sName, sStatu, sGroupName, staxarea, shphone);
                }
                Counter = Counter + 1;
            }
            string sfileval = "";

            if (bPrintexcel == false)
            {

                rtf1.EndTable();

                sfileval = CloseRTFweb(ref rtf1);
            }
            else if (bPrintexcel == true)
            {
                // sSno is reused to hold the Excel title after the loop.
                sSno = "INDEX REGISTER OF CLIENTS (CODEWISE)";
                System.Web.HttpContext.Current.Session["exheader"] = sSno;
                // Widths for z1 to z7, matching the caption order Code, Name, Status, Group Name,
                // PAN/Ward and Phone after S.No.
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~35~6~10~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
            }

            return sfileval;
        }
        /// <summary>
        /// Lists group names with address, phone, contact person and email, from a group-wise
        /// procedure.
        /// </summary>
        public string Print_GroupsNameOnly(string filepath, int Rpttype, string extpara, string swstr, bool bPrintexcel, int busflag)
        {
            // Equals the column widths below: 400+1000+2000+2000+1500+2000+2000 = 10900.
            int FullRowwidth = 10900;
            if (System.IO.File.Exists(filepath) == true) { System.IO.File.Delete(filepath); }

            RTFDoc.RTF rtf1 = new RTFDoc.RTF();
            string Stemp = "";
            string sGcode = Stemp;
            string sGorName = Stemp;
            string sGorAdd = Stemp;
            string sStdCd = Stemp;
            string sCperson = Stemp;
            string sEmail = Stemp;
            string sSno = Stemp;
            if (bPrintexcel == false)
            {
                rtf1.Add(ref filepath);
                // set left and right margin
                LeftMargin = ("0.5");
                RightMargin = "0.5";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            }
            DataSet dsGroupRrt = null;
            if (bPrintexcel == false)
            {
                // Header and footer are written only in RTF mode, after the page settings.
                headerFooter_GroupsNameOnly(ref rtf1, true, FullRowwidth);
                headerFooter_GroupsNameOnly(ref rtf1, false, FullRowwidth);
            }

            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetGroupwiseclientRPT");
            // Unlike the index register, Rpttype is passed straight through as @rtptp.
            DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
            DbTax.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", System.Data.DbType.Byte, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", System.Data.DbType.Byte, CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@busflag", DbType.Int16, busflag);
            // Unlike the client methods, @nOffline is always sent: 0 when SoftType is not
            // "OFFLINE", and 1 when it is.
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }
            else
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 1);
            }
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            dsGroupRrt = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            if (bPrintexcel == false)
            {
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 400, 1000, 2000, 2000, 1500, 2000, 2000 }));
                TopBorder = false; BottomBorder = false;
                rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            // The font is set after the table is opened, in the same order as in the client list.
            if (bPrintexcel == false)
            {
                FontSizeRTF = "9";
                rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf1.FontName(ref FontName);
            }
            int Counter = 0;

            DataTable DtChln = new DataTable("TblGrd");
            if (bPrintexcel == true)
            {
                DtChln.Columns.Add("z1"); DtChln.Columns.Add("z2"); DtChln.Columns.Add("z3"); DtChln.Columns.Add("z4"); DtChln.Columns.Add("z5"); DtChln.Columns.Add("z6"); DtChln.Columns.Add("z7");
                sSno = "S.No."; sGcode = "Code"; sGorName = "Group Name"; sGorAdd = "Address"; sStdCd = "Phone"; sCperson = "Contact Person"; sEmail = "Email";
                DtChln.Rows.Add(sSno, sGcode, sGorName, sGorAdd, sStdCd, sCperson, sEmail);
            }
            int i = 1;
            Counter = 0;
            while (Counter < dsGroupRrt.Tables[0].Rows.Count)
            {
                // Serials carry a trailing period, so they read "1.", "2.", and so on, unlike the
                // other two reports.
                sSno = i.ToString() + ".";
                sGcode = (dsGroupRrt.Tables[0].Rows[Counter]["RefCodeno"]).ToString();
                sGorName = (dsGroupRrt.Tables[0].Rows[Counter]["name"]).ToString();
                sGorAdd = (dsGroupRrt.Tables[0].Rows[Counter]["Address"]).ToString();
                sStdCd = (dsGroupRrt.Tables[0].Rows[Counter]["cPhone"]).ToString();
                // When cPhone is blank after trimming, the row's statu value fills the Phone cell
                // instead.
                if (sStdCd.Trim() == "")
                {
                    sStdCd = dsGroupRrt.Tables[0].Rows[Counter]["statu"].ToString();
                }
                sCperson = (dsGroupRrt.Tables[0].Rows[Counter]["ContactPerson"]).ToString();
                sEmail = (dsGroupRrt.Tables[0].Rows[Counter]["Email"]).ToString();
                i = i + 1;
                if (bPrintexcel == false)
                {

                    RTFFunc.PrintInTable11(ref rtf1, "\\L", sSno, "\\L", sGcode, "\\L", sGorName, "\\L", sGorAdd, "\\L", sStdCd, "\\L", sCperson, "\\L", sEmail);
                    rtf1.MoveNextRow();
                }
                else if (bPrintexcel == true)
                {
                    DtChln.Rows.Add(sSno, sGcode, sGorName, sGorAdd, sStdCd, sCperson, sEmail);
                }
                Counter = Counter + 1;
            }
            string sfileval = "";

            if (bPrintexcel == false)
            {
                rtf1.EndTable();

                sfileval = CloseRTFweb(ref rtf1);
            }
            else if (bPrintexcel == true)
            {
                // sSno is reused as the Excel title once the loop is done.
                sSno = "LIST OF GROUP NAMES";
                System.Web.HttpContext.Current.Session["exheader"] = sSno;
                // Widths for z1 to z7, in the caption order S.No., Code, Group Name, Address,
                // Phone, Contact Person, Email.
                System.Web.HttpContext.Current.Session["exColwidth"] = "8~10~20~35~20~30~30";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                System.Web.HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                System.Web.HttpContext.Current.Session["sRtfVal"] = "mm";
            }
            // Holds the CloseRTFweb result in RTF mode; in Excel mode the caller reads the output
            // from session and gets an empty string here.
            return sfileval;
        }//Print_GroupsNameOnly
    }//end clstaxprint cs
}//namespace MasterReporting
