/*
 * Imports billing data from Visual FoxPro tables, opened read-only through the VFP OLE DB
 * provider, into the application's billing entities, and builds RTF reports that compare amounts
 * in those tables with what the application's stored procedures return. InitImport opens the main
 * data folder and runs a fixed chain of steps: a stored procedure, then narrations, companies,
 * bills with their transactions and outstanding adjustments, ledger-only entries, receipts with
 * their bill links, opening balances and per-year party flags. Later steps look up records that
 * earlier steps saved, such as company ids by company code and bill ids by bill number, so the
 * order of the chain matters. The report methods share the main connection, the user id taken from
 * session state and a block of RTF layout fields. Each public method sets the data path from its
 * argument and closes the main connection in a finally block.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Web;

namespace Billing
{
    public class ImportData
    {
        
        /// <summary>
        /// Wraps mUserId. Every public entry method sets it from the session's UserId before any
        /// work starts, and the import steps copy mUserId onto the narrations and companies they
        /// save and onto every BillCompany used for a company-code lookup.
        /// </summary>
        public int UserId { get { return mUserId; } set { mUserId = value; } }
        /// <summary>
        /// Used only for CloseRTFweb, which finishes an RTF document built by a report method and
        /// gives back the string that the method returns.
        /// </summary>
        private clsComman comanFunc = new clsComman();
        /// <summary>
        /// Created with the instance. Every stored-procedure call in the class goes through it: the
        /// parameterless step that starts the import and the outstanding and ledger report
        /// procedures.
        /// </summary>
        private Microsoft.Practices.EnterpriseLibrary.Data.Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        /// <summary>
        /// Root of the data folder. Each public method replaces this default with its FoxConPath
        /// argument before opening anything. The connection helpers append \database\DATAGN or
        /// \database\Data plus a folder suffix to it.
        /// </summary>
        string CompuTaxPath = @"C:\CompuTax";
        /// <summary>
        /// Main read-only connection to the DATAGN folder. SetConnection opens it at the start of
        /// each public method and the finally block of that method closes it. Every import step and
        /// report query reads through this one object, so the steps run one after another on the
        /// same open connection.
        /// </summary>
        private OleDbConnection conFox = new OleDbConnection();
        /// <summary>
        /// Second read-only connection. ImportActivateDeactive reopens it once for each per-year
        /// folder that exists, and only InitImport's finally block closes it.
        /// </summary>
        private OleDbConnection conFoxTax = new OleDbConnection();
        CalriMex.Function.Function Fun = new CalriMex.Function.Function();
        /// <summary>
        /// Report methods call DefineArray on it with Colwidth by ref and a list of width values
        /// before each AddTable. They call PrintInTable11 with the document and alignment and text
        /// pairs to write one row, followed by MoveNextRow.
        /// </summary>
        RTFFunctions RTFFunc = new RTFFunctions();
        // Start Common rtf variable
        string LeftMargin = "0.6";
        /// <summary>
        /// Together with LeftMargin, these margins are passed by ref to PageSettings. Each report
        /// method overwrites all four (0.6 left and right, 0.4 top and bottom) just before that
        /// call, so the reports never use the 0.6 top and bottom defaults set here. Because the
        /// fields belong to the instance, whatever the calls leave in them carries over to later
        /// calls on the same object.
        /// </summary>
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        bool FirstPage = true;
        short samefontforwhole = 12;
        byte FontSizeDOS = 12;
        /// <summary>
        /// TableAlignment, ColDataAlignment and KeepRowtogether, like the empty MergeValue,
        /// CellAlignment and strShowShadow below, are passed unchanged into every AddTable call in
        /// the report methods.
        /// </summary>
        string TableAlignment = "C";
        string ColDataAlignment = "C";
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        CalriMex.Function.GF Func = new CalriMex.Function.GF(0);

        /// <summary>
        /// Column width array passed by ref to AddTable. Before each table, a report replaces it
        /// with a new array of 1, 5 or 9 elements and passes it to DefineArray together with the
        /// width values for that table.
        /// </summary>
        short[] Colwidth = new short[1];

        /// <summary>
        /// These one-element arrays go by ref into every AddTable call and are not reassigned
        /// anywhere in the class.
        /// </summary>
        short[] LeftLineRemove = new short[1];
        short[] RightLineRemove = new short[1];
        short[] TopLineDisplay = new short[1];
        short[] MergeCols1 = new short[1];
        short[] MergeCols2 = new short[1];

        private int mUserId;

        /// <summary>
        /// pageorientation, col136printer and shirnk are never assigned here. They reach
        /// PageSettings by ref with their default values of 0, false and 0, unless an earlier
        /// by-ref call wrote to them.
        /// </summary>
        short pageorientation;
        bool col136printer;
        byte shirnk;
        /// <summary>
        /// Set to "10" for the title, header and total tables and to "8" for ledger detail rows,
        /// each time just before a FontSize call. FontSizeDOS is passed with it and stays 12.
        /// </summary>
        string FontSizeRTF;
        
        /// <summary>
        /// Set to Courier before the header, detail and total tables of each report, so every
        /// tabular row prints in a fixed-width font.
        /// </summary>
        string FontName;
        /// <summary>
        /// TopBorder and BottomBorder change for each table. Detail tables are added with both
        /// false and total tables with both true. Title tables set only BottomBorder to true, so
        /// their top border depends on what the previous table left in TopBorder. LeftBorder and
        /// RightBorder are never assigned.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        /// <summary>
        /// These height, margin, merge and rotation settings are never assigned in this class. They
        /// reach every AddTable call with their default values, or with whatever an earlier by-ref
        /// call left in them.
        /// </summary>
        short ColumnHeight, MergeRowNo;
        short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        // End Common rtf variable

        public ImportData()
        {
        }

        /// <summary>
        /// Runs the full import for the session's user from the data folder under FoxConPath and
        /// returns an empty string. The steps run in a fixed order: the stored procedure first,
        /// then narrations and companies, then bills, ledger-only entries, receipts, opening
        /// balances and party flags. Bill, receipt and opening-balance steps look up companies by
        /// code, and receipt lines look up bills by number, so moving a step ahead of the one whose
        /// records it reads changes what it finds. An exception in any step stops the rest and
        /// propagates once both connections are closed.
        /// </summary>
        public string InitImport(string FoxConPath)
        {
            // The root is set first because SetConnection builds the DATAGN path from this field.
            CompuTaxPath = FoxConPath;

            // A missing or empty SoftType becomes OFFLINE. The report methods call ToString on
            // this value for their @SoftType parameter, which would throw on a null, so every
            // entry point sets it before doing anything else.
            if (HttpContext.Current.Session["SoftType"] == null || HttpContext.Current.Session["SoftType"].ToString()  == "")
            {
                HttpContext.Current.Session["SoftType"] = "OFFLINE";
            }
            // Convert.ToInt32 turns a missing session value into 0. If UserId is absent from the
            // session, the import runs with user 0 instead of failing.
            UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);

            // Set the path of fox pro database and make Connection
            SetConnection();

            // SetConnection runs before this try. If opening the folder throws, the exception
            // leaves the method before the finally, and nothing is closed here.
            try
            {
                // Then delete All the data
                DeleteAllData();

                // Standard Narration
                ImportNarrations();

                // Import Company
                ImportCompany();

                // Import Bill
                ImportBill();

                // Import Bill Adj ledger transaction
                ImportBillAdjLedger();

                // ReceiptMaster
                ImportReceipt();

                // ImportOpening balance(No need to mark op.bal.)
                ImportOpBal();

                // Import Activate Deactivate
                ImportActivateDeactive();
            }
            finally
            {
                conFox.Close();
                // Close does nothing on an OleDbConnection that is already closed or was never
                // opened. conFoxTax can therefore be closed here even when no per-year folder
                // existed and the connection was never used.
                conFoxTax.Close();
            }

            // The return value is the same empty string in every case. Failures reach the caller
            // only as exceptions.
            return "";
        }

        /// <summary>
        /// Opens the same main folder as the import and returns the RTF text of both comparison
        /// sections that ViewDiffReport builds. Only conFox is closed afterwards, because that
        /// report never opens the per-year connection.
        /// </summary>
        public string ViewImportReport(string FoxConPath)
        {
            CompuTaxPath = FoxConPath;

            // Gives the same SoftType default as InitImport. ViewDiffReport passes this value with
            // ToString to both of its stored procedures, so it has to be non-null before the
            // report starts.
            if (HttpContext.Current.Session["SoftType"] == null || HttpContext.Current.Session["SoftType"].ToString()  == "")
            {
                HttpContext.Current.Session["SoftType"] = "OFFLINE";
            }
            // mUserId drives the company lookups in the report. The stored procedures read the
            // session value themselves and convert it to Int16.
            UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);

            // Set the path of fox pro database and make Connection
            SetConnection();

            try
            {
                // Returning from inside the try still runs the finally, so the connection closes
                // after the report string has been produced.
                return ViewDiffReport();
            }
            finally
            {
                conFox.Close();
            }
        }
        /// <summary>
        /// Points the main connection at &lt;root&gt;\database\DATAGN, where the root is the
        /// CompuTaxPath field set by the calling method.
        /// </summary>
        private void SetConnection()
        {
            MakeConnectionFox(CompuTaxPath + @"\database\DATAGN");
        }
        /// <summary>
        /// ADO.NET only allows ConnectionString to change while a connection is closed. So the
        /// connection is closed first if it is in any state other than Closed, then the string is
        /// replaced and the connection reopened, which lets one OleDbConnection object be reused
        /// across calls. The parameter hides the field of the same name and holds the full data
        /// folder, not the root. Mode=Read opens the tables read-only, and Open throws if the
        /// folder cannot be opened.
        /// </summary>
        private void MakeConnectionFox(string CompuTaxPath)
        {
            if (conFox.State.ToString() != "Closed")
                conFox.Close();
            conFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + CompuTaxPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
            conFox.Open();
        }
        /// <summary>
        /// Builds the per-year folder from the root and a suffix. For example, suffix "90" gives
        /// &lt;root&gt;\database\Data90. conFoxTax is then reopened there.
        /// </summary>
        private void SetConnectionTax(string taxyear)
        {
            MakeConnectionFoxTax(CompuTaxPath + @"\database\Data" + taxyear);
        }
        /// <summary>
        /// Uses the same close, reset and open sequence as MakeConnectionFox, applied to conFoxTax,
        /// so each year folder replaces the previous one on the same connection object.
        /// </summary>
        private void MakeConnectionFoxTax(string CompuTaxPath)
        {
            if (conFoxTax.State.ToString() != "Closed")
                conFoxTax.Close();
            conFoxTax.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + CompuTaxPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
            conFoxTax.Open();
        }
        /// <summary>
        /// Runs the UspBillImport stored procedure with no parameters. InitImport calls this before
        /// any row is read, so whatever the procedure changes in the application database is done
        /// before the first imported record is saved.
        /// </summary>
        private void DeleteAllData()
        {
            System.Data.Common.DbCommand dbCmd = DB.GetStoredProcCommand("UspBillImport");
            DB.ExecuteNonQuery(dbCmd);
        }

        /// <summary>
        /// Copies each Particul value from Fewrks into a StandardNarration for the user, trimmed.
        /// Blank and whitespace-only values are skipped. Nothing here checks for repeats, so a
        /// value that appears in several rows is saved once per row.
        /// </summary>
        private void ImportNarrations()
        {
            DataSet SqlDs = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();

            SqlDa.SelectCommand = new OleDbCommand("Select Particul from Fewrks", conFox);
            SqlDa.Fill(SqlDs, "Table1");

            StandardNarration stdNarration;
            for (int i = 0; i < SqlDs.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToString(SqlDs.Tables[0].Rows[i]["Particul"]).Trim() != "")
                {

                    stdNarration = new StandardNarration();
                    stdNarration.UserId = mUserId;
                    stdNarration.Particular = Convert.ToString(SqlDs.Tables[0].Rows[i]["Particul"]).Trim();
                    stdNarration.SaveParticularTran();
                    stdNarration = null;
                }
                
            }
            
        }

        /// <summary>
        /// Turns each comin row that has both a name and a company code into a BillCompany and
        /// saves it with SaveImportedCompany. Address, numbering choices, tax and print settings
        /// are copied field by field. Fields with no source column get empty strings or zero, and
        /// the company id is parsed out of the code itself.
        /// </summary>
        private void ImportCompany()
        {
            string Bill_choice = "";
            string Receipt_choice = "";
            string Stax_Choice = "";
            string Printoption = "";
            short copies = 0;
            double stax_rate = 0;
            // Ed_cess and Hr_ed_cess are never changed after this point, so every imported company
            // gets zero for both cess values.
            double Ed_cess = 0;
            double Hr_ed_cess = 0;

            DataSet SqlDs = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            SqlDa.SelectCommand = new OleDbCommand("Select * from comin", conFox);
            SqlDa.Fill(SqlDs, "Table1");


            for (int i = 0; i < SqlDs.Tables[0].Rows.Count; i++)
            {
                // Both checks run on trimmed text, so a row whose name or code holds only spaces
                // is skipped as well.
                if (Convert.ToString(SqlDs.Tables[0].Rows[i]["cname"]).Trim() != "" && Convert.ToString(SqlDs.Tables[0].Rows[i]["Cpcode"]).Trim() != "")
                {
                    var mCompany = new BillCompany(-1);

                    mCompany.Name = Convert.ToString(SqlDs.Tables[0].Rows[i]["cname"]).Trim();
                    mCompany.Signing_Person = Convert.ToString(SqlDs.Tables[0].Rows[i]["sig_name"]).Trim();
                    mCompany.Designation = Convert.ToString(SqlDs.Tables[0].Rows[i]["desig"]).Trim();
                    mCompany.FlatNo = "";
                    mCompany.Building = Convert.ToString(SqlDs.Tables[0].Rows[i]["add1"]).Trim();
                    mCompany.Road = "";
                    mCompany.Locality = Convert.ToString(SqlDs.Tables[0].Rows[i]["add2"]).Trim();
                    mCompany.Area = Convert.ToString(SqlDs.Tables[0].Rows[i]["area"]).Trim();
                    mCompany.City = Convert.ToString(SqlDs.Tables[0].Rows[i]["city"]).Trim();
                    mCompany.Pin = Convert.ToString(SqlDs.Tables[0].Rows[i]["pin"]).Trim();
                    mCompany.Phone1 = Convert.ToString(SqlDs.Tables[0].Rows[i]["phone1"]).Trim();
                    mCompany.Phone2 = Convert.ToString(SqlDs.Tables[0].Rows[i]["phone2"]).Trim();
                    mCompany.Mobile = "";
                    mCompany.Fax = Convert.ToString(SqlDs.Tables[0].Rows[i]["fax"]).Trim();
                    mCompany.Email = "";

                    // The codes map H to Monthly, Y to Yearly and M to Manually. The comparison is
                    // case-sensitive, and any other code, including blank or lower-case letters,
                    // leaves Bill_Choice at whatever BillCompany(-1) set.
                    Bill_choice = Convert.ToString(SqlDs.Tables[0].Rows[i]["bnchoice"]).Trim();
                    if (Bill_choice == "H")
                    {
                        mCompany.Bill_Choice = "Monthly";
                    }
                    else if (Bill_choice == "Y")
                    {
                        mCompany.Bill_Choice = "Yearly";
                    }
                    if (Bill_choice == "M")
                    {
                        mCompany.Bill_Choice = "Manually";
                    }
                    // Receipt numbering uses the same mapping. The M test is a separate if rather
                    // than an else, but only one branch can match because the three codes are
                    // different.
                    Receipt_choice = Convert.ToString(SqlDs.Tables[0].Rows[i]["rechoice"]).Trim();
                    if (Receipt_choice == "H")
                    {
                        mCompany.Receipt_Choice = "Monthly";
                    }
                    else if (Receipt_choice == "Y")
                    {
                        mCompany.Receipt_Choice = "Yearly";
                    }
                    if (Receipt_choice == "M")
                    {
                        mCompany.Receipt_Choice = "Manually";
                    }

                    mCompany.Accounting_Year = Convert.ToString(SqlDs.Tables[0].Rows[i]["acyr"]).Trim();
                    mCompany.Acc_Display_Year = Convert.ToString(SqlDs.Tables[0].Rows[i]["asyr"]).Trim();
                    mCompany.Bill_Note1 = Convert.ToString(SqlDs.Tables[0].Rows[i]["remark1"]).Trim();
                    mCompany.Bill_Note2 = Convert.ToString(SqlDs.Tables[0].Rows[i]["remark2"]).Trim();
                    mCompany.Receipt_Note = Convert.ToString(SqlDs.Tables[0].Rows[i]["renote"]).Trim();
                    // Only the first letter counts, in either case: y, Y or Yes gives 1 and
                    // anything else gives 0. The empty test comes first because Substring(0, 1)
                    // throws on an empty string.
                    Stax_Choice = Convert.ToString(SqlDs.Tables[0].Rows[i]["taxapli"]).Trim();
                    if (Stax_Choice == "")
                        mCompany.Stax_Applicable = 0;
                    else if (Stax_Choice.ToLower().Substring(0, 1) == "y")
                        mCompany.Stax_Applicable = 1;
                    else
                        mCompany.Stax_Applicable = 0;

                    // Stax_Rounded is set to 1 for every imported company. No source column feeds
                    // it.
                    mCompany.Stax_Rounded = 1;

                    // A copies value that is not a whole number within short range, such as 2.5 or
                    // a blank, stores 0 copies.
                    if (short.TryParse(Convert.ToString(SqlDs.Tables[0].Rows[i]["copies"]).Trim(), out copies))
                        mCompany.NoofCopies_Print = copies;
                    else
                        mCompany.NoofCopies_Print = 0;

                    mCompany.Pan = "";

                    mCompany.Stax_Registration = Convert.ToString(SqlDs.Tables[0].Rows[i]["s_tax_no"]).Trim();
                    // A non-numeric or blank s_tax stores a rate of 0. TryParse also writes 0 into
                    // stax_rate on failure, so the else branch only makes that explicit.
                    if (double.TryParse(Convert.ToString(SqlDs.Tables[0].Rows[i]["s_tax"]).Trim(), out stax_rate))
                        mCompany.Stax_Rate = stax_rate;
                    else
                        mCompany.Stax_Rate = 0;

                    mCompany.Ed_Cess = Ed_cess;
                    mCompany.Hr_Ed_Cess = Hr_ed_cess;
                    mCompany.Firm_Type = "";

                    mCompany.ShortCompany_Name = Convert.ToString(SqlDs.Tables[0].Rows[i]["cshname"]).Trim();

                    // pcodbno follows the same first-letter rule as taxapli: y or Y gives 1, and
                    // blank or anything else gives 0.
                    Printoption = Convert.ToString(SqlDs.Tables[0].Rows[i]["pcodbno"]).Trim();

                    if (Printoption == "")
                    {
                        mCompany.Print_CodeOrBill = 0;
                    }
                    else if (Printoption.ToLower().Substring(0, 1) == "y") 
                    {
                        mCompany.Print_CodeOrBill = 1;
                    }
                    else
                    {
                        mCompany.Print_CodeOrBill = 0;
                    }

                    // The trimmed dos_prn text must have at least one character, because
                    // Substring(0, 1) throws on an empty string and that exception ends the whole
                    // import. Text that starts with t or T, such as True, gives 1.
                    if (Convert.ToString(SqlDs.Tables[0].Rows[i]["dos_prn"]).Trim().ToLower().Substring(0, 1) == "t")
                        mCompany.DosPrint = 1;
                    else
                        mCompany.DosPrint = 0;

                    mCompany.UserId = mUserId;
                    // The id is the trimmed code minus its first four characters, parsed as an
                    // integer. For example, code ABCD12 gives 12. A code of four characters or
                    // fewer, or one with non-digits after the first four, throws here and stops
                    // the import.
                    mCompany.CompanyId = Convert.ToInt32(Convert.ToString(SqlDs.Tables[0].Rows[i]["cpCode"]).Trim().Substring(4).Trim());
                    mCompany.SaveImportedCompany();
                    mCompany = null;
                }
            }
        }
        /// <summary>
        /// Imports Masterb bills in company and party order. For each row it resolves the company
        /// id once per company code and the new party code once per party. It then saves a
        /// BillMaster, the bill's febils lines as BillTran rows, and a ReceiptOutstanding entry for
        /// each of the ten receipt slots that has money the receipt file does not link to this
        /// bill. Opening-balance rows, and rows whose company or party does not resolve, are
        /// skipped here.
        /// </summary>
        private void ImportBill()
        {
            int mBillId = 0;
            string mBillNo = "";
            bool blMasterDB = false;
            bool blReceiptOut = false;

            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            // Sorting by Cpcode and then codeno lets the loop cache lookups. The company lookup
            // runs only when the code differs from the previous row's, and the pmbl lookup only
            // when the party code does.
            SqlDa.SelectCommand = new OleDbCommand("Select * from Masterb order by Cpcode,codeno", conFox);
            SqlDa.Fill(ds, "Table1");

            // These adapters and DataSets are reused for every row. Each one is cleared after use,
            // so the next Fill into the same table name starts without the previous rows.
            DataSet dsBillAdjLatger = new DataSet();
            OleDbDataAdapter dtBillAdjLatger = new OleDbDataAdapter();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            DataSet dsReceipt = new DataSet();
            OleDbDataAdapter daReceipt = new OleDbDataAdapter();
            string cpcode = "";
            string cpcodenew = "";
            string bnno = "";
            string bndate = "";
            string bnset = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            int company_id = 0;
            string Ass_year = "";
            



            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                bnno = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                // Skips blank codes, the ***** code and opening-balance rows. The bill number test
                // ignores case, so OP. BAL. is skipped too; ImportOpBal handles those rows.
                if (cpcode != "" && cpcode != "*****" && bnno.ToLower() != "op. bal.")
                {
                    // A new company code refreshes company_id and resets prevcodeno. This forces a
                    // fresh pmbl lookup for the next row even when its party code is the same as
                    // the last row's.
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                    }
                    // A company id of 0 skips the row. Because the id is cached until the company
                    // code changes, every following row with the same code is skipped as well.
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();

                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            // Upper on both sides makes the party match ignore case. Cstr doubles
                            // any quote in the code so that the quote stays inside the literal.
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode from pmbl where Upper(codeno) ='" + Cstr(codeno).ToUpper() + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                // When several pmbl rows match, the loop ends with the NewCode of
                                // the last one.
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                // With no pmbl match the new code is empty, and every row of that
                                // party is then skipped until the code changes.
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            // Clear empties the rows of Table3 before the next Fill. Without it, a
                            // party with no pmbl row would still see the previous party's rows,
                            // and the loop above would take that party's code.
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {
                            bnno = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                            bndate = Convert.ToString(ds.Tables[0].Rows[i]["bndate"]).Trim();

                            // A bill needs a number and a date whose first ten characters parse
                            // and fall after the fixed cutoff in this test. Otherwise the bill,
                            // its lines and its receipt slots are all skipped. Date text shorter
                            // than ten characters throws at Substring, and both dates are parsed
                            // with the current culture.
                            if (bnno != "" && bndate != "" && Convert.ToDateTime(bndate.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                            {
                                BillMaster mBill = new BillMaster(-1);
                                mBill.Bill_Id = -1;
                                mBill.Company_Id = company_id;
                                mBill.CodeNo = newcodeno;
                                mBill.Name_Id = 0;
                                mBill.Bill_Date = bndate;
                                mBill.Bill_No = bnno;
                                double stax_rate = 0;
                                // s_tax gives the rate and staxmat gives the tax amount. Text that
                                // fails to parse leaves 0, because TryParse writes 0 on failure.
                                double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["s_tax"]).Trim(), out stax_rate);
                                mBill.Stax_Rate = stax_rate;
                                double.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["staxmat"]).Trim(), out stax_rate);
                                mBill.Stax_Amount = stax_rate;
                                // The cess rates and amounts are always zero for imported bills.
                                mBill.Edcess_Rate = 0;
                                mBill.Edcess_Amount = 0;

                                mBill.HEdcess_Rate = 0;
                                mBill.HEdcess_Amount = 0;
                                int orgAmt = 0;
                                // Decimal text such as "1500.50" is parsed and rounded to a whole
                                // amount. Text that does not parse leaves 0.
                                TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["amount"]).Trim(), out orgAmt);
                                mBill.Grand_Total = orgAmt;
                                // Total_Amount is the grand total minus the tax amount rounded by
                                // Convert.ToInt32, which rounds halves to even. For example,
                                // amount 1180 with staxmat 180.5 gives Grand_Total 1180 and
                                // Total_Amount 1180 - 180 = 1000.
                                mBill.Total_Amount = orgAmt - Convert.ToInt32(mBill.Stax_Amount);

                                DateTime indate = Convert.ToDateTime(bndate.Substring(0, 10));
                                int billcurryear = indate.Year;
                                // Ass_Year is a pair of years that changes in month 4. A bill
                                // dated in month 4 or later of 2010 gets 2010-2011, while one
                                // dated in months 1 to 3 of 2010 gets 2009-2010.
                                if (indate.Month >= 04)
                                {
                                    Ass_year = billcurryear.ToString() + "-" + Convert.ToString(billcurryear + 1);
                                }
                                else
                                {
                                    Ass_year = Convert.ToString(billcurryear - 1) + "-" + billcurryear.ToString();
                                }
                                mBill.Ass_Year = Ass_year;

                                // Every imported bill prints one copy, gets cost center 0 and is
                                // marked FromImport.
                                mBill.NoofCopies_Print = 1;
                                mBill.CostCenter = 0;
                                mBill.FromImport = true;
                                // Uses the same H, Y and M mapping as the company choices. Any
                                // other bnset value leaves Bill_No_Type unset.
                                bnset = Convert.ToString(ds.Tables[0].Rows[i]["bnset"]).Trim();
                                if (bnset == "H")
                                {
                                    mBill.Bill_No_Type = "Monthly";
                                }
                                else if (bnset == "Y")
                                {
                                    mBill.Bill_No_Type = "Yearly";
                                }
                                else if (bnset == "M")
                                {
                                    mBill.Bill_No_Type = "Manually";
                                }
                                
                                
                                mBill.SaveBill();

                                // Bill_Id and Bill_No are read back after SaveBill. The id becomes
                                // the parent of the transactions and outstanding entries saved
                                // below, and the number selects this bill's febils lines.
                                mBillId = mBill.Bill_Id;
                                mBillNo = mBill.Bill_No;

                                mBill = null;

                                // The febils lines are matched by the original company code, the
                                // original party code (not the new one) and the saved bill number.
                                dtBillAdjLatger.SelectCommand = new OleDbCommand("Select * from febils where Cpcode='" + Cstr(cpcode) + "' and CodeNo='" + Cstr(codeno) + "' and bnno='" + Cstr(mBillNo) + "'", conFox);
                                dtBillAdjLatger.Fill(dsBillAdjLatger, "Table3");
                                float tranamt = 0;
                                for (int j = 0; j < dsBillAdjLatger.Tables[0].Rows.Count; j++)
                                {
                                    string mParticular = Convert.ToString(dsBillAdjLatger.Tables[0].Rows[j]["Particul"]).Trim();
                                    string mcompcode = Convert.ToString(dsBillAdjLatger.Tables[0].Rows[j]["Cpcode"]).Trim();
                                    if (float.TryParse(Convert.ToString(dsBillAdjLatger.Tables[0].Rows[j]["Amount"]).Trim(), out tranamt))
                                        tranamt = tranamt;
                                    else
                                        tranamt = 0;

                                    // A line is kept when its amount is positive or it has a
                                    // particular, and only when its own company code is neither
                                    // blank nor *****. A zero-amount line that has text is still
                                    // saved, with amount 0.
                                    if (tranamt > 0 || mParticular != "")
                                    {
                                        if (mcompcode != "" && mcompcode != "*****")
                                        {
                                            BillTran TranOfBill = new BillTran();
                                            TranOfBill.Bill_Id = mBillId;
                                            TranOfBill.Particular = mParticular;
                                            // Each line keeps its own Feasyear as Ass_Year, not
                                            // the year pair computed for the bill.
                                            TranOfBill.Ass_Year = Convert.ToString(dsBillAdjLatger.Tables[0].Rows[j]["Feasyear"]).Trim();
                                            TranOfBill.Amount = tranamt;
                                            TranOfBill.SaveBillTran();
                                            TranOfBill = null;
                                        }
                                    }


                                }
                                dtBillAdjLatger.Dispose();
                                // The rows are emptied for each bill, so the next bill's Fill does
                                // not add its lines to this bill's lines.
                                dsBillAdjLatger.Clear();

                                // Masterb carries ten receipt slots per bill. Slot 0 reads recnum,
                                // rAmount, rDisc and rDate. Slots 1 to 9 append the digit to
                                // recnum, rAmoun, rDisc and rDate, so slot 3 reads recnum3,
                                // rAmoun3, rDisc3 and rDate3.
                                for (int t = 0; t < 10; t++)
                                {
                                    string receiptNo = "";
                                    int receiptAmount = 0;
                                    int receiptDiscount = 0;
                                    string receiptDate = "";
                                    if (t == 0)
                                    {
                                        receiptNo = Convert.ToString(ds.Tables[0].Rows[i]["recnum"]).Trim();
                                        // Convert.ToInt32 on the raw column rounds a fractional
                                        // amount to the nearest whole number, with halves going to
                                        // even.
                                        receiptAmount = Convert.ToInt32(ds.Tables[0].Rows[i]["rAmount"]);
                                        receiptDiscount = Convert.ToInt32(ds.Tables[0].Rows[i]["rDisc"]);
                                        receiptDate = Convert.ToString(ds.Tables[0].Rows[i]["rDate"]).Trim();
                                    }
                                    else
                                    {
                                        receiptNo = Convert.ToString(ds.Tables[0].Rows[i]["recnum" + t.ToString()]).Trim();
                                        receiptAmount = Convert.ToInt32(ds.Tables[0].Rows[i]["rAmoun" + t.ToString()]);
                                        receiptDiscount = Convert.ToInt32(ds.Tables[0].Rows[i]["rDisc" + t.ToString()]);
                                        receiptDate = Convert.ToString(ds.Tables[0].Rows[i]["rDate" + t.ToString()]).Trim();
                                    }
                                    // blMasterDB decides whether this slot becomes an outstanding
                                    // entry. It is reset for every slot so that one slot's result
                                    // does not carry into the next.
                                    blMasterDB = false;

                                    // Slots where amount plus discount is zero or less are ignored
                                    // entirely. For example, rAmount 0 with rDisc 0 produces
                                    // nothing.
                                    if (receiptAmount + receiptDiscount > 0)
                                    {
                                        // A slot with money but no receipt number cannot be
                                        // matched to a receipt, so it goes straight to
                                        // outstanding.
                                        if (receiptNo == "")
                                        {
                                            blMasterDB = true;
                                        }
                                        else
                                        {
                                            // Fetches the bill numbers that the receipt records
                                            // for the same company and party. Only the first
                                            // returned row is checked below, and no returned row
                                            // at all marks the slot outstanding.
                                            daReceipt.SelectCommand = new OleDbCommand("Select CodeNo,Rbnno,Rbnno1,Rbnno2,Rbnno3,Rbnno4,Rbnno5,Rbnno6,Rbnno7,Rbnno8,Rbnno9 from ferece where Cpcode='" + Cstr(cpcode) + "' and codeno ='" + Cstr(codeno) + "' and recnum='" + Cstr(receiptNo) + "'", conFox);
                                            daReceipt.Fill(dsReceipt, "Table4");
                                            blReceiptOut = false;
                                            if (dsReceipt.Tables[0].Rows.Count == 0)
                                            {
                                                blMasterDB = true;
                                            }
                                            else
                                            {
                                                // Looks for this bill's number in Rbnno and then
                                                // Rbnno1 to Rbnno9. A match means the receipt
                                                // already records this bill, and nothing more is
                                                // saved for the slot. The c == 9 test is reached
                                                // only after Rbnno9 has failed to match, and it
                                                // marks the slot outstanding.
                                                for (int c = 0; c < 10; c++)
                                                {
                                                    if (c == 0)
                                                    {
                                                        if (Convert.ToString(dsReceipt.Tables[0].Rows[0]["Rbnno"]).Trim() == bnno)
                                                        {
                                                            blReceiptOut = true;
                                                            break;
                                                        }
                                                    }
                                                    else if (Convert.ToString(dsReceipt.Tables[0].Rows[0]["Rbnno" + c.ToString()]).Trim() == bnno)
                                                    {
                                                        blReceiptOut = true;
                                                        break;
                                                    }
                                                    if (c == 9 && !blReceiptOut)
                                                    {
                                                        blMasterDB = true;
                                                    }
                                                }
                                            }
                                            daReceipt.Dispose();
                                            dsReceipt.Clear();
                                        }
                                        if (blMasterDB)
                                        {
                                            ReceiptOutstanding mReceiptOut = new ReceiptOutstanding();
                                            // The outstanding entry holds amount plus discount, so
                                            // rAmount 900 and rDisc 100 store 1000. It is recorded
                                            // against the bill just saved, the new party code and
                                            // the resolved company.
                                            mReceiptOut.Tot_Amount = receiptAmount + receiptDiscount;
                                            mReceiptOut.Bill_Id = mBillId;
                                            mReceiptOut.CodeNo = newcodeno;
                                            mReceiptOut.Company_Id = company_id;
                                            mReceiptOut.InsertReceiptOutstanding();
                                            mReceiptOut = null;
                                        }
                                    }
                                }

                            }//End of bill date>12/12/19 and bill_no not blank
                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

        }
        /// <summary>
        /// Imports febils lines whose bill number has no Masterb row for the same party and
        /// company, saving each one as a bill-adjustment ledger entry through InsertBillAdjLedger.
        /// The query already limits rows to positive amounts, parties present in pmbl and companies
        /// present in comin with a non-blank code. The loop then resolves company and new code with
        /// the same cached lookups as ImportBill.
        /// </summary>
        private void ImportBillAdjLedger()
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            // The NOT IN subquery is correlated on codeno and cpcode, so a bill number counts as
            // present only within the same party and company.
            SqlDa.SelectCommand = new OleDbCommand("SELECT * FROM Febils WHERE  Bnno NOT IN (SELECT Bnno FROM masterb WHERE codeNo=febils.codeno AND cpcode = febils.cpcode) AND Amount>0 AND CodeNo <> '*****' AND codeNo in (SELECT codeNo FROM pmbl) AND cpcode in (SELECT cpcode FROM comin WHERE  cpcode <> '' ) order by Cpcode,codeno", conFox);
            SqlDa.Fill(ds, "Table1");
            DataSet dsBillAdjLatger = new DataSet();
            OleDbDataAdapter dtBillAdjLatger = new OleDbDataAdapter();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            string cpcode = "";
            string cpcodenew = "";
            string bnno = "";
            string bndate = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            int company_id = 0;
            string Ass_year = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                bnno = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                // The bill number text is not filtered here. Any febils line whose number is
                // missing from Masterb for that party passes, whatever the number says.
                if (cpcode != "" && cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                    }
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();

                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode from pmbl where Upper(codeno) ='" + Cstr(codeno).ToUpper() + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {
                            bnno = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                            bndate = Convert.ToString(ds.Tables[0].Rows[i]["bndate"]).Trim();

                            // Uses the same number and cutoff-date requirement as a Masterb bill.
                            // Date text shorter than ten characters throws at Substring.
                            if (bnno != "" && bndate != "" && Convert.ToDateTime(bndate.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                            {
                                BillMaster mBill = new BillMaster(-1);
                                mBill.Bill_Id = -1;
                                mBill.Company_Id = company_id;
                                mBill.CodeNo = newcodeno;
                                mBill.Bill_Date = bndate;
                                mBill.Bill_No = bnno;
                                // The tax and cess fields are zero and Total_Amount equals
                                // Grand_Total, because these entries carry only the line amount.
                                mBill.Stax_Rate = 0;
                                mBill.Stax_Amount = 0;
                                mBill.Edcess_Rate = 0;
                                mBill.Edcess_Amount = 0;
                                mBill.HEdcess_Rate = 0;
                                mBill.HEdcess_Amount = 0;
                                int orgAmt = 0;
                                // Grand_Total and Total_Amount take the rounded amount, while
                                // Amount below keeps the float parse of the same column. For
                                // example, 250.75 gives 251 for the totals and 250.75 for Amount.
                                TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["amount"]).Trim(), out orgAmt);
                                mBill.Grand_Total = orgAmt;
                                mBill.Total_Amount = orgAmt;

                                DateTime indate = Convert.ToDateTime(bndate.Substring(0, 10));
                                int billcurryear = indate.Year;
                                if (indate.Month >= 04)
                                {
                                    Ass_year = billcurryear.ToString() + "-" + Convert.ToString(billcurryear + 1);
                                }
                                else
                                {
                                    Ass_year = Convert.ToString(billcurryear - 1) + "-" + billcurryear.ToString();
                                }
                                mBill.Ass_Year = Ass_year;

                                mBill.CostCenter = 0;
                                mBill.Particular = Convert.ToString(ds.Tables[0].Rows[i]["Particul"]).Trim();

                                // Assesment_Year comes from the line's own Feasyear and is stored
                                // alongside the Ass_Year derived from the date above.
                                mBill.Assesment_Year = Convert.ToString(ds.Tables[0].Rows[i]["Feasyear"]).Trim();

                                float tranamt = 0;
                                if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Amount"]).Trim(), out tranamt))
                                    tranamt = tranamt;
                                else
                                    tranamt = 0;
                                mBill.Amount = tranamt;

                                // Nothing is inserted when the parsed amount is 0 or less and the
                                // particular is blank.
                                if (tranamt > 0 || mBill.Particular != "")
                                {
                                    mBill.InsertBillAdjLedger();
                                }
                                
                                int mBillId = mBill.Bill_Id;
                                string mBillNo = mBill.Bill_No;
                                mBill = null;
                                                                

                            }//End of bill date>12/12/19 and bill_no not blank
                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

        }
        
        /// <summary>
        /// Imports each ferece receipt as a ReceiptMaster, summing its discount and its ten TDS
        /// columns into the totals. It then saves up to ten ReceiptTran lines, each tying one
        /// slot's amount, discount and TDS to a bill found by number among the bills already saved.
        /// Company and new-code resolution and row skipping use the same cached lookups as the bill
        /// import.
        /// </summary>
        private void ImportReceipt()
        {
            int mBillId = 0;
            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            SqlDa.SelectCommand = new OleDbCommand("Select * from ferece order by Cpcode,codeno", conFox);
            SqlDa.Fill(ds, "Table1");

            DataSet dsBillAdjLatger = new DataSet();
            OleDbDataAdapter dtBillAdjLatger = new OleDbDataAdapter();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            DataSet dsReceipt = new DataSet();
            OleDbDataAdapter daReceipt = new OleDbDataAdapter();

            string cpcode = "";
            string cpcodenew = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            int company_id = 0;
            string Ass_year = "";
            
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                if (cpcode != "" && cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                    }
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();

                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode from pmbl where Upper(codeno) ='" + Cstr(codeno).ToUpper() + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {
                            string rdate = Convert.ToString(ds.Tables[0].Rows[i]["Rdte"]).Trim();
                            string recnum = Convert.ToString(ds.Tables[0].Rows[i]["Recnum"]).Trim();
                            // Only the receipt date is required. A blank receipt number still
                            // imports, and GetReceiptChoice then returns Manually for it.
                            if (rdate != "" && Convert.ToDateTime(rdate.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                            {
                                ReceiptMaster mReceipt = new ReceiptMaster(-1);
                                mReceipt.Receipt_Id = -1;
                                mReceipt.Company_Id = company_id;
                                mReceipt.CodeNo = newcodeno;
                                mReceipt.Name_Id = 0;
                                mReceipt.Receipt_Date = Convert.ToString(ds.Tables[0].Rows[i]["Rdte"]).Trim();
                                mReceipt.Receipt_No = Convert.ToString(ds.Tables[0].Rows[i]["Recnum"]).Trim();
                                mReceipt.Bank_id = 0;
                                mReceipt.Remark = Convert.ToString(ds.Tables[0].Rows[i]["Remark"]).Trim();
                                mReceipt.Cheque_No = Convert.ToString(ds.Tables[0].Rows[i]["Chno"]).Trim();
                                // A cheque date is kept only when its first ten characters parse
                                // and fall after the cutoff. Anything else, including a blank,
                                // stores an empty string.
                                if (Convert.ToString(ds.Tables[0].Rows[i]["Chdate"]).Trim() != "" && Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["Chdate"]).Trim().Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                {
                                    mReceipt.Cheque_Date = Convert.ToString(ds.Tables[0].Rows[i]["Chdate"]).Trim();
                                }
                                else
                                {
                                    mReceipt.Cheque_Date = "";
                                }
                                // When TryParseAmount fails, the assignment is skipped and the
                                // property keeps the value the new ReceiptMaster had. rAmount
                                // itself becomes 0 on failure.
                                int rAmount = 0;
                                if (TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["Amt_tot"]).Trim(), out rAmount))
                                {
                                    mReceipt.Total_Amount = rAmount;
                                }
                                if (TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["Disc"]).Trim(), out rAmount))
                                {
                                    mReceipt.Discount_Amount = rAmount;
                                }
                                if (TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["Rtdsamt"]).Trim(), out rAmount))
                                {
                                    mReceipt.TDS_Amount = rAmount;
                                }
                                // TDS from slots 1 to 9 is added on top of Rtdsamt. For example,
                                // Rtdsamt 1000 and Rtdsamt1 500 give TDS_Amount 1500.
                                for (int t = 1; t < 10; t++)
                                {
                                    if (TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["Rtdsamt" + t.ToString()]).Trim(), out rAmount))
                                    {
                                        mReceipt.TDS_Amount = mReceipt.TDS_Amount + rAmount;
                                    }
                                }

                                // The grand total adds the received amount, the discount and the
                                // TDS. With Amt_tot 9000, Disc 0 and TDS 1500 it comes to 10500.
                                mReceipt.Grand_Total = mReceipt.Total_Amount + mReceipt.Discount_Amount + mReceipt.TDS_Amount;
                                string paymode = Convert.ToString(ds.Tables[0].Rows[i]["Mode"]).Trim();

                                // Mode 3 books the whole total as cash. Modes 1 and 2 book it as
                                // cheque and copy the bank and branch names. Any other mode sets
                                // CashChBoth to 0 and leaves both amounts untouched.
                                if (paymode == "3")
                                {
                                    mReceipt.CashChBoth = 1;
                                    mReceipt.Cheque_Amount = 0;
                                    mReceipt.Cash_Amount = mReceipt.Total_Amount;
                                }
                                else if ((paymode == "1" || paymode == "2"))
                                {
                                    mReceipt.CashChBoth = 2;
                                    mReceipt.Cheque_Amount = mReceipt.Total_Amount;
                                    mReceipt.Cash_Amount = 0;
                                    mReceipt.BankName = Convert.ToString(ds.Tables[0].Rows[i]["BnKn"]).Trim();
                                    mReceipt.BankBranchName = Convert.ToString(ds.Tables[0].Rows[i]["Bnbr"]).Trim();
                                }
                                else
                                {
                                    mReceipt.CashChBoth = 0;
                                }
                                

                                // Payment_Mode maps mode 1 to 1, mode 2 to 2 and mode 3 to 0. Any
                                // other mode leaves it at the receipt's default.
                                if (paymode == "1")
                                {
                                    mReceipt.Payment_Mode = 1;
                                }
                                else if (paymode == "2")
                                {
                                    mReceipt.Payment_Mode = 2;
                                }
                                else if (paymode == "3")
                                {
                                    mReceipt.Payment_Mode = 0;
                                }

                                mReceipt.Adjusted_Amount = 0;

                                mReceipt.Dos_Printing = false;
                                mReceipt.NoofCopiesPrint = 1;
                                mReceipt.CostCenter = 0;
                                // This parses the whole Rdte text, not just its first ten
                                // characters as the date check above does. Ass_Year then follows
                                // the same month-4 split as bills.
                                DateTime indate = Convert.ToDateTime(Convert.ToString(ds.Tables[0].Rows[i]["Rdte"]).Trim());
                                int billcurryear = indate.Year;
                                if (indate.Month >= 04)
                                {
                                    Ass_year = billcurryear.ToString() + "-" + Convert.ToString(billcurryear + 1);
                                }
                                else
                                {
                                    Ass_year = Convert.ToString(billcurryear - 1) + "-" + billcurryear.ToString();
                                }
                                mReceipt.Ass_Year = Ass_year;
                                mReceipt.FromImport = true;
                                // The numbering type comes from the shape of the receipt number;
                                // see GetReceiptChoice.
                                mReceipt.Receipt_No_Type = GetReceiptChoice(recnum);
                                mReceipt.SaveReceipt();

                                // Receipt_Id is read back after SaveReceipt and becomes the parent
                                // id of every line saved below. Despite its name, mBillId holds a
                                // receipt id here.
                                mBillId = Convert.ToInt32(mReceipt.Receipt_Id);
                                string mBillNo = mReceipt.Receipt_No;
                                mReceipt = null;
                                float tranamt = 0;

                                // Each receipt has ten line slots. Slot 0 reads Rdis0, Rtdsamt,
                                // Got_crtf, Ramout, Rbnno and Rbndate, and slots 1 to 9 append the
                                // digit to each, so slot 4 reads Rdis4, Rtdsamt4, Ramout4 and
                                // Rbnno4. A new ReceiptTran is created for every slot, so no value
                                // leaks from one slot into the next.
                                for (int t = 0; t < 10; t++)
                                {
                                    ReceiptTran TranOfReceipt = new ReceiptTran();
                                    TranOfReceipt.Receipt_Id = mBillId;
                                    if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Rdis" + t.ToString()]).Trim(), out tranamt))
                                        TranOfReceipt.R_Discount = tranamt;
                                    else
                                        TranOfReceipt.R_Discount = 0;
                                    if (t == 0)
                                    {
                                        if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Rtdsamt"]).Trim(), out tranamt))
                                            TranOfReceipt.R_Tds = tranamt;
                                        else
                                            TranOfReceipt.R_Tds = 0;

                                        // Got_crtf is converted with Convert.ToInt32, which turns
                                        // true into 1 and false into 0 if the column comes back as
                                        // a boolean.
                                        TranOfReceipt.Certificate_Rec = Convert.ToInt32(ds.Tables[0].Rows[i]["Got_crtf"]);
                                        if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Ramout"]).Trim(), out tranamt))
                                            TranOfReceipt.R_Amount = tranamt;
                                        else
                                            TranOfReceipt.R_Amount = 0;
                                    }
                                    else
                                    {
                                        if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Rtdsamt" + t.ToString()]).Trim(), out tranamt))
                                            TranOfReceipt.R_Tds = tranamt;
                                        else
                                            TranOfReceipt.R_Tds = 0;

                                        TranOfReceipt.Certificate_Rec = Convert.ToInt32(ds.Tables[0].Rows[i]["Got_crtf" + t.ToString()]);
                                        // For slots 1 to 9, a failed parse leaves R_Amount at the
                                        // new object's default. Slot 0 sets an explicit 0 instead.
                                        if (float.TryParse(Convert.ToString(ds.Tables[0].Rows[i]["Ramout" + t.ToString()]).Trim(), out tranamt))
                                            TranOfReceipt.R_Amount = tranamt;
                                    }
                                    // An empty slot, where amount, discount and TDS are all zero,
                                    // produces no line and no bill lookup.
                                    if (TranOfReceipt.R_Amount != 0 || TranOfReceipt.R_Discount != 0 || TranOfReceipt.R_Tds != 0)
                                    {
                                        TranOfReceipt.Adjustment_Amt = 0;

                                        BillMaster mTranOfBill = new BillMaster();
                                        mTranOfBill.Company_Id = company_id;
                                        mTranOfBill.CodeNo = newcodeno;
                                        mTranOfBill.Ass_Year = Ass_year;
                                        string billdate = "";

                                        // The slot's bill number comes from Rbnno, or from Rbnno
                                        // plus the digit. Its date is kept only when it passes the
                                        // cutoff check and is blank otherwise, so the date-refined
                                        // lookup below receives either a valid date or an empty
                                        // string.
                                        if (t == 0)
                                        {
                                            mTranOfBill.Bill_No = Convert.ToString(ds.Tables[0].Rows[i]["Rbnno"]).Trim();
                                            billdate = Convert.ToString(ds.Tables[0].Rows[i]["Rbndate"]).Trim();
                                        }
                                        else
                                        {
                                            mTranOfBill.Bill_No = Convert.ToString(ds.Tables[0].Rows[i]["Rbnno" + t.ToString()]).Trim();
                                            billdate = Convert.ToString(ds.Tables[0].Rows[i]["Rbndate" + t.ToString()]).Trim();
                                        }
                                        if (billdate != "" && Convert.ToDateTime(billdate.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                        {
                                            mTranOfBill.Bill_Date = billdate;
                                        }
                                        else
                                        {
                                            mTranOfBill.Bill_Date = "";
                                        }

                                        // An exact, case-sensitive Op. Bal. number links the line
                                        // to bill id -1 instead of searching for a bill.
                                        // ImportOpBal uses the same -1 for opening-balance
                                        // outstanding entries.
                                        if (mTranOfBill.Bill_No == "Op. Bal.")
                                        {
                                            TranOfReceipt.Bill_Id = -1;
                                        }
                                        else
                                        {
                                            // more than one bill found with the same number, refine using the bill date
                                            if (mTranOfBill.SelectBillIdByNo("BillIdByNo") > 1)
                                            {
                                                mTranOfBill.SelectBillIdByNo("BillIdByNoDate");
                                            }
                                            // The line stores whatever Bill_Id the lookups leave
                                            // on mTranOfBill. The bills therefore have to exist
                                            // already, which is why ImportBill runs before
                                            // ImportReceipt in InitImport.
                                            TranOfReceipt.Bill_Id = mTranOfBill.Bill_Id;
                                        }
                                        TranOfReceipt.SaveReceiptTran();
                                    }

                                    TranOfReceipt = null;
                                }

                            }//End of receipt date>12/12/19
                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

        }
        /// <summary>
        /// Works out the numbering type from the receipt number's shape. A slash at index 5
        /// followed by an integer gives Yearly, as in ABCDE/123. Otherwise, a slash at index 8
        /// followed by an integer gives Monthly, as in ABCDEFGH/45. Anything else, including every
        /// number shorter than seven characters, gives Manually.
        /// </summary>
        private string GetReceiptChoice(string ReceiptNo)
        {
            string receipt_choice = "Manually";
            int number = 0;

            // Seven characters is the least the yearly shape needs: five characters, the slash and
            // at least one digit, since int.TryParse fails on empty text.
            if (ReceiptNo.Length >= 7)
            {

                // int.TryParse also accepts a leading sign and surrounding spaces, so ABCDE/ 12
                // and ABCDE/-5 both count as Yearly. For ABCDEFGH/45 this test reads GH/45, which
                // fails to parse, so the monthly test runs next.
                if (int.TryParse(ReceiptNo.Substring(6, ReceiptNo.Length - 6), out number) && ReceiptNo.Substring(5, 1) == "/")
                {
                    receipt_choice = "Yearly";
                }
                else if (ReceiptNo.Length >= 10 && int.TryParse(ReceiptNo.Substring(9, ReceiptNo.Length - 9), out number) && ReceiptNo.Substring(8, 1) == "/")
                {
                    // Reached only when the number has at least ten characters, a slash at index 8
                    // and an integer after it, and the yearly test failed.
                    receipt_choice = "Monthly";
                }
            }
            // Manually is both the starting value and the result for every number that fits
            // neither shape.
            return receipt_choice;
        }
        /// <summary>
        /// Imports opening balances from febils rows numbered Op. Bal., but only for parties whose
        /// Masterb also has an opening-balance row. Each such febils row saves an OpeningBalance.
        /// The method then walks the ten receipt slots of the first matching Masterb row and
        /// records an outstanding entry with bill id -1 for every slot whose money the receipt file
        /// does not link to Op. Bal.
        /// </summary>
        private void ImportOpBal()
        {
            bool blMasterDB = false;
            bool blReceiptOut = false;

            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            // The literal in the query has a leading space. The loop below compares the trimmed
            // bnno again, ignoring case.
            SqlDa.SelectCommand = new OleDbCommand("Select * from febils where bnno=' Op. Bal.' order by Cpcode,codeno", conFox);
            SqlDa.Fill(ds, "Table1");


            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            DataSet iDs = new DataSet();
            OleDbDataAdapter iDa = new OleDbDataAdapter();

            DataSet dsReceipt = new DataSet();
            OleDbDataAdapter daReceipt = new OleDbDataAdapter();
            string cpcode = "";
            string cpcodenew = "";
            string bnno = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            int company_id = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                bnno = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                if (cpcode != "" && cpcode != "*****" && bnno.ToLower() == "op. bal.")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                    }
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();


                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            // Unlike the other steps, this pmbl lookup compares codeno exactly,
                            // without Upper on either side.
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode from pmbl where codeno ='" + Cstr(codeno) + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {

                            // Only the first returned Masterb row is read for receipt slots. When
                            // there is none, nothing is saved for this febils row, not even the
                            // opening balance.
                            iDa.SelectCommand = new OleDbCommand("Select * from Masterb where Cpcode='" + Cstr(cpcode) + "' and bnno=' Op. Bal.'  and codeno ='" + Cstr(codeno) + "'", conFox);
                            iDa.Fill(iDs, "Table1");
                            if (iDs.Tables[0].Rows.Count > 0)
                            {
                                OpeningBalance Opbalance = new OpeningBalance();
                                Opbalance.Company_id = company_id;
                                Opbalance.CodeNo = newcodeno;
                                // Dt takes bndate as text with no cutoff check, unlike bill and
                                // receipt dates.
                                Opbalance.Dt = Convert.ToString(ds.Tables[0].Rows[i]["bndate"]).Trim();
                                Opbalance.Par = Convert.ToString(ds.Tables[0].Rows[i]["Particul"]).Trim();
                                int amt = 0;
                                TryParseAmount(Convert.ToString(ds.Tables[0].Rows[i]["Amount"]).Trim(), out amt);
                                Opbalance.Amt = amt;
                                // DeleteOpBal runs immediately before SaveOpBal for the same
                                // company and code. Neither runs when the particular is blank and
                                // the amount is 0 or less, but the slot pass below runs either
                                // way.
                                if (Opbalance.Par != "" || amt > 0)
                                {
                                    Opbalance.DeleteOpBal();
                                    Opbalance.SaveOpBal();
                                }
                                Opbalance = null;

                                // The slot pass runs once for each febils opening-balance row. A
                                // party with two such rows therefore has its Masterb slots
                                // processed twice, and each outstanding slot is inserted twice.
                                for (int t = 0; t < 10; t++)
                                {
                                    string receiptNo = "";
                                    int receiptAmount = 0;
                                    int receiptDiscount = 0;
                                    string receiptDate = "";
                                    if (t == 0)
                                    {
                                        receiptNo = Convert.ToString(iDs.Tables[0].Rows[0]["recnum"]).Trim();
                                        receiptAmount = Convert.ToInt32(iDs.Tables[0].Rows[0]["rAmount"]);
                                        receiptDiscount = Convert.ToInt32(iDs.Tables[0].Rows[0]["rDisc"]);
                                        receiptDate = Convert.ToString(iDs.Tables[0].Rows[0]["rDate"]).Trim();
                                    }
                                    else
                                    {
                                        receiptNo = Convert.ToString(iDs.Tables[0].Rows[0]["recnum" + t.ToString()]).Trim();
                                        receiptAmount = Convert.ToInt32(iDs.Tables[0].Rows[0]["rAmoun" + t.ToString()]);
                                        receiptDiscount = Convert.ToInt32(iDs.Tables[0].Rows[0]["rDisc" + t.ToString()]);
                                        receiptDate = Convert.ToString(iDs.Tables[0].Rows[0]["rDate" + t.ToString()]).Trim();
                                    }

                                    blMasterDB = false;
                                    if (receiptAmount + receiptDiscount > 0)
                                    {
                                        if (receiptNo == "")
                                        {
                                            blMasterDB = true;
                                        }
                                        else
                                        {
                                            daReceipt.SelectCommand = new OleDbCommand("Select CodeNo,Rbnno,Rbnno1,Rbnno2,Rbnno3,Rbnno4,Rbnno5,Rbnno6,Rbnno7,Rbnno8,Rbnno9 from ferece where Cpcode='" + Cstr(cpcode) + "' and codeno ='" + Cstr(codeno) + "' and recnum='" + Cstr(receiptNo) + "'", conFox);
                                            daReceipt.Fill(dsReceipt, "Table4");
                                            blReceiptOut = false;
                                            if (dsReceipt.Tables[0].Rows.Count == 0)
                                            {
                                                blMasterDB = true;
                                            }
                                            else
                                            {
                                                for (int c = 0; c < 10; c++)
                                                {
                                                    if (c == 0)
                                                    {
                                                        // Here a receipt counts as linked when any of its
                                                        // bill-number columns holds exactly Op. Bal., rather
                                                        // than a specific bill number.
                                                        if (Convert.ToString(dsReceipt.Tables[0].Rows[0]["Rbnno"]).Trim() == "Op. Bal.")
                                                        {
                                                            blReceiptOut = true;
                                                            break;
                                                        }
                                                    }
                                                    else if (Convert.ToString(dsReceipt.Tables[0].Rows[0]["Rbnno" + c.ToString()]).Trim() == "Op. Bal.")
                                                    {
                                                        blReceiptOut = true;
                                                        break;
                                                    }
                                                    if (c == 9 && !blReceiptOut)
                                                    {
                                                        blMasterDB = true;
                                                    }
                                                }
                                            }
                                            daReceipt.Dispose();
                                            dsReceipt.Clear();
                                        }
                                        if (blMasterDB)
                                        {
                                            ReceiptOutstanding mReceiptOut = new ReceiptOutstanding();
                                            mReceiptOut.Tot_Amount = receiptAmount + receiptDiscount;
                                            // Uses the same -1 bill id that ImportReceipt stores
                                            // on Op. Bal. receipt lines.
                                            mReceiptOut.Bill_Id = -1;
                                            mReceiptOut.CodeNo = newcodeno;
                                            mReceiptOut.Company_Id = company_id;
                                            mReceiptOut.InsertReceiptOutstanding();
                                            mReceiptOut = null;
                                        }
                                    }
                                }
                            }
                            iDa.Dispose();
                            // Cleared for each febils row, so the next Fill into Table1 starts
                            // empty and Rows[0] belongs to the next party.
                            iDs.Clear();
                        }//End of new code found in pmbl
                    }//End of Company exist
                }
            }

        }
        /// <summary>
        /// For each of nine per-year folders that exists, reads every pmbl party's PmControl from
        /// that year's pm table and saves a BillActDeactParty entry for the year when the text sets
        /// a flag. The loop counter decides both the folder name and the year label, and conFoxTax
        /// is reopened for each folder while conFox still serves the pmbl queries.
        /// </summary>
        private void ImportActivateDeactive()
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            SqlDa.SelectCommand = new OleDbCommand("Select CodeNo from pmbl", conFox);
            SqlDa.Fill(ds, "Table1");

            DataSet dsTax = new DataSet();
            OleDbDataAdapter daTax = new OleDbDataAdapter();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            string codeno = "";
            string newcodeno = "";
            string fname = "";
            string fyear = "";
            // k = 0 to 6 gives folder suffixes 90 to 96, and k = 7 and 8 give 917 and 918. The
            // year label is k + 2000 and k + 2001, so k = 3 gives suffix 93 and label 2003-2004.
            for (int k = 0; k < 9; k++)
            {
                if (k < 7)
                {
                    fname = Convert.ToString(k + 90);
                }
                else
                {
                    fname = Convert.ToString(k + 910);
                }
                fyear = Convert.ToString((k + 2000)) + "-" + Convert.ToString((k + 2001));


                // A missing folder skips that year without error, so any subset of the nine
                // folders may be present.
                if (System.IO.Directory.Exists(CompuTaxPath + "\\database\\Data" + fname))
                {
                    SetConnectionTax(fname);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim();
                        if (codeno != "" && codeno != "*****")
                        {

                            // The table name carries the same suffix as the folder, for example
                            // pm93 inside Data93, and only that year's connection is queried.
                            daTax.SelectCommand = new OleDbCommand("Select CodeNo,PmControl from pm" + fname + " where CodeNo ='" + Cstr(codeno) + "'", conFoxTax);
                            daTax.Fill(dsTax, "Table2");

                            for (int j = 0; j < dsTax.Tables[0].Rows.Count; j++)
                            {

                                string PmControl = Convert.ToString(dsTax.Tables[0].Rows[j]["PmControl"]);
                                // PmControl is not trimmed, so character positions count from the
                                // raw text. Only a completely empty value is skipped.
                                if (PmControl != "")
                                {
                                    BillActDeactParty mParty = new BillActDeactParty();
                                    // The tests run in order and the first hit wins: Y at indexes
                                    // 13 and 19 gives 1, Y at 13 and 24 gives 3, Y at 13 alone
                                    // gives 2, and anything else gives 0. The text must reach
                                    // index 13, and it must also reach index 19 or 24 whenever
                                    // that test is evaluated, or Substring throws.
                                    if (PmControl.Substring(13, 1) == "Y" && PmControl.Substring(19, 1) == "Y")
                                    {
                                        mParty.ActDeact = 1;
                                    }
                                    else if (PmControl.Substring(13, 1) == "Y" && PmControl.Substring(24, 1) == "Y")
                                    {
                                        mParty.ActDeact = 3;
                                    }
                                    else if (PmControl.Substring(13, 1) == "Y")
                                    {
                                        mParty.ActDeact = 2;
                                    }
                                    else
                                    {
                                        mParty.ActDeact = 0;
                                    }
                                    // Only parties with a non-zero flag are saved. Their new code
                                    // is looked up by exact codeno, and when several pmbl rows
                                    // match, the last NewCode wins.
                                    if (mParty.ActDeact != 0)
                                    {
                                        daCodeNo.SelectCommand = new OleDbCommand("Select Newcode from pmbl where codeno ='" + Cstr(codeno) + "'", conFox);
                                        daCodeNo.Fill(dsNewCode, "Table3");
                                        for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                        {
                                            newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                        }
                                        daCodeNo.Dispose();
                                        dsNewCode.Clear();

                                        mParty.CodeNo = newcodeno;
                                        mParty.Ass_Year = fyear;
                                        mParty.SaveActDeactParty();
                                    }
                                    mParty = null;
                                }
                            }
                            dsTax.Dispose();
                            // Clear empties Table2 so the next party's query does not add to this
                            // party's rows.
                            dsTax.Clear();
                        }
                    }
                }//End of Directory Check


            }//End of Assesment Year loop


        }

        



        /// <summary>
        /// Builds one RTF document with two sections that list differences between the source
        /// tables and the application's reports. The outstanding section compares Masterb's RdBal
        /// for each open bill with Grand_Total from UspBillOutStading_Rep. The ledger section
        /// groups Feestran lines by transaction and compares their sums with debit or credit totals
        /// from UspBillLedger_Rep. Each procedure result is loaded once and searched for every old
        /// row through a DataView filter, and rows that differ or have no match are printed,
        /// followed by a total row.
        /// </summary>
        private string ViewDiffReport()
        {
            // The name is handed to doc.Add. The report text is returned from CloseRTFweb at the
            // end, not read back from a file here.
            string fName = "Allparty.rtf";

            bool blnBold;
            int c1Wd = 0;
            int c2Wd = 2000;
            int c3Wd = 5000;
            int c4Wd = 6500;
            int c5Wd = 8000;
            int c6Wd = 9000;
            int c7Wd = 10000;
            int TextwidthA4 = 10000;
            int TotalCol = 10000;
            string column1, column2, column3, column4, column5, column6, column7;
            string oldamt, newamt;

            column1 = ""; column2 = ""; column3 = ""; column4 = ""; column5 = ""; column6 = ""; column7 = "";
            oldamt = ""; newamt = "";
            
            RTFDoc.RTF doc = new RTFDoc.RTF();
            string LocRTFFilePath = "";
            LocRTFFilePath = fName;

            doc.Add(ref LocRTFFilePath);

            //************ Page Setting Start******************************
            LeftMargin = "0.6";
            RightMargin = "0.6";
            // Top and bottom margins drop to 0.4 for this report. The shared fields keep these
            // values for any later call on the same instance.
            TopMargin = "0.4";
            BotMargin = "0.4";
            doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            blnBold = true;
            doc.FontBold(ref blnBold);
            //'************ Page Setting End******************************

            Colwidth = new short[1];
            // A one-column table spanning the full 10000 width holds the section title.
            RTFFunc.DefineArray(ref Colwidth, TextwidthA4);
            BottomBorder = true;
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            doc.Alignment("L");

            column1 = "Outstanding Diffrence Between  Old and New Data";
            doc.TypeTableText(ref column1);
            doc.MoveNextRow();
            doc.EndTable();
            // The title table is ended before the switch to seven columns. Colwidth is replaced,
            // and DefineArray then fills it from the seven width values 0, 2000, 5000, 6500, 8000,
            // 9000 and 10000, which match the seven text columns printed in each row below.
            Colwidth = new short[5];
            blnBold = false;
            doc.FontBold(ref blnBold);

            RTFFunc.DefineArray(ref Colwidth, c1Wd, c2Wd, c3Wd, c4Wd, c5Wd, c6Wd, c7Wd); //Passes the array of column widths that you got above and also provides cell width array from these entered ArrayList

            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            column1 = "Company";
            column2 = "Code No";
            column3 = "Party Name";
            column4 = "Bill No";
            column5 = "Bill Date";
            oldamt = "Old Amount";
            newamt = "New Amount";
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
            doc.MoveNextRow();
            // Detail rows go into a new table with neither top nor bottom border. The header row
            // above keeps the bottom border it was added with.
            BottomBorder = false;
            TopBorder = false;

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            // Only bills with a positive RdBal on the old side are compared. Because the rows are
            // ordered by codeno only, the company lookup runs again whenever the company code
            // differs from the previous row's.
            SqlDa.SelectCommand = new OleDbCommand("Select CpCode,CodeNo,BnDate,BnNo,RdBal from Masterb where RdBal > 0 order by codeno", conFox);
            SqlDa.Fill(ds, "Table1");

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            DataSet dsTax = new DataSet();
            OleDbDataAdapter daTax = new OleDbDataAdapter();

            string cpcode = "";
            string cpcodenew = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            string name = "";
            string bnno = "";
            int company_id = 0;
            long totOldAmt = 0;
            long totNewAmt = 0;
            long oldAmt = 0;
            long newAmt = 0;
            long oldcreditAmt = 0;
            long newcreditAmt1 = 0;


            // The outstanding procedure runs once for all companies. CommandTimeout is in seconds,
            // so 500000 lets it run far longer than the default of 30.
            System.Data.Common.DbCommand dbCmd = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            // The session value is converted to Int16, so a user id above 32767 throws an overflow
            // here before the query runs.
            DB.AddInParameter(dbCmd, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["UserId"]));
            DB.AddInParameter(dbCmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(dbCmd, "@scase", DbType.String, "");
            DB.AddInParameter(dbCmd, "@costcenter", DbType.Int16, 0);
            DB.AddInParameter(dbCmd, "@Datefrom", DbType.String, "");
            DB.AddInParameter(dbCmd, "@Dateto", DbType.String, "");
            DB.AddInParameter(dbCmd, "@ascDsc", DbType.Int16, 1);
            DB.AddInParameter(dbCmd, "@ReportType", DbType.String, "outbillallcompdate");
            DB.AddInParameter(dbCmd, "@sOrderBy", DbType.String, " order by CodeNo ");

            dbCmd.CommandTimeout = 500000;
            DataSet dss = DB.ExecuteDataSet(dbCmd);
            DataView dv = new DataView();
            // The view's RowFilter is reassigned for every old row, so each comparison searches
            // the rows already loaded without another database call.
            dv = dss.Tables[0].DefaultView;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                if (cpcode != "" && cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                        string compvyr = objcmp.Accounting_Year;
                    }
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();

                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode,Name from pmbl where Upper(codeno) ='" + Cstr(codeno).ToUpper() + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    // The party name is taken from pmbl along with the new code.
                                    // Both keep the values from the last matching row.
                                    name = Convert.ToString(dsNewCode.Tables[0].Rows[c]["Name"]).Trim();
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {
                            string tranNo = "";
                            long tranAmt = 0;
                            long newtranAmt = 0;

                            tranNo = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                            if (tranNo != "")
                            {
                                bool blfound = false;
                                // A null RdBal becomes an empty string through Convert.ToString
                                // and counts as 0.
                                if (Convert.ToString(ds.Tables[0].Rows[i]["RdBal"]) != "")
                                    tranAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["RdBal"]);
                                else
                                    tranAmt = 0;


                                // DataView filter expressions escape a quote by doubling it, so
                                // Cstr keeps a quote in a code or bill number inside its literal.
                                dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Bill_No = '" + Cstr(tranNo) + "'";
                                // Only the first matching new row is compared. A match with a
                                // different Grand_Total, such as RdBal 5000 against 4500, prints
                                // both amounts. No match at all prints the old amount with a new
                                // amount of 0.
                                if (dv.Count > 0)
                                {
                                    newtranAmt = Convert.ToInt64(dv[0]["Grand_Total"]);

                                    if (newtranAmt != tranAmt)
                                    {
                                        blfound = true;
                                    }
                                }
                                else
                                {
                                    blfound = true;
                                }

                                if (blfound)
                                {
                                    column1 = name;
                                    column2 = newcodeno;
                                    column3 = name;
                                    column4 = tranNo;
                                    column5 = Convert.ToString(ds.Tables[0].Rows[i]["bndate"]);
                                    // Valid dates print in the short date format of the current
                                    // culture. Dates on or before the cutoff print blank.
                                    if (column5 != "" && Convert.ToDateTime(column5.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                    {
                                        column5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["bndate"]).ToShortDateString();
                                    }
                                    else
                                    {
                                        column5 = "";
                                    }
                                    oldamt = Convert.ToString(tranAmt);
                                    newamt = Convert.ToString(newtranAmt);
                                    // The totals add only printed rows, so the total line shows
                                    // the sum of the differences listed, not of all open bills.
                                    totOldAmt = totOldAmt + tranAmt;
                                    totNewAmt = totNewAmt + newtranAmt;
                                    RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
                                    doc.MoveNextRow();

                                }

                            }//End of bill_no not blank

                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

            // The total row gets its own table with both borders and the same seven columns, in
            // the 10 point Courier set here.
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            blnBold = true;
            doc.FontBold(ref blnBold);
            column1 = "";
            column2 = "";
            column3 = "";
            column4 = "";
            column5 = "Total";
            oldamt = Convert.ToString(totOldAmt);
            newamt = Convert.ToString(totNewAmt);
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
            doc.MoveNextRow();

            doc.EndTable();
            // Three empty paragraphs separate the outstanding section from the ledger section.
            doc.NewParaGraph();
            doc.NewParaGraph();
            doc.NewParaGraph();

            // The ledger section uses nine text columns. These ten values, running from 0 to
            // 10000, go to DefineArray once Colwidth has been replaced.
            c1Wd = 00;
            c2Wd = 800;
            c3Wd = 1600;
            c4Wd = 4300;
            c5Wd = 6000;
            c6Wd = 7000;
            c7Wd = 7800;
            int c8Wd = 8600;
            int c9Wd = 9200;
            int c10Wd = 10000;
            TotalCol = TextwidthA4;

            blnBold = true;
            doc.FontBold(ref blnBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, TextwidthA4);
            BottomBorder = true;
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            doc.Alignment("L");

            column1 = "Account Ledger Diffrence Between  Old and New Data";
            doc.TypeTableText(ref column1);
            doc.MoveNextRow();
            doc.EndTable();
            Colwidth = new short[9];
            blnBold = false;
            doc.FontBold(ref blnBold);

            RTFFunc.DefineArray(ref Colwidth, c1Wd, c2Wd, c3Wd, c4Wd, c5Wd, c6Wd, c7Wd, c8Wd, c9Wd, c10Wd); //Passes the array of column widths that you got above and also provides cell width array from these entered ArrayList

            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            column1 = "Company";
            column2 = "Code No";
            column3 = "Party Name";
            column4 = "Tran No";
            column5 = "Tran Date";
            string olddebitamt, newdebitamt, oldcreditamt, newcreditamt;
            olddebitamt = "Old Dr Amt";
            newdebitamt = "New Dr Amt";
            oldcreditamt = "Old Cr Amt";
            newcreditamt = "New Cr Amt";
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", olddebitamt, @"\R", newdebitamt, @"\R", oldcreditamt, @"\R", newcreditamt);
            doc.MoveNextRow();
            BottomBorder = false;
            TopBorder = false;
            // Ledger detail rows print at size 8. The totals table switches back to 10.
            FontSizeRTF = "8";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            ds = new DataSet();
            SqlDa = new OleDbDataAdapter();

            // Each Feestran line is joined to its party in pmbl and its company in comin. Ordering
            // by party, date, transaction number and trncode places the lines of one transaction
            // next to each other, lowest trncode first, and the grouping loop below depends on
            // that.
            string sql = " Select pmbl.Name,pmbl.NewCode, pmbl.PMBALANCE, Feestran.*,Feeamtd + FeeAmtc amt,Cshname ";
            sql += " From pmbl, Feestran,Comin  ";
            sql += "	WHERE ";
            sql += "	Feestran.Codeno == pmbl.Codeno ";
            sql += " and comin.cpcode== Feestran.cpcode ";
            sql += " ORDER BY pmbl.codeno Asc,feedate,feestrno,trncode";

            SqlDa.SelectCommand = new OleDbCommand(sql, conFox);
            SqlDa.Fill(ds, "Table1");

            dbCmd = DB.GetStoredProcCommand("UspBillLedger_Rep");
            DB.AddInParameter(dbCmd, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["Userid"]));
            DB.AddInParameter(dbCmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(dbCmd, "@scase", DbType.String, "");
            DB.AddInParameter(dbCmd, "@costcenter", DbType.Int16, 0);
            DB.AddInParameter(dbCmd, "@Datefrom", DbType.String, "");
            DB.AddInParameter(dbCmd, "@Dateto", DbType.String, "");
            DB.AddInParameter(dbCmd, "@ascDsc", DbType.Int16, 1);
            DB.AddInParameter(dbCmd, "@ReportType", DbType.String, "Ledgerall");
            dbCmd.CommandTimeout = 500000;
            // Like the outstanding procedure, the ledger procedure runs once, and its rows are
            // searched for each old line through the view.
            DataSet dsss = DB.ExecuteDataSet(dbCmd);
            dv = new DataView();
            dv = dsss.Tables[0].DefaultView;


            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                if (cpcode != "" && cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        // A change of company clears codeno. Ledger rows carry Name and NewCode
                        // directly from the join, so no pmbl lookup is cached here.
                        codeno = "";
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                        string compvyr = objcmp.Accounting_Year;
                    }
                    if (company_id != 0)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();
                        name = Convert.ToString(ds.Tables[0].Rows[i]["Name"]).Trim();
                        newcodeno = Convert.ToString(ds.Tables[0].Rows[i]["NewCode"]).Trim();
                        if (newcodeno != "")
                        {
                            string tranNo = "";
                            long debitAmt = 0;
                            long newdebitAmt = 0;
                            long creditAmt = 0;
                            long newcreditAmt = 0;

                            tranNo = Convert.ToString(ds.Tables[0].Rows[i]["FeesTrno"]).Trim();
                            if (tranNo != "")
                            {
                                bool blfound = false;
                                bool blnextcheck = true;
                                // trncode decides how many following rows fold into this one.
                                // Codes 1 and 2 absorb a run of trncode 2 rows and then one
                                // trncode 3 row, code 4 absorbs one trncode 5 row, and codes 3 and
                                // 5 stand alone. A folded row must share FeesTrno, CpCode and
                                // CodeNo with the current row.
                                short trncod = Convert.ToInt16(ds.Tables[0].Rows[i]["trncode"]);
                                if (trncod == 1)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        debitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);

                                    if ((i + 1) < ds.Tables[0].Rows.Count)
                                    {
                                        // Each absorbed row advances i, so the for loop's own
                                        // increment moves past the whole group and no line is
                                        // counted twice. For example, trncode 1, 2 and 3 rows of
                                        // one transaction with Feeamtd 1000, 120 and 3 give a
                                        // debit of 1123 and leave i on the trncode 3 row.
                                        while (blnextcheck)
                                        {
                                            if (Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 2 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                            // Stax row
                                            {
                                                if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                                    debitAmt = debitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                                i = i + 1;

                                                // Ends the run once the group reaches the last row,
                                                // so Rows[i + 1] is never read past the end of the
                                                // table.
                                                if ((i + 1) >= ds.Tables[0].Rows.Count)
                                                    blnextcheck = false;

                                            }
                                            else
                                            {
                                                blnextcheck = false;
                                            }
                                        }
                                    }
                                    // The bounds check comes first in the condition, and && stops
                                    // there, so Rows[i + 1] is read only when it exists.
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 3 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())//Fee Journal
                                    {
                                        // Add Healtheducessss
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                            debitAmt = debitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 2)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        debitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);
                                    if ((i + 1) < ds.Tables[0].Rows.Count)
                                    {
                                        while (blnextcheck)
                                        {
                                            if (Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 2 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                            {
                                                //2nd service charges
                                                if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                                    debitAmt = debitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                                i = i + 1;

                                                if ((i + 1) >= ds.Tables[0].Rows.Count)
                                                    blnextcheck = false;

                                            }
                                            else
                                            {
                                                blnextcheck = false;
                                            }
                                        }
                                    }
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 3 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())//Fee Journal
                                    {
                                        // Add Healtheducessss
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                            debitAmt = debitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 3)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        debitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);
                                }
                                else if (trncod == 4)
                                {
                                    // Credits read Feeamtc rather than Feeamtd. A trncode 5 row
                                    // directly after a trncode 4 row of the same transaction is
                                    // added in, so 9000 and 1000 give 10000.
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtc"]) != "")
                                        creditAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtc"]);
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 5 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                    {
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtc"]) != "")
                                            creditAmt = creditAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtc"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 5 && Convert.ToString(ds.Tables[0].Rows[i]["Feeamtc"]) != "")
                                {
                                    // A trncode 5 row reached on its own, without a trncode 4 row
                                    // before it, is compared alone.
                                    creditAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtc"]);
                                }
                                // Debit transactions match new rows of Tran_Type 0 with the same
                                // number, except Op. Bal., which matches any Tran_Type 3 row of
                                // the party. The new debit is the first matching row's debit plus
                                // its Stax, Edcess and HEdcess.
                                if (trncod == 1 || trncod == 2 || trncod == 3)
                                {
                                    if (tranNo == "Op. Bal.")
                                    {
                                        dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_Type='3'";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_No = '" + Cstr(tranNo) + "' and Tran_Type='0'";
                                    }
                                    if (dv.Count > 0)
                                    {
                                        // For example, debit 1000, Stax 120, Edcess 3 and HEdcess
                                        // 0 give 1123. That equals the grouped old debit from the
                                        // example above, so nothing prints.
                                        newdebitAmt = Convert.ToInt64(dv[0]["debit"]) + Convert.ToInt64(dv[0]["Stax"]) + Convert.ToInt64(dv[0]["Edcess"]) + Convert.ToInt64(dv[0]["HEdcess"]);
                                        if (newdebitAmt != debitAmt)
                                        {
                                            blfound = true;
                                        }
                                    }
                                    else if (newdebitAmt != debitAmt)
                                    {
                                        // Reached when no new row matched. newdebitAmt is still 0
                                        // here, so the line prints whenever the old debit is
                                        // non-zero.
                                        blfound = true;
                                    }
                                }
                                else if (trncod == 4 || trncod == 5)
                                {
                                    // Receipts match Tran_Type 1 rows by number. The new credit
                                    // adds credit, Discount and Tds, so 9000, 0 and 1000 give
                                    // 10000.
                                    dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_No = '" + Cstr(tranNo) + "'  and Tran_Type='1'";
                                    if (dv.Count > 0)
                                    {
                                        newcreditAmt = Convert.ToInt64(dv[0]["credit"]) + Convert.ToInt64(dv[0]["Discount"]) + Convert.ToInt64(dv[0]["Tds"]);
                                        if (newcreditAmt != creditAmt)
                                        {
                                            blfound = true;
                                        }
                                    }
                                    else if (newcreditAmt != creditAmt)
                                    {
                                        blfound = true;
                                    }
                                }

                                if (blfound)
                                {
                                    column1 = name;
                                    column2 = newcodeno;
                                    column3 = name;
                                    // The transaction column is prefixed Bill No or Receipt No
                                    // according to trncode. Rows with any other trncode never set
                                    // blfound, so they never print.
                                    if (trncod == 1 || trncod == 2 || trncod == 3)
                                    {
                                        tranNo = "Bill No " + tranNo;
                                    }
                                    else if (trncod == 4 || trncod == 5)
                                    {
                                        tranNo = "Receipt No " + tranNo;
                                    }
                                    column4 = tranNo;
                                    column5 = Convert.ToString(ds.Tables[0].Rows[i]["feedate"]);
                                    if (column5 != "" && Convert.ToDateTime(column5.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                    {
                                        column5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["feedate"]).ToShortDateString();
                                    }
                                    else
                                    {
                                        column5 = "";
                                    }
                                    olddebitamt = Convert.ToString(debitAmt);
                                    newdebitamt = Convert.ToString(newdebitAmt);
                                    oldcreditamt = Convert.ToString(creditAmt);
                                    newcreditamt = Convert.ToString(newcreditAmt);
                                    // Four separate totals accumulate the old and new debits and
                                    // credits of the printed rows only.
                                    oldAmt = oldAmt + debitAmt;
                                    newAmt = newAmt + newdebitAmt;
                                    oldcreditAmt = oldcreditAmt + creditAmt;
                                    newcreditAmt1 = newcreditAmt1 + newcreditAmt;
                                    RTFFunc.PrintInTable11(ref doc, @"\L", column1,
                                                                    @"\L", column2,
                                                                    @"\L", column3,
                                                                    @"\L", column4,
                                                                    @"\L", column5,
                                                                    @"\R", olddebitamt,
                                                                    @"\R", newdebitamt,
                                                                    @"\R", oldcreditamt,
                                                                    @"\R", newcreditamt);
                                    doc.MoveNextRow();

                                }

                            }//End of tranNo not blank

                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }


            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            doc.FontName(ref FontName);
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            blnBold = true;
            doc.FontBold(ref blnBold);
            column1 = "";
            column2 = "";
            column3 = "";
            column4 = "";
            column5 = "Total";
            olddebitamt = Convert.ToString(oldAmt);
            newdebitamt = Convert.ToString(newAmt);
            oldcreditamt = Convert.ToString(oldcreditAmt);
            newcreditamt = Convert.ToString(newcreditAmt1);
            RTFFunc.PrintInTable11(ref doc, @"\L", column1,
                                            @"\L", column2,
                                            @"\L", column3,
                                            @"\L", column4,
                                            @"\L", column5,
                                            @"\R", olddebitamt,
                                            @"\R", newdebitamt,
                                            @"\R", oldcreditamt,
                                            @"\R", newcreditamt);

            doc.MoveNextRow();
            doc.EndTable();
            // The finished document becomes the string returned to ViewImportReport.
            return comanFunc.CloseRTFweb(ref doc);
        }

        /// <summary>
        /// Runs the outstanding comparison on its own while streaming progress to the browser. It
        /// writes a text area into the page response and then sends messages at the start, every
        /// 1000 rows, at the end and once the RTF is ready. Each message is appended as a line to
        /// ~/Bill/BillCompareLog.txt and also sent as a script that adds it to the text area.
        /// Unlike ViewDiffReport, it passes the case list 0~1~2~3 to the procedure, prints company
        /// short names and also reports rows whose company code is blank.
        /// </summary>
        public string ViewDiffReportOutstanding(System.Web.UI.Page page, string FoxConPath)
        {
            string id = "<textarea id=\"TextArea1\" rows=\"20\" cols=\"70\"></textarea>\n";
            // Flush sends the text area to the browser before any slow work starts, so the
            // progress scripts written later have an element to update.
            page.Response.Write(id);
            page.Response.Flush();

            string mTimeLog = "";
            mTimeLog = "Outstanding Compare Start at " + DateTime.Now.TimeOfDay.ToString();
            // AppendAllText creates the log file on first use and adds to it on every run, so
            // entries from earlier runs stay in the file.
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);

            // The script appends the message and a newline to the text area and scrolls it to the
            // bottom. The message is placed between single quotes in the script, so it must
            // contain no quote of its own.
            string text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();


            // The path, session defaults and connection are set up only after the text area and
            // start message have already been flushed to the browser.
            CompuTaxPath = FoxConPath;

            if (HttpContext.Current.Session["SoftType"] == null || HttpContext.Current.Session["SoftType"].ToString()  == "")
            {
                HttpContext.Current.Session["SoftType"] = "OFFLINE";
            }
            UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);

            // Set the path of fox pro database and make Connection
            SetConnection();
            // SetConnection sits before this try, so the finally only closes a connection that
            // opened.
            try
            {

            string fName = "Allparty.rtf";

            bool blnBold;
            int c1Wd = 0;
            int c2Wd = 2000;
            int c3Wd = 5000;
            int c4Wd = 6500;
            int c5Wd = 8000;
            int c6Wd = 9000;
            int c7Wd = 10000;
            int TextwidthA4 = 10000;
            int TotalCol = 10000;
            string column1, column2, column3, column4, column5, column6, column7;
            string oldamt, newamt;

            column1 = ""; column2 = ""; column3 = ""; column4 = ""; column5 = ""; column6 = ""; column7 = "";
            oldamt = ""; newamt = "";

            RTFDoc.RTF doc = new RTFDoc.RTF();
            string LocRTFFilePath = "";
            LocRTFFilePath = fName;

            doc.Add(ref LocRTFFilePath);

            //************ Page Setting Start******************************
            LeftMargin = "0.6";
            RightMargin = "0.6";
            TopMargin = "0.4";
            BotMargin = "0.4";
            doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            blnBold = true;
            doc.FontBold(ref blnBold);
            //'************ Page Setting End******************************

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, TextwidthA4);
            BottomBorder = true;
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            doc.Alignment("L");

            column1 = "Outstanding Diffrence Between  Old and New Data";
            doc.TypeTableText(ref column1);
            doc.MoveNextRow();
            doc.EndTable();
            Colwidth = new short[5];
            blnBold = false;
            doc.FontBold(ref blnBold);

            RTFFunc.DefineArray(ref Colwidth, c1Wd, c2Wd, c3Wd, c4Wd, c5Wd, c6Wd, c7Wd); //Passes the array of column widths that you got above and also provides cell width array from these entered ArrayList

            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            column1 = "Company";
            column2 = "Code No";
            column3 = "Party Name";
            column4 = "Bill No";
            column5 = "Bill Date";
            oldamt = "Old Amount";
            newamt = "New Amount";
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
            doc.MoveNextRow();
            BottomBorder = false;
            TopBorder = false;

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();
            SqlDa.SelectCommand = new OleDbCommand("Select CpCode,CodeNo,BnDate,BnNo,RdBal from Masterb where RdBal > 0 order by codeno", conFox);
            SqlDa.Fill(ds, "Table1");

            DataSet iDs = new DataSet();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            string cpcode = "";
            string cpcodenew = "";
            string codeno = "";
            string prevcodeno = "";
            string newcodeno = "";
            string name = "";
            string bnno = "";
            string compshortName = "";
            int company_id = 0;
            long totOldAmt = 0;
            long totNewAmt = 0;

            System.Data.Common.DbCommand dbCmd = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            DB.AddInParameter(dbCmd, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["UserId"]));
            DB.AddInParameter(dbCmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            // This case list takes the place of the empty string that ViewDiffReport passes for
            // @scase.
            DB.AddInParameter(dbCmd, "@scase", DbType.String, "0~1~2~3");
            DB.AddInParameter(dbCmd, "@costcenter", DbType.Int16, 0);
            DB.AddInParameter(dbCmd, "@Datefrom", DbType.String, "");
            DB.AddInParameter(dbCmd, "@Dateto", DbType.String, "");
            DB.AddInParameter(dbCmd, "@ascDsc", DbType.Int16, 1);
            DB.AddInParameter(dbCmd, "@ReportType", DbType.String, "outbillallcompdate");
            DB.AddInParameter(dbCmd, "@sOrderBy", DbType.String, " order by CodeNo ");

            dbCmd.CommandTimeout = 500000;
            DataSet dss = DB.ExecuteDataSet(dbCmd);
            DataView dv = new DataView();
            dv = dss.Tables[0].DefaultView;

            // rcounter holds the row index at which the next progress message is sent. Because i
            // rises by exactly one per pass here, an equality test fires at rows 1000, 2000 and so
            // on.
            int rcounter = 1000;
            bool Blnexist = false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                if (i == rcounter)
                {
                    mTimeLog = "Out Of " + ds.Tables[0].Rows.Count.ToString() + " : " + i.ToString() + " No Of Records Compared at " + DateTime.Now.TimeOfDay.ToString();
                    System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);

                    text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                        @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
                    page.Response.Write(text);
                    page.Response.Flush();
                    rcounter = i + 1000;
                }

                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                // Blnexist is set on every row, before the company check, because the block below
                // runs only when the code changes. Consecutive rows with an empty code skip that
                // block, and the first such rows match the initial empty cpcodenew, so they would
                // otherwise never be flagged.
                Blnexist = (cpcode == "");
                

                
                // Blank company codes pass this test, unlike in ViewDiffReport, so their rows can
                // be reported.
                if (cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        prevcodeno = "";
                        compshortName = "";
                        // The company's short name is read from comin for the first column. It
                        // stays empty when comin has no row for the code, and the last row wins
                        // when there are several.
                        SqlDa.SelectCommand = new OleDbCommand("Select cname,cShname from comin where Cpcode ='" + Cstr(cpcode) + "'", conFox);
                        SqlDa.Fill(iDs, "Table2");

                        if (iDs.Tables[0].Rows.Count > 0)
                        {
                            for (int c = 0; c < iDs.Tables[0].Rows.Count; c++)
                            {
                                string compname = Convert.ToString(iDs.Tables[0].Rows[c]["cname"]).Trim();
                                compshortName = Convert.ToString(iDs.Tables[0].Rows[c]["cShname"]).Trim();
                            }

                        }
                        SqlDa.Dispose();
                        iDs.Clear();
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                        string compvyr = objcmp.Accounting_Year;
                        if (cpcode == "")
                            Blnexist = true;
                    }
                    // A row continues when its company resolved or its code is blank. A non-blank
                    // code whose company id is 0 is skipped.
                    if (company_id != 0 || Blnexist)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();

                        if (codeno != prevcodeno)
                        {
                            prevcodeno = codeno;
                            daCodeNo.SelectCommand = new OleDbCommand("Select Newcode,Name from pmbl where Upper(codeno) ='" + Cstr(codeno).ToUpper() + "'", conFox);
                            daCodeNo.Fill(dsNewCode, "Table3");
                            if (dsNewCode.Tables[0].Rows.Count > 0)
                            {
                                for (int c = 0; c < dsNewCode.Tables[0].Rows.Count; c++)
                                {
                                    name = Convert.ToString(dsNewCode.Tables[0].Rows[c]["Name"]).Trim();
                                    newcodeno = Convert.ToString(dsNewCode.Tables[0].Rows[c]["NewCode"]).Trim();
                                }
                            }
                            else
                            {
                                newcodeno = "";
                            }
                            daCodeNo.Dispose();
                            dsNewCode.Clear();
                        }
                        if (newcodeno != "")
                        {
                            string tranNo = "";
                            long tranAmt = 0;
                            long newtranAmt = 0;

                            tranNo = Convert.ToString(ds.Tables[0].Rows[i]["bnno"]).Trim();
                            if (tranNo != "")
                            {
                                bool blfound = false;
                                if (Convert.ToString(ds.Tables[0].Rows[i]["RdBal"]) != "")
                                    tranAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["RdBal"]);
                                else
                                    tranAmt = 0;

                                // With a resolved company, the new rows are searched as in
                                // ViewDiffReport. A blank-code row with no company id is reported
                                // outright, with a new amount of 0.
                                if (company_id != 0)
                                {
                                    dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Bill_No = '" + Cstr(tranNo) + "'";
                                    if (dv.Count > 0)
                                    {
                                        newtranAmt = Convert.ToInt64(dv[0]["Grand_Total"]);

                                        if (newtranAmt != tranAmt)
                                        {
                                            blfound = true;
                                        }
                                    }
                                    else
                                    {
                                        blfound = true;
                                    }
                                }
                                else if (Blnexist)
                                {
                                    blfound = true;
                                }

                                if (blfound)
                                {
                                    // The first column shows the company short name from comin,
                                    // where ViewDiffReport shows the party name.
                                    column1 = compshortName;
                                    column2 = newcodeno;
                                    column3 = name;
                                    column4 = tranNo;
                                    column5 = Convert.ToString(ds.Tables[0].Rows[i]["bndate"]);
                                    if (column5 != "" && Convert.ToDateTime(column5.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                    {
                                        column5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["bndate"]).ToShortDateString();
                                    }
                                    else
                                    {
                                        column5 = "";
                                    }
                                    oldamt = Convert.ToString(tranAmt);
                                    newamt = Convert.ToString(newtranAmt);
                                    totOldAmt = totOldAmt + tranAmt;
                                    totNewAmt = totNewAmt + newtranAmt;
                                    RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
                                    doc.MoveNextRow();

                                }

                            }//End of bill_no not blank

                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            blnBold = true;
            doc.FontBold(ref blnBold);
            column1 = "";
            column2 = "";
            column3 = "";
            column4 = "";
            column5 = "Total";
            oldamt = Convert.ToString(totOldAmt);
            newamt = Convert.ToString(totNewAmt);
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", oldamt, @"\R", newamt);
            doc.MoveNextRow();

            doc.EndTable();
            doc.NewParaGraph();
            doc.NewParaGraph();
            doc.NewParaGraph();

            mTimeLog = "Comparision Completed at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);

            text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();

            // CloseRTFweb runs after the completion message, so the time between the Comparision
            // Completed and RTF Prepared log lines is the time it takes.
            string str = comanFunc.CloseRTFweb(ref doc);

            mTimeLog = "RTF Prepared at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);

            text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();

            return str;
            }
            finally
            {
                conFox.Close();
            }
        }

        /// <summary>
        /// Same as ViewDiffReportOutstanding, but for ledger transactions. The RTF is also written
        /// to DiffLedgerReport.rtf.
        /// </summary>
        public string ViewDiffReportAcLedger(System.Web.UI.Page page, string FoxConPath)
        {
            // Page output starts the same way as in the outstanding comparison: a text area is
            // written and flushed before the path is set or any connection is opened.
            string id = "<textarea id=\"TextArea1\" rows=\"20\" cols=\"70\"></textarea>\n";
            page.Response.Write(id);
            page.Response.Flush();

            string mTimeLog = "";
            mTimeLog = "Ac Ledger Compare Start at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);

            string text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();


            CompuTaxPath = FoxConPath;

            if (HttpContext.Current.Session["SoftType"] == null || HttpContext.Current.Session["SoftType"].ToString()  == "")
            {
                HttpContext.Current.Session["SoftType"] = "OFFLINE";
            }
            UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);

            // Set the path of fox pro database and make Connection
            SetConnection();
            try
            {


            string fName = "Allparty.rtf";

            bool blnBold;
            // Nine values from 800 to 10000 are passed to DefineArray for the nine columns. Unlike
            // the ledger section of ViewDiffReport, there is no leading 0.
            int c1Wd = 800;
            int c2Wd = 1600;
            int c3Wd = 4300;
            int c4Wd = 6000;
            int c5Wd = 7000;
            int c6Wd = 7800;
            int c7Wd = 8600;
            int c8Wd = 9200;
            int c9Wd = 10000;
            int TextwidthA4 = 10000;
            int TotalCol = 10000;
            string column1, column2, column3, column4, column5, column6, column7;

            string olddebitamt, newdebitamt, oldcreditamt, newcreditamt;
            olddebitamt = newdebitamt = oldcreditamt = newcreditamt = "";

            column1 = ""; column2 = ""; column3 = ""; column4 = ""; column5 = ""; column6 = ""; column7 = "";

            RTFDoc.RTF doc = new RTFDoc.RTF();
            string LocRTFFilePath = "";
            LocRTFFilePath = fName;

            doc.Add(ref LocRTFFilePath);

            //************ Page Setting Start******************************
            LeftMargin = "0.6";
            RightMargin = "0.6";
            TopMargin = "0.4";
            BotMargin = "0.4";
            doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            blnBold = true;
            doc.FontBold(ref blnBold);
            //'************ Page Setting End******************************

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, TextwidthA4);
            BottomBorder = true;
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            doc.Alignment("L");

            column1 = "Account Ledger Diffrence Between  Old and New Data";
            doc.TypeTableText(ref column1);
            doc.MoveNextRow();
            doc.EndTable();
            Colwidth = new short[9];
            blnBold = false;
            doc.FontBold(ref blnBold);

            RTFFunc.DefineArray(ref Colwidth, c1Wd, c2Wd, c3Wd, c4Wd, c5Wd, c6Wd, c7Wd, c8Wd, c9Wd); //Passes the array of column widths that you got above and also provides cell width array from these entered ArrayList
            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            column1 = "Company";
            column2 = "Code No";
            column3 = "Party Name";
            column4 = "Tran No";
            column5 = "Tran Date";

            olddebitamt = "Old Dr Amt";
            newdebitamt = "New Dr Amt";
            oldcreditamt = "Old Cr Amt";
            newcreditamt = "New Cr Amt";
            RTFFunc.PrintInTable11(ref doc, @"\L", column1, @"\L", column2, @"\L", column3, @"\L", column4, @"\L", column5, @"\R", olddebitamt, @"\R", newdebitamt, @"\R", oldcreditamt, @"\R", newcreditamt);
            doc.MoveNextRow();
            BottomBorder = false;
            TopBorder = false;
            FontSizeRTF = "8";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            DataSet ds = new DataSet();
            OleDbDataAdapter SqlDa = new OleDbDataAdapter();

            string sql = " Select pmbl.Name,pmbl.NewCode, pmbl.PMBALANCE, Feestran.*,Feeamtd + FeeAmtc amt,Cshname ";
            sql += " From pmbl, Feestran,Comin  ";
            sql += "	WHERE ";
            sql += "	Feestran.Codeno == pmbl.Codeno ";
            sql += " and comin.cpcode== Feestran.cpcode ";
            // Putting Feestran.cpcode before trncode keeps one company's lines of a transaction
            // next to each other when two companies use the same transaction number for a party.
            // The grouping tests on CpCode depend on that adjacency.
            sql += " ORDER BY pmbl.codeno Asc,feedate,feestrno,Feestran.cpcode,trncode";

            SqlDa.SelectCommand = new OleDbCommand(sql, conFox);
            SqlDa.Fill(ds, "Table1");

            mTimeLog = "Old Data Fetched at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Convert.ToString(Convert.ToChar(13)));

            DataSet iDs = new DataSet();

            DataSet dsNewCode = new DataSet();
            OleDbDataAdapter daCodeNo = new OleDbDataAdapter();

            string cpcode = "";
            string cpcodenew = "";
            string codeno = "";
            string newcodeno = "";
            string name = "";
            string compname = "";
            string compshortName = "";
            int company_id = 0;

            long totolddebitAmt = 0;
            long totnewdebitAmt = 0;
            long totoldcreditAmt = 0;
            long totnewcreditAmt = 0;

            System.Data.Common.DbCommand dbCmd = DB.GetStoredProcCommand("UspBillLedger_Rep");
            DB.AddInParameter(dbCmd, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["Userid"]));
            DB.AddInParameter(dbCmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(dbCmd, "@scase", DbType.String, "");
            DB.AddInParameter(dbCmd, "@costcenter", DbType.Int16, 0);
            DB.AddInParameter(dbCmd, "@Datefrom", DbType.String, "");
            DB.AddInParameter(dbCmd, "@Dateto", DbType.String, "");
            DB.AddInParameter(dbCmd, "@ascDsc", DbType.Int16, 1);
            DB.AddInParameter(dbCmd, "@ReportType", DbType.String, "Ledgerall");
            dbCmd.CommandTimeout = 500000;
            DataSet dss = DB.ExecuteDataSet(dbCmd);
            mTimeLog = "New Data Fetch at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Convert.ToString(Convert.ToChar(13)));
            DataView dv = new DataView();
            dv = dss.Tables[0].DefaultView;

            int rcounter = 1000;
            bool Blnexist = false;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                // The test uses >= because the grouping can advance i by several rows within one
                // pass, so i may skip over the exact multiple of 1000. An equality test would then
                // never fire again for the rest of the run.
                if (i >= rcounter)
                {
                    mTimeLog = "Out Of " + ds.Tables[0].Rows.Count.ToString() + " : " + i.ToString() + " No Of Records Compared at " + DateTime.Now.TimeOfDay.ToString();
                    System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);
                    rcounter = i + 1000;
                    text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
                            @"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
                    page.Response.Write(text);
                    page.Response.Flush();
                }

                // Blnexist holds for every row with an empty company code.
                cpcode = Convert.ToString(ds.Tables[0].Rows[i]["Cpcode"]).Trim();
                Blnexist = (cpcode == "");
                if (cpcode != "*****")
                {
                    if (cpcode != cpcodenew)
                    {
                        cpcodenew = cpcode;
                        codeno = "";
                        SqlDa.SelectCommand = new OleDbCommand("Select cname,cShname from comin where Cpcode ='" + Cstr(cpcode) + "'", conFox);
                        SqlDa.Fill(iDs, "Table2");

                        if (iDs.Tables[0].Rows.Count > 0)
                        {
                            for (int c = 0; c < iDs.Tables[0].Rows.Count; c++)
                            {
                                compname = Convert.ToString(iDs.Tables[0].Rows[c]["cname"]).Trim();
                                compshortName = Convert.ToString(iDs.Tables[0].Rows[c]["cShname"]).Trim();
                            }

                        }
                        SqlDa.Dispose();
                        iDs.Clear();
                        BillCompany objcmp = new BillCompany();
                        objcmp.CompanyCode = cpcode;
                        objcmp.UserId = mUserId;
                        objcmp.GetCompanyIdByCompCode();

                        company_id = objcmp.CompanyId;
                        string compvyr = objcmp.Accounting_Year;
                        // A row with an empty company code sets Blnexist. Such rows are reported
                        // with no lookup, because there is no company id to filter on.
                        if (cpcode == "")
                            Blnexist = true;
                    }
                    if (company_id != 0 || Blnexist)
                    {

                        codeno = Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim();
                        name = Convert.ToString(ds.Tables[0].Rows[i]["Name"]).Trim();
                        newcodeno = Convert.ToString(ds.Tables[0].Rows[i]["NewCode"]).Trim();
                        if (newcodeno != "")
                        {
                            string tranNo = "";

                            long olddebitAmt = 0;
                            long newdebitAmt = 0;
                            long oldcreditAmt = 0;
                            long newcreditAmt = 0;

                            tranNo = Convert.ToString(ds.Tables[0].Rows[i]["FeesTrno"]).Trim();


                            if (tranNo != "")
                            {
                                bool blfound = false;
                                bool blnextcheck = true;
                                short trncod = Convert.ToInt16(ds.Tables[0].Rows[i]["trncode"]);
                                if (trncod == 1)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        olddebitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);

                                    if ((i + 1) < ds.Tables[0].Rows.Count)
                                    {
                                        while (blnextcheck)
                                        {
                                            if (Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 2 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                            // Stax row
                                            {
                                                if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                                    olddebitAmt = olddebitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                                i = i + 1;

                                                if ((i + 1) >= ds.Tables[0].Rows.Count)
                                                    blnextcheck = false;

                                            }
                                            else
                                            {
                                                blnextcheck = false;
                                            }
                                        }
                                    }
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 3 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())//Fee Journal
                                    {
                                        // Add Healtheducessss
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                            olddebitAmt = olddebitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 2)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        olddebitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);
                                    if ((i + 1) < ds.Tables[0].Rows.Count)
                                    {
                                        while (blnextcheck)
                                        {
                                            if (Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 2 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                            {
                                                //2nd service charges
                                                if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                                    olddebitAmt = olddebitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                                i = i + 1;

                                                if ((i + 1) >= ds.Tables[0].Rows.Count)
                                                    blnextcheck = false;

                                            }
                                            else
                                            {
                                                blnextcheck = false;
                                            }
                                        }
                                    }
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 3 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())//Fee Journal
                                    {
                                        // Add Healtheducessss
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtd"]) != "")
                                            olddebitAmt = olddebitAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtd"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 3)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtd"]) != "")
                                        olddebitAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtd"]);
                                }
                                else if (trncod == 4)
                                {
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["Feeamtc"]) != "")
                                        oldcreditAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtc"]);
                                    if ((i + 1) < ds.Tables[0].Rows.Count && Convert.ToInt16(ds.Tables[0].Rows[i + 1]["trncode"]) == 5 && tranNo == Convert.ToString(ds.Tables[0].Rows[i + 1]["FeesTrno"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CpCode"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CpCode"]).Trim() && Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim() == Convert.ToString(ds.Tables[0].Rows[i + 1]["CodeNo"]).Trim())
                                    {
                                        if (Convert.ToString(ds.Tables[0].Rows[i + 1]["Feeamtc"]) != "")
                                            oldcreditAmt = oldcreditAmt + Convert.ToInt64(ds.Tables[0].Rows[i + 1]["Feeamtc"]);

                                        i = i + 1;
                                    }
                                }
                                else if (trncod == 5 && Convert.ToString(ds.Tables[0].Rows[i]["Feeamtc"]) != "")
                                {
                                    oldcreditAmt = Convert.ToInt64(ds.Tables[0].Rows[i]["Feeamtc"]);
                                }

                                if (trncod == 1 || trncod == 2 || trncod == 3)
                                {
                                    // Without a company id, debit lines of a blank-code row are
                                    // reported outright with new amounts of 0, as the credit
                                    // branch below does.
                                    if (company_id != 0)
                                    {
                                        if (tranNo == "Op. Bal.")
                                        {
                                            dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_Type='3'";
                                        }
                                        else
                                        {
                                            dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_No = '" + Cstr(tranNo) + "' and Tran_Type='0'";
                                        }
                                        if (dv.Count > 0)
                                        {
                                            // For Op. Bal., the new debit is the first matching
                                            // row's debit. For other numbers it is the first row's
                                            // Stax, Edcess and HEdcess plus trnAmount summed over
                                            // every matching row. For example, trnAmount 600 and
                                            // 400 with Stax 120 and Edcess 3 give 1123.
                                            if ((tranNo == "Op. Bal." && trncod != 5))
                                            {
                                                newdebitAmt = newdebitAmt + Convert.ToInt64(dv[0]["debit"]);
                                            }
                                            else
                                            {
                                                newdebitAmt = Convert.ToInt64(dv[0]["Stax"]) + Convert.ToInt64(dv[0]["Edcess"]) + Convert.ToInt64(dv[0]["HEdcess"]);
                                                for (int dp = 0; dp < dv.Count; dp++)
                                                {
                                                    newdebitAmt = newdebitAmt + Convert.ToInt64(dv[dp]["trnAmount"]);
                                                }
                                            }
                                            if (newdebitAmt != olddebitAmt)
                                            {
                                                blfound = true;
                                            }
                                        }
                                        else if (newdebitAmt != olddebitAmt)
                                        {
                                            blfound = true;
                                        }
                                    }
                                    else if (Blnexist)
                                    {
                                        blfound = true;
                                    }
                                }
                                else if (trncod == 4 || trncod == 5)
                                {
                                    if (company_id != 0)
                                    {
                                        // The credit side looks up only the first Tran_Type 1 row,
                                        // the same way as ViewDiffReport. A missing row prints
                                        // when the old credit is non-zero.
                                        dv.RowFilter = "Company_Id=" + company_id + " and CodeNo='" + Cstr(newcodeno) + "' and Tran_No = '" + Cstr(tranNo) + "'  and Tran_Type='1'";
                                        if (dv.Count > 0)
                                        {
                                            newcreditAmt = Convert.ToInt64(dv[0]["credit"]) + Convert.ToInt64(dv[0]["Discount"]) + Convert.ToInt64(dv[0]["Tds"]);
                                            if (newcreditAmt != oldcreditAmt)
                                            {
                                                blfound = true;
                                            }
                                        }
                                        else if (newcreditAmt != oldcreditAmt)
                                        {
                                            blfound = true;
                                        }
                                    }
                                    else if (Blnexist)
                                    {
                                        blfound = true;
                                    }
                                }

                                if (blfound)
                                {
                                    column1 = compshortName;
                                    column2 = newcodeno;
                                    column3 = name;
                                    if (trncod == 1 || trncod == 2 || trncod == 3)
                                    {
                                        tranNo = "Bill No " + tranNo;
                                    }
                                    else if (trncod == 4 || trncod == 5)
                                    {
                                        tranNo = "Receipt No " + tranNo;
                                    }
                                    column4 = tranNo;
                                    column5 = Convert.ToString(ds.Tables[0].Rows[i]["feedate"]);
                                    if (column5 != "" && Convert.ToDateTime(column5.Substring(0, 10)) > Convert.ToDateTime("12/12/1900"))
                                    {
                                        column5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["feedate"]).ToShortDateString();
                                    }
                                    else
                                    {
                                        column5 = "";
                                    }
                                    olddebitamt = Convert.ToString(olddebitAmt);
                                    newdebitamt = Convert.ToString(newdebitAmt);
                                    oldcreditamt = Convert.ToString(oldcreditAmt);
                                    newcreditamt = Convert.ToString(newcreditAmt);
                                    totolddebitAmt = totolddebitAmt + olddebitAmt;
                                    totnewdebitAmt = totnewdebitAmt + newdebitAmt;
                                    totoldcreditAmt = totoldcreditAmt + oldcreditAmt;
                                    totnewcreditAmt = totnewcreditAmt + newcreditAmt;
                                    RTFFunc.PrintInTable11(ref doc, @"\L", column1,
                                                                    @"\L", column2,
                                                                    @"\L", column3,
                                                                    @"\L", column4,
                                                                    @"\L", column5,
                                                                    @"\R", olddebitamt,
                                                                    @"\R", newdebitamt,
                                                                    @"\R", oldcreditamt,
                                                                    @"\R", newcreditamt);
                                    doc.MoveNextRow();
                                }
                            }//End of tranNo not blank
                        }//End of newcode not blank in pmbl
                    }//End of Company exist

                }
            }

            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            doc.FontName(ref FontName);
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            blnBold = true;
            doc.FontBold(ref blnBold);
            column1 = "";
            column2 = "";
            column3 = "";
            column4 = "";
            column5 = "Total";
            olddebitamt = Convert.ToString(totolddebitAmt);
            newdebitamt = Convert.ToString(totnewdebitAmt);
            oldcreditamt = Convert.ToString(totoldcreditAmt);
            newcreditamt = Convert.ToString(totnewcreditAmt);
            RTFFunc.PrintInTable11(ref doc, @"\L", column1,
                                            @"\L", column2,
                                            @"\L", column3,
                                            @"\L", column4,
                                            @"\L", column5,
                                            @"\R", olddebitamt,
                                            @"\R", newdebitamt,
                                            @"\R", oldcreditamt,
                                            @"\R", newcreditamt);

            doc.MoveNextRow();
            doc.EndTable();
            doc.NewParaGraph();
            doc.NewParaGraph();
            doc.NewParaGraph();
            mTimeLog = "Comparision Completed at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);
            text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
@"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();
            string str = comanFunc.CloseRTFweb(ref doc);
            // WriteAllText replaces any report file already there, so the file holds only the
            // output of the latest run.
            System.IO.File.WriteAllText(HttpContext.Current.Server.MapPath("~/Bill/DiffLedgerReport.rtf"), str);

            // The report file is written before this line is logged, so the RTF Prepared time
            // covers both the conversion and the save.
            mTimeLog = "RTF Prepared at " + DateTime.Now.TimeOfDay.ToString();
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/Bill/BillCompareLog.txt"), mTimeLog + Environment.NewLine);
            text = @"<script type=""text/javascript"">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + mTimeLog +
@"\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>" + "\n";
            page.Response.Write(text);
            page.Response.Flush();
            return str;
            }
            finally
            {
                conFox.Close();
            }
        }
        
        /// <summary>
        /// Parses amount text that may hold a fractional part and rounds it to a whole amount.
        /// </summary>
        private bool TryParseAmount(string text, out int value)
        {
            double d;
            // The range test keeps Convert.ToInt32 from overflowing. For example, 3e10 parses as a
            // double but returns false with 0, and NaN fails both comparisons. Parsing uses the
            // current culture's decimal separator.
            bool ok = double.TryParse(text, out d) && d >= int.MinValue && d <= int.MaxValue;
            // Convert.ToInt32 rounds halves to even, so 1500.5 gives 1500 and 1501.5 gives 1502.
            // Any other fraction goes to the nearest whole number, and the result is 0 whenever ok
            // is false.
            value = ok ? Convert.ToInt32(d) : 0;
            return ok;
        }

        /// <summary>
        /// Prepares a value for placing inside a single-quoted literal in the query text or a
        /// DataView filter. It trims the value, doubles each quote, turns ; ^ &lt; and &gt; into
        /// spaces and braces into parentheses, and closes up a comma followed by a space. For
        /// example, A'B; C, D becomes A''B  C,D.
        /// </summary>
        private string Cstr(object strobj)
        {
            var strRet = "";
            try
            {
                // Convert.ToString returns an empty string for a null argument, so a null becomes
                // empty text before the replacements run.
                strRet = Convert.ToString(strobj).Trim().Replace("'", "''");
                strRet = strRet.Replace(";", " ");
                strRet = strRet.Replace(", ", ",");
                strRet = strRet.Replace(";", " ");
                strRet = strRet.Replace("^", " ");
                strRet = strRet.Replace("<", " ");
                strRet = strRet.Replace(">", " ");
                strRet = strRet.Replace("{", "(");
                strRet = strRet.Replace("}", ")");
                return strRet;
            }
            catch
            {
                // On any exception, the text built up to that point is returned.
                return strRet;
            }
        }

        
        }
}
