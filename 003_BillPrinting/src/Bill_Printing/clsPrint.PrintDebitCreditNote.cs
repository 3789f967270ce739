/*
 * Builds an RTF file of one or more debit or credit notes and returns whatever
 * comanFunc.CloseRTFweb gives back for the finished document. Print_DebitCreditNote reads company
 * settings through BillCom, then fetches the note masters and their line items for every requested
 * id with two range stored-procedure calls. It then loops over the ids and, inside that, over the
 * requested copies. Each copy is drawn as a stack of tables: company heading, note and party
 * details, a numbered item grid padded with blank rows, tax rows, grand total with amount in
 * words, notes, signature and optional bank details. Table geometry, borders and fonts are members
 * of clsPrint, so every table sets them again before calling AddTable.
 */
#region Imports
using System;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using RTFDoc;
using CO_DocLib;
using CalriMex.Function;
using CalriMex.CommFunctions;
#endregion



namespace Bill_Printing
{

    public partial class clsPrint
    {

        #region Debit Credit

        /// <summary>
        /// Writes to filepath the notes named by Billidm, a '~' separated list of ids, or only
        /// Billid when Billidm is null or empty, each repeated noofcopyprint times. Company_Id
        /// selects the company whose heading, notes, signature and bank details are printed. Any
        /// exception raised while building the document reaches the caller as a new Exception
        /// carrying only the text "Print bill " and the original stack trace.
        /// </summary>
        public string Print_DebitCreditNote(string filepath, Int32 Billid, int Company_Id, bool bDoss, string Billidm, short noofcopyprint)
        {
            
            // Copied from the company settings; when it is 1 and the note has a cost centre name,
            // the note number is printed as "name/number".
            byte Printcostcentrno = 0;
            // True while a note's items fit the default grid of seven rows. It changes both the
            // page-break tests and the number of rows the grid is padded to.
            bool bHoldon = true;
            // True selects the GST layout with a service code column and SGST/UTGST, CGST and IGST
            // rows; false selects the service tax layout. It is set again for every note.
            bool bshowstax = true;
            int ng, Colnoh;
            // Row count the item grid is padded to with blank rows: 7 by default, the item count
            // when a note has more than seven items, and 5 when bank details print under a
            // default-size grid.
            int tcl = 7;
            // Holds the company GSTIN, printed in the heading only in the GST layout.
            string i = "";

            // Colhead keeps the company's new-page setting as text, where "1" puts every copy on
            // its own page. Colhead1 receives the note number of the current note.
            string Colhead = "";
            string Colhead1 = "";

            // v, n and o hold the company address and phone lines, j the company name, k the
            // designation and pan the company PAN. u, t, l, z, aa and y are refilled for each note
            // with the party address, party name, party PAN, bill number, bill date and party
            // GSTIN.
            string v = "", u = "", x = "", z = "", aa = "", pan = "", j = "", k = "", l = "";
            string n = "", o = "";
            string t = "", tt = "";
            string q = "";
            string r = "", rr = "";
            string y = "";
            // Company flag: when it is 1 in the service tax layout, a non-blank registration
            // number x is printed in the heading.
            short staxApp;
            string CName = "";
            int ccId = 0;
            // bm is the company's bank-details flag and be its party-PAN flag. bm == 1 adds the
            // bank block and shrinks the padding; be == 1 adds the party PAN under the party name.
            int bm, be;
            string ss = "";
            // Running total for one copy: the item amounts first, then each printed tax, giving
            // the grand total and the amount in words.
            double toti = 0;


            // Tax amounts and rates read from the current note's master row. The service tax and
            // cess values feed the older layout, and the SGST, CGST and IGST values feed the GST
            // layout.
            double stax_amtc = 0;
            double sbc_amtc = 0;
            double kkc_amtc = 0;
            double ec_amtc = 0;
            double hec_amtc = 0;
            double sgst_amt = 0;
            double cgst_amt = 0;
            double igst_amt = 0;

            double sgst_rate = 0;
            double cgst_rate = 0;
            double igst_rate = 0;

            double stax_rtc = 0;
            double sbc_rtc = 0;
            double kkc_rate = 0;
            double ec_rate = 0;
            double hec_rate = 0;




            // Note type read from the master row: "0" prints "Credit Note" and any other value
            // prints "Debit Note". It stays "0" when the master row is missing.
            string nottypc = "0";            
            DateTime dateswitch;


            string stateofbillparty = "";

            // Base column widths. Colwid is the serial column, Colwid2 the particulars column, and
            // Colwid3, Colwid4 and Colwid5 the narrower columns. The grids pass running sums of
            // these, so every value handed to DefineArray is a column's right edge.
            int Colwid = 500;

            int Colwid1 = 1000;

            int Colwid2 = 5500;
            int Colwid3 = 1700;
            int Colwid4 = 1500;
            int Colwid5 = 1500;

            // Full table width: 500 + 5500 + 1700 + 1500 = 9200 for the service tax layout,
            // widened by Colwid5 to 10700 when the GST layout is drawn.
            int totwid = 0;


            string servicecode = "Service code";

            // This single Database object serves every stored-procedure call in the method.
            Database db = new CalriMex.Function.Function().GetDatabaseConnection();
            DataSet ds2 = new DataSet();
            // An early "Grid" query for the Billid argument sets a first guess for bHoldon and
            // tcl. The loop recomputes both for each note from the range query, so only this
            // pre-loop state depends on it.
            DbCommand cd2 = db.GetStoredProcCommand("UspBillDCTran");
            db.AddInParameter(cd2, "@QryType", DbType.String, "Grid");
            db.AddInParameter(cd2, "@DC_Id", DbType.Int32, Billid);
            
            ds2 = db.ExecuteDataSet(cd2);

            // This check uses a threshold of six rows; the per-note checks below use seven.
            if (ds2.Tables[0].Rows.Count > 6)
            {
                bHoldon = false;
                tcl = ds2.Tables[0].Rows.Count;
            }


            
            ng = 1;

            Colhead = "";
            Colhead1 = "";

            v = ""; u = ""; x = ""; pan = ""; j = ""; k = ""; l = "";
            n = ""; o = "";
            t = ""; tt = "";
            q = "";
            r = ""; rr = "";

            toti = 0;

            stax_amtc = 0;
            sbc_amtc = 0;
            kkc_amtc = 0;
            ec_amtc = 0;
            hec_amtc = 0;
            sgst_amt = 0;
            cgst_amt = 0;
            igst_amt = 0 ;

            sgst_rate = 0;
            cgst_rate = 0;
            igst_rate = 0;

            stax_rtc = 0;
            sbc_rtc = 0;
            kkc_rate = 0;
            ec_rate = 0;
            hec_rate = 0;

            Colnoh = 0;

            // Everything from here, including file deletion, database reads and RTF drawing, is
            // caught by the handler at the end and rethrown.
            try
            {
                

                // Gives 9200 here; the GST branch inside the copy loop adds Colwid5.
                totwid = Colwid + Colwid2 + Colwid3 + Colwid4;

                

                // Any existing file at the path is removed before the RTF document is attached to
                // it. File.Delete throws an IOException if another process holds the file open,
                // and the handler below then wraps that exception.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);

                }


                
                // Loads the company's print settings and details; every field read below comes
                // from this one object.
                BillCom cm = new BillCom(Company_Id, "GETDETAILS");

                // The setting is kept as text and compared with "1" in the copy loop.
                Colhead = cm.Print_Newpagesbill.ToString();

                i = cm.gstin;  
                j = cm.Name; 
                k = cm.Designation; 
                pan = cm.Pan; 
                q   = cm.Firm_Type; 
                // The two bill note lines printed beside "Note : " near the foot of each copy.
                r   = cm.Bill_Note1; 
                rr   = cm.Bill_Note2; 
                Printcostcentrno = cm.Print_CostCetnerNo; 
                pan = cm.Pan; 
                staxApp = cm.Stax_Applicable; 
                bm = cm.Print_BankDetailBill; 
                be = cm.Print_PartyPanBill;
                // Parts are joined with single spaces, so blank parts leave doubled spaces rather
                // than being skipped.
                n = cm.FlatNo + " " + cm.Building +  " " + cm.Road + " " + cm.Locality;
                v = cm.Area + " " + cm.City + "-" + cm.Pin;
                // The "Phone : " and " Fax : " labels are printed even when the numbers are blank.
                o = "Phone : " + cm.Phone1 + " " + cm.Phone2 + " Fax : " + cm.Fax;
                x = cm.Stax_Registration;
                ss = cm.Signing_Person;
                bool newpagetxn = false;

                
                // The one RTF document that receives every table and row for all notes and copies;
                // CloseRTFweb closes it at the end.
                RTF _r = new RTF();

                int pg;
                // nopage is the number of ids to print. pcount starts at 1 and counts the notes
                // already started, and its odd or even value drives the page breaks between notes.
                int nopage = 1;
                int pcount = nopage;

                _r.Add(ref filepath);

                // Without Billidm, a Billid of 25 becomes "25~" and splits into "25" and an empty
                // string; nopage stays 1, so only "25" is read. With Billidm "25~26~27", three ids
                // are printed. An empty element, such as one left by a trailing '~', makes
                // Convert.ToInt32 throw a FormatException.
                string[] stBillIds = (Convert.ToString(Billid) + "~").Split('~');
                if ((Billidm ?? "") != "")
                {
                    stBillIds = Billidm.Split('~');
                    nopage = stBillIds.Length;
                }
                // Cerate_billidxml turns the id list into the @ColumnValue text that both range
                // queries receive.
                string billidxml = Cerate_billidxml(stBillIds);


              
                string strfind = "";

                DataSet dst = new DataSet();

                DataRow[] dr;
                dr = null;

                DataRow[] dbr;
                dbr = null;


                // All masters for the requested ids are fetched in one call and filtered per note
                // with DataTable.Select.
                DbCommand cd = db.GetStoredProcCommand("UspBillDCMaster");
                db.AddInParameter(cd, "@QryType", DbType.String, "GetBillByIdRange");
                db.AddInParameter(cd, "@ColumnValue", DbType.String, billidxml);

                dst = db.ExecuteDataSet(cd);


                DataSet dstxn = new DataSet();

                // The command variable is reused for the line-item range query; its rows are also
                // filtered per note by dc_id.
                cd = db.GetStoredProcCommand("UspBillDCTran");
                db.AddInParameter(cd, "@QryType", DbType.String, "Gridrange");
                db.AddInParameter(cd, "@ColumnValue", DbType.String, billidxml);

                dstxn = db.ExecuteDataSet(cd);


                // One pass per requested id, in the order given in Billidm.
                for (pg = 1; pg <= nopage; pg++)
                {
                    // Reset so that an older note's service tax layout doesn't carry over to the
                    // next note.
                    bshowstax = true;

                    Billid = Convert.ToInt32(stBillIds[pg - 1]);

                    // An id with no master row leaves bshowstax true and nottypc "0", so the note
                    // is still drawn, with GST headings and the Credit Note title.
                    dr = dst.Tables[0].Select("DC_id=" + Billid);
		    

                    nottypc = "0";

                    if (dr.Length != 0)
                    {
                        // Notes dated before the fixed cutoff in the code switch to the service
                        // tax layout.
                        if (Convert.ToDateTime(dr[0]["dc_Date"]) < Convert.ToDateTime("01-jul-2017"))
                        {
                            bshowstax = false;
                        }
                        nottypc = Convert.ToString(dr[0]["notetype"]);
                    }

                    // With eight or more items the grid grows to the item count and the note is
                    // treated as too long to share a page; otherwise the grid is padded to seven
                    // rows.
                    dbr = dstxn.Tables[0].Select("dc_id=" + Billid);
                    if (dbr.Length > 7)
                    {
                        bHoldon = false;
                        tcl = dbr.Length;
                    }
                    else
                    {
                        bHoldon = true;
                        tcl = 7;
                    }
                    
                    // An id of 0 produces no output, and pcount isn't advanced for it.
                    if (Billid != 0)
                    {

						// With one copy per note, every odd-numbered note after the first starts a
						// new page. For short notes this puts two notes on a page: note 1 has no
						// break, note 2 is even and takes the else branch without a break, and
						// note 3 breaks. newpagetxn records the break so the copy loop doesn't add
						// a second one.
						if(pcount % 2 != 0 && noofcopyprint == 1)
						{
							if(pcount != 1)
							{
								newpagetxn = true;
								_r.pagebreak();
							}
							_r.NewParaGraph();
						}
						else {
							// && binds tighter than ||, so this breaks when a long note isn't the
							// first, or when a Billidm list is printed with more than one copy and
							// this isn't the first note.
							if(!bHoldon && pcount != 1 || (Billidm ?? "") != "" && noofcopyprint > 1 && pcount != 1)
							{
								_r.pagebreak();
							}
							_r.NewParaGraph();					
						}
						pcount += 1;
						
                        ng = 1;
                        
						// Each copy repeats the whole note layout. ng mirrors the copy number for
						// the break tests.
						for(int cp = 1; cp <= noofcopyprint; cp++)
						{

							ng = cp;

							// With the company's new-page setting, every copy except the very
							// first in the document starts on a new page.
							if(Colhead == "1")
							{
								if(pg > 1 || ng != 1)
								{
									_r.pagebreak();
								}
							}
							else {
								// A long note breaks before each copy except the first copy of the
								// first note. A short note breaks only before odd copies after the
								// first, so with three copies, copies 1 and 2 share a page and
								// copy 3 starts a new one.
								if(!bHoldon && (pg > 1 || ng != 1) || bHoldon && ng % 2 != 0 && ng != 1)
								{
									// Skips the break when the note-level code above has just
									// inserted one for this note.
									if(newpagetxn == false)
									{
										_r.pagebreak();
									}
								}
							}

							_r.NewParaGraph();
							// Cleared so that later copies of the same note make their own
							// page-break decisions.
							newpagetxn = false;
                            // Margins are set again for every copy as text values and handed to
                            // PageSettings by reference.
                            LeftMargin = "0.6";
                            RightMargin = "0.6";
                            TopMargin = "0.2";
                            BotMargin = "0";


						    // Every argument is a clsPrint member passed by reference, so values
						    // left by earlier calls are reused unless they are set first.
						    _r.PageSettings(ref pageorientation,ref LeftMargin,ref RightMargin,ref TopMargin
                            ,ref BotMargin,ref FirstPage,ref col136printer,ref samefontforwhole,ref shirnk);



							// The heading table has a single column reaching to totwid, with line
							// removal set to 1 on both sides.
							Colwidth = new short[1];


                            RTFFunc.DefineArray(ref RightLineRemove, 1);
                            RTFFunc.DefineArray(ref LeftLineRemove, 1);

                            // Only the GST layout adds Colwid5, giving 10700 instead of 9200.
                            if(bshowstax)
                            {
                                totwid = Colwid + Colwid2 + Colwid3 + Colwid4 + Colwid5;
                            }

							RTFFunc.DefineArray(ref Colwidth,totwid);


                            // Neither heading table has borders; the second one below reuses these
                            // settings with a 200 row height.
                            TopBorder = false;
                            BottomBorder = false;
                            LeftBorder = false;
                            RightBorder = false;
                            ColumnHeight = 300;

                            _r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                            ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                            ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                            ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                            ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                            ,ref strShowShadow);


							FontSizeRTF = "12";
                            _r.FontSize(ref FontSizeRTF,ref FontSizeDOS);
                            FontName = "Arial";
                            _r.FontName(ref FontName);

                            // The title comes only from nottypc, so the initial "Debit/Credit
                            // Note" text is always replaced.
                            string S1 = "Debit/Credit Note";
                            if(nottypc == "0")
                            {
                                S1 = "Credit Note";
                            }
                            else
                            {
                                S1 = "Debit Note";
                            }

                            // In every PrintInTable11 call the code strings such as "\\C", "\\L",
                            // "\\R" and "\\B" are placed before the cell text they format.
                            RTFFunc.PrintInTable11(ref _r,"\\C","\\B",S1);
                            _r.MoveNextRow();

							FontSizeRTF = "10";
                            _r.FontSize(ref FontSizeRTF,ref FontSizeDOS);
                            FontName = "Arial";
                            _r.FontName(ref FontName);
                            S1 = j;
                            RTFFunc.PrintInTable11(ref _r,"\\C","\\B", S1 );
							_r.MoveNextRow();


							// A second single-column table with shorter rows and 9 point text
							// holds the firm type, address, phone and tax lines.
							ColumnHeight = 200;
                            _r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                            ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                            ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                            ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                            ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                            ,ref strShowShadow);

							FontSizeRTF = "9";
                            _r.FontSize(ref FontSizeRTF,ref FontSizeDOS);
                            FontName = "Arial";
                            _r.FontName(ref FontName);
                            S1 = q;
							RTFFunc.PrintInTable11(ref _r,"\\C",S1);
							_r.MoveNextRow();

                            S1 = n + " " + v;
							RTFFunc.PrintInTable11(ref _r,"\\C",S1);
							_r.MoveNextRow();

                            S1 = o;
							RTFFunc.PrintInTable11(ref _r,"\\C",S1);
							_r.MoveNextRow();

                            // The service tax layout shows the registration number only when
                            // service tax applies and the number isn't blank. The GST layout shows
                            // the company GSTIN whenever it isn't blank.
                            if (!bshowstax)
                            {
                                if (staxApp == 1 && x.Trim() != "")
                                {
                                    S1 = "Service Tax Registration No. :  " + x;
                                    RTFFunc.PrintInTable11(ref _r, "\\C", S1);
                                    _r.MoveNextRow();
                                }
                            }
                            else
                            {
                                if (i.Trim() != "")
                                {
                                    S1 = "GSTIN : " + i;
                                    RTFFunc.PrintInTable11(ref _r, "\\C", S1);
                                    _r.MoveNextRow();
                                }
                              }							


                            // The PAN line is printed even when the PAN is blank.
                            S1 = "PAN No. :  " + pan;
							RTFFunc.PrintInTable11(ref _r,"\\C",S1);
							_r.MoveNextRow();


							_r.EndTable();


                            // The GST widths 1000, 7300, 1200 and 1200 add up to 10700, the GST
                            // value of totwid. The service tax edges work out to 1000, 6300, 8000
                            // and 9200, the first three being running sums less 200.
                            if (bshowstax)
                            {
                                Colwidth = new short[5];
                                ColDataAlignment = "T";
                                RTFFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                                RTFFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 7300, 1200, 1200));
                            }
                            else
                            {
                                Colwidth = new short[4];
                                ColDataAlignment = "T";
                                RTFFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                                RTFFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                                RTFFunc.DefineArray(ref Colwidth, Colwid1, Colwid1 + Colwid2 - 200
                                , Colwid1 + Colwid2 + Colwid3 - 200, totwid);
                            }

                            _r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                            , ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
                            , ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
                            , ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
                            , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
                            , ref strShowShadow);

                            // Cleared for each copy, so a note without a master row prints blank
                            // party fields instead of the previous note's values.
                            string s2 = "";
                            t = "";
                            u = "";
                            l = "";
                            stateofbillparty = "";
                            strfind = "";

                            // The master row is looked up again for each copy, and all party and
                            // tax values are reloaded from it.
                            dr = dst.Tables[0].Select("dc_id=" + Billid);

                            if (dr.Length != 0)
                            {

                                cd2.Dispose();

                                dbr = dstxn.Tables[0].Select("dc_id=" + Billid);


                                // Recomputed for each copy, which also restores tcl from the 5 set
                                // by the bank-details rule on the previous copy.
                                if (dbr.Length > 7)
                                {
                                    bHoldon = false;
                                    tcl = dbr.Length;
                                }
                                else
                                {
                                    bHoldon = true;
                                    tcl = 7;
                                }

                                // The text "TRUE", compared after trim and upper-casing, labels
                                // the state tax row UTGST instead of SGST.
                                stateofbillparty = Convert.ToString(dr[0]["apply_UTGST"]);

                                // The party code drives the client lookup; it is then replaced by
                                // the RefCodeNo returned there, which the mobile query uses.
                                strfind = Convert.ToString(dr[0]["CodeNo"]);


                                Convert.ToInt32(dr[0]["Name_Id"]);
                                

                                // s2 takes the current culture's short date form, while the bill
                                // date in aa uses the fixed dd-MMM-yyyy pattern.
                                dateswitch = Convert.ToDateTime(dr[0]["dc_Date"]);

                                s2 = dateswitch.ToShortDateString();
                                
                                Colhead1 = Convert.ToString(dr[0]["DC_no"]);

                                dateswitch = Convert.ToDateTime(dr[0]["Bill_date"]);

                                aa =  dateswitch.ToString("dd-MMM-yyyy");


                                
                                z = Convert.ToString(dr[0]["Bill_no"]);

                                y = Convert.ToString(dr[0]["GstinNo"]);


                                // Each field is taken as text, passed through return_Double and
                                // converted to double; the master row is read once per copy.
                                stax_amtc = Convert.ToDouble(return_Double(dr[0]["Stax_Amount"].ToString()));
                                sbc_amtc = Convert.ToDouble(return_Double(dr[0]["SWCess_Amount"].ToString()));
                                kkc_amtc = Convert.ToDouble(return_Double(dr[0]["KKCess_Amount"].ToString()));
                                ec_amtc = Convert.ToDouble(return_Double(dr[0]["EdCess_Amount"].ToString()));
                                hec_amtc = Convert.ToDouble(return_Double(dr[0]["HEdCess_Amount"].ToString()));

                                sgst_amt = Convert.ToDouble(return_Double(dr[0]["SGST_Amount"].ToString()));
                                cgst_amt = Convert.ToDouble(return_Double(dr[0]["CGST_Amount"].ToString()));
                                igst_amt = Convert.ToDouble(return_Double(dr[0]["IGST_Amount"].ToString()));

                                sgst_rate = Convert.ToDouble(return_Double(dr[0]["SGST_Rate"].ToString()));
                                cgst_rate = Convert.ToDouble(return_Double(dr[0]["CGST_rate"].ToString()));
                                igst_rate = Convert.ToDouble(return_Double(dr[0]["IGST_rate"].ToString()));

                                stax_rtc = Convert.ToDouble(return_Double(dr[0]["Stax_rate"].ToString()));
                                sbc_rtc = Convert.ToDouble(return_Double(dr[0]["SWCess_rate"].ToString()));
                                kkc_rate = Convert.ToDouble(return_Double(dr[0]["KKCess_rate"].ToString()));
                                ec_rate = Convert.ToDouble(return_Double(dr[0]["EdCess_rate"].ToString()));
                                hec_rate = Convert.ToDouble(return_Double(dr[0]["HEdCess_rate"].ToString()));


                                // Convert.ToInt32 throws an InvalidCastException on a DBNull cost
                                // centre, which ends the whole print through the handler.
                                ccId = Convert.ToInt32(dr[0]["CostCenterID"]);


                                CalriMex.Pridedor _pridedor = new CalriMex.Pridedor();

                                // An empty name makes the note number print on its own, whatever
                                // Printcostcentrno says.
                                CName = get_CostCenterName(db, Company_Id, ccId);

                                // Rows[0] throws an IndexOutOfRangeException when the lookup
                                // returns no rows, and that aborts the whole document.
                                DataRow drClientD =  GetClientDetail("Name", strfind,0,true).Rows[0];

                                DataRow drClientAddD = _pridedor.GetClientDetailAddressDro(strfind);

                                t = drClientD["name"].ToString().Trim();
                                l = drClientD["paccno"].ToString().Trim();
                                strfind = drClientD["RefCodeNo"].ToString();


                                

                                // With no address row the address cell starts blank; the phone
                                // line below is then skipped as well.
                                if (drClientAddD != null)
                                {
                                    u = Convert.ToString(drClientAddD["FullAddress"]).Trim();
                                }
                                else { u = ""; }



                                // Prefix and business name are joined with a space and trimmed, so
                                // two blanks give an empty firm name.
                                tt = drClientD["bprefix"].ToString() + " " + drClientD["businessnm"].ToString();
                                tt = tt.Trim();


                                CalriMex.CommFunctions.dataConnSQL clc = new CalriMex.CommFunctions.dataConnSQL();


                                string ss1c  = "";
                                // The query fetches the mobile number of the party's default
                                // address row with no change date. Single quotes in the code are
                                // doubled so the code fits inside the quoted SQL literal.
                                ss1c = clc.ExecSclrQryText("select  mobile from pmadd where CodeNo = '" + strfind.Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");
                                // The phone line is added only when there is both a mobile number
                                // and an address to attach it to.
                                if (ss1c.Trim() != "" && u.Trim() != "")
                                {
                                    u += System.Environment.NewLine + "Phone : " + ss1c;
                                }
                                // A trailing line break is always added, so the address cell ends
                                // with an empty line before any GSTIN line.
                                u += System.Environment.NewLine;

                                // The party GSTIN joins the address cell only in the GST layout.
                                if(bshowstax && y.Trim()     != "")
                                {
                                    u += System.Environment.NewLine + "GSTIN : " + y;
                                }

                            }



                            // First detail row: "No", the note number, "Dated" and the note date,
                            // across the detail table's four columns.
                            S1 = "No";

                            string s4 = "";
                            string s5 = "";

                            // With a cost centre "Main", note number "12" and Printcostcentrno 1,
                            // the cell reads "Main/12". With any other setting, or with no cost
                            // centre name, it reads "12".
                            if(CName != "")
                            {
                                if((Printcostcentrno == 1))

                                {
                                    s4 = CName + "/" + Colhead1;
                                }
                                else
                                {
                                    s4 = Colhead1;
                                }
                            }
                            else
                            {
                                s4 = Colhead1;
                            }

                            s5 = "Dated";

                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",s4,"\\L",s5,"\\L",s2);
                            _r.MoveNextRow();


                            S1 = "Ref: ";
                            // The reference row pairs the bill number with the bill date in
                            // dd-MMM-yyyy form.
                            string S2 = z + " dt. " + aa ;
                            string S3 = "";
                            string S4 = "";
                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4);
							_r.MoveNextRow();

                            S1 = "";
                            S2 = "";
                            S3 = "";
                            S4 = "";
                            // An all-blank row used as a spacer before the party block.
                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4);
							_r.MoveNextRow();

                            // When be is 1 and the party PAN isn't blank, the label cell and the
                            // value cell each get a second line joined by a carriage-return
                            // character, keeping the label beside its value.
                            S1 = "Party Name";

                            if(be == 1 && l.Trim() != "")
                            {

                                S1 = S1 + System.Convert.ToChar(13) + "PAN No.";
                            }

                            S2 = t;

                            if(be == 1 && l.Trim() != "")
                            {
                                S2 = S2 + System.Convert.ToChar(13)  + l;
                            }



                            S3 = "";
                            S4 = "";
                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4);
							_r.MoveNextRow();


							S1 = "Firm Name";
                            S2 = tt;
							S3 = "";
                            S4 = "";
                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4);
							_r.MoveNextRow();

                            // The address cell holds the multi-line text built above: address,
                            // optional phone, a line break and the optional GSTIN.
                            S1 = "Address ";

                            S2 = u;

							S3 = "";
                            S4 = "";

                            RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4);
							_r.MoveNextRow();                            



                            // Narrows the particulars column from 5500 to 5200 for the item grid
                            // and every table after it.
                            Colwid2 = 5200 ;                            

                            // The bordered grid tables below use line removal 0 on both sides; the
                            // grand total and signature tables set their own values later.
                            RTFFunc.DefineArray(ref LeftLineRemove, 0);

                            RTFFunc.DefineArray(ref RightLineRemove, 0);

                            if (bshowstax){

                                Colwidth = new short[5];

                                // Edges are 500, 5700, 7200, 8900 and 10700. Colwid4 comes before
                                // Colwid3, so the service code column is 1500 wide, Ass. Year is
                                // 1700 and Amount is 1800.
                                RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2,Colwid + Colwid2 + Colwid4,Colwid + Colwid2 + Colwid4 + Colwid3,totwid);


                                TopBorder=  true;
                                BottomBorder=true;
                                LeftBorder=true;
                                RightBorder=true;

                                ColumnHeight=300;


                                _r.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay
                                ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                                ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                                ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                                ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                                ,ref strShowShadow);

                                S1 = "S.No.";

                                S2 = "Particulars";

                                S3 = servicecode;
                                S4  = "Ass. Year";

                                string S5  = "Amount";

                                RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\L",S4,"\\R",S5);
								_r.MoveNextRow();
                            }
                            else
                            {
                                Colwidth = new short[4];

                                // The service tax grid has four edges, 500, 5700, 7400 and totwid,
                                // and no service code column.
                                RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2,Colwid + Colwid2 + Colwid3,totwid);


                                TopBorder=  true;
                                BottomBorder=true;
                                LeftBorder=true;
                                RightBorder=true;

                                ColumnHeight=300;


                                _r.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay
                                ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                                ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                                ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                                ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                                ,ref strShowShadow);

                                S1 = "S.No.";

                                S2 = "Particulars";

                                S3 = "Ass. Year";

                                string S5  = "Amount";

                                RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\L",S3,"\\R",S5);
								_r.MoveNextRow();
                            }



                            

                            // The total starts again for each copy, so copies don't add up across
                            // one another.
                            toti = 0;


                            int t3;

							// t3 is both the printed serial number and the row position used for
							// borders and padding.
							t3 = 1;

                            // Bank details take room at the foot, so a default seven-row grid is
                            // cut to five. A grid already widened for a long note keeps its size.
                            if(tcl == 7 && bm == 1)
                            {
                                tcl = 5;        
                            }                            

                            // Each item gets its own single-row table, so widths and borders can
                            // change per row.
                            for (int ndr = 0; ndr < dbr.Length; ndr++)
                            {

                                if (bshowstax)
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2, Colwid + Colwid2 + Colwid4, Colwid + Colwid2 + Colwid4 + Colwid3, totwid);
                                }
                                else
                                {

                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2, Colwid + Colwid2 + Colwid3, totwid);

                                }



                                // The first row carries the grid's top edge, the row whose number
                                // equals tcl carries its bottom edge, and every row keeps left and
                                // right borders.
                                if(t3 == 1)
                                {                          


                                    BottomBorder=false;

                                    TopBorder=true;
                                    LeftBorder=true;
                                    RightBorder=true;

                                    ColumnHeight=300;
                                }
                                else
                                {


                                    if(t3 == tcl)
                                    {

                                        TopBorder=false;
                                        BottomBorder=true;
                                        LeftBorder=true;
                                        RightBorder=true;
                                        ColumnHeight=300;
                                    }
                                    else
                                    {
                                        TopBorder=false;
                                        BottomBorder=false;
                                        LeftBorder=true;
                                        RightBorder=true;
                                        ColumnHeight=300;
                                    }
                                }


                                _r.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay
                                ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                                ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                                ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                                ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                                ,ref strShowShadow);

                                if (bshowstax)
                                {

                                    S1 = Convert.ToString(t3);

                                    S2 = Convert.ToString(dbr[ndr]["Particular"]);

                                    S3 = Convert.ToString(dbr[ndr]["servicecode"]);
                                    S4 = Convert.ToString(dbr[ndr]["Ass_Year"]);

                                    string S5 = Convert.ToString(dbr[ndr]["Amount"]);


                                    // The total adds the unrounded amount, while the cell shows
                                    // the formatted one.
                                    toti = toti + Convert.ToDouble(return_Double(dbr[ndr]["Amount"].ToString()));

									// Math.Round uses banker's rounding, so 12.5 prints as "12"
									// and 13.5 as "14". The "#######" pattern has no zero
									// placeholder, so a zero amount prints as an empty cell.
									if(staxRound == 1)
									{
										S5 =  Math.Round(Convert.ToDouble(return_Double(S5)),0).ToString("#######");
									}
									else
									{
										// Two decimals without thousands separators: 1234.5 prints
										// as "1234.50" and zero prints as "0.00".
										S5 =  Convert.ToDouble(return_Double(S5)).ToString("#######0.00");
									}

                                    RTFFunc.PrintInTable11(ref _r,"\\C",S1,"\\L",S2,"\\L",S3,"\\L",S4,"\\R",S5);
                                }
                                else
                                {

                                    // The service tax row has no service code, so Ass. Year moves
                                    // to the third cell and the amount to the fourth.
                                    S1 = Convert.ToString(t3);
                                    S2 = Convert.ToString(dbr[ndr]["Particular"]);

                                    S3 = Convert.ToString(dbr[ndr]["Ass_Year"]);
                                    string S5 = Convert.ToString(dbr[ndr]["Amount"]);


                                    toti =toti + Convert.ToDouble(return_Double(dbr[ndr]["Amount"].ToString()));

									if(staxRound == 1)
									{
										S5 =  Math.Round(Convert.ToDouble(return_Double(S5)),0).ToString("#######");
									}
									else
									{
										S5 =  Convert.ToDouble(return_Double(S5)).ToString("#######0.00");
									}


                                    RTFFunc.PrintInTable11( ref _r,"\\C",S1,"\\L",S2,"\\L",S3,"\\R",S5);
                                }




                                _r.MoveNextRow();


                                t3 = t3 + 1;
                            }

                            // One table for all the padding rows, with side borders only, on the
                            // same edges as the grid.
                            if(bshowstax)
                            {
                                Colwidth = new short[5];
                                RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2,Colwid + Colwid2 + Colwid4,Colwid + Colwid2 + Colwid4 + Colwid3,totwid);
                            }
                            else
                            {
                                Colwidth = new short[4];
                                RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2,Colwid + Colwid2 + Colwid3,totwid);
                            }
                            TopBorder=false;
                            BottomBorder=false;
                            LeftBorder=true;
                            RightBorder=true;
                            ColumnHeight=300;



                            _r.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay
                            ,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder
                            ,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment
                            ,ref CellLeftMargin,ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin
                            ,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow
                            ,ref strShowShadow);



                            // Padding continues until t3 reaches tcl. With 3 items t3 is 4 here,
                            // so rows 4, 5 and 6 are added as blanks when tcl is 7, or only row 4
                            // when bank details cut tcl to 5.
                            for(; t3 < tcl; t3++)
                            {

                                if(bshowstax)
                                {
                                    S1 = "";
                                    S2 = "";
                                    S3 = "";
                                    S4 = "";
                                    string S5 = "";

                                    RTFFunc.PrintInTable11(ref _r,"\\C",S1,"\\L",S2,"\\L",S3,"\\L",S4,"\\R",S5);
                                }
                                else
                                {
                                    S1 = "";
                                    S2 = "";
                                    S3 = "";
                                    S4 = "";

                                    // S4 fills the amount cell of the four-column service tax
                                    // grid.
                                    RTFFunc.PrintInTable11(ref _r,"\\C",S1,"\\L",S2,"\\L",S3,"\\R",S4);
                                }

                                _r.MoveNextRow();

                            }



                            // Two columns: a wide label cell ending under the Ass. Year column
                            // (8900 in GST, 7400 otherwise) and the amount cell out to totwid.
                            Colwidth = new short[2];

                            if(bshowstax)
                            {
                                RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid4 + Colwid3,totwid);
                            }
                            else
                            {

                                RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid3 ,totwid);

                            }

                            TopBorder = true;

                            BottomBorder = false;

                            LeftBorder = true;

                            RightBorder = true;

                            ColumnHeight = 300;

                            _r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                            , ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
                            , ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
                            , ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
                            , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
                            , ref strShowShadow);




                            string S22 = "Total";

                            // toti holds only item amounts here; taxes are added after this Total
                            // row is printed.
                            string S23 = Convert.ToString(toti);


							if(staxRound == 1)
							{
								S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
							}
							else
							{
								S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
							}

							RTFFunc.PrintInTable11(ref _r,"\\R",S22,"\\R",S23);

							_r.MoveNextRow();




                            // The GST layout prints a row for each GST amount above zero. The
                            // service tax block in the else branch runs only for older notes with
                            // a positive service tax, Swachh Bharat, education or higher education
                            // cess amount.
                            if(bshowstax)
                            {

                                Colwidth = new short[2];

                                TopBorder = false;


                                RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid4 + Colwid3,totwid);

                                BottomBorder = false;

                                LeftBorder = true;

                                RightBorder = true;

                                ColumnHeight = 300;

                                _r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                                , ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
                                , ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
                                , ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
                                , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
                                , ref strShowShadow);


                                // The state tax row is labelled UTGST when the party flag is
                                // "TRUE" and SGST otherwise. The raw SGST amount, not the
                                // displayed figure, joins the total.
                                if (sgst_amt > 0)
                                {
                                    if (stateofbillparty.Trim().ToUpper() == "TRUE")
                                    {
                                        S22 = "UTGST @ " + Convert.ToString(sgst_rate) + "%";
                                    }
                                    else
                                    {
                                        S22 = "SGST @ " + Convert.ToString(sgst_rate) + "%";
                                    }

                                    S23 = Convert.ToString(sgst_amt);

                                    if (staxRound == 1)
                                    {
                                        S23 = Math.Round(Convert.ToDouble(return_Double(S23)), 0).ToString("#######");
                                    }
                                    else
                                    {
                                        S23 = Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
                                    }

                                    RTFFunc.PrintInTable11(ref _r, "\\R", S22, "\\R", S23);
                                    _r.MoveNextRow();


                                    toti = toti + sgst_amt;

                                }


                                // Each tax row gets its own table with the same two edges. Here
                                // the displayed figure S23, passed back through return_Double,
                                // joins the total, so with staxRound 1 a CGST of 45.6 adds 46.
                                if (cgst_amt > 0)
                                {
                                    Colwidth = new short[2];

                                    RTFFunc.DefineArray(ref Colwidth, Colwid + Colwid2 + Colwid4 + Colwid3, totwid);

                                    TopBorder = false;

                                    BottomBorder = false;

                                    LeftBorder = true;

                                    RightBorder = true;

                                    ColumnHeight = 300;

                                    _r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                                    , ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
                                    , ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
                                    , ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
                                    , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
                                    , ref strShowShadow);



                                    S22 = "CGST @ " + Convert.ToString(cgst_rate) + "%";

                                    S23 = Convert.ToString(cgst_amt);


                                    if (staxRound == 1)
                                    {
                                        S23 = Math.Round(Convert.ToDouble(return_Double(S23)), 0).ToString("#######");
                                    }
                                    else
                                    {
                                        S23 = Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
                                    }


                                    RTFFunc.PrintInTable11(ref _r, "\\R", S22, "\\R", S23);

                                    _r.MoveNextRow();



                                    toti = toti + Convert.ToDouble(return_Double(S23));

                                }

                                // The IGST row carries the bottom border, closing the tax block
                                // only when IGST is present.
                                if (igst_amt > 0)
                                {
                                    Colwidth = new short[2];

                                    RTFFunc.DefineArray(ref Colwidth, Colwid + Colwid2 + Colwid4 + Colwid3, totwid);

                                    TopBorder = false;

                                    BottomBorder = true;

                                    LeftBorder = true;

                                    RightBorder = true;

                                    ColumnHeight = 300;

                                    _r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                                    , ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
                                    , ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
                                    , ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
                                    , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
                                    , ref strShowShadow);

                                    S22 = "IGST @ " + Convert.ToString(igst_rate) + "%";
                                    S23 = Convert.ToString(igst_amt);

                                    if (staxRound == 1)
                                    {
                                        S23 = Math.Round(Convert.ToDouble(return_Double(S23)), 0).ToString("#######");
                                    }
                                    else
                                    {
                                        S23 = Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
                                    }
                                    

                                    RTFFunc.PrintInTable11(ref _r,"\\R",S22,"\\R",S23);

								    _r.MoveNextRow();

                                    toti = toti + Convert.ToDouble(return_Double(S23));

                                }


							}
							else if(stax_amtc > 0  || sbc_amtc > 0  || ec_amtc > 0 || hec_amtc > 0)
							{
								// The two-column edges 7400 and totwid match the service tax Total
								// row above.
								Colwidth = new short[2];
								TopBorder=false;
								RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid3,totwid);
								BottomBorder=false;
								LeftBorder=true;
								RightBorder=true;
								ColumnHeight=300;




								_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
								, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
								, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
								, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
								, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
								, ref strShowShadow);

								if(stax_amtc > 0)
								{
									S22 = "Service Tax @" +  Convert.ToString(stax_rtc) + "%";

									S23 = Convert.ToString(stax_amtc);

								
									if(staxRound == 1)
									{
										S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
									}
									else
									{
										S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
									}


									RTFFunc.PrintInTable11(ref _r,"\\R",S22,"\\R",S23);

									_r.MoveNextRow();



									// The raw service tax amount joins the total; the cess rows
									// below add their displayed figures instead.
									toti = toti + stax_amtc;
								}


								if(sbc_amtc > 0)
								{
									Colwidth = new short[2];
									RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid3,totwid);
									TopBorder=false;
									BottomBorder=false;
									LeftBorder=true;
									RightBorder=true;
									ColumnHeight=300;



									_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
									, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
									, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
									, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
									, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
									, ref strShowShadow);


									S22 = "Swachh bharat Cess @" +  Convert.ToString(sbc_rtc) + "%";

									S23 = Convert.ToString(sbc_amtc);


									if(staxRound == 1)
									{
										S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
									}
									else
									{
										S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
									}

									RTFFunc.PrintInTable11(ref _r,"\\R",S22,"\\R",S23);
									_r.MoveNextRow();
									toti = toti + Convert.ToDouble(return_Double(S23));
								}

								// The bottom border is drawn here only when no higher education
								// cess row follows.
								if(kkc_amtc > 0)
								{
									Colwidth = new short[2];
									RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2 + Colwid3,totwid);
									TopBorder=false;

									if(hec_amtc > 0)
									{
										BottomBorder=false;
									}
									else
									{
										BottomBorder=true;
									}

									LeftBorder=true;
									RightBorder=true;
									ColumnHeight=300;



									_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
									, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
									, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
									, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
									, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
									, ref strShowShadow);


									S22 = "Krishi Kalyan Cess @" +  Convert.ToString(kkc_rate) + "%";

									S23 = Convert.ToString(kkc_amtc);


									if(staxRound == 1)
									{
										S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
									}
									else
									{
										S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
									}

									RTFFunc.PrintInTable11(ref _r,"\\R",S22,"\\R",S23);

									_r.MoveNextRow();
									toti = toti + Convert.ToDouble(return_Double(S23));
								}


								if(ec_amtc > 0)
								{
									// Three columns, 5700, 7400 and totwid, with an empty first
									// cell, so the education cess label starts under the Ass. Year
									// column.
									Colwidth = new short[3];
									RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2, Colwid + Colwid2 + Colwid3,totwid);
									TopBorder=false;



									if(hec_amtc > 0)
									{
										BottomBorder=false;
									}
									else
									{
										BottomBorder=true;
									}

									LeftBorder=true;
									RightBorder=true;
									ColumnHeight=300;


									_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
									, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
									, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
									, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
									, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
									, ref strShowShadow);


									S1 = "";
									S22 = "Ed. Cess @" +  Convert.ToString(ec_rate) + "%";
									S23 = Convert.ToString(ec_amtc);


									if(staxRound == 1)
									{
										S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
									}
									else
									{
										S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
									}

									RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S22,"\\R",S23);



									_r.MoveNextRow();
									toti = toti + Convert.ToDouble(return_Double(S23));
								}

								// The last cess row: it sets a bottom border, three edges and the
								// row text, and prints into the table left open by the previous
								// row.
								if(hec_amtc > 0)
								{

									Colwidth = new short[3];
									RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2, Colwid + Colwid2 + Colwid3,totwid);
									TopBorder=false;
									BottomBorder=true;


									S1 = "";
									S22 = "Hr. Ed. Cess @" +  Convert.ToString(hec_rate) + "%";
									S23 = Convert.ToString(hec_amtc);


									if(staxRound == 1)
									{
										S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
									}
									else
									{
										S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
									}

									RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S22,"\\R",S23);

									_r.MoveNextRow();


									toti = toti + Convert.ToDouble(return_Double(S23));
								}

							}



							// Grand total row: the amount in words in the first cell up to 5700,
							// then the label and amount cells, ending at 8900 and 10700 in GST or
							// 7400 and totwid otherwise.
							Colwidth = new short[3];

							if(bshowstax)
							{
								RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2, Colwid + Colwid2 + Colwid4 + Colwid3,totwid);
							}
							else
							{
								RTFFunc.DefineArray(ref Colwidth,Colwid + Colwid2, Colwid + Colwid2 + Colwid3,totwid);
							}

                            // Line removal is set to 1 on the right and 2 on the left for this
                            // row's table.
                            RTFFunc.DefineArray(ref RightLineRemove,1);
                            RTFFunc.DefineArray(ref LeftLineRemove,2);

							TopBorder=true;
							BottomBorder=true;
							LeftBorder=true;
							RightBorder=true;
							ColumnHeight=300;



							_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
							, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
							, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
							, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
							, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
							, ref strShowShadow);


							// A total of exactly zero gets fixed wording instead of calling
							// GetAmountInWords.
							if(toti == 0)
							{
                                S1 = "Rupees : - Zero ";
							}
							else
							{

                                if (staxRound == 1)
                                {
                                    // With staxRound 1 the whole rounded amount is put into words;
                                    // otherwise the whole part from get_amtFirstpart goes into
                                    // words and get_amtDec's text is added after a space.
                                    S1 = "Rupees : - " + Func.GetAmountInWords(Math.Round(toti, 0).ToString("#######"), true);
                                }
                                else
                                {
                                    S1 = "Rupees : - " + Func.GetAmountInWords(get_amtFirstpart(toti), false) + " " + get_amtDec(toti);
                                }

							}


                            // The same formatting rule as the other amount cells applies to the
                            // grand total.
                            S22 = "Grand Total";
                            S23 = Convert.ToString(toti);

							if(staxRound == 1)
							{
								S23 =  Math.Round(Convert.ToDouble(return_Double(S23)),0).ToString("#######");
							}
							else
							{
								S23 =  Convert.ToDouble(return_Double(S23)).ToString("#######0.00");
							}



							RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\R",S22,"\\R",S23);

							_r.MoveNextRow();



							// Three-column notes table: an empty first column 500 wide, the note
							// text, and the "For" firm-name cell on the right.
							Colwidth = new short[3];





							// The length of "For " plus the firm name sets how far left the
							// signature column starts: under 30 characters moves it 600 left, 30
							// to 43 moves it 1100, and longer names move it 2500.
							Colnoh = "For ".Length  +  Convert.ToString(j).Length ;


							// Line removal 1, 2 and 3 on both sides for the notes and signature
							// tables.
							RTFFunc.DefineArray(ref RightLineRemove,1,2,3);
							RTFFunc.DefineArray(ref LeftLineRemove,1,2,3);
							if(bshowstax)
							{

								// The GST edges work out to 500, 7200 − 600 = 6600 and 10700. A
								// 20-character firm name gives Colnoh 24, which takes this case; a
								// 35-character name gives 39 and 6100; anything longer gives 4700.
								if(Colnoh < 30)
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2 + Colwid5 - 600,totwid);

								}

								else if(Colnoh >= 30 & Colnoh < 44)
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2 + Colwid5 - 1100,totwid);

								}
								else
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2 + Colwid5 - 2500,totwid);
								}
							}
							else
							{

								// The service tax edges work out to 500 + 5200 − 600 = 5100, 4600
								// or 3200, with the last edge at totwid.
								if(Colnoh < 30)
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2 - 600,totwid);


								}


								else if(Colnoh >= 30 & Colnoh < 44)
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2 - 1100,totwid);


								}


								else
								{

									RTFFunc.DefineArray(ref Colwidth,Colwid,Colwid + Colwid2  - 2500,totwid);

								}

							}
							TopBorder=false;
							BottomBorder=false;
							LeftBorder=false;
							RightBorder=false;
							ColumnHeight=300;
							// Set to "T" again so the note rows use the same data alignment as the
							// detail table.
							ColDataAlignment = "T";


							_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
							, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
							, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
							, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
							, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
							, ref strShowShadow);



							// The first note line goes in the middle cell and the right cell
							// carries "For " and the company name.
							S1 = "Note : ";

							S2 =  r;

							S3 = "For " + Convert.ToString(j);

							RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\R",S3);
							_r.MoveNextRow();



							// The second note line; the right cell is left empty.
							S1 = " ";

							S2 = rr;

							S3 = "";

							RTFFunc.PrintInTable11(ref _r,"\\L",S1,"\\L",S2,"\\R",S3);

							_r.MoveNextRow();

							_r.EndTable();



							// The signature table uses the same split as the notes table, so the
							// signing lines fall under the "For" cell.
							if(bshowstax)
							{
                                if (Colnoh < 30)
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 + Colwid5 - 600, totwid);

                                }

                                else if (Colnoh >= 30 & Colnoh < 44)
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 + Colwid5 - 1100, totwid);

                                }
                                else
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 + Colwid5 - 2500, totwid);
                                }
							}
							else
							{
                                if (Colnoh < 30)
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 - 600, totwid);
                                }


                                else if (Colnoh >= 30 & Colnoh < 44)
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 - 1100, totwid);

                                }


                                else
                                {
                                    RTFFunc.DefineArray(ref Colwidth, Colwid, Colwid + Colwid2 - 2500, totwid);
                                }
							}
							TopBorder=false;
							BottomBorder=false;
							LeftBorder=false;
							RightBorder=false;
							ColumnHeight=300;




							_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
							, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
							, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
							, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
							, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
							, ref strShowShadow);


							// The signing person and the designation are printed right-aligned in
							// the third cell, each only when it isn't empty.
							if(ss != "")
							{
                                RTFFunc.PrintInTable11(ref _r,"","","\\R",ss);
								_r.MoveNextRow();
							}

							if(k.Trim() != "")
							{
                                RTFFunc.PrintInTable11(ref _r,"","","\\R",k);
								_r.MoveNextRow();

								// With bank details on, a blank row separates the signature block
								// from them.
								if(bm == 1)
								{
                                    RTFFunc.PrintInTable11(ref _r,"","","");
									_r.MoveNextRow();
								}
							}
							else
							{
								if(bm == 1)
								{
									RTFFunc.PrintInTable11(ref _r,"","","");

									_r.MoveNextRow();
								}
							}


							_r.EndTable();

							// The bank block is drawn in 8 point: an underlined, bold heading
							// table across totwid, then one row of label and value pairs.
							if(bm == 1 )
							{
								FontSizeRTF = "8";
                                _r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
								RTFFunc.DefineArray(ref Colwidth,totwid);

								_r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
								, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
								, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
								, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
								, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
								, ref strShowShadow);

								RTFFunc.PrintInTable11(ref _r,"\\U","\\B","\\L","Bank Particulars:");

								_r.MoveNextRow();

								_r.EndTable();


                                RTFFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4,5,6,7,8);
                                RTFFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
								// The eight column widths add up to 9500.
								RTFFunc.DefineArray(ref Colwidth,DArrwid(1200,1400,1000,1300,1000,1200,1200,1200));


                                _r.AddTable(ref Colwidth,ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
								, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder
								, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment
								, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin
								, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow
								, ref strShowShadow);

                                // Four bold labels, each followed by its value: account name, bank
                                // with branch in brackets, account number and IFSC code.
                                RTFFunc.PrintInTable11(ref _r, "\\L", "Account Name.: ", "\\B", "\\L", cm.BankAcName, "\\L", "Bank.:", "\\B", "\\L", cm.BankName + " (" + cm.BankBranch + ")", "\\L", "A/c No.:", "\\B", "\\L", cm.BankAcNo, "\\L", "IFSC Code.:", "\\B", "\\L", cm.BankIFSC);

								_r.MoveNextRow();

								_r.EndTable();

								// Font size goes back to 9 point after the bank block.
								FontSizeRTF = "9";
                                _r.FontSize(ref FontSizeRTF,ref FontSizeDOS);
							}

                            
						}

						}


				}

                // Reached after every id and copy has been drawn; CloseRTFweb's result is the
                // method's return value.
                return comanFunc.CloseRTFweb(ref _r);
                

            }
            catch (Exception ex)
            {
                
                // The wrapped exception keeps only "Print bill " and the stack trace text, with no
                // inner exception, so the original message and type are lost to the caller.
                throw new Exception("Print bill " + ex.StackTrace);
            }

        }

        #endregion

    }

}
