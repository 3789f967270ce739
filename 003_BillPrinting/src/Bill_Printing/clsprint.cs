/*
 * Fills a receipt template stored in the database with the data of one or more receipts and
 * returns the result as RTF bytes. Print_ReceiptTmp reads the company details once and fetches all
 * requested receipts in one stored-procedure call. For each receipt it loads a fresh copy of the
 * template and replaces its "[...]" and "«...»" placeholders with company, bill-line, party and
 * payment values. It then appends the filled copy to a master document as many times as copies are
 * asked for. The master is written to a per-session temporary RTF file; its bytes are returned,
 * and its text is left in the session under "recrtf" before the file is deleted.
 */
using System;
using System.Data;
using System.IO;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Web;
using Aspose.Words;
using RTFDoc;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Bill_Printing
{
    public partial class clsPrint
    {

        /// <summary>
        /// The public properties read and write the private fields below directly, with no checks.
        /// The constructor resets bPrintBillpdf to false, so setPrintBillpdf has effect only when
        /// it is set after construction.
        /// </summary>
        public string relatedSoft { get { return MrelatedSoft; } set { MrelatedSoft = value; } }

        public int notetype { get { return Mnotetype; } set { Mnotetype = value; } }

        public short copyprint { get { return gnoofcopyprint; } set { gnoofcopyprint = value; } }

        public int ExcelFlag { get { return mExcelFlag; } set { mExcelFlag = value; } }

        public bool setPrintBillpdf { get { return bPrintBillpdf; } set { bPrintBillpdf = value; } }


        RTFFunctions RTFFunc = new RTFFunctions();

        private short pageorientation = 0;
        private bool col136printer;
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";

        private bool FirstPage = true;
        private short ColumnHeight = 5;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 20;
        private short CellRightMargin = 20;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;

        private byte shirnk;

        private string FontSizeRTF;
        private short samefontforwhole = 12;
        private string FontName;
        private byte FontSizeDOS = 12;

        // *** Cell Property


        private string TableAlignment = "C";
        private string ColDataAlignment = "C";

        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;

        private bool KeepRowtogether = true;
        private string MergeValue = "";

        private bool inncol;
        private byte TopBotBothBorder;

        private string CellAlignment = "";
        private string strShowShadow = "";

        private bool FontRotateOnMergeRow;




        CalriMex.Function.GF Func = new CalriMex.Function.GF(0);

        private short[] Colwidth = new short[1];
        private short[] LeftLineRemove = new short[1];
        private short[] RightLineRemove = new short[1];
        private short[] TopLineDisplay = new short[1];


        private short[] MergeCols1 = new short[1];
        private short[] MergeCols2 = new short[1];

        private clsComman comanFunc = new clsComman();

        /// <summary>
        /// fns supplies RupeeInWords, which turns the gross and net receipt totals into the text
        /// for the amount-in-words placeholders.
        /// </summary>
        CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();
        private string MrelatedSoft = "";

        private System.Data.Common.DbCommand cmd2;
        /// <summary>
        /// Set once in the constructor from the session. When Stax_Rounded was never stored,
        /// Convert.ToInt16 of null gives 0; a stored value that is not numeric makes the
        /// constructor throw.
        /// </summary>
        private int staxRound = 0;
        private bool bPrintBillpdf = false;
        private int mExcelFlag = 0;
        private int Mnotetype;
        private short gnoofcopyprint;

        /// <summary>
        /// HttpContext.Current and its session are dereferenced directly, so this class can only be
        /// created inside a request that has session state.
        /// </summary>
        public clsPrint()
        {
            // SoftType gets the default OFFLINE only when nothing is stored yet; a value already
            // in the session is kept as it is.
            if (HttpContext.Current.Session["SoftType"] == null)
            {
                HttpContext.Current.Session["SoftType"] = "OFFLINE";
            }

            staxRound = Convert.ToInt16(HttpContext.Current.Session["Stax_Rounded"]);
            bPrintBillpdf = false;
        }

        //***************************************************************************

        string return_amtstring(string zz)
        {
            // Only the exact empty string becomes "0"; null and whitespace-only text are returned
            // unchanged, so " " stays " ".
            if (zz == "")
            {
                return "0";
            }
            else
            {
                return zz;
            }
        }

        string return_Double(string zz)
        {
            if (zz.IndexOf(".") == -1)
            {
                if (zz == "")
                {
                    return zz + "0.00";
                }
                else
                {
                    return zz + ".00";
                }
            }
            else
            {
                return zz;
            }
        }

        /// <summary>
        /// Maps a zero-padded month code to a month name plus a suffix. April to December take ass1
        /// and January to March take ass2, so ("02", "A", "B") gives "February/B" and ("11", "A",
        /// "B") gives "November/A". A code such as "4", or any other unlisted value, matches no
        /// case and returns "00".
        /// </summary>
        string return_smonth(string smonth, string ass1, string ass2)
        {
            string retmonth = "00";
            switch (smonth)
            {
                case "04":
                    retmonth = "April/" + ass1;
                    break;
                case "05":
                    retmonth = "May/" + ass1;
                    break;
                case "06":
                    retmonth = "June/" + ass1;
                    break;
                case "07":
                    retmonth = "July/" + ass1;
                    break;
                case "08":
                    retmonth = "August/" + ass1;
                    break;
                case "09":
                    retmonth = "September/" + ass1;
                    break;
                case "10":
                    retmonth = "October/" + ass1;
                    break;
                case "11":
                    retmonth = "November/" + ass1;
                    break;
                case "12":
                    retmonth = "December/" + ass1;
                    break;
                case "01":
                    retmonth = "January/" + ass2;
                    break;
                case "02":
                    retmonth = "February/" + ass2;
                    break;
                case "03":
                    retmonth = "March/" + ass2;
                    break;
            }
            return retmonth;

        }


        /// <summary>
        /// Left-pads numbers below 10 with one zero: 7 gives "07", 0 gives "00" and 15 gives "15".
        /// A negative value is also below 10, so -3 gives "0-3".
        /// </summary>
        string convert_daystr(int sday)
        {
            if (sday < 10)
            {
                return "0" + Convert.ToString(sday).Trim();
            }
            else
            {
                return Convert.ToString(sday).Trim();
            }
        }

        /// <summary>
        /// Builds the receipt document for Receiptid, or for every id in Recidm when Recidm is
        /// non-empty, and returns it as RTF bytes. noofcopyprint controls how many times each
        /// filled receipt appears in the output. filepath is deleted if it exists and is then
        /// handed to the RTF helper, but the returned bytes are read from the session temp file
        /// msrepfile.
        /// </summary>
        public byte[] Print_ReceiptTmp(string filepath, int Receiptid, int Company_Id, bool bDoss, short noofcopyprint, string Recidm)
        {
            int bst = 0;

            int cnt = bst;
            int loopstart1 = bst;
            int charcnt = bst;
            int linecnt = bst;
            int k1 = bst;
            int k2 = bst;
            int pageno = bst;
            int NoOfItem = bst;




            string txt_Receipt_Note = "";
            string txt_BillBillNo = "";
            string txt_Receipt_Mode = "";
            string txt_amtpaid = "";
            string txt_rectype = "";
            string txt_remark = "";
            string sRegNet = "";
            string PanNo = "";
            string txt_Bank = "";
            string txt_branchname = "";
            string txt_costcenter = "";
            string txt_party = "";
            string txt_doladdress = "";
            string txt_mailid = "";
            string txt_file = "";
            string txt_amtinword = "";
            string txt_Chk_No = "";
            string txt_Rec_no = "";
            string txt_Rec_date = "";
            string txt_CompanyName = "", txt_CompanyAdd = "", txt_CompanyTel = "", txt_CompanyChq = "", txt_type = "",
                 txt_email = "", txt_sign = "", txt_desig = "";


            int loopcnt1;
            loopcnt1 = 1;

            int loopstart;
            int loopstop;
            int Total_amt = 0;
            int Total_Amt1 = 0;
            int nofileappend = 0;
            // The temp file name contains the session ID, so different sessions never share a
            // file. The file is written in the copy loops or just before the final read, and it is
            // deleted before the method returns.
            string msrepfile = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compureceipt_" + HttpContext.Current.Session.SessionID.ToString() + ".rtf");

            // This empty document is only a starting value. The first pass of the receipt loop
            // replaces it with a clone of the first filled receipt.
            Aspose.Words.Document masterDocument = new Aspose.Words.Document();



            string p_amt = "";
            string Actual_Val = "";
            string Net_Val = "";
            string Tax_val = "";
            string Cheque_date = "";
            string Cheque_no = "";
            string status = "";
            string totale = "";
            string Items = "";
            string textfile = "";
            string Party_name = "";
            string Tot_Fnam = "";
            string add_all = "";
            string Bankname = "";
            string branchname = "";
            string grpname = "";
            string Taddress = "";
            string emailid = "";
            string sname = "";
            string receiptName = "";




            string[] str_arr = new string[2];
            str_arr[0] = "";
            str_arr[1] = "";


            int TotalAmount = 0;
            int j = 0, i = 0;
            int Bill_Id = 0;
            int Payment_Mode = 0;
            int Cash_Amount = 0;
            int Cheque_Amount = 0;
            int Bank_id = 0;
            int Total_Bill_Discount = 0;
            int Total_Bill_TDS = 0;
            int Total_Bill_Amount = 0;
            int Total_Bill_Servicetax = 0;
            int Total_Bill_Amt = 0;
            int Total_Discount = 0;
            int Total_TDS = 0;
            int Total_Amt = 0;
            int Tot_Servicetax = 0;
            int Net_Amt = 0;

            System.Data.DataRow[] dr = null;

            try
            {

                // Any old file at filepath is removed before that path is given to the RTF helper.
                if (System.IO.File.Exists(filepath)) { System.IO.File.Delete(filepath); }

                Database MyDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                // Company details are read once and reused for every receipt. The address and
                // phone strings join their parts with fixed spaces and labels, so empty parts
                // leave extra spaces instead of being dropped.
                BillCom billCom = new BillCom(Company_Id, "GETDETAILS");
                sname = billCom.Name;
                receiptName = billCom.ReceiptName;
                string Stax_Applicable = Convert.ToString(billCom.Stax_Applicable);
                txt_CompanyChq = billCom.Designation;
                txt_type = billCom.Firm_Type;
                txt_Receipt_Note = billCom.Receipt_Note;
                PanNo = billCom.Pan;
                sRegNet = billCom.Stax_Registration;
                txt_file = billCom.gstin;
                txt_costcenter = Convert.ToString(billCom.Print_CostCetnerNo);
                // Any value above zero turns on the discount column, which covers [ITEMn7],
                // [Discount] and [TOT4]. Zero or less blanks those placeholders.
                int discountOnRec = Convert.ToInt32(billCom.Print_DiscountOnrec);
                txt_CompanyName = billCom.FlatNo + " " + billCom.Building + " " + billCom.Road + " " + billCom.Locality;
                txt_CompanyAdd = billCom.Area + " " + billCom.City + "-" + billCom.Pin;
                txt_CompanyTel = "Phone : " + billCom.Phone1 + " " + billCom.Phone2 + " Fax : " + billCom.Fax;
                txt_email = billCom.Email;
                txt_sign = billCom.Signing_Person;
                string city = billCom.City;
                string phn = "Phone :" + billCom.Phone1;
                RTFDoc.RTF rtf = new RTF();

                rtf.Add(ref filepath);
                loopstop = 1;

                loopstart = 1;



                rtf.Add(ref filepath);

                // This is the default list for a single receipt. Appending "~" before splitting
                // turns 57 into {"57", ""}; loopstop stays 1, so only the first element is ever
                // read.
                string[] array = (Convert.ToString(Receiptid)+"~").Split('~');
                // A non-empty Recidm replaces the single id: "12~15~18" gives three receipts and
                // loopstop 3. Each element goes through Convert.ToInt32, so an empty element, such
                // as one after a trailing "~", throws FormatException. An element "0" is accepted
                // and skips filling for that pass.
                if ((Recidm??"") !="")
                {
                    array = Recidm.Split('~');
                    loopstop = array.Length;
                }
                                

                // All receipts come back in one result set. The rows of each receipt are picked
                // out later with DataTable.Select on Receipt_id.
                string bill = Cerate_billidxml(array);
                System.Data.DataSet dsreceipt = new System.Data.DataSet();
                System.Data.Common.DbCommand cm = MyDB.GetStoredProcCommand("UspBillReceipt");
                MyDB.AddInParameter(cm, "@QryType", System.Data.DbType.String, "GetReceiptById2range");
                MyDB.AddInParameter(cm, "@ColumnValue", System.Data.DbType.String, bill);
                dsreceipt = MyDB.ExecuteDataSet(cm);

               
                System.Data.DataRow[] drr = null;

                // The template is looked up by the company's receipt name with form type 1. The
                // bDocFile bytes of the first returned row hold the document, so an empty result
                // throws at Rows[0].
                DbCommand cmd1 = MyDB.GetStoredProcCommand("uspBillFormat");
                MyDB.AddInParameter(cmd1, "@QryType", DbType.String, "SELECTBYNAME");
                MyDB.AddInParameter(cmd1, "@DocName", DbType.String, receiptName);
                MyDB.AddInParameter(cmd1, "@formtype", DbType.Int16, 1);
                System.Data.DataSet ds = new System.Data.DataSet();

                ds = MyDB.ExecuteDataSet(cmd1);
                byte[] bytes1 = null;

                MemoryStream ms = new MemoryStream();
                ms = new MemoryStream((byte[])ds.Tables[0].Rows[0]["bDocFile"]);
                Document wordDocument = new Document(ms);
                loopcnt1 = 1;
                // There is one pass per receipt id. loopcnt1 is 1-based, so array[loopcnt1 - 1] is
                // the current id.
                while (loopcnt1 <= loopstop)
                {
                    // Replace edits the loaded document in place. Every receipt after the first
                    // therefore reloads the template from the database, so it starts again from
                    // unfilled placeholders.
                    if (loopcnt1 > 1)
                    {
                         cmd1 = MyDB.GetStoredProcCommand("uspBillFormat");
                        MyDB.AddInParameter(cmd1, "@QryType", DbType.String, "SELECTBYNAME");
                        MyDB.AddInParameter(cmd1, "@DocName", DbType.String, receiptName);
                        MyDB.AddInParameter(cmd1, "@formtype", DbType.Int16, 1);
                         ds = new System.Data.DataSet();

                        ds = MyDB.ExecuteDataSet(cmd1);

                         ms = new MemoryStream();
                        ms = new MemoryStream((byte[])ds.Tables[0].Rows[0]["bDocFile"]);
                         wordDocument = new Document(ms);
                    }
                    Receiptid = Convert.ToInt32(array[loopcnt1 - 1]);
                    // An id of 0 skips all filling, but the unfilled template is still added to
                    // the master by the steps after this block.
                    if (Receiptid != 0)
                    {
                        
                       
                       
                        string amt = "";
                        string txt_fDate = "";
                        string txt_fDate1 = "";
                        string Tot_Father = "";
                        string PinNo = "";
                        string txt_Prsentby = "";
                        string Tot_Fname = "";
                        string add_all1 = "";
                        // A receipt can have several rows, one per settled bill. Header values are
                        // taken from the first row, so an id that matches no row throws at dr[0].
                        dr = dsreceipt.Tables[0].Select("Receipt_id=" + Receiptid.ToString());
                        if (dsreceipt.Tables.Count > 0)
                        {
                            k1 = Convert.ToInt32(dr[0]["CostCenterID"]);
                            get_CostCenterName(MyDB, Company_Id, k1);
                            txt_Rec_no = Convert.ToString(dr[0]["CodeNo"]);
                            // Every value is replaced under two spellings, such as "[CODENO]" and
                            // "«CODENO»", so a template can use either form. The two false
                            // arguments make the match case-insensitive and allow matches inside
                            // longer text.
                            wordDocument.Range.Replace("[CODENO]", txt_Rec_no, false, false);
                            wordDocument.Range.Replace("«CODENO»", txt_Rec_no, false, false);
                            wordDocument.Range.Replace("[PAN]", PanNo, false, false);
                            wordDocument.Range.Replace("«PAN»", PanNo, false, false);

                            k2 = Convert.ToInt32(dr[0]["Name_Id"]);


                            txt_rectype = Convert.ToString(dr[0]["Receipt_No"]);

                            // ToShortDateString follows the server's current culture, so the
                            // printed date format depends on that setting.
                            txt_Rec_date = Convert.ToDateTime(dr[0]["Receipt_Date"]).ToShortDateString();

                            Total_Bill_Discount = 0;
                            Total_Bill_TDS = 0;
                            Total_Bill_Amt = 0;
                            Total_Bill_Servicetax = 0;

                            // Totals are taken over all rows of the receipt; the sum named
                            // Servicetax is built from the R_Tds column. For numeric columns
                            // Convert.ToInt32 rounds any fraction to the nearest integer with
                            // halves to even, so 10.5 adds 10 and 11.5 adds 12.
                            for (i = 0; i <= dr.Length - 1; i++)
                            {
                                Total_Bill_Servicetax = Total_Bill_Servicetax + Convert.ToInt32(dr[i]["R_Tds"]);
                                Total_Bill_Discount = Total_Bill_Discount + Convert.ToInt32(dr[i]["R_Discount"]);
                                Total_Bill_Amt = Total_Bill_Amt + Convert.ToInt32(dr[i]["R_Amount"]);
                            }

                            // Total_Amt becomes the gross figure and TotalAmount the net one. With
                            // Total_Amount 10000 and R_Tds rows of 500 and 300, Total_Amt is 10800
                            // and TotalAmount stays 10000.
                            Total_Amt = Convert.ToInt32(dr[0]["Total_Amount"]);
                            TotalAmount = Convert.ToInt32(dr[0]["Total_Amount"]);

                            if (Total_Bill_Servicetax > 0)
                            {
                                Total_Amt = Total_Amt + Total_Bill_Servicetax;
                            }

                            Tot_Servicetax = Convert.ToInt32(dr[0]["Servicetaxamt"]);
                            Cash_Amount = Convert.ToInt32(dr[0]["Cash_Amount"]);
                            Cheque_Amount = Convert.ToInt32(dr[0]["Cheque_Amount"]);

                            Cheque_no = Convert.ToString(dr[0]["Cheque_No"]);
                            Cheque_date = "";
                            // A null cheque date leaves the date text empty instead of reaching
                            // Convert.ToDateTime.
                            if (!Convert.IsDBNull(dr[0]["Cheque_Date"]))
                            {
                                Cheque_date = Convert.ToDateTime(dr[0]["Cheque_Date"]).ToShortDateString();
                            }
                            // Payment_Mode picks the non-cash labels further down: 3 and 2 have
                            // their own labels, and every other value is treated as a cheque.
                            Payment_Mode = Convert.ToInt16(dr[0]["Payment_Mode"]);
                            Bank_id = Convert.ToInt32(dr[0]["Bank_id"]);
                            Bill_Id = Convert.ToInt32(dr[0]["Bill_ID"]);
                            txt_remark = Convert.ToString(dr[0]["Remark"]);
                            wordDocument.Range.Replace("[REMARK]", txt_remark, false, false);
                            wordDocument.Range.Replace("«Remark»", txt_remark, false, false);
                            // loopstart numbers the item rows from 1 within this receipt. It keeps
                            // counting in the blanking loop after the bill rows.
                            loopstart = 1;
                            Total_Discount = 0;
                            Total_Amt1 = 0;

                            for (j = 0; j < dr.Length; j++)
                            {
                                Bill_Id = Convert.ToInt32(dr[j]["Bill_ID"]);
                                // get_BillNo must return at least three "~"-separated parts: bill
                                // number, a name and the bill amount. Fewer parts throw at
                                // str_arr[2]. An empty third part is left out of Total_Amt1, but
                                // return_Double still turns it into "0.00", which prints as 0.
                                str_arr = get_BillNo(MyDB, Bill_Id).Split('~');
                                txt_BillBillNo = str_arr[0];
                                Tot_Fname = str_arr[1];
                                if (str_arr[2].ToString() != "")
                                {
                                    Total_Amt1 = Total_Amt1 + Convert.ToInt32(str_arr[2]);
                                }

                                // Row placeholders are "[ITEM" + row + column + "]", so row 1
                                // column 3 is "[ITEM13]" and row 12 column 3 is "[ITEM123]". The
                                // closing bracket stops "[ITEM12]" from matching inside
                                // "[ITEM123]", even though whole-word matching is off. The columns
                                // are: 1 bill number, 2 name, 3 bill amount, 4 R_Amount, 5 R_Tds,
                                // 6 Remark and 7 R_Discount.
                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "1]", txt_BillBillNo, false, false);
                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "2]", Tot_Fname, false, false);
                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "3]", Convert.ToString( Convert.ToDouble (return_Double( Convert.ToString(str_arr[2])))), false, false);
                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "4]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(dr[j]["R_Amount"])))), false, false);
                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "5]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(dr[j]["R_Tds"])))), false, false);
                                if (discountOnRec > 0)
                                {
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "7]",Convert.ToString(Convert.ToDouble( return_Double(Convert.ToString(dr[j]["R_Discount"])))), false, false);
                                }
                                else
                                {
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "7]", "", false, false);
                                }

                                wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "6]", Convert.ToString(dr[j]["Remark"]), false, false);



                                loopstart = loopstart + 1;

                            }
                            // The discount column heading prints only when discounts are enabled
                            // for the company.
                            if (discountOnRec > 0)
                            {
                                wordDocument.Range.Replace("[Discount]", "Discount", false, false);
                            }
                            else
                            {
                                wordDocument.Range.Replace("[Discount]", "", false, false);
                            }

                            // Unused item rows are cleared so that the template's placeholders up
                            // to row 15 do not print. With 3 bills j is 3, the loop runs for j = 3
                            // to 14 and blanks rows 4 to 15. With 15 or more bills nothing is
                            // blanked, and rows beyond those in the template simply find no match.
                            if (j <= 14)
                            {
                                wordDocument.Range.Replace("[Discount]", "", false, false);
                                for (j = j; j <= 14; j++)
                                {
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "1]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "2]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "3]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "4]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "5]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "6]", "", false, false);
                                    wordDocument.Range.Replace("[ITEM" + Convert.ToString(loopstart) + "7]", "", false, false);
                                    loopstart = loopstart + 1;

                                }

                            }

                            

                            

                            // TOT1 sums the bill amounts from get_BillNo, TOT2 the received
                            // R_Amount values, TOT3 the R_Tds values and TOT4 the discounts. Each
                            // goes through the same return_Double and double round trip as the
                            // item cells.
                            wordDocument.Range.Replace("[TOT1]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(Total_Amt1)))), false, false);
                            wordDocument.Range.Replace("[TOT2]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(Total_Bill_Amt)))), false, false);

                            wordDocument.Range.Replace("[TOT3]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(Total_Bill_Servicetax)))), false, false);
                            if (discountOnRec > 0)
                            {
                                wordDocument.Range.Replace("[TOT4]", Convert.ToString(Convert.ToDouble(return_Double(Convert.ToString(Total_Bill_Discount)))), false, false);
                            }
                            else
                            {
                                wordDocument.Range.Replace("[TOT4]", "", false, false);
                            }

                            //**********************************

                            CalriMex.Function.Function fn1 = new CalriMex.Function.Function();
                            // Client details are looked up by the CodeNo from the receipt row.
                            // When the first address lookup returns null, a second overload is
                            // tried. When neither finds a row, the address and mail text stay
                            // empty.
                            CalriMex.Pridedor csoffice1 = new CalriMex.Pridedor();

                            System.Data.DataRow dro;
                            System.Data.DataRow dro1;
                            object[] retobj = new object[100];
                            retobj = csoffice1.GetClientDetail("Name", txt_Rec_no, 0);
                            dro = csoffice1.GetClientDetailAddressDro(txt_Rec_no);
                            if (dro == null)
                            {
                                dro = csoffice1.GetClientDetailAddressDro("Address", txt_Rec_no, 0, 2);
                            }

                            // The party name comes from element 9 of the returned array. It is
                            // replaced by element 90 when element 25 is not "01" and element 90 is
                            // non-empty.
                            txt_party = Convert.ToString(retobj[9]);
                            if (Convert.ToString(retobj[25]) != "01" && Convert.ToString(retobj[90]) != "")
                            {
                                txt_party = Convert.ToString(retobj[90]);
                            }
                            txt_doladdress = (dro != null ? Convert.ToString(dro["FullAddress"]).Trim() : "");
                            txt_mailid = (dro != null ? Convert.ToString(dro["mailid1"]).Trim() : "");
                            // txt_Rec_no is overwritten with element 3 of the client array after
                            // [CODENO] was already filled. The mobile query that follows uses this
                            // new value, with single quotes doubled inside the SQL text. The query
                            // reads the default address row whose change date is null or empty.
                            txt_Rec_no = Convert.ToString(retobj[3]);
                            
                            
                            //****************************
                            var str1 = new CalriMex.CommFunctions.dataConnSQL().ExecSclrQryText("select  mobile from pmadd where CodeNo = '" + (txt_Rec_no ?? "").Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");

                            // The mobile number is added after " Phone : " only when both the
                            // number and the address are non-empty.
                            if (str1.Trim() != "" && txt_doladdress.Trim() != "")
                            {
                                txt_doladdress = txt_doladdress + " Phone : " + str1;
                            }

                            // Elements 32 and 33 are joined by a space and trimmed, so an empty
                            // part leaves no stray space. The result fills [FNAME] and «firmname».
                            txt_Prsentby = Convert.ToString(retobj[32])+" "+ Convert.ToString(retobj[33]);
                            txt_Prsentby = txt_Prsentby.Trim();

                        }
                        //'**************
                        if (Bank_id > 0)
                        {
                            // A positive Bank_id takes the bank and branch names from the bank
                            // lookup. Otherwise they come from the receipt row's BankName and
                            // BankBranchName columns.
                            ClsBankFunction blFun = new ClsBankFunction();
                            using (IDataReader ido = blFun.GetBankName(Bank_id))
                            {
                                if ((ido.Read()))
                                {
                                    Bankname = ido["bank"].ToString().Trim();
                                    branchname = ido["BankBranch"].ToString();
                                }
                            }
                        }
                        else
                        {
                            Bankname = dr[0]["BankName"].ToString().Trim();
                            branchname = dr[0]["BankBranchName"].ToString();
                        }


                        // From here on the company and party values are written into the current
                        // receipt. Each pair covers the bracket spelling and the «» spelling of
                        // the same field.
                        wordDocument.Range.Replace("[COMPNAME]", sname, false, false);
                        wordDocument.Range.Replace("«Company Name»", sname, false, false);

                        wordDocument.Range.Replace("[COMPTYPE]", txt_type, false, false);
                        wordDocument.Range.Replace("«Company Type»", txt_type, false, false);

                        // The company address placeholder joins the street part and the area, city
                        // and pin part with one more space.
                        wordDocument.Range.Replace("[CMPADD]", txt_CompanyName + " " + txt_CompanyAdd, false, false);
                        wordDocument.Range.Replace("«Company address»", txt_CompanyName + " " + txt_CompanyAdd, false, false);

                        wordDocument.Range.Replace("[CMPPHONE]", txt_CompanyTel, false, false);
                        wordDocument.Range.Replace("«Company phone»", txt_CompanyTel, false, false);

                        wordDocument.Range.Replace("[Email]", txt_email, false, false);
                        wordDocument.Range.Replace("«Email»", txt_email, false, false);

                        wordDocument.Range.Replace("[RECNO]", txt_rectype, false, false);
                        wordDocument.Range.Replace("«Receipt No»", txt_rectype, false, false);

                        wordDocument.Range.Replace("[DATE]", txt_Rec_date, false, false);
                        wordDocument.Range.Replace("«Receipt Date»", txt_Rec_date, false, false);

                        wordDocument.Range.Replace("[NAME]", txt_party, false, false);
                        wordDocument.Range.Replace("«Party Name»", txt_party, false, false);

                        wordDocument.Range.Replace("[FNAME]", txt_Prsentby, false, false);
                        wordDocument.Range.Replace("«firmname»", txt_Prsentby, false, false);

                        wordDocument.Range.Replace("[ADDRESS]", txt_doladdress, false, false);
                        wordDocument.Range.Replace("«Party Address»", txt_doladdress, false, false);

                        wordDocument.Range.Replace("[Party Email]", txt_mailid, false, false);
                        wordDocument.Range.Replace("«Party Email»", txt_mailid, false, false);


                        // Optional company fields fill their placeholders when they are set and
                        // blank them otherwise, so the raw placeholder text never reaches the
                        // output for these fields.
                        if (txt_sign != "")
                        {
                            wordDocument.Range.Replace("[SIGN]", txt_sign, false, false);
                            wordDocument.Range.Replace("«Sign Person»", txt_sign, false, false);
                        }
                        else
                        {
                            wordDocument.Range.Replace("[SIGN]", "", false, false);
                            wordDocument.Range.Replace("«Sign Person»", "", false, false);
                        }

                        if (txt_CompanyChq != "")
                        {
                            wordDocument.Range.Replace("[CMPDESIG]", txt_CompanyChq, false, false);
                            wordDocument.Range.Replace("«Sign Desig»", txt_CompanyChq, false, false);
                        }
                        else
                        {
                            wordDocument.Range.Replace("[CMPDESIG]", "", false, false);
                            wordDocument.Range.Replace("«Sign Desig»", "", false, false);
                        }

                        if (sRegNet.Trim() != "")
                        {
                            wordDocument.Range.Replace("[SREGNO]", sRegNet, false, false);
                            wordDocument.Range.Replace("«Tax Reg no»", sRegNet, false, false);
                        }
                        else
                        {
                            wordDocument.Range.Replace("[SREGNO]", "", false, false);
                            wordDocument.Range.Replace("«Tax Reg no»", "", false, false);
                        }
                        if (txt_file.Trim() != "")
                        {
                            wordDocument.Range.Replace("[Company GSTIN]", txt_file, false, false);
                            wordDocument.Range.Replace("«Company GSTIN»",txt_file , false, false);
                        }
                        else
                        {
                            wordDocument.Range.Replace("[Company GSTIN]", "", false, false);
                            wordDocument.Range.Replace("«Company GSTIN»", "", false, false);
                        }
                        // The gross words use Total_Amt, which includes the R_Tds sum. The net
                        // words use TotalAmount, the receipt's Total_Amount alone. Both texts end
                        // with " only ".
                        txt_amtinword = fns.RupeeInWords(Total_Amt) + " only ";

                        wordDocument.Range.Replace("[amtword]", txt_amtinword, false, false);
                        wordDocument.Range.Replace("[amtword]", txt_amtinword, false, false);
                        wordDocument.Range.Replace("«Amount in Word»", txt_amtinword, false, false);
                        wordDocument.Range.Replace("«Amount in WordGross»", txt_amtinword, false, false);
                        txt_amtinword = fns.RupeeInWords(TotalAmount) + " only ";
                        wordDocument.Range.Replace("[amtwordnet]", txt_amtinword, false, false);
                        wordDocument.Range.Replace("[amtwordnet]", txt_amtinword, false, false);
                        wordDocument.Range.Replace("«Amount in Wordnet»", txt_amtinword, false, false);
                        wordDocument.Range.Replace("«Amount in WordNet»", txt_amtinword, false, false);
                        // For cash only, the payment mode is CASH and every cheque-related
                        // placeholder is blanked. When the cash and cheque amounts are both zero,
                        // neither this block nor the next one runs, and the payment placeholders
                        // are left unfilled.
                        if (Cash_Amount > 0 && Cheque_Amount == 0)
                        {
                            wordDocument.Range.Replace("[pmode]", "CASH", false, false);
                            wordDocument.Range.Replace("«Payment Mode»", "CASH", false, false);
                            wordDocument.Range.Replace("[chkstr]", "", false, false);
                            wordDocument.Range.Replace("[chkdtstr]", "", false, false);
                            wordDocument.Range.Replace("«Cheque Cash»", "", false, false);
                            wordDocument.Range.Replace("[chkno]", "", false, false);
                            wordDocument.Range.Replace("«Cheque No»", "", false, false);
                            wordDocument.Range.Replace("[chkdt]", "", false, false);
                            wordDocument.Range.Replace("«Cheque Date»", "", false, false);
                            wordDocument.Range.Replace("[Drawnon]", "", false, false);
                            wordDocument.Range.Replace("«Drawn On»", "", false, false);
                            wordDocument.Range.Replace("[dbank]", "", false, false);
                            wordDocument.Range.Replace("«Drawn Bank»", "", false, false);
                        }

                        // [pmode] reads "CASH and ..." when cash was also received, while «Payment
                        // Mode» names only the non-cash mode. «Cheque Date» carries its label for
                        // NEFT and DD but holds only the date for a cheque.
                        if (Cheque_Amount > 0)
                        {
                            if (Payment_Mode == 3)
                            {
                                if (Cash_Amount > 0)
                                {
                                    wordDocument.Range.Replace("[pmode]", "CASH and NEFT", false, false);
                                }
                                else
                                {
                                    wordDocument.Range.Replace("[pmode]", "NEFT", false, false);
                                }
                                wordDocument.Range.Replace("«Payment Mode»", "NEFT", false, false);
                                wordDocument.Range.Replace("[chkstr]", "NEFT No: ", false, false);
                                wordDocument.Range.Replace("«Cheque Cash»", "NEFT No: ", false, false);
                                wordDocument.Range.Replace("[chkdtstr]", "NEFT Date: ", false, false);
                                wordDocument.Range.Replace("[chkdt]", Cheque_date, false, false);
                                wordDocument.Range.Replace("«Cheque Date»", "NEFT Date: " + Cheque_date, false, false);
                            }
                            else if (Payment_Mode == 2)
                            {
                                if (Cash_Amount > 0)
                                {
                                    wordDocument.Range.Replace("[pmode]", "CASH and DD", false, false);
                                }
                                else
                                {
                                    wordDocument.Range.Replace("[pmode]", "DD", false, false);
                                }
                                wordDocument.Range.Replace("«Payment Mode»", "DD", false, false);
                                wordDocument.Range.Replace("[chkstr]", "DD No: ", false, false);
                                wordDocument.Range.Replace("«Cheque Cash»", "DD No: ", false, false);
                                wordDocument.Range.Replace("[chkdtstr]", "DD Date: ", false, false);
                                wordDocument.Range.Replace("[chkdt]", Cheque_date, false, false);
                                wordDocument.Range.Replace("«Cheque Date»", "DD Date: " + Cheque_date, false, false);
                            }
                            else
                            {
                                if (Cash_Amount > 0)
                                {
                                    wordDocument.Range.Replace("[pmode]", "CASH and Cheque", false, false);
                                }
                                else
                                {
                                    wordDocument.Range.Replace("[pmode]", "Cheque", false, false);
                                }
                                wordDocument.Range.Replace("«Payment Mode»", "Cheque", false, false);
                                wordDocument.Range.Replace("[chkstr]", "Cheque No. ", false, false);
                                wordDocument.Range.Replace("«Cheque Cash»", "Cheque No:", false, false);
                                wordDocument.Range.Replace("[chkdt]", Cheque_date, false, false);
                                wordDocument.Range.Replace("[chkdtstr]", "Cheque Date: ", false, false);
                                wordDocument.Range.Replace("«Cheque Date»", Cheque_date, false, false);
                            }

                            // The instrument number and the drawn-on bank are the same for all
                            // three non-cash modes. The bank text is the bank name and the branch
                            // joined by a space.
                            wordDocument.Range.Replace("[chkno]", Cheque_no, false, false);
                            wordDocument.Range.Replace("«Cheque No»", Cheque_no, false, false);
                            wordDocument.Range.Replace("[Drawnon]", "Drawn On: ", false, false);
                            wordDocument.Range.Replace("«Drawn On»", "Drawn On: ", false, false);
                            wordDocument.Range.Replace("[dbank]", Bankname + " " + branchname, false, false);
                            wordDocument.Range.Replace("«Drawn Bank»", Bankname + " " + branchname, false, false);
                        }

                    }
                       
                    // The first filled receipt becomes the base of the master. Clone keeps the
                    // master a separate document from wordDocument, which the loops below append
                    // to it.
                    if (loopcnt1 == 1)
                    {

                        masterDocument = wordDocument.Clone();

                    }

                 // k1 is reused here as the copy counter. The loop appends noofcopyprint - 1 more
                 // copies of the current receipt, so 3 gives two more copies and 0 or 1 gives
                 // none. After each append the master is saved as RTF to msrepfile and reloaded
                 // from it, so the file always holds the latest state.
                 k1 = 1;
                  while ( k1 < noofcopyprint)
                    {

                        masterDocument.AppendDocument(wordDocument, Aspose.Words.ImportFormatMode.KeepSourceFormatting);
                        masterDocument.Save(msrepfile, Aspose.Words.SaveFormat.Rtf);
                        masterDocument = new Document(msrepfile);
                        k1 = k1 + 1;
                    }
                 // With several receipts, each later receipt is appended once more here, in place
                 // of the base clone. The master is then written to the temp file on every pass.
                 if (loopstop >1)
                 {
                     // For the first receipt the clone already holds one copy, so only later
                     // receipts are appended here.
                     if (loopcnt1 > 1)
                     {
                         masterDocument.AppendDocument(wordDocument, Aspose.Words.ImportFormatMode.KeepSourceFormatting);

                     }

                     // With several receipts the file is saved on every pass, so it exists for the
                     // final read even when noofcopyprint is 1.
                     masterDocument.Save(msrepfile, Aspose.Words.SaveFormat.Rtf);
                     masterDocument = new Document(msrepfile);
                  }
                  loopcnt1 = loopcnt1 + 1;
                }

                byte[] inB;
                // With one receipt and one copy no loop has saved the master, so it is written
                // here; in every other case with noofcopyprint above 0 the last loop pass already
                // wrote msrepfile. With one receipt and noofcopyprint of 0 or less, no step writes
                // msrepfile before the read in the else branch.
                if (noofcopyprint == 1 && loopstop == 1)
                {
                    masterDocument.Save(msrepfile, Aspose.Words.SaveFormat.Rtf);
                    inB = System.IO.File.ReadAllBytes(msrepfile);
                    string fs = System.IO.File.ReadAllText(msrepfile);

                    // The same RTF content is returned twice: as bytes to the caller and as text
                    // in the session under "recrtf".
                    HttpContext.Current.Session["recrtf"] = fs;
                    System.IO.File.Delete(msrepfile);
                }
                else
                {


                    inB = File.ReadAllBytes(msrepfile);
                    string fs = System.IO.File.ReadAllText(msrepfile);

                    HttpContext.Current.Session["recrtf"] = fs;
                    System.IO.File.Delete(msrepfile);
                }
                return inB;

            }
            catch (Exception e)
            {
                // The rethrown exception carries the stack trace of the original in its message,
                // with "Print Receipt" in front, and the original as its inner exception.
                throw new Exception("Print Receipt " + e.StackTrace, e);
            }



        }
        /// <summary>
        /// Swaps every '.' for '~', so "12.36" becomes "12~36" and "5" stays "5". A null argument
        /// throws.
        /// </summary>
        string return_serviceTaxst(string st)
        {
            return st.Replace('.', '~');
        }

    }

}
