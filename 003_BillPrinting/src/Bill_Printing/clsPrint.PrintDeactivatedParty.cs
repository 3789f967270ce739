/*
 * Builds the deactivated party list, either as an RTF document or as a DataTable passed on through
 * session for spreadsheet export. The class field ExcelFlag picks the path. When it is zero,
 * Print_DeactivatedParty sets up the RTF page, has headerFooter_DeactivatedParty write the title
 * block and column titles, then writes one table row per record; otherwise it fills a four-column
 * table whose first row holds the column titles. On both paths the records come from the
 * UspBillOther_Rep stored procedure with report type "partyactdact". Layout settings such as
 * Colwidth, the border flags and the font size are shared fields of the partial class, so each
 * AddTable call uses whatever values were set just before it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using Bill_Printing;
using CalriMex;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        #region Report Printin' No. 25
        /// <summary>
        /// This Procedure is used to print the  DEACTIVATED Client Report.
        /// </summary>
        public string  Print_DeactivatedParty(string filepath, int Company_Id, int Userid, string datefrom, bool bDoss, bool bScreen, string scase, int nOrder, int ascDsc, bool bCompwise, string sAccYear)
        {

            // Only the export path uses this table; its columns are added in the else branch
            // below.
            DataTable dt = new DataTable("TblGrd");

            string sCompName;
            int i;

            // Column widths in RTF table units; Tot is 800+1500+5500+2000 = 9800, the full width
            // that the header tables also span.
            int sno = 800;
            int code = 1500;
            int party = 5500;
            int casetype= 2000;
            int Tot = sno + code + party + casetype;

            clsComman comman1 = new clsComman();
            // BillCom is loaded by company id with "GETDETAILS", and its Name is used as the
            // company line in both the RTF header and the export heading.
            BillCom BillCom1 = new BillCom(Company_Id, "GETDETAILS");

            sCompName = BillCom1.Name;

            Database db = new Function().GetDatabaseConnection(0, 0);
            
            RTFDoc.RTF Crt = new RTFDoc.RTF();

            string _sno, _caseno, _partyname,s_casetype;

            // The four cell strings start empty and are reused, first for the export title row and
            // then for each record.
            s_casetype = ""; _partyname = s_casetype;
            _caseno = s_casetype; _sno = s_casetype;

            string Qry = "";

            // ExcelFlag is a class field, not a parameter, so the caller must set it before
            // calling; zero selects RTF output.
            if (ExcelFlag == 0 )
            {
                
                Crt.Add(ref filepath);

                // Margins are strings held in shared fields and passed by ref to PageSettings
                // along with the other page options.
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";

                Crt.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin,
                                    ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called twice with the same arguments: true opens the header with HeaderStart,
                // false with HeaderFirstPageStart, so both headers carry the same title block and
                // column titles.
                headerFooter_DeactivatedParty(ref Crt, true, sCompName, datefrom, sno, code, party, casetype,Tot,sAccYear);

                headerFooter_DeactivatedParty(ref Crt, false, sCompName, datefrom, sno, code, party, casetype, Tot,sAccYear);
           
                // Body rows use 11-point Courier, set after both headers have been written.
                Qry = "Courier";
                Crt.FontName(ref Qry);
                FontSizeRTF = "11";
                Crt.FontSize(ref FontSizeRTF,ref FontSizeDOS);
            }
            else
            {
                // The export columns are named z1 to z4, and the visible titles go into the first
                // data row, so the titles are row zero of DtChln.
                dt.Columns.Add("z1");
                dt.Columns.Add("z2");
                dt.Columns.Add("z3");
                dt.Columns.Add("z4");
                _sno = "S.No.";
                _caseno = "Code";
                _partyname = "Party Name";
                s_casetype = "Case Type";

                dt.Rows.Add(_sno, _caseno, _partyname, s_casetype);
            }
            // OrderBy is a SQL fragment handed to the procedure. Codes 1, 3 and 4 all sort by
            // refcode, 2 sorts by PartyName, and any other value sends an empty string.
            string OrderBy = "";
                 if (nOrder == 1)
                {
                    OrderBy = " order by refcode";
                }
                else if (nOrder == 2)
                {
                    OrderBy = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    OrderBy = " order by refcode";
                }
                else if (nOrder == 4)
                {
                    OrderBy = " order by refcode";
                }
                
                // Only the exact trimmed sequence "0~3~2" is rewritten to "0~2~3"; every other
                // scase value is sent unchanged.
                if (scase.Trim() == "0~3~2")
                    scase = "0~2~3";

                cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
                
                db.AddInParameter(cmd2, "@scase", DbType.String, scase);
                db.AddInParameter(cmd2, "@ReportType", DbType.String, "partyactdact");
                // Session must hold SoftType, because calling ToString on a missing entry throws a
                // NullReferenceException.
                db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
                db.AddInParameter(cmd2, "@sOrderBy", DbType.String, OrderBy);
                db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                
                db.AddInParameter(cmd2, "@assyear", DbType.String, sAccYear.ToString());
                db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
                // The ArchiveData parameter is added only when session holds "1"; otherwise it is
                // left off the command.
                if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                  db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }

                cmd2.CommandTimeout = 500000;

                // Only ds.Tables[0] is read below, and its rows must have the columns refcode,
                // PartyName and ActDeact.
                DataSet ds = db.ExecuteDataSet(cmd2);
            
            if(ExcelFlag==0)
            {
                // These are cumulative positions 800, 2300, 7800 and 9800, the same as the
                // header's column-title table, so body cells line up under the titles.
                Colwidth = new short[4];
                RTFFunc.DefineArray(ref Colwidth, new object[]{sno,sno+code,sno+code+party,Tot });
                // The header leaves TopBorder and BottomBorder set to true after drawing the
                // column titles, so they are reset here to keep the body rows unruled.
                BottomBorder = false; TopBorder = false;
                Crt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                                ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
             
                
            }
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {               
                
                // The serial number counts from 1 in result order, so it follows the sort chosen
                // by nOrder and ascDsc.
                _sno = Convert.ToString(i + 1);
                _caseno = Convert.ToString(ds.Tables[0].Rows[i]["refcode"]);
                _partyname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                s_casetype = Convert.ToString(ds.Tables[0].Rows[i]["ActDeact"]);
                // ActDeact codes 1 to 3 become text. Any other value is printed as it came, and a
                // DBNull becomes an empty string through Convert.ToString.
                if (s_casetype == "1")
                {
                    s_casetype = "Free Case";
                }
                else if (s_casetype == "2")
                {
                    s_casetype = "Fee with firm";
                }
                else if (s_casetype == "3")
                {
                    s_casetype = "Other Case";
                }
                if (ExcelFlag == 0)
                {
                    // Each "\\L" left-aligns the cell value that follows it.
                    RTFFunc.PrintInTable11(ref Crt, "\\L", _sno, "\\L", _caseno, "\\L", _partyname
                                    , "\\L", s_casetype);
              
                    Crt.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(_sno, _caseno, _partyname, s_casetype);
                }
            }
            // The table is only open on the RTF path, so it is only closed there.
            if(ExcelFlag==0)
            Crt.EndTable();

            // The RTF path returns the result of CloseRTFweb and never reaches the session writes
            // below.
            if(ExcelFlag==0 )
                return (comanFunc.CloseRTFweb(ref Crt));

            // A non-blank sAccYear is appended in parentheses, giving for example "Deactivated
            // Party List ( Y )" for year Y, matching the RTF header title.
            string exHeading = "Deactivated Party List";
            if (sAccYear.ToString().Trim() != "")
            {
                exHeading = exHeading + " ( " + sAccYear.ToString() + " )";
            }
            // On the export path the output goes out only through these session keys. exColwidth
            // lists four tilde-separated widths, one per column, and the method returns an empty
            // string.
            HttpContext.Current.Session["exheader1"] = sCompName;
            HttpContext.Current.Session["exheader"] = exHeading;
            HttpContext.Current.Session["exColwidth"] = "10~10~40~15";

            HttpContext.Current.Session["DtChln"] = dt;

            return "";
        }

        /// <summary>
        /// This Procedure is used to print the header and footer for the Deactivated Party Report.
        /// </summary>
        private void headerFooter_DeactivatedParty(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom,
                                              int snoSPC, int codeSPC, int partiSPC, int caseSPC, int nTotSPC, string sAccYear)
        {
           
            // fPage true opens the header with HeaderStart and false opens it with
            // HeaderFirstPageStart. Everything after this is the same for both and ends with
            // HeaderEnd.
            if (fPage)
            {
                mrtf.HeaderStart();

            }
            else
            {
                mrtf.HeaderFirstPageStart();

            }
            // The first table is one borderless cell of width nTotSPC (9800 from the caller) for
            // the centred, bold company name in 14-point type.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] {nTotSPC });
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                             ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                             ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                             ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                             ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                             ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                             ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF,ref FontSizeDOS);

            FontName = "Courier";
            mrtf.FontName(ref FontName);

            bool b;
            string s = CompName;
            // "\\C" and "\\B" centre and bolden the company name in its single cell.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", s);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // Two cells: up to 800+1500+5500+1500 = 9300 for the right-aligned "Page No." label,
            // then 9300 to 9800 for the page number.
            RTFFunc.DefineArray(ref Colwidth, new object[] { snoSPC + codeSPC + partiSPC + 1500, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                            ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Alignment, size and bold apply to the text typed next, so each is set before its
            // TypeTableText call.
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF,ref FontSizeDOS);
            b = true;
            mrtf.FontBold(ref b);

            s = "Page No.";
            mrtf.TypeTableText(ref s);

            mrtf.Alignment("C");
            // AddPageNo fills the second cell, and s is emptied so that TypeTableText adds no
            // other text there.
            s = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref s); ;

            mrtf.MoveNextRow();
            mrtf.EndTable();

            b = true;
            mrtf.FontBold(ref b);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC});
            // This bottom rule sits under the date and title rows. It stays set for the
            // column-title table, which also turns on TopBorder.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                            ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            // datefrom is printed exactly as passed in, with no date parsing or formatting.
            s = "On Date. " + datefrom;
            mrtf.TypeTableText(ref s);
            mrtf.MoveNextRow();

            mrtf.Alignment("L");
            s = "Deactivated Party List";            
            if (sAccYear.ToString().Trim() != "")
            {
                s = s + " ( " + sAccYear.ToString() + " )";
            }
            mrtf.TypeTableText(ref s);
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // The column titles use the same cumulative positions as the body table, framed above
            // and below by borders.
            Colwidth = new short[4];
            TopBorder = true;
            BottomBorder = true;
            RTFFunc.DefineArray(ref Colwidth, new object[] { snoSPC, snoSPC + codeSPC, snoSPC + codeSPC + partiSPC, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                            ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            s = "S.No."; string s1 = "Code"; string s2 = "Party Name"; string s3 = "Case Type";
            
            RTFFunc.PrintInTable11(ref mrtf, s, s1, s2, s3);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes whichever header HeaderStart or HeaderFirstPageStart opened.
            mrtf.HeaderEnd();

        }
       
        #endregion
        
    }
}
