/*
 * Builds a GST PMT-06 deposit challan as an RTF document, and looks up a state name or short code
 * from the first two characters of a GSTIN. A caller uses one of ChallanPMT4's public Generate
 * methods. These set the output path and the challan and user ids, load the challan and deductor
 * rows through ChallanData, open the RTF file, apply the page settings, write the form section by
 * section as tables, close the last table and store the finished document in the web session under
 * ChlReport. Each addTable call reads the current column widths, border flags and line arrays from
 * shared fields, so those must be set before the call. Amounts are summed from text by sumcol, and
 * the SGST row label comes from the static state lookup, which queries tblStateMaster.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex.CommFunctions;
/// <summary>
/// Holds two static state lookups, keyed by a GSTIN or by a client code, and the nested ChallanPMT4
/// generator, which uses the GSTIN lookup for its SGST row label.
/// </summary>
public class Challan1 : Printing
{
    public Challan1() 
   {  }
    #region "Getting state name By GST & Code No"
    
    

    /// <summary>
    /// Short-code form of the GSTIN lookup. It calls the two-argument overload with isFullname set
    /// to false.
    /// </summary>
    public static string getStateCodebygst_GSTNO(string GSTIN)
    {
        return getStateCodebygst_GSTNO(GSTIN, false);
    }
    /// <summary>
    /// Matches the first two characters of GSTIN against StateCode_Gst. It returns StateName when
    /// isFullname is true and StateShortCode otherwise. An empty GSTIN returns an empty string
    /// without querying. A null GSTIN passes the empty check and then throws on Substring, and so
    /// does a one-character GSTIN.
    /// </summary>
    public static string getStateCodebygst_GSTNO(string GSTIN,bool isFullname)
    {
        // Stays empty when GSTIN is empty or when no state row matches, so callers must accept an
        // empty result.
        string statecode = "";
        if (GSTIN != "")
        {
            // Doubling any single quote keeps the two-character prefix inside the quoted SQL
            // literal built on the next line. For example, the prefix 2' becomes 2''.
            string stcode = GSTIN.Substring(0, 2).Replace("'", "''");
            string Sql = "select StateCode_Gst,StateShortCode,StateCode_Sft,StateName from tblStateMaster where isnull(StateCode_Gst,'') in ('" + stcode + "')";
            DataTable dtstate= new dataConnSQL(0, 0).FillDataset(Sql, CommandType.Text).Tables[0];
            // Only the first matching row is read. The else below pairs with the inner isFullname
            // test, not with the row-count test, so an empty result table skips both branches.
            if (dtstate.Rows.Count > 0)
                if (isFullname)
                    statecode = dtstate.Rows[0]["StateName"].ToString();
                else
                statecode = dtstate.Rows[0]["StateShortCode"].ToString();
        }
        return statecode;

    }
        
    /// <summary>
    /// Client-code form of the lookup, returning the short code by default.
    /// </summary>
    public static string getStateCodebygstin(string codeno)
    {
        return getStateCodebygstin(codeno, false);
    }
    /// <summary>
    /// Reads the client's detail row for codeno, takes its GSTIN column and hands it to the GSTIN
    /// overload. The result is empty when no client row comes back or when the GSTIN column is
    /// blank.
    /// </summary>
    public static string getStateCodebygstin(string codeno,bool isFullname)
    {
      
        string statecode = "";
        // The table is copied before use. Only its first row is examined below.
        DataTable dt = new CalriMex.Pridedor().GetClientDetailDro("Name", codeno, 0).Table.Copy();
        if (dt.Rows.Count > 0)
        {
            if (dt.Rows[0]["GSTIN"].ToString() != "")
           statecode = getStateCodebygst_GSTNO(dt.Rows[0]["GSTIN"].ToString(), isFullname);
        }
        return statecode;

    }
    #endregion

    /// <summary>
    /// Writes one PMT-06 challan into the RTF document held in obj. Every public entry point ends
    /// in the private GenerateChallan, which loads the data and runs the page and print steps in a
    /// fixed order. Layout state lives in instance fields that later addTable calls reuse, so a
    /// value set for one table carries into the following tables until it is reassigned.
    /// </summary>
    public class ChallanPMT4 
    {
        #region "Declaration"
        /// <summary>
        /// Public and initialised to an empty string. Nothing in this class assigns it afterwards.
        /// </summary>
        public string panMessage= "";
        /// <summary>
        /// Used only to turn the total challan amount into words.
        /// </summary>
        Challan chln = new Challan();
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        /// <summary>
        /// These layout defaults are overwritten by pageSetting before the page settings are sent
        /// to the document.
        /// </summary>
        bool FirstPage = true;
        short samefontforwhole = 12;        
        string TickMark = "a";
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        short[] bk = new short[0];
        short pageorientation;
        bool col136printer;
        string TableAlignment = "C";
        string ColDataAlignment = "C";
        bool KeepRowtogether = true;
        string MergeValue = "";
        byte shirnk;
        string CellAlignment = "";
        string strShowShadow = "";
        string Tproa = "Y";
        string Tprob = "Y";
        string tpt6 = "";
        string Total25 = "0";
        string filepath, newfilepath, FontSizeRTF;
        byte FontSizeDOS;
        string FontName;
        string Align;
        bool FontBold;
        string TypeText, sBlank = "", sData = "";
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short ColumnHeight;
        short MergeRowNo;
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool inncol = true;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        /// <summary>
        /// The RTF document that every section writes into. It is opened in GenerateChallan and
        /// closed into the session there.
        /// </summary>
        RTFDoc.RTF obj = new RTFDoc.RTF();
        RTFFunctions RtfFunc = new RTFFunctions();
        /// <summary>
        /// Supplies the challan row, the deductor row, the payment mode, the bank details and the
        /// challan date read by printChallan.
        /// </summary>
        ChallanData chD = new ChallanData();
        string sArial = "Arial", sWingdings = "Webdings", c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;
        bool bTrue = true, bFalse = false;
        int iZero = 0;
        byte byZero = 0;
        string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24, tpt26, tpt27;
        long Total281, Total282, Total283, Total284, tcnt, ttotal;
        string tpt2821a, tpt2821b, tpt2821c;
        string tpt2822a, tpt2822b, tpt2822c;
        string tpt2823a, tpt2823b, tpt2823c;
        string tpt2824a, tpt2824b, tpt2824c;
        string tsignname, tfathernm, tdesignation, tplace;
        DateTime tdate, tfiledate, tduedate;
        int i;
        bool bBlankPrinting;string path;
        /// <summary>
        /// Both are set to -1 by the blank entry points and passed to ChallanData.setChallan.
        /// </summary>
        int chId, usId;
        #endregion
        #region "Main Functions"
         /// <summary>
         /// Prepares a blank challan by setting the blank flag, storing the path and using -1 for
         /// both ids before the shared generation step.
         /// </summary>
         public void GenerateBlankChallan(string spath)
         {
            
            bBlankPrinting = true;
            path = spath;
            chId = -1; usId = -1;
            GenerateChallan();
         }
        /// <summary>
        /// Same as the blank entry point, but stores drCod as the deductor code in ChallanData
        /// before the data is loaded.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1; usId = -1;chD.drCode = drCod;
            GenerateChallan();
        }
       
        /// <summary>
        /// Generates the challan for a specific challan id and user id, writing to spath.
        /// </summary>
        public void GenerateChallan(string spath,int ichId,int iusId)
        {
            path = spath;chId = ichId;usId = iusId;
            GenerateChallan();
        }
        /// <summary>
        /// Order matters here. The data must load before the file is added, the page settings must
        /// precede any table, and EndTable must close the last table before the document is closed.
        /// </summary>
        void GenerateChallan()
        {
            chD.SoftNo = "1";
            // When setChallan reports failure, nothing is written and the session value from any
            // earlier run stays as it was.
            if (!chD.setChallan(chId, usId))
                return;
            // The check looks for .rtf anywhere in the path, not only at the end. So
            // report.rtf.tmp is left unchanged, while report becomes report.rtf.
            if (path.IndexOf(".rtf") < 0) path = path + ".rtf";
            obj.Add(ref path);
            pageSetting();
            printChallan();            
            obj.EndTable();
            // Both byte arguments pass the same zero field, and both bool arguments pass the same
            // false field, by reference.
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }
        
        #endregion


        /// <summary>
        /// Writes the form top to bottom: the heading, the deductor identity, the deposit grid, the
        /// total in words, the payment-mode boxes, the NEFT details, the depositor particulars and
        /// the paid-challan block. Each section first redefines colwidth and the borders and then
        /// calls addTable, so the rows printed after a call follow that layout. Every column layout
        /// in the method ends at 10100.
        /// </summary>
        void printChallan()
        {
            
            // dr is the challan row, which holds the amounts, CPIN, BRN and bank fields. dr1 is
            // the deductor row, which holds GSTIN, name, contact details and the depositor's name
            // and designation.
            DataRow dr = chD.roChallanData;
            DataRow dr1 = chD.DeductorData;
            string sFont = "Arial";
            obj.FontName(ref sFont);
            
            
            RtfFunc.DefineArray(ref colwidth, 10100);
            ColumnHeight = 280; inncol = true;
            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref colwidth, 10100);
            
            addTable();
           
            
            #region "Challan Heading"
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.PrintInTable(ref obj, @"\C", "Government Of India / State");
            RtfFunc.PrintInTable(ref obj, @"\C", "Department of __________________");
            RtfFunc.PrintInTable(ref obj, @"\C", "\\B", "Form GST PMT - 06");
            RtfFunc.PrintInTable(ref obj, @"\C", "(See Rule ---)");
            RtfFunc.PrintInTable(ref obj, @"\C", "Challan for Deposit of Goods and Service Tax");
            setBorder(true, true, true, true);
            RtfFunc.DefineArray(ref colwidth, 1000, 5000, 6000, 10100);
            addTable();
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // A blank ChallanDate prints the DATE cell empty. Any other value must convert to a
            // date, or Convert.ToDateTime throws.
            if (chD.ChallanDate.ToString() != "")

             RtfFunc.PrintInTable(ref obj, @"\L", "CPIN", dr["CPIN"].ToString(), "DATE",Convert.ToDateTime( chD.ChallanDate).ToString("dd-MMM-yyyy"));
            else
                RtfFunc.PrintInTable(ref obj, @"\L", "CPIN", dr["CPIN"].ToString(), "DATE","");
            RtfFunc.PrintInTable(ref obj, "GSTIN", dr1["GSTIN"].ToString(), "Email Address", dr1["email"].ToString());
            RtfFunc.PrintInTable(ref obj,"NAME", dr1["name"].ToString(), "Mobile No.", dr1["mobile"].ToString());
            
           
            RtfFunc.DefineArray(ref colwidth,  1000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "Address", dr1["DrAddress"].ToString());
            RtfFunc.DefineArray(ref colwidth, 10100);
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "");
            RtfFunc.PrintInTable(ref obj, @"\C", "\\B", "Details of Deposit");
            RtfFunc.DefineArray(ref colwidth, 1500, 3000, 10100);
            setBorder(true, true, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\B", @"\L", "Government", "Major Head", @"\C", "Details of Deposit");
            RtfFunc.DefineArray(ref colwidth, 1500, 3000, 4200, 5400, 6500, 7600, 9000, 10100);            
            addTable();
            RtfFunc.PrintInTable (ref obj, "\\B", @"\C", "", "    ", "Tax", "Interest", "Penalty", "Fee","Others","Total");
            // The header row keeps its bottom border, and the first amount row is drawn without
            // one.
            BottomBorder = false;
            addTable();
            // The CGST amounts come from the EduCess columns, and its row total is the sum of
            // those five fields.
            RtfFunc.PrintInTable(ref obj, @"\L", "of India", "CGST", @"\R", dr["EduCess"].ToString(), dr["EduCessInt"].ToString(), dr["EduCessPenalty"].ToString(), dr["EduCessLateFess"].ToString(), dr["EduCessOth"].ToString(), sumcol(dr["EduCess"], dr["EduCessInt"], dr["EduCessLateFess"], dr["EduCessPenalty"], dr["EduCessOth"]));
            TopBorder = false;
            // TopBorder is off for the IGST and CESS rows. This array is then passed to addTable
            // for those two rows until it is redefined for the Sub-Total row.
            RtfFunc.DefineArray(ref TopLineDisplay,  2,3, 4, 5, 6,7, 8);
            addTable();
            // The IGST row uses the base tax columns (AmountOfTax, Interest, Panelty, LateFess,
            // others).
            RtfFunc.PrintInTable(ref obj, @"\L", "Government", "IGST", @"\R", dr["AmountOfTax"].ToString(), dr["Interest"].ToString(), dr["Panelty"].ToString(), dr["LateFess"].ToString(), dr["others"].ToString(), sumcol(dr["AmountOfTax"], dr["Interest"], dr["LateFess"], dr["Panelty"], dr["others"]));
            TopBorder = false;
            RtfFunc.DefineArray(ref TopLineDisplay, 2,3, 4, 5, 6,7, 8);
            addTable();
            // The CESS row uses the SBCess columns.
            RtfFunc.PrintInTable(ref obj, @"\L", "", "CESS",  @"\R", dr["SBCess"].ToString(), dr["SBCessInt"].ToString(), dr["SBCessPenalty"].ToString(), dr["SBCessLateFess"].ToString(), dr["OtherSB"].ToString(), sumcol( dr["SBCess"], dr["SBCessInt"],  dr["SBCessLateFess"], dr["SBCessPenalty"],  dr["OtherSB"]));
            // Turning the top border back on and resetting the line array gives the Sub-Total row
            // its separating line.
            TopBorder = true;
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            // The Sub-Total adds only the IGST, CGST and CESS rows. SGST is printed after it and
            // joins only in the Total Challan Amount. For example, with tax IGST 100, CGST 50,
            // CESS 10 and SGST 50, the Sub-Total tax is 160 and the total is 210.
            RtfFunc.PrintInTable(ref obj, @"\L", "", @"\B", "Sub - Total",
                @"\R", @"\B",sumcol(dr["AmountOfTax"], dr["EduCess"], dr["SBCess"]),
                @"\B",sumcol(dr["Interest"], dr["EduCessInt"], dr["SBCessInt"]),
                @"\B", sumcol(dr["Panelty"], dr["EduCessPenalty"], dr["SBCessPenalty"]),
                @"\B", sumcol(dr["LateFess"], dr["EduCessLateFess"], dr["SBCessLateFess"]),
                @"\B", sumcol(dr["others"], dr["EduCessOth"], dr["OtherSB"]),
                @"\B", sumcol(dr["AmountOfTax"], dr["EduCess"], dr["SBCess"], dr["Interest"], dr["EduCessInt"], dr["SBCessInt"], dr["LateFess"], dr["EduCessLateFess"], dr["SBCessLateFess"], dr["Panelty"], dr["EduCessPenalty"], dr["SBCessPenalty"], dr["others"], dr["EduCessOth"], dr["OtherSB"]));
            // The SGST label adds the full state name looked up from the deductor's GSTIN. A blank
            // GSTIN prints SGST ().
            RtfFunc.PrintInTable(ref obj, @"\L", "","SGST ("+getStateCodebygst_GSTNO(dr1["GSTIN"].ToString(),true)+")", @"\R", dr["HEduCess"].ToString(), dr["HEduCessInt"].ToString(), dr["HEduCessPenalty"].ToString(), dr["HEduLateFess"].ToString(), dr["HEduCessOth"].ToString(), sumcol(dr["HEduCess"], dr["HEduCessInt"], dr["HEduLateFess"], dr["HEduCessPenalty"], dr["HEduCessOth"]));
            // Sums all twenty amount fields from the four rows. The string is reused for the grand
            // total cell, the amount in words, the NEFT amount and the paid amount.
            string TotalAmnt = sumcol(dr["HEduCess"], dr["HEduCessInt"], dr["HEduLateFess"], dr["HEduCessPenalty"], dr["HEduCessOth"], dr["AmountOfTax"], dr["EduCess"], dr["Interest"], dr["EduCessInt"], dr["LateFess"], dr["EduCessLateFess"], dr["Panelty"], dr["EduCessPenalty"], dr["others"], dr["EduCessOth"], dr["SBCess"], dr["SBCessInt"], dr["SBCessLateFess"], dr["SBCessPenalty"], dr["OtherSB"]);
            RtfFunc.DefineArray(ref colwidth, 3000, 4200, 5400, 6500, 7600, 9000, 10100);
            addTable();            
            RtfFunc.PrintInTable(ref obj, @"\L", "\\B", "Total Challan Amount",
                @"\R", "\\B", sumcol(dr["HEduCess"], dr["AmountOfTax"], dr["EduCess"], dr["SBCess"]),
                "\\B", sumcol(dr["HEduCessInt"], dr["Interest"], dr["EduCessInt"], dr["SBCessInt"]),
                "\\B", sumcol(dr["HEduCessPenalty"], dr["Panelty"], dr["EduCessPenalty"], dr["SBCessPenalty"]),
                "\\B", sumcol(dr["HEduLateFess"], dr["LateFess"], dr["EduCessLateFess"], dr["SBCessLateFess"]),
                "\\B", sumcol(dr["HEduCessOth"], dr["others"], dr["EduCessOth"], dr["OtherSB"]),
                "\\B", TotalAmnt);
            // The sum must parse as a decimal here. sumcol always returns a number string, so an
            // all-empty row gives 0.
            string RupeeIn = chln.RupeeInWords(Convert.ToDecimal(TotalAmnt)) + " " + "ONLY";
            // Two passes of the replacement collapse runs of up to four spaces to one. Four spaces
            // become two and then one, while five spaces end as two.
            RupeeIn = RupeeIn.Replace("  ", " ").Replace("  ", " ");
            RtfFunc.DefineArray(ref colwidth, 3000, 10100);
            addTable();
            setBorder(true, true, true, true);
            RtfFunc.PrintInTable(ref obj, @"\L", "Total Amount in Words", RupeeIn);
            RtfFunc.DefineArray(ref colwidth,  10100);
            setBorder(true, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "");
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\B", @"\C", "Mode of Payment");
            // Each box starts unticked. The switch below ticks boxes by payment mode, and later
            // lines test these strings to choose between Check and funcheck.
            string green = "\\UNCHK";
            string blue = "\\UNCHK";
            string cash = "\\UNCHK";//Cash
            string cheque = "\\UNCHK";//Cheque
            string dd = "\\UNCHK";
            string neftrtgs = "\\UNCHK";
            switch (chD.PaymentMode)
            {
                // Mode 1 ticks the Cash box and also dd, which draws the Over the Counter box.
                case "1"://cash
                    cash = "\\CHK";
                    dd = "\\CHK";
                    break;
                // Mode 2 ticks the Cheque box and the Over the Counter box.
                case "2"://cheque
                    cheque = "\\CHK";
                    dd = "\\CHK";
                    break;
                // Mode 3 sets neftrtgs, which is what draws the e-Payment box.
                case "3":
                    neftrtgs = "\\CHK";
                    break;
                // Mode 4 sets blue. It ticks the NEFT / RTGS box and fills the beneficiary details
                // further down. Any other mode leaves every box unticked.
                case "4":
                    blue = "\\CHK";
                    break;
            }
            setBorder(true, true, true, true);
            RtfFunc.DefineArray(ref colwidth, 300, 4000, 4300, 10100);
            addTable();
            // Each box is one glyph typed into the current cell, followed by its label in the next
            // cell. MoveNextRow ends the row after the last pair.
            if (neftrtgs.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "e-Payment";
            obj.TypeTableText(ref TypeText);
            if (dd.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "Over the Counter (OTC)";
            obj.TypeTableText(ref TypeText);
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref colwidth, 4000, 7000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "(This will include all modes of e-Payment", "Bank (Where case or instrument is", chD.bank);
            RtfFunc.PrintInTable(ref obj, "such as CC/DC and net banking, Taxpayer", "Proposed to be deposited)", chD.bankBranch);
            RtfFunc.DefineArray(ref colwidth, 4000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "will close one of this", @"\C", "Details of Instrument");
            RtfFunc.DefineArray(ref colwidth, 4000, 4300, 6000, 6300, 8000, 8300, 10100);
            addTable();
            // An empty first cell pushes the instrument boxes past the 4000-wide text column, into
            // the cells under Details of Instrument.
            TypeText = ""; obj.TypeTableText(ref TypeText);
            if (cash.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "Cash"; obj.TypeTableText(ref TypeText);
            if (cheque.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "Cheque"; obj.TypeTableText(ref TypeText);
            if (green.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "Demand Draft"; obj.TypeTableText(ref TypeText);
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref colwidth, 300, 10100);
            addTable();
            
            if (blue.ToString().Equals("\\CHK")) Check(obj);
            else funcheck(obj);
            TypeText = "NEFT / RTGS"; obj.TypeTableText(ref TypeText);
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref colwidth, 5000, 10100);
            addTable();
            
            // Only NEFT / RTGS mode fills these rows. The remitting bank and CPIN come from the
            // challan row, and the amount is the grand total. Every other mode prints the same
            // labels with empty values.
            if (blue.ToString().Equals("\\CHK"))
            {
                RtfFunc.PrintInTable(ref obj, "Remitting Bank", @"\L", dr["RemtBankName"].ToString());
                RtfFunc.PrintInTable(ref obj, "Beneficiary name", @"\L","GST");
                RtfFunc.PrintInTable(ref obj, "Beneficiary Account Number (CPIN)", @"\L",dr["CPIN"].ToString());
                RtfFunc.PrintInTable(ref obj, "Name of beneficiary bank", @"\L", "Reserve Bank of India");
                RtfFunc.PrintInTable(ref obj, "Beneficiary Bank`s Indian Financial System Code (IFSC)", @"\L","RBIS0GSTPMT");
                RtfFunc.PrintInTable(ref obj, "Amount", @"\L", TotalAmnt);
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "Remitting Bank", "");
                RtfFunc.PrintInTable(ref obj, "Beneficiary name", "");
                RtfFunc.PrintInTable(ref obj, "Beneficiary Account Number (CPIN)", "");
                RtfFunc.PrintInTable(ref obj, "Name of beneficiary bank", "");
                RtfFunc.PrintInTable(ref obj, "Beneficiary Bank`s Indian Financial System Code (IFSC)", "");
                RtfFunc.PrintInTable(ref obj, "Amount", "");
            }
            RtfFunc.DefineArray(ref colwidth, 10100);
            setBorder(true, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\B", "Note: Charges to be over and above the amount intend to be deposited.");
            setBorder(true, true, true, true);
            RtfFunc.DefineArray(ref colwidth, 5000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\B", "Particulars of depositor","");
            RtfFunc.PrintInTable(ref obj, "Name", dr1["namert"].ToString());
            RtfFunc.PrintInTable(ref obj, "Designation/ Status (Manager, partner etc.)", dr1["desig"].ToString());
            RtfFunc.PrintInTable(ref obj, "Signature", "");
            RtfFunc.PrintInTable(ref obj, "Date", "");
            RtfFunc.DefineArray(ref colwidth, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\B", @"\C", "Paid Challan Information");
            RtfFunc.DefineArray(ref colwidth, 4000, 10100);
            
            setBorder(true, true, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj,@"\L", "GSTIN", dr1["GSTIN"].ToString());
            RtfFunc.PrintInTable(ref obj,  "Taxpayer Name", dr1["name"].ToString());
            // A non-empty ChallanNo means the challan is treated as paid and its payment details
            // are printed. In that case ClearingDate must convert to a date, or Convert.ToDateTime
            // throws.
            if (dr["ChallanNo"].ToString() != "")
            {
                
                // Mode 2 prints crBankName and mode 3 prints EPayBank. Any other mode prints no
                // bank row in the paid block.
                if (chD.PaymentMode == "2")
                    RtfFunc.PrintInTable(ref obj, "Name of Bank", dr["crBankName"].ToString());
                if (chD.PaymentMode == "3")
                    RtfFunc.PrintInTable(ref obj, "Name of Bank", dr["EPayBank"].ToString());

                RtfFunc.PrintInTable(ref obj, "Amount", TotalAmnt);

                RtfFunc.PrintInTable(ref obj, "Bank Reference No. (BRN)/UTR", dr["BRN"].ToString());
                RtfFunc.PrintInTable(ref obj, "CIN", dr["ChallanNo"].ToString());
                RtfFunc.PrintInTable(ref obj, "Payment Date",Convert.ToDateTime(dr["ClearingDate"]).ToString("dd-MMM-yyyy"));
            }
            else
            {
                // For an unpaid challan, only cheque mode shows the bank name, and the amount and
                // references stay blank.
                if (cheque.ToString().Equals("\\CHK"))
                {
                    RtfFunc.PrintInTable(ref obj, "Name of Bank", dr["crBankName"].ToString());
                }
                else
                {
                    RtfFunc.PrintInTable(ref obj, "Name of Bank", "");
                }

                RtfFunc.PrintInTable(ref obj, "Amount", "");

                RtfFunc.PrintInTable(ref obj, "Bank Reference No. (BRN)/UTR", "");
                RtfFunc.PrintInTable(ref obj, "CIN", "");
                RtfFunc.PrintInTable(ref obj, "Payment Date", "");
            }
            RtfFunc.PrintInTable(ref obj, "Bank Ack. No. (For Cheque / DD deposited at Bank's counter)", "");
            RtfFunc.DefineArray(ref colwidth, 10100);
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "Note: UTR stands for Unique Transaction Number for NeFT / RTGS payment.");
            #endregion                             
        }
        #region "Functions"
        /// <summary>
        /// Adds every argument as a double and returns the sum as text. A value that fails to parse
        /// counts as zero. For example, 100, an empty string, abc and 2.5 give 102.5. DBNull
        /// converts to an empty string, so it also counts as zero, but a null argument throws on
        /// ToString. Parsing and output follow the current culture.
        /// </summary>
        string sumcol(params object[] ob)
        {
            double sum = 0;
            foreach (object val in ob)
            {
                double valu = 0;
                double.TryParse(val.ToString(),out valu);
                sum += valu;
            }
            return sum.ToString();
        }
      
        #endregion
        
        #region "Simple Printing Functions"
        /// <summary>
        /// Replaces the field defaults with 0.8 side margins, 0.5 top and bottom margins, font
        /// setting 17 and shrink 1, then passes them to the document. col136printer is never
        /// assigned, so it stays false.
        /// </summary>
        void pageSetting()
        {
            pageorientation = 0;LeftMargin = "0.8"; RightMargin = "0.8"; TopMargin = "0.5"; BotMargin = "0.5";
            FirstPage = true; samefontforwhole = 17; shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,ref col136printer, ref samefontforwhole, ref shirnk);
        }        
        /// <summary>
        /// Only sets the flags. They take effect at the next addTable call.
        /// </summary>
        void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top; BottomBorder = bot; LeftBorder = lef; RightBorder = rig;
        }
        /// <summary>
        /// The same bk array is passed for two separate parameters. Every table therefore takes its
        /// column widths, line arrays, borders and margins from the current field values.
        /// </summary>
        void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder,ref BottomBorder,ref LeftBorder, ref RightBorder, ref ColumnHeight,ref  MergeRowNo, ref TableAlignment,ref ColDataAlignment,ref  CellLeftMargin,ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);
        }
        #endregion
        #region "Checking Functions"

        /// <summary>
        /// Draws a box glyph in Wingdings 2, then switches the font to Times New Roman and sets
        /// left alignment. Text typed after the box is therefore in Times New Roman, not the Arial
        /// chosen at the start of printChallan.
        /// </summary>
        public static void Check(RTFDoc.RTF mrtf)
        {
            string sfont = "wingdings 2";
            mrtf.FontName(ref sfont);
            string nmtick = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref nmtick);
            sfont = "Times New Roman";
            mrtf.FontName(ref sfont);
            string align = "L";

            mrtf.Alignment(align);
        }
        /// <summary>
        /// Works like Check but types a different Wingdings 2 character. The two methods differ
        /// only in that glyph code.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            string sfont = "wingdings 2";
            mrtf.FontName(ref sfont);
            string nmtick = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref nmtick);
            sfont = "Times New Roman";
            mrtf.FontName(ref sfont);
            string align = "L";

            mrtf.Alignment(align);

        }
        #endregion
    }
}
