/*
 * Builds an RTF document for the FORM VAT 66 application for disclosure of information relating to
 * a dealer, using a DataSet and an RTF object supplied by the caller. The constructor only stores
 * the DataSet. PrintRTF first reads row 0 of tables 0 to 3 into string fields, joining address,
 * phone and e-mail parts into comma-separated strings, and then writes the form from top to
 * bottom: headings, the letter text, sections (I) to (III), the closing and the signature table.
 * Layout settings such as column lists, border flags, cell margins and row height are fields
 * passed by ref to every AddTable call, so each table uses whatever the steps before it left set.
 */
using System;
using System.Data;
using RTFDoc;


namespace ITForms
{
    /// <summary>
    /// All formatting settings and extracted values are instance fields that PrintRTF overwrites. A
    /// second call on the same instance therefore starts from the values the first call left
    /// behind, such as ColumnHeight 150, not from the initializers.
    /// </summary>
    public class Form66
    {

        #region common
        /// <summary>
        /// Flag passed by ref to FontBold for the three heading lines only. Later bold switching
        /// goes through T and F instead.
        /// </summary>
        bool fontbold;
        /// <summary>
        /// Point size held as text. It is reassigned before each FontSize call, which takes it by
        /// ref together with fb.
        /// </summary>
        string fontsize = "";
        bool italic;
        byte fb;
        bool uLine = false;
        bool line = false;
        /// <summary>
        /// Nothing in this class assigns pageorientation, col136printer, samefontforwhole, shirnk
        /// or the margin strings, so PageSettings always receives these initial values.
        /// </summary>
        short pageorientation;
        bool col136printer;
        /// <summary>
        /// The margins are handed over as strings rather than numbers. The left margin is ".9" and
        /// the other three are "1".
        /// </summary>
        string LeftMargin = ".9",
               RightMargin = "1",
               TopMargin = "1",
               BotMargin = "1";
        byte shirnk;
        /// <summary>
        /// Bordered rows set RightBorder to true, and spacer and signature rows set all four flags
        /// to false. LeftBorder is never set to true anywhere in this class.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        bool FirstPage = true;
        /// <summary>
        /// Column list handed to AddTable and filled through DefineArray before most tables. Every
        /// list given to it ends at 9200, for example 3000, 5500, 9200 for the TIN row.
        /// </summary>
        short[] colwidth = new short[] { };
        short samefontforwhole = 16;
        /// <summary>
        /// These lists receive small numbers through DefineArray, such as 1, 2, 3 or 2, 4, that
        /// match the column count of the table that follows. The section (II) and (III) tables use
        /// a lone 0 for TopLineDisplay.
        /// </summary>
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        /// <summary>
        /// MergeCols1, MergeCols2 and MergeRowNo are never assigned in this class, so every
        /// AddTable receives them empty or zero.
        /// </summary>
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        string FontSize = "12";
        bool FontBold = true;
        short[] RemoveTopBorder = new short[] { };
        short MergeRowNo;
        /// <summary>
        /// The cell margins start at 0 and ColumnHeight starts at 130. Spacer rows set the margins
        /// to 0 and the height to 10, and the rows after them set 10 and 150. From the first spacer
        /// onward, tall rows therefore use 150, not 130.
        /// </summary>
        short CellLeftMargin,
         CellRightMargin,
         CellTopMargin,
         CellBottomMargin,
         ColumnHeight = 130;
        /// <summary>
        /// TableAlignment, ColDataAlignment, KeepRowtogether and the options down to DosFont are
        /// passed to AddTable unchanged, because no code here reassigns them.
        /// </summary>
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        bool inncol;
        string MergeValue = "";
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";
        byte DosFont = 13;

        #endregion
        #region Function
        private string TypeTableText;
        private string[] Arr;
        /// <summary>
        /// F stays false and T stays true because neither is ever reassigned. They exist so a
        /// constant can be handed to FontBold and FontUnderline, which take a ref bool.
        /// </summary>
        bool F;
        bool T = true;
        #endregion

        private string RelatingDealerName = "", RelatingDealerRegNo = "", RelatingDealerAddressID = "", RelatingDEALERADDRESSCHANGED = "";

        private string AgentId = "",
                        AgentParentId = "",
                        AgentAddressId = "";
        
        private string RelatingDealerAddress0 = "", RelatingDealerAddress01 = "", RelatingDealerAddress02 = "", RelatingDealerAddress03 = "",
                       RelatingDealerAddress04 = "", RelatingDealerAddress05 = "", RelatingDealerAddress06 = "", RelatingDealerAddress07 = "",
                       RelatingDealerAddress08 = "";
        
        /// <summary>
        /// ReturnInformation, MattersInformation, RequireInformation, DeclarationStatus and
        /// DeclarationName are copied from table 0. They fill section (II), section (III) and the
        /// Name and Status rows of the signature table.
        /// </summary>
        private string ReturnInformation = "", MattersInformation = "", RequireInformation = "", DeclarationStatus = "", DeclarationName = "", DeclarationNameID = "", DeclarationNameClientID = "",
            DeclarationNameChanged = "", DealerAddressID = "", DEALERADDRESSCHANGED = "";
        
        private string DealerAddress0 = "", DealerAddress01 = "", DealerAddress02 = "", DealerAddress03 = "",
                       DealerAddress04 = "", DealerAddress05 = "", DealerAddress06 = "", DealerAddress07 = "",
                       DealerAddress08 = "";

        /// <summary>
        /// Also copied from table 0, and printed as item a. of section (II).
        /// </summary>
        string RegistractionInformation="";
        string Area = "";
        /// <summary>
        /// DlrName and TinNo are filled from table 3, from the businessnm and vrn columns, not from
        /// the address tables.
        /// </summary>
        string DlrName = "";
        string EmailId = "";
        string street = "";
        string state = "";
        /// <summary>
        /// BuldingName, City, state, PinNo, TelNo, FaxNo and EmailId hold the dealer contact
        /// details from table 1 and are printed in section (I).
        /// </summary>
        string BuldingName = "";
        string PinNo = "";
        string TelNo = "";
        string FaxNo = "";
        string City = "";
        string TinNo = "";

        /// <summary>
        /// The fields ending in 1 are filled from table 2 by the same steps as above. They reach
        /// the output only through the Address row of the signature table.
        /// </summary>
        string Area1 = "";
        string EmailId1 = "";
        string street1 = "";
        string state1 = "";
        string BuldingName1 = "";
        string PinNo1 = "";
        string TelNo1 = "";
        string FaxNo1 = "";
        string City1 = "";
        string TinNo1 = "";
        /// <summary>
        /// The constructor replaces this empty initial DataSet. PrintRTF reads only row 0 of
        /// Tables[0] to Tables[3].
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Helper that supplies DefineArray for the column lists and PrintInTable for the rows.
        /// PrintInTable receives the RTF object by ref.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Stores the reference only and reads nothing until PrintRTF, so changes made to the
        /// DataSet before that call are seen. A null ds makes PrintRTF throw NullReferenceException
        /// at Ds.Tables.
        /// </summary>
        public Form66(DataSet ds)
        {
            this.Ds = ds;
        }

        /// <summary>
        /// Writes the whole form into mrtf in one pass. Each AddTable is closed by EndTable before
        /// the next one opens, and the field values current at each call decide that table's
        /// layout.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string strText = "";

            string Type = "";

            // Add takes its argument by ref, so the name goes through a local string rather than a
            // literal.
            strText = "Form23.rtf";
            mrtf.Add(ref strText);

            // Called before any text is written, with the unchanged field defaults described
            // above.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


            // Heading layout: the title is bold, centered and 14 point, the rule reference is
            // plain at 12 point, and the subtitle is bold at 13 point. Each TypeText is followed
            // by NewParaGraph so the next text starts on a new line.
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            Type = "FORM VAT 66";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            Type = "[See Rule 78)]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            fontsize = "13";
            // Bold is switched back on through T here, while the fontbold field remains false.
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            Type = " Application for disclosure of information relating to a dealer";
            mrtf.Alignment("C");
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();

            // Both guards are needed, because without a row Rows[0] would throw
            // IndexOutOfRangeException. A value is copied only when its text is non-empty, and
            // DBNull.ToString() returns an empty string, so database nulls leave the "" defaults
            // in place. A missing column name makes the indexer throw ArgumentException.
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    if (Ds.Tables[0].Rows[0]["RelatingDealerName"].ToString() != "")
                        RelatingDealerName = Ds.Tables[0].Rows[0]["RelatingDealerName"].ToString();
                    if (Ds.Tables[0].Rows[0]["RelatingDealerRegNo"].ToString() != "")
                        RelatingDealerRegNo = Ds.Tables[0].Rows[0]["RelatingDealerRegNo"].ToString();  
                    if (Ds.Tables[0].Rows[0]["ReturnInformation"].ToString() != "")
                        ReturnInformation = Ds.Tables[0].Rows[0]["ReturnInformation"].ToString();
                    if (Ds.Tables[0].Rows[0]["MattersInformation"].ToString() != "")
                        MattersInformation = Ds.Tables[0].Rows[0]["MattersInformation"].ToString();
                    if (Ds.Tables[0].Rows[0]["RequireInformation"].ToString() != "")
                        RequireInformation = Ds.Tables[0].Rows[0]["RequireInformation"].ToString();
                    if (Ds.Tables[0].Rows[0]["DeclarationStatus"].ToString() != "")
                        DeclarationStatus = Ds.Tables[0].Rows[0]["DeclarationStatus"].ToString();
                    if (Ds.Tables[0].Rows[0]["DeclarationName"].ToString() != "")
                        DeclarationName = Ds.Tables[0].Rows[0]["DeclarationName"].ToString();
                    if (Ds.Tables[0].Rows[0]["RegistractionInformation"].ToString() != "")
                        RegistractionInformation= Ds.Tables[0].Rows[0]["RegistractionInformation"].ToString();
                    
                   
                }
            }
            string Add = "";
            string Town = "";
          
            // Only Tables.Count > 0 is tested, yet tables 1, 2 and 3 are all indexed inside. The
            // caller must therefore supply at least four tables whenever it supplies any.
            if (Ds.Tables.Count > 0)
            {
                {
                    if (Ds.Tables[1].Rows.Count > 0)
                    {
                        // BuldingName is cleared, then hno, flatno, bunm, area and street are
                        // appended in that order, with ", " only between non-empty parts. For
                        // example, hno "A", flatno "", bunm "B", area "C" and street "" give "A,
                        // B, C". These parts keep their original case, unlike the fields filled
                        // below.
                        BuldingName = "";
                        if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
                            if (BuldingName.Length > 0)
                                BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["hno"].ToString();
                            else
                                BuldingName = BuldingName + Ds.Tables[1].Rows[0]["hno"].ToString();
                               
                        if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
                            if (BuldingName.Length > 0)
                                BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["flatno"].ToString();
                            else
                                BuldingName = BuldingName + Ds.Tables[1].Rows[0]["flatno"].ToString();
                               
                        if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
                            if (BuldingName.Length > 0)
                                BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["bunm"].ToString();
                            else
                                BuldingName = BuldingName + Ds.Tables[1].Rows[0]["bunm"].ToString();
                               
                        if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                            if (BuldingName.Length > 0)
                                BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["area"].ToString();
                            else
                                BuldingName = BuldingName + Ds.Tables[1].Rows[0]["area"].ToString();
                               
                        if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                            if (BuldingName.Length > 0)
                                BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["street"].ToString();
                            else
                                BuldingName = BuldingName + Ds.Tables[1].Rows[0]["street"].ToString();

                        // Area and street are also stored on their own in upper case, apart from
                        // their place in BuldingName.
                        if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                            Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                            street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["city"].ToString() != "")
                            City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["pin"].ToString() != "")
                            PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();
                        // The district is stored first and the state is appended after ", ". For
                        // example, district "X" and state "Y" give "X, Y". With no district, the
                        // state stands alone.
                        if (Ds.Tables[1].Rows[0]["district"].ToString() != "")
                            state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["state"].ToString() != "")
                            if (state.Length > 0)
                                state = state + ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                            else
                                state = state + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["fax"].ToString() != "")
                            FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();
                        // The STD code is wrapped as "( code )" and parked in stdPart, and TelNo
                        // is cleared so phone1, phone2 and mobile can be joined with the usual
                        // length test. The code is then prefixed with no separator, so STD "11",
                        // phone1 "22" and mobile "33" give "( 11 )22, 33". If STD is empty,
                        // stdPart takes whatever TelNo already held, which is "" on a fresh
                        // instance.
                        if (Ds.Tables[1].Rows[0]["STD"].ToString() != "")
                            TelNo = "( "+Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
                        string stdPart = TelNo;
                        TelNo = "";
                        if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "")
                            TelNo = TelNo + Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
                            if (TelNo.Length > 0)
                                TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                            else
                                TelNo = TelNo + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
                            if (TelNo.Length > 0)
                                TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                            else
                                TelNo = TelNo + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                        TelNo = stdPart + TelNo;
                        // mailid1 comes first and mailid2 is appended after ", ". If only mailid2
                        // is present, it stands alone.
                        if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "")
                            EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
                        if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
                            if (EmailId.Length > 0)
                                EmailId = EmailId + ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                            else
                                EmailId = EmailId + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                        // Add and Town are the locals printed in section (I). They stay "" when
                        // table 1 has no rows.
                        Add = BuldingName;
                        
                        Town = City;
                    }
                    // Table 2 goes through the same steps as table 1, into the fields ending in 1.
                    // The STD prefix example above applies to TelNo1 as well.
                    if (Ds.Tables[2].Rows.Count > 0)
                    {
                        BuldingName1 = "";
                        if (Ds.Tables[2].Rows[0]["hno"].ToString() != "")
                            if (BuldingName1.Length > 0)
                                BuldingName1 = BuldingName1 + ", " + Ds.Tables[2].Rows[0]["hno"].ToString();
                            else
                                BuldingName1 = BuldingName1 + Ds.Tables[2].Rows[0]["hno"].ToString();

                        if (Ds.Tables[2].Rows[0]["flatno"].ToString() != "")
                            if (BuldingName1.Length > 0)
                                BuldingName1 = BuldingName1 + ", " + Ds.Tables[2].Rows[0]["flatno"].ToString();
                            else
                                BuldingName1 = BuldingName1 + Ds.Tables[2].Rows[0]["flatno"].ToString();

                        if (Ds.Tables[2].Rows[0]["bunm"].ToString() != "")
                            if (BuldingName1.Length > 0)
                                BuldingName1 = BuldingName1 + ", " + Ds.Tables[2].Rows[0]["bunm"].ToString();
                            else
                                BuldingName1 = BuldingName1 + Ds.Tables[2].Rows[0]["bunm"].ToString();

                        if (Ds.Tables[2].Rows[0]["area"].ToString() != "")
                            if (BuldingName1.Length > 0)
                                BuldingName1 = BuldingName1 + ", " + Ds.Tables[2].Rows[0]["area"].ToString();
                            else
                                BuldingName1 = BuldingName1 + Ds.Tables[2].Rows[0]["area"].ToString();

                        if (Ds.Tables[2].Rows[0]["street"].ToString() != "")
                            if (BuldingName1.Length > 0)
                                BuldingName1 = BuldingName1 + ", " + Ds.Tables[2].Rows[0]["street"].ToString();
                            else
                                BuldingName1 = BuldingName1 + Ds.Tables[2].Rows[0]["street"].ToString();

                        if (Ds.Tables[2].Rows[0]["area"].ToString() != "")
                            Area1 = Ds.Tables[2].Rows[0]["area"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["street"].ToString() != "")
                            street1 = Ds.Tables[2].Rows[0]["street"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["city"].ToString() != "")
                            City1 = Ds.Tables[2].Rows[0]["city"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["pin"].ToString() != "")
                            PinNo1 = Ds.Tables[2].Rows[0]["pin"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["district"].ToString() != "")
                            state1 = Ds.Tables[2].Rows[0]["district"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["state"].ToString() != "")
                            if (state1.Length > 0)
                                state1 = state1 + ", " + Ds.Tables[2].Rows[0]["state"].ToString().ToUpper();
                            else
                                state1 = state1 + Ds.Tables[2].Rows[0]["state"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["fax"].ToString() != "")
                            FaxNo1 = Ds.Tables[2].Rows[0]["fax"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["STD"].ToString() != "")
                            TelNo1 ="( "+ Ds.Tables[2].Rows[0]["STD"].ToString().ToUpper()+" )";
                        string stdPart1 = TelNo1;
                        TelNo1 = "";
                        if (Ds.Tables[2].Rows[0]["phone1"].ToString() != "")
                            TelNo1 = TelNo1 + Ds.Tables[2].Rows[0]["phone1"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["phone2"].ToString() != "")
                            if (TelNo1.Length > 0)
                                TelNo1 = TelNo1 + ", " + Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper();
                            else
                                TelNo1 = TelNo1 + Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["mobile"].ToString() != "")
                            if (TelNo1.Length > 0)
                                TelNo1 = TelNo1 + ", " + Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper();
                            else
                                TelNo1 = TelNo1 + Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper();
                        TelNo1 = stdPart1 + TelNo1;
                        if (Ds.Tables[2].Rows[0]["mailid1"].ToString() != "")
                            EmailId1 = Ds.Tables[2].Rows[0]["mailid1"].ToString().ToUpper();
                        if (Ds.Tables[2].Rows[0]["mailid2"].ToString() != "")
                            if (EmailId1.Length > 0)
                                EmailId1 = EmailId1 + ", " + Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper();
                            else
                                EmailId1 = EmailId1 + Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper();                        
                    }
                }
                // If table 3 has no rows, DlrName and TinNo stay empty and empty strings are
                // passed to PrintInTable.
                if (Ds.Tables[3].Rows.Count > 0)
                {
                    if (Ds.Tables[3].Rows[0]["businessnm"].ToString() != "")
                        DlrName = Ds.Tables[3].Rows[0]["businessnm"].ToString();
                    if (Ds.Tables[3].Rows[0]["vrn"].ToString() != "")
                        TinNo = Ds.Tables[3].Rows[0]["vrn"].ToString();
                }
            }
            // Letter body: left-aligned, not bold, 11 point. The addressee lines start with two
            // spaces.
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref F);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            Type = "To ";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            Type = "  Commissioner,";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            Type = "  Commercial Taxes,";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            Type = "  Rajasthan, Jaipur.";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            Type = "Subject: Disclosure of information relating to a dealer under sub-section (2) of Section 94.";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            Type = "Sir,";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            Type = "Please supply me information relating to a dealer, the particulars of the information required are as under :-";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Each section heading is a single TypeText with bold switched on through T and off
            // again through F.
            mrtf.FontBold(ref T);
            Type = "(I) Details of the dealer relating to information is required";
            mrtf.TypeText(ref Type);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            // First table: three columns with right borders, and no top or bottom border.
            // Underline and bold are switched off before it opens.
            rtfFunc.DefineArray(ref colwidth, 3000, 5500, 9200);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);

            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Apart from the backslash tokens, three text values are passed here, one per column
            // of the 3000/5500/9200 layout. The first cell is empty, the second holds the caption
            // and the third holds TinNo.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Registration No. (TIN)", "\\C", "\\B", TinNo);
            mrtf.EndTable();
            // A row of three empty cells follows with the same widths. Its column lists are
            // changed to 1, 2, 3 first.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2,3);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2,3);

            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
               rtfFunc.PrintInTable(ref mrtf, "", "", "");
               mrtf.EndTable();
               // The layout switches to two columns, 2500 and 9200, for the name row. The border
               // flags are assigned again with the same values they already hold.
               rtfFunc.DefineArray(ref colwidth, 2500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer/ Person", "\\B", DlrName);
            mrtf.EndTable();
           
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2);

            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Caption-only row for the address. Its sub-rows follow at 10 point in a 2000/9200
            // layout.
            rtfFunc.PrintInTable(ref mrtf, "2. Address", "");
            mrtf.EndTable();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref colwidth, 2000,9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // Three rows share one table: the building string, the city and the district/state,
            // each caption indented by three spaces.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Bldg. No/Name/Area", "\\B",Add);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Town/City", "\\B", Town);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   District (State)", "\\B", state);
            mrtf.EndTable();

            // Spacer row with zero cell margins, height 10, a 3-point font and all borders off.
            // The margins, height, font size and right border are restored right after its
            // EndTable, so the next real row is not drawn thin.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "");
            mrtf.EndTable();
            // Restores the row settings. ColumnHeight becomes 150 here, not the initial 130.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
            // Four columns with TopLineDisplay set to 2 and 4. The cells are a caption, PinNo, the
            // "Email Id" caption and EmailId, with \\B before each value.
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);
            mrtf.EndTable();

            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // One empty first cell is followed by four empty strings, matching the four-column
            // widths still in effect.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // The two middle values are 4500 and 5800 here, instead of the 4000 and 5000 used in
            // the pin row.
            rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);
            mrtf.EndTable();

            // Unlike the earlier spacers, this trailing row keeps the phone row's settings: height
            // 150, 10 point and the right border on. It passes four empty cells.
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3,4);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // Font returns to 11 point for section (II). The cell settings keep their phone-row
            // values.
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            Type = "(II) Particulars of information about";
            mrtf.TypeText(ref Type);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();

            // Two columns, 5000 and 9200, with 0 as the only TopLineDisplay entry. The border
            // flags still hold the values set for the phone row.
            rtfFunc.DefineArray(ref colwidth, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
            rtfFunc.DefineArray(ref RightLineRemove,1,2);
            rtfFunc.DefineArray(ref TopLineDisplay,  0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Each of items a. to c. prints its caption followed by the bold value. When table 0
            // gave nothing, it prints an underscore line instead.
            if (RegistractionInformation != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "    a. The Registration", "\\B", RegistractionInformation == null ? "" : RegistractionInformation);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "    a. The Registration", "___________________________________");
            }
            if (ReturnInformation != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "    b. Returns", "\\B", ReturnInformation == null ? "" : ReturnInformation);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "    b. Returns", "___________________________________");
            }
            if (MattersInformation != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "    c. Assessment and incidental matters thereto", "\\B", MattersInformation == null ? "" : MattersInformation);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "    c. Assessment and incidental matters thereto", "___________________________________");
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            Type = "(III) Purpose for which information is required";
            mrtf.TypeText(ref Type);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();

            // Single-column table for section (III). The column lists are reduced to one entry
            // each.
            rtfFunc.DefineArray(ref colwidth, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1 );
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay,  0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                // RequireInformation is printed without an emptiness test. When it is empty, the
                // row carries only the \\B marker, and the two underscore rows after it are always
                // written.
                rtfFunc.PrintInTable(ref mrtf, "\\B", RequireInformation == null ? "" : RequireInformation);

            rtfFunc.PrintInTable(ref mrtf, "___________________________________________________________________________________");
            rtfFunc.PrintInTable(ref mrtf, "___________________________________________________________________________________");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            Type = "Encl: Proof of payment of a fee as prescribed";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            // Alignment switches to right for the valediction, and three empty paragraphs follow
            // before the signature table.
            mrtf.Alignment("R");
            Type = "Yours faithfully,";
            mrtf.TypeText(ref Type);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The signature table has no borders at all, with three columns ending at 9200.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 3000, 6500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2,3);
            rtfFunc.DefineArray(ref RightLineRemove, 1,2,3);
            // Address joins the table 2 parts with "," and no space, while BuldingName1 and the
            // phone and e-mail parts may already contain ", ". For example, BuldingName1 "A, B",
            // City1 "C" and PinNo1 "9" give "A, B,C,9". Empty parts are skipped, so no doubled
            // commas appear.
            string Address = "";
            if (BuldingName1 != "") if (Address.Length == 0) Address = BuldingName1; else Address = Address + "," + BuldingName1;
            if (City1 != "") if (Address.Length == 0) Address = City1; else Address = Address + "," + City1;
            if (state1 != "") if (Address.Length == 0) Address = state1; else Address = Address + "," + state1;
            if (PinNo1 != "") if (Address.Length == 0) Address = PinNo1; else Address = Address + "," + PinNo1;
            if (EmailId1 != "") if (Address.Length == 0) Address = EmailId1; else Address = Address + "," + EmailId1;
            if (TelNo1 != "") if (Address.Length == 0) Address = TelNo1; else Address = Address + "," + TelNo1;
            if (FaxNo1 != "") if (Address.Length == 0) Address = FaxNo1; else Address = Address + "," + FaxNo1;
            // TopLineDisplay still holds the single 0 from the section (III) table, and
            // ColumnHeight and the cell margins keep their last values.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
              ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
              ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
              inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three rows follow: Name, Status and Address, each caption in the middle column with
            // its value to the right. A missing value prints an underscore blank, and only the
            // Address row puts ":" in the first cell.
            if (DeclarationName != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Name          ", "\\L","\\B", DeclarationName==null?"":DeclarationName);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Name          ", "__________________");
            }
            if (DeclarationStatus != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Status        ", "\\L", "\\B", DeclarationStatus==null?"":DeclarationStatus);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Status        ", "__________________");
            }
            if (Address != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", ":", "\\R", "Address  ", "\\B",Address);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", ":", "\\R", "Address  ", "__________________");
            }

            // Closes the last table. Nothing in PrintRTF saves or closes mrtf; that is left to the
            // caller.
            mrtf.EndTable();
        }
    }
}
