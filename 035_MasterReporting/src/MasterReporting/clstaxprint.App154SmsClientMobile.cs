/*
 * Builds report output for a reporting class: a rich-text page header for a list of pending
 * section 154 applications, two lists of queued SMS messages, a client or group address list, and
 * a helper that turns software flags into a comma list. The SMS methods write rows into an RTF
 * document through the class's shared layout fields or, in Excel mode, fill an untyped DataTable
 * whose first row holds the titles. In Excel mode that table goes into session state with a
 * heading, tilde-separated column widths and a file name. Column widths are turned into cumulative
 * right edges whose last value is the total width. Both SMS methods query the same stored
 * procedure and differ in the @instsms value and in the columns they show.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NativeExcel;
using RTFDoc;
using System.Web;

namespace MasterReporting
{
    /// <summary>
    /// Summary description for clstaxprint
    /// </summary>
    public partial class clstaxprint
    {
        #region <userdef functions>

        /// <summary>
        /// Writes a page header for the pending 154 applications table. It holds a title row, a
        /// date row, a page-number row, the report title and a 13-column heading row. The SPC
        /// parameters are column widths; rid only changes the third heading, and a non-empty
        /// heading is added under the title. The header opened by the fPage branch is closed by
        /// HeaderEnd at the end, so the two calls stay paired.
        /// </summary>
        private void headerFooter_ApplicationUs154_11(ref RTFDoc.RTF mrtf,  bool fPage,int snoSPC,int codeSPC,int nameSPC,int assSPC,int dtSPC,int wdSPC,int cpcrefSPC,int dtsubSPC,
                                                        int rectrefSPC,int whefSPC,int dtbankfSPC,int respdatefSPC,int respdetailSPC,int nTotSPC,int rid,string heading)
        {

            // These locals hold the right edge of each column, each edge being the running sum of
            // the widths before and including that column; DefineArray receives edges, not widths.
            int noSP, codeSP, nameSP, assSP,dtSP,wardSP,cpcSP,dtsubSP,rectSP,whefSP,dtbankSP,repdateSP;
            
           
             // Example with sno 500, code 800 and name 3000: noSP = 500, codeSP = 1300 and nameSP
             // = 4300, so each column ends where the next begins.
             noSP=snoSPC;
             codeSP=snoSPC+codeSPC;
             nameSP=snoSPC+codeSPC+nameSPC;
             assSP=snoSPC+codeSPC+nameSPC+assSPC;
             dtSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC;
             // The fifth edge (dtSP) closes the WARD column and this sixth edge closes the Date of
             // Order column, so every later boundary includes both the ward and the date widths.
             wardSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC;
             // From here each edge adds one more width to the previous sum. repdateSP closes the
             // twelfth column, and nTotSPC closes the thirteenth (Response Detail).
             cpcSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC;
             dtsubSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC + dtsubSPC;
             rectSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC + dtsubSPC + rectrefSPC;
             whefSP =  snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC + dtsubSPC + rectrefSPC + whefSPC;
             dtbankSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC + dtsubSPC + rectrefSPC + whefSPC + dtbankfSPC;
             repdateSP = snoSPC + codeSPC + nameSPC + assSPC + wdSPC + dtSPC + cpcrefSPC + dtsubSPC + rectrefSPC + whefSPC + dtbankfSPC + respdatefSPC;

             // true opens the header used on general pages and false opens the first-page header.
             // Callers that want both variants call this method twice with the two flag values.
             if (fPage) { mrtf.HeaderStart(); }
             else if (fPage == false) { mrtf.HeaderFirstPageStart(); }

             ////BEGIN HEADER OF ALL PAGES
             //Title and page No.
             Colwidth = new short[1];
             // A one-cell table as wide as the whole report carries the register name and date
             // rows.
             RTFFunc.DefineArray(ref Colwidth, nTotSPC);
             BottomBorder = false; TopBorder = false;
             // AddTable takes every layout option from shared class fields by ref, so the border
             // flags set just above apply here. Values left over from earlier tables apply too
             // unless they are reset first.
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                    ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                    ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
             FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
             FontName = "Arial"; mrtf.FontName(ref FontName);
            
             // RegName is a shared field, printed centred and bold as the first header line.
             Add = RegName;
             RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Add); mrtf.MoveNextRow();

            
             // ToShortDateString formats today's date in the thread's current culture, so the
             // printed pattern follows the server's regional settings.
             Add = "Date : " + DateTime.Today.ToShortDateString();
             RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", Add);
             
             mrtf.MoveNextRow();


             Colwidth = new short[2];
             // Two cells: the first ends halfway into the Response Detail column (repdateSP plus
             // half of respdetailSPC) and the second runs to the full width. This puts the
             // right-aligned "Page No." label beside the page number near the right margin.
             RTFFunc.DefineArray(ref Colwidth, repdateSP + (respdetailSPC / 2), nTotSPC);

             BottomBorder = false; TopBorder = false;
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                    ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                    ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

             mrtf.Alignment("R");
             FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
             FontBold = true; mrtf.FontBold(ref FontBold);
             Add = "Page No.";
             mrtf.TypeTableText(ref Add);
             mrtf.Alignment("C");
             Add = "";
             // AddPageNo is called before TypeTableText with an empty string, so the second cell
             // holds the page number and no other text.
             mrtf.AddPageNo();
             mrtf.TypeTableText(ref Add);

             mrtf.MoveNextRow();
             // Ending the table here keeps the page-number row's two-cell layout from carrying
             // into the title rows below.
             mrtf.EndTable();


             //View TAx Header
             Colwidth = new short[1];
             RTFFunc.DefineArray(ref Colwidth, nTotSPC);

             TopBorder = false; BottomBorder = false;
             LeftBorder = false; RightBorder = false;
             // ColumnHeight is a shared field passed by ref, so the 300 set here is also passed to
             // the later AddTable calls in this method.
             ColumnHeight = 300;
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                    ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                    ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

             Colwidth = new short[1];
             RTFFunc.DefineArray(ref Colwidth, nTotSPC);
             // BottomBorder true draws a rule under the report title row added next.
             BottomBorder = true; TopBorder = false;
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                    ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                    ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

             Add = "DETAILS OF PENDING APPLICATION U/S 154";
             // Without a heading the title stays on one line. Otherwise the heading is added in
             // brackets after a character code 13 (carriage return), for example "... U/S 154" +
             // CR + " (Ward 2)".
             if (heading != "") {
                 Add = Add + Convert.ToChar(13) + " (" + heading + ")";
             }
             RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Add);
             mrtf.MoveNextRow();



             // Thirteen edges give thirteen columns, matching the thirteen heading strings printed
             // below, in order.
             Colwidth = new short[13];
             RTFFunc.DefineArray(ref Colwidth, noSP, codeSP, nameSP, assSP,
                                 dtSP, wardSP, cpcSP, dtsubSP, rectSP, whefSP,
                                 dtbankSP, repdateSP, nTotSPC);
             // The border under this row separates the column headings from the body rows that
             // follow the header.
             BottomBorder = true; TopBorder = false;
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                    ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                    ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


             FontBold = true;mrtf.FontBold(ref FontBold);
             String header1, header2, header3, header4,header5,header6,header7,header8,header9,header10,header11,header12;
             header1 = "S.No.";
             header2 = "Code";              
             header3 = "Name of Assessee/Remarks";
             // Report ids 3 and 4 use the longer third heading that also mentions the group name;
             // any other rid keeps the plain one.
             if (rid == 3 || rid == 4) {
                 header3 = "Group Name/Name of Assessee/Remarks";
             }
             header4 = "Ass. year";
             header5 = "WARD";
             header6 = "Date of Order";
             header7 = "CPC Reference No.";
             header8 = "Date of Submision of Rectificateon request";
             header9 = "Rectificiation Referene No ";
             header10 = "whether change in bank Detail";
             header11 = "Date of Submit of Bank Correction Details";             
             header12 = "Date of Response and Status";
             String header13 ;
             header13 = "Response Datail";
             // Each heading is preceded by its flag strings. S.No. and Code get only "\\B", while
             // the other eleven also get "\\C", as in the centred title call above.
             RTFFunc.PrintInTable11(ref mrtf, "\\B", header1, "\\B", header2, "\\B", "\\C", header3,
                                            "\\B", "\\C", header4, "\\B", "\\C", header5, "\\B", "\\C", header6, 
                                            "\\B", "\\C", header7, "\\B", "\\C", header8, "\\B", "\\C", header9,
                                            "\\B", "\\C", header10, "\\B", "\\C", header11,
                                            "\\B", "\\C", header12,
                                            "\\B", "\\C", header13
                                            );

             mrtf.MoveNextRow();
             mrtf.EndTable();

             // Closes the header section opened at the top. Calling it without a matching
             // HeaderStart or HeaderFirstPageStart breaks the pairing the document expects.
             mrtf.HeaderEnd();

        }

        #endregion </userdef functions>
       
        #region <sms report>
        public string Print_OtherSMSREPORT(string filepath, bool bPrintexcel, string dtfrom, string dtto,int softid)
        {
            // Widths of the seven columns. nTotSPC comes to 600+1500+1500+1400+7000+2200+1000 =
            // 15200.
            int softwSPC = 600;
            int toSPC = 1500;
            int nameSPC = 1500;
            int mobSPC = 1400;
            int msgSPC = 7000;
            int sdtSPC = 2200;
            int statSPC = 1000;
            int nTotSPC;
            nTotSPC = softwSPC + toSPC + nameSPC + mobSPC + msgSPC + sdtSPC + statSPC;

            int sno; sno = 1;
            int softwSP, toSP, nameSP, mobSP, msgSP, sdtSP;
            // Cumulative edges: 600, 2100, 3600, 5000, 12000 and 14200. nTotSPC (15200) is passed
            // as the seventh edge, which closes the Status column.
            softwSP = softwSPC;
            toSP = softwSPC + toSPC;
            nameSP = softwSPC + toSPC + nameSPC;
            mobSP = softwSPC + toSPC + nameSPC + mobSPC;
            msgSP = softwSPC + toSPC + nameSPC + mobSPC + msgSPC;
            sdtSP = softwSPC + toSPC + nameSPC + mobSPC + msgSPC + sdtSPC;

            // Any existing file at filepath is deleted in both modes, including Excel mode, where
            // nothing is then written to it.
            if (System.IO.File.Exists(filepath)) { System.IO.File.Delete(filepath); }


            RTF doc = new RTF();

            if (bPrintexcel == false)
            {
                // The document is only given the output path in RTF mode. In Excel mode doc is
                // created but never written or closed.
                doc.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                // Orientation 1 is set before PageSettings for this report only. The instant-SMS
                // report uses whatever value the shared field already holds.
                pageorientation = 1;
                doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                       ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header routine is called twice, differing only in the bool argument. The
                // rest of the argument list is the same in both calls, so both header variants get
                // the same column layout.
                headerFooter_OTHERSMSREPORT(ref doc, true, softwSPC,toSPC,nameSPC,mobSPC,msgSPC,sdtSPC,statSPC,nTotSPC);
                headerFooter_OTHERSMSREPORT(ref doc, false, softwSPC, toSPC, nameSPC, mobSPC, msgSPC, sdtSPC, statSPC, nTotSPC);
            }

            DataSet  dqueue= null;

            // The command goes into the shared cmd2 field. @dtfrom and @dtto are added only for
            // non-empty strings, so an empty string means the procedure receives no value for that
            // bound.
            cmd2 = DBdata.GetStoredProcCommand("usp_Mst_getSMSQueue");
            DBdata.AddInParameter(cmd2, "@sMasterD", DbType.String, sMasterDabaseName);
            if (dtfrom != "")
            {
                DBdata.AddInParameter(cmd2, "@dtfrom", DbType.String, dtfrom);
            }
            if (dtto != "")
            {
                DBdata.AddInParameter(cmd2, "@dtto", DbType.String, dtto);
            }
            // @softid is sent as Int16. @instsms = 2 selects this report's rows; the instant-SMS
            // report sends 1 to the same procedure.
            DBdata.AddInParameter(cmd2, "@softid", DbType.Int16, softid);
            DBdata.AddInParameter(cmd2, "@instsms", DbType.Int16, 2);
            // Only the first table of the result set is read. If it has no rows the loop below
            // adds nothing, leaving an empty table in RTF mode and only the title row in Excel
            // mode.
            dqueue = DBdata.ExecuteDataSet(cmd2);

            if (bPrintexcel == false)
            {
                // The body table uses the same seven edges as the widths passed to the header, so
                // body cells line up under the heading cells.
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, softwSP, toSP, nameSP, mobSP, msgSP, sdtSP, nTotSPC);
                BottomBorder = false; TopBorder = false;
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9"; doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial"; doc.FontName(ref FontName);
            }


            // In Excel mode dt2 carries both the titles and the data as plain string columns z1 to
            // z7; the first row holds the titles, so consumers cannot treat it as data.
            int ired = 0;
            System.Data.DataTable dt2 = new System.Data.DataTable("TblGrd");
            String  prtdata1,prtdata2, prtdata3, prtdata4, prtdata5, prtdata6, prtdata7;

            if (bPrintexcel == true)
            {
                dt2.Columns.Add("z1");
                dt2.Columns.Add("z2");
                dt2.Columns.Add("z3");
                dt2.Columns.Add("z4");
                dt2.Columns.Add("z5");
                dt2.Columns.Add("z6");
                dt2.Columns.Add("z7");

                prtdata1 = "S.No.";
                prtdata2 = "Event Type/Software";
                prtdata3 = "Clien id/Name";
                prtdata4 = "Mobile No.";
                prtdata5 = "Message Body";
                prtdata6 = "Send Date";
                prtdata7 = "Status";
                dt2.Rows.Add(prtdata1, prtdata2, prtdata3, prtdata4, prtdata5, prtdata6, prtdata7);

            }
            // sno starts at 1 and rises by one for each row, so serial numbers run 1 to n in the
            // order the procedure returns them.
            for (ired = 0; ired < dqueue.Tables[0].Rows.Count; ired ++)
            {

                prtdata1 = sno.ToString();
                prtdata2 = dqueue.Tables[0].Rows[ired]["software"].ToString();
                // The client id/name column is always written as an empty string in this report.
                prtdata3 = "";
                prtdata4 = dqueue.Tables[0].Rows[ired]["ToMobile"].ToString();
                prtdata5 = dqueue.Tables[0].Rows[ired]["Message"].ToString();
                prtdata6 = dqueue.Tables[0].Rows[ired]["DeliveryTime"].ToString();
                prtdata7 = dqueue.Tables[0].Rows[ired]["IsProcessed"].ToString();
                // Only the exact text "1" maps to "Send"; any other value, including empty or
                // DBNull (which ToString turns into ""), prints "UnSend".
                if (prtdata7 == "1")
                {
                    prtdata7 = "Send";
                }
                else
                {
                    prtdata7 = "UnSend";
                }
                
                {
                    // This brace block has no condition, so every fetched row is numbered and
                    // output.
                    sno = sno + 1;
                
                    if (bPrintexcel == false)
                    {
                        // Seven cell texts, each with its alignment flag, fill the seven columns
                        // defined by the body table: the serial number uses "\\C" and the rest
                        // "\\L".
                        RTFFunc.PrintInTable11(ref doc, "\\C", prtdata1, "\\L", prtdata2, "\\L", prtdata3,
                                       "\\L", prtdata4, "\\L", prtdata5, "\\L", prtdata6,
                                       "\\L", prtdata7);
                        doc.MoveNextRow();
                    }
                    else if (bPrintexcel == true)
                    {
                        dt2.Rows.Add(prtdata1, prtdata2, prtdata3, prtdata4, prtdata5, prtdata6, prtdata7);

                    }
                }
            }

            
            if (bPrintexcel == false)
            {
                // The body table is closed only in RTF mode, the only mode in which AddTable was
                // called.
                doc.EndTable();
            }


            string ss1= "";
            #region <print  in excel>
            if (bPrintexcel == false)
            {
                 // The string returned by CloseRTFweb after it finishes doc becomes this method's
                 // return value.
                 ss1 = CloseRTFweb(ref doc);
            }
            else if (bPrintexcel == true)
            {
                // In Excel mode this method writes no file. It stores the heading, one
                // tilde-separated width per column (seven values for seven columns), the row
                // table, a file name and a mode value in session state, and returns "".
                HttpContext.Current.Session["exheader"] = "LIST OF OTHER SMS";
                HttpContext.Current.Session["exColwidth"] = "8~30~50~30~30~30~30";
                HttpContext.Current.Session["DtChln"] = dt2;
                HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
                ss1 = "";
            }
            #endregion <printing in excel>

            return ss1;
            

        }
       
        public string Print_InstSMSREPORT(string filepath, bool bPrintexcel, string dtfrom, string dtto)
        {

            // Five widths adding to 600+1300+5400+2200+1000 = 10500. Edges are 600, 1900, 7300 and
            // 9500, and nTotSPC (10500) closes the fifth, Status, column.
            int noSPC = 600;
            int msgnoSPC = 1300;
            int msgSPC = 5400;
            int stausSPC = 2200;
            int date1SPC = 1000;
            int nTotSPC;
            nTotSPC = noSPC + msgnoSPC + msgSPC + stausSPC +date1SPC;

            int sno; sno = 1;
            int noSP, msgnoSP, msgSP, stausSP;
            noSP = noSPC;
            msgnoSP = noSPC + msgnoSPC;
            msgSP = noSPC + msgnoSPC + msgSPC;
            stausSP = noSPC + msgnoSPC + msgSPC + stausSPC;
            

            // As in the other SMS report, an existing file is removed in either mode.
            if (System.IO.File.Exists(filepath)) { System.IO.File.Delete(filepath); }


            RTF doc = new RTF();

            if (bPrintexcel == false)
            {
                doc.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                // pageorientation is not assigned here, so PageSettings receives the shared
                // field's current value, for example 1 if Print_OtherSMSREPORT ran earlier on the
                // same instance.
                doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                       ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_INSTSMSREPORT(ref doc, true, noSPC, msgnoSPC, msgSPC, stausSPC, date1SPC,  nTotSPC);
                headerFooter_INSTSMSREPORT(ref doc, false, noSPC, msgnoSPC, msgSPC, stausSPC, date1SPC,  nTotSPC);
            }

            DataSet  dqueue= null;

            cmd2 = DBdata.GetStoredProcCommand("usp_Mst_getSMSQueue");
            DBdata.AddInParameter(cmd2, "@sMasterD", DbType.String, sMasterDabaseName);
            if (dtfrom != "")
            {
                DBdata.AddInParameter(cmd2, "@dtfrom", DbType.String, dtfrom);
            }
            if (dtto != "")
            {
                DBdata.AddInParameter(cmd2, "@dtto", DbType.String, dtto);
            }
            // Without an @softid parameter this call differs from the other report only in
            // @instsms = 1 and in having no software filter.
            DBdata.AddInParameter(cmd2, "@instsms", DbType.Int16, 1);
            dqueue = DBdata.ExecuteDataSet(cmd2);

            if (bPrintexcel == false)
            {
                // Five columns: serial number, mobile, message, send date and status, matching the
                // five texts printed per row.
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, noSP, msgnoSP, msgSP, stausSP, nTotSPC);
                BottomBorder = false; TopBorder = false;
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9"; doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial"; doc.FontName(ref FontName);
            }


            int ired = 0;

            System.Data.DataTable dt2 = new System.Data.DataTable("TblGrd");
            String  prtdata1,prtdata2, prtdata3, prtdata4, prtdata5;

            if (bPrintexcel == true)
            {
                dt2.Columns.Add("z1");
                dt2.Columns.Add("z2");
                dt2.Columns.Add("z3");
                dt2.Columns.Add("z4");
                dt2.Columns.Add("z5");


                prtdata1 = "S.No.";
                prtdata2 = "Mobile No.";
                prtdata3 = "Message Body";
                prtdata4 = "Send Date";
                prtdata5 = "Status";
                dt2.Rows.Add(prtdata1, prtdata2, prtdata3, prtdata4, prtdata5);

            }
           
            // Each row gets a serial number starting at 1; the software and client columns of the
            // other SMS report are left out here.
            for (ired = 0; ired < dqueue.Tables[0].Rows.Count; ired ++)
            {
                prtdata1 = sno.ToString();
                prtdata2 = dqueue.Tables[0].Rows[ired]["ToMobile"].ToString();
                prtdata3 = dqueue.Tables[0].Rows[ired]["Message"].ToString();
                prtdata4 = dqueue.Tables[0].Rows[ired]["DeliveryTime"].ToString();
                prtdata5 = dqueue.Tables[0].Rows[ired]["IsProcessed"].ToString();
                // As above, only the text "1" counts as sent; everything else prints "UnSend".
                if (prtdata5 == "1")
                {
                    prtdata5 = "Send";
                }
                else
                {
                    prtdata5 = "UnSend";
                }
                
                {
                    sno = sno + 1;
                
                    if (bPrintexcel == false)
                    {
                        RTFFunc.PrintInTable11(ref doc, "\\C", prtdata1, "\\L", prtdata2, "\\L", prtdata3,
                                       "\\L", prtdata4, "\\L", prtdata5);
                        doc.MoveNextRow();
                    }
                    else if (bPrintexcel == true)
                    {
                        dt2.Rows.Add(prtdata1, prtdata2, prtdata3, prtdata4, prtdata5);

                    }
                }
            }

            
            if (bPrintexcel == false)
            {
                // Closed only in RTF mode, matching the AddTable call made there.
                doc.EndTable();
            }

            string ss1= "";
            #region <print  in excel>
            if (bPrintexcel == false)
            {
                 ss1 = CloseRTFweb(ref doc);
            }
            else if (bPrintexcel == true)
            {
               
                // Five tilde-separated widths, one for each of the five dt2 columns.
                HttpContext.Current.Session["exheader"] = "LIST OF INSTANT SMS";
                HttpContext.Current.Session["exColwidth"] = "8~30~50~30~30";
                HttpContext.Current.Session["DtChln"] = dt2;
                HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
                ss1 = "";
            }
            #endregion <printing in excel>

            return ss1;
            

        }
        #endregion <SMS report>

        /// <summary>
        /// Builds a five-column list (serial number, code, name, address, phone) for session state
        /// and always returns "". grpflag 0 reads client columns, and any other value reads group
        /// columns from the same dt.
        /// </summary>
        public string print_ClientNameAddMobileINExcel(DataTable dt, int grpflag)
        {

            string prtdata1, prtdata2, prtdata3 ;prtdata1="" ;prtdata2=""; prtdata3="";
            int sno=0;
            prtdata1 = prtdata2 = prtdata3 = "";
            System.Data.DataTable dt2= new DataTable("TblGrd");

            
            String prtdata11, prtdata33, prtdata44;
            dt2.Columns.Add("z1"); dt2.Columns.Add("z2"); dt2.Columns.Add("z3");
            dt2.Columns.Add("z4"); dt2.Columns.Add("z5");
            
            // The title row goes in first, so data rows start at the second row of dt2.
            prtdata11 = "S.No.";prtdata1="Code";prtdata2="Name";prtdata3="Address";prtdata44="Phone";
                dt2.Rows.Add(prtdata11, prtdata1, prtdata2, prtdata3, prtdata44);
            
            sno=0;
            for (int ired = 0; ired < dt.Rows.Count; ired++)
            {
                
                sno = sno + 1;
                prtdata11=sno.ToString();
                if (grpflag == 0)
                {
                    //client
                    prtdata1 = dt.Rows[ired]["CodeNo"].ToString();
                    prtdata2 = dt.Rows[ired]["Name"].ToString();
                    // The address is joined from its parts, skipping blank ones. Parts up to city
                    // are joined with ", " and state and pin with a space.
                    prtdata33 = dt.Rows[ired]["flatno"].ToString().Trim();
                    if (dt.Rows[ired]["bunm"].ToString().Trim() != "") { prtdata33 = prtdata33 + ", " + dt.Rows[ired]["bunm"].ToString().Trim() ; }
                    if (dt.Rows[ired]["hno"].ToString().Trim() != "") { prtdata33 = prtdata33 + ", " + dt.Rows[ired]["hno"].ToString().Trim(); }
                    if (dt.Rows[ired]["street"].ToString().Trim() != "") { prtdata33 = prtdata33 + ", " + dt.Rows[ired]["street"].ToString().Trim(); }
                    if (dt.Rows[ired]["area"].ToString().Trim() != "") { prtdata33 = prtdata33 + ", " + dt.Rows[ired]["area"].ToString().Trim(); }
                    if (dt.Rows[ired]["city"].ToString().Trim() != "") { prtdata33 = prtdata33 + ", " + dt.Rows[ired]["city"].ToString().Trim(); }
                    if (dt.Rows[ired]["state"].ToString().Trim() != "") { prtdata33 = prtdata33 + " " + dt.Rows[ired]["state"].ToString().Trim(); }
                    if (dt.Rows[ired]["pin"].ToString().Trim() != "") { prtdata33 = prtdata33 + " " + dt.Rows[ired]["pin"].ToString(); }
                    // Example: flatno blank, bunm "A" and city "X" give ", A, X". It starts with a
                    // comma, so Substring(2) drops the comma and its following space, leaving "A,
                    // X". A lone state "S" gives " S", which Trim turns into "S".
                    prtdata33 = prtdata33.Trim();
                    if (prtdata33.Trim() != "" && prtdata33.StartsWith(",")) { prtdata33 = prtdata33.Substring(2); }

                    prtdata44 = dt.Rows[ired]["mobile"].ToString();
                    // phone1 is used only when mobile is blank after trimming.
                    if (prtdata44.Trim() == "") { prtdata44 = dt.Rows[ired]["phone1"].ToString(); }
                    dt2.Rows.Add(prtdata11, prtdata1, prtdata2, prtdata33, prtdata44);
                }
                else
                {
                    //group
                    prtdata1 = dt.Rows[ired]["RefGrpNo"].ToString();
                    // Group rows take a ready-made address and phone, with no joining or fallback.
                    prtdata2 = dt.Rows[ired]["GroupNam"].ToString();
                    prtdata33 = dt.Rows[ired]["Address"].ToString().Trim();
                    prtdata44 = dt.Rows[ired]["PhoneNo"].ToString();

                    dt2.Rows.Add(prtdata11, prtdata1, prtdata2, prtdata33, prtdata44);

                }
            }

            {
                
                // The same heading and file name are stored whichever grpflag is used; the five
                // widths match the five dt2 columns.
                HttpContext.Current.Session["exheader"] = "LIST OF CLIENTS(CODE WISE)";
                HttpContext.Current.Session["exColwidth"] = "8~10~35~35~35";
                HttpContext.Current.Session["DtChln"] = dt2;
                HttpContext.Current.Session["sFilename"] = "Address.xls";
                HttpContext.Current.Session["sRtfVal"] = "mm";
            }

            return "";
        }

        

        #region <getsoftw>
        /// <summary>
        /// Returns the names of the software flags set on row ired of dt, comma-separated in a
        /// fixed order. Each flag counts only if its text, lower-cased, is "true", so "True" from a
        /// bool column counts and "1" does not.
        /// </summary>
        String getSoftware(DataTable dt, int ired)
        {
            String softw="";

            // Every match adds a leading comma, so the string always starts with "," once anything
            // matches.
            if(dt.Rows[ired]["tax"].ToString().ToLower()=="true"){
                softw = softw + ",Tax";
            }
            if(dt.Rows[ired]["tds"].ToString().ToLower()=="true"){
                softw = softw + ",Tds";
            }
            if(dt.Rows[ired]["srv"].ToString().ToLower()=="true"){
                softw = softw + ",Serve";
            }
            if(dt.Rows[ired]["bal"].ToString().ToLower()=="true"){
                softw = softw + ",Bal";
            }
            if(dt.Rows[ired]["frm"].ToString().ToLower()=="true"){
                softw = softw + ",Form";
            }
            if(dt.Rows[ired]["cma"].ToString().ToLower()=="true"){
                softw = softw + ",Cma";
            }
            if(dt.Rows[ired]["pay"].ToString().ToLower()=="true"){
                softw = softw + ",Payroll";
            }
            if(dt.Rows[ired]["ROC"].ToString().ToLower()=="true"){
                softw = softw + ",Roc";
            }
            if(dt.Rows[ired]["gst"].ToString().ToLower()=="true"){
                softw = softw + ",Gst";
            }
         
            // Drops the leading comma. Example: tax and gst true give ",Tax,Gst", which becomes
            // "Tax,Gst". With no flag set the result is "".
            if (softw.Trim() != "")
            {
                softw = softw.Substring(1);
            }
            return softw;
        }
        #endregion <getsoftw>


    }










}
