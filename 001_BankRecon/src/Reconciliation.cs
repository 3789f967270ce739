/*
 * Reconciles a bank statement against an accounting ledger for one party code held in SQL Server
 * tables. Start first settles a date range, taken from constructor dates, from the range saved by
 * an earlier run, or from newly supplied tables that it prunes and stores. It then reloads that
 * range as JSON arrays and passes the unmatched rows through ordered matching levels: UPI
 * reference, cheque, reference number, RTGS, NEFT, contra, amount with date, and learned UPI
 * names. Each level's filter methods fill shared key lists and dictionaries, and UpdateMatch pairs
 * the rows. Match results and the learned name list are written back, and both arrays are returned
 * sorted by AutoId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Excel;

namespace BankRecon
{
    /// <summary>
    /// One instance carries its key lists, dictionaries and name list from level to level inside
    /// Start. mList is appended to and not cleared at the start of Start, so calling Start twice on
    /// one instance carries the earlier names into the second run until the distinct step.
    /// </summary>
    public class Reconciliation : Utils
    {
        #region Variables

        /// <summary>
        /// These hold the incoming statement rows on the import path. Start later replaces both
        /// with the stored rows of the range, bank rows ordered by TxnDate and ledger rows by
        /// VchDate.
        /// </summary>
        DataTable Bank, Account;
        /// <summary>
        /// Comma-joined bank UPI references, one entry per accepted row, so a reference shared by
        /// two bank rows appears twice. Start splits and sorts this text before matching.
        /// </summary>
        StringBuilder ListOfBankUPIRefno;
        /// <summary>
        /// Ledger UPI references are appended on every hit, so Count(x == key) == 1 in Start means
        /// that exactly one ledger row carries that reference.
        /// </summary>
        StringBuilder ListOfAcntUPIRefno;
        /// <summary>
        /// Holds only the first bank row seen for each UPI reference. Later rows with the same
        /// reference are appended to the list but not stored here.
        /// </summary>
        Dictionary<string, JObject> JBankUPIArray;
        Dictionary<string, JObject> JAccountUPIArray;

        /// <summary>
        /// The cheque lists receive a key only when it is new to the matching dictionary, so each
        /// key appears at most once in each list.
        /// </summary>
        StringBuilder ListOfBankCheque;
        StringBuilder ListOfAcntCheque;
        /// <summary>
        /// Keys have the form padded-cheque^amount, for example 0000004521^1500, and each maps to
        /// the first row that produced it.
        /// </summary>
        Dictionary<string, JObject> JBankChequeArray;
        Dictionary<string, JObject> JAccountChequeArray;

        /// <summary>
        /// Holds the reference-number keys for level 03. They are built like cheque keys, but from
        /// the bank reference column and the ledger RefNo, and whole-number references are
        /// normalised through Int64.
        /// </summary>
        StringBuilder ListOfBankRecords;
        StringBuilder ListOfAcntRecords;
        Dictionary<string, JObject> JBankRecordsArray;
        Dictionary<string, JObject> JAccountRecordsArray;

        /// <summary>
        /// RTGS bank keys and the ledger name keys share the FIRM^ddMMyy^amount form. The ledger
        /// list and dictionary are filled once for RTGS and again for NEFT.
        /// </summary>
        StringBuilder ListOfBankRTGS;
        StringBuilder ListOfAcntTRAN;
        Dictionary<string, JObject> JBankRTGSArray;
        Dictionary<string, JObject> JAccountTRANArray;

        /// <summary>
        /// NEFT bank keys use the same FIRM^ddMMyy^amount form. They are compared with the rebuilt
        /// ledger name keys.
        /// </summary>
        StringBuilder ListOfBankNEFT;
        Dictionary<string, JObject> JBankNEFTArray;
        /// <summary>
        /// Account numbers that CONTRATransactionFilter takes from ledger CONTRA voucher names.
        /// Level 06 turns them into one alternation pattern that preselects bank rows.
        /// </summary>
        List<string> AcntContraBankAcNos;

        /// <summary>
        /// Party name to UPI name pairs. The list is loaded from the stored master and grows with
        /// pairs learned in levels 01 and 07. It is then filtered, de-duplicated, and written back
        /// in place of the stored master.
        /// </summary>
        List<ListOfFirmsWithUPIName> mList = new List<ListOfFirmsWithUPIName>();
        /// <summary>
        /// The stopwatch starts after the range is loaded and stops after the last matching level,
        /// so database loading and saving are outside the measured span.
        /// </summary>
        Stopwatch watch;
        double elapsed_seconds = 0;
        /// <summary>
        /// The event is raised only through RaiseCompareEvent.
        /// </summary>
        public event TransactionCompare OnTransactionCompare;
        /// <summary>
        /// Returns whatever list mList refers to when it is read. Start reassigns mList when it
        /// filters and de-duplicates it, so a reference taken before Start returns can point to the
        /// older list.
        /// </summary>
        public List<ListOfFirmsWithUPIName> MasterList
        {
            get { return mList; }
        }
        /// <summary>
        /// Stays zero until a Start call reaches the end of the matching levels. The early return
        /// in the Default branch leaves it unchanged.
        /// </summary>
        public double ElapsedSeconds
        {
            get { return elapsed_seconds; }
        }


        /// <summary>
        /// Bank and ledger ranges are kept separately. DateMin and DateMax are the lowest and
        /// highest of all four values and bound the reload query in Start.
        /// </summary>
        DateTime BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate;
        DateTime DateMin, DateMax;
        /// <summary>
        /// BankType selects the description parsing in the UPI, cheque and NEFT filters. It is also
        /// saved as an int in miscInfo and history and filters the bank queries through Bankid.
        /// </summary>
        Bank BankType;
        Account AcntType;
        /// <summary>
        /// acNo filters bank rows through Accno, and acntLedger filters ledger rows through
        /// AcntLedger, in every range query.
        /// </summary>
        string acNo, acntLedger;
        #endregion



        #region Declarations
        /// <summary>
        /// Supplies no tables and no dates. Start's Default branch reads its dates from miscInfo
        /// instead.
        /// </summary>
        public Reconciliation(Bank bankType, Account acntType, string Acno, string acntLedger)
        {
            BankType = bankType; AcntType = acntType; this.acNo = Acno; this.acntLedger = acntLedger;

        }
        /// <summary>
        /// Supplies only the bank range. Start's DateFilter branch copies it to the ledger range,
        /// so both sides are reloaded over the same span.
        /// </summary>
        public Reconciliation(DateTime FromDate, DateTime ToDate, Bank bankType, Account acntType, string Acno, string acntLedger)
        {
            BankMinDate = FromDate; BankMaxDate = ToDate;
            BankType = bankType; AcntType = acntType; this.acNo = Acno; this.acntLedger = acntLedger;

        }

        /// <summary>
        /// Supplies the incoming tables for Start's import branch. That branch reads TxnDate,
        /// Description, Debit, Credit, Bankid, Accno and RefChequeNo from Bank, and VchDate,
        /// VchUniqueId, ChequeDate, RefDate, RefNo and the other mapped columns from Account.
        /// </summary>
        public Reconciliation(DataTable tableBank, DataTable tableAcnt, Bank bankType, Account acntType, string Acno, string acntLedger)
        {
            Bank = tableBank; Account = tableAcnt;
            BankType = bankType; AcntType = acntType; this.acNo = Acno; this.acntLedger = acntLedger;
        }
        #endregion
        /// <summary>
        /// Each read returns a new settings object, with indented output and null values kept.
        /// </summary>
        JsonSerializerSettings jss
        {
            get { return new JsonSerializerSettings() { Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = NullValueHandling.Include }; }
        }

        #region Back-Ground Compare

        /// <summary>
        /// Prunes the incoming tables against rows already stored in the same ranges, so the later
        /// bulk inserts add only new lines. DbResult table 0 holds stored bank rows and table 1
        /// stored ledger rows. Stored vouchers that vanished or changed are deleted and their bank
        /// partners released; ledger rows equal to stored ones leave Account; stored bank lines
        /// leave Bank, with repeated lines counted off one for one.
        /// </summary>
        private void DatabaseRecordsComparer(DataSet DbResult)
        {

            DataTable dtBankExisting = DbResult.Tables[0];
            DataTable dtAcntExisting = DbResult.Tables[1];

            // Step one collects stored ledger vouchers whose VchUniqueId no longer appears in the
            // incoming Account table.
            var LNCAcntKeys = Account.AsEnumerable().Select(t => t.Field<string>("VchUniqueId")).ToList();
            // Except yields distinct ids. The join then brings back each stored row's MatchedId,
            // so the bank row paired with that voucher can be released.
            var updateExists = ((from B0 in dtAcntExisting.AsEnumerable().Select(t => t.Field<string>("VchUniqueId")).ToList().Except(LNCAcntKeys).Select(item => new { VchUniqueId = item }).ToList()
                                 join B in dtAcntExisting.AsEnumerable() on B0.VchUniqueId equals B.Field<string>("VchUniqueId")
                                 select new { VchUniqueId = B.Field<string>("VchUniqueId"), MatchedId = B.Field<string>("MatchedId") }));
            DataTable result = LINQResultToDataTable(updateExists.ToList());
            if (result.Rows.Count > 0)
            {
                #region UPDATE TABLE
                // The temporary table exists only on this connection. Creation, bulk load, update
                // and drop therefore all run on conx before it closes.
                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    SqlCommand cmd11 = new SqlCommand("CREATE TABLE #tableAD( [VchUniqueId] varchar(50), [MatchedId] varchar(50) )", conx);
                    cmd11.ExecuteNonQuery();

                    using (SqlBulkCopy objbulk11 = new SqlBulkCopy(conx))
                    {
                        // Gives the bulk load eleven minutes before it times out; the command
                        // below gets five.
                        objbulk11.BulkCopyTimeout = 660;
                        objbulk11.DestinationTableName = "#tableAD";
                        objbulk11.ColumnMappings.Add("VchUniqueId", "VchUniqueId");
                        objbulk11.ColumnMappings.Add("MatchedId", "MatchedId");
                        objbulk11.WriteToServer(result);
                        objbulk11.Close();
                    }
                    cmd11.CommandTimeout = 300;
                    // Clears MatchedBy and MatchedId on every bank row that shares a removed
                    // voucher's MatchedId, then deletes the vouchers. Rows with a null MatchedId
                    // release nothing because of the Is Not Null test. The delete joins on
                    // VchUniqueId instead, so it still removes those vouchers.
                    string sql_query = "UPDATE Bank SET Bank.[MatchedBy]=Null, Bank.[MatchedId]=Null " +
                                       "FROM dbo.tbl_altalor_BankRecon_BankStatement Bank JOIN #tableAD Mast ON Bank.[MatchedId] = Mast.[MatchedId] " +
                                       "WHERE Bank.CodeNo=@CodeNo And Mast.[MatchedId] Is Not Null;";

                    sql_query += "DELETE Acnt " +
                                 "FROM dbo.tbl_altalor_BankRecon_AccountStatement Acnt JOIN #tableAD Mast ON Acnt.[VchUniqueId] = Mast.[VchUniqueId] " +
                                 "WHERE Acnt.CodeNo=@CodeNo;";

                    sql_query += "DROP TABLE #tableAD;";
                    cmd11.CommandText = sql_query;
                    // One @CodeNo parameter limits both the update and the delete to the current
                    // party.
                    cmd11.Parameters.Add(new SqlParameter("@CodeNo", RenveVel.IXVIVIOUtil.PartyCode));
                    cmd11.ExecuteNonQuery();
                    conx.Close();
                }

                #endregion
            }
            //----
            var LNCAcntKeys_new = (from t in Account.AsEnumerable() select new { VchDate = t.Field<DateTime>("VchDate"), DrCr = t.Field<string>("DrCr"), vu = t.Field<string>("VchName"), VchType = t.Field<string>("VchType"), VchNo = t.Field<string>("VchNo"), Debit = t.Field<object>("Debit"), Credit = t.Field<object>("Credit"), RefMode = t.Field<string>("RefMode"), RefNo = t.Field<string>("RefNo"), RefDate = TryParseToDate(t.Field<object>("RefDate")?.ToString() ?? ""), ExtraInfo = t.Field<string>("ExtraInfo"), svUID = t.Field<string>("VchUniqueId") }).ToList();
            // The join on svUID maps each changed stored row back to its VchUniqueId and MatchedId
            // for the temp table.
            var updateExists_new = ((from B0 in (from t in dtAcntExisting.AsEnumerable() select new { VchDate = t.Field<DateTime>("VchDate"), DrCr = t.Field<string>("DrCr"), vu = t.Field<string>("VchName"), VchType = t.Field<string>("VchType"), VchNo = t.Field<string>("VchNo"), Debit = t.Field<object>("Debit"), Credit = t.Field<object>("Credit"), RefMode = t.Field<string>("RefMode"), RefNo = t.Field<string>("RefNo"), RefDate = TryParseToDate(t.Field<object>("RefDate")?.ToString() ?? ""), ExtraInfo = t.Field<string>("ExtraInfo"), svUID = t.Field<string>("VchUniqueId") }).ToList().Except(LNCAcntKeys_new).ToList()
                                     join B in dtAcntExisting.AsEnumerable() on B0.svUID equals B.Field<string>("VchUniqueId")
                                     select new { VchUniqueId = B.Field<string>("VchUniqueId"), MatchedId = B.Field<string>("MatchedId") }));
            DataTable result_new = LINQResultToDataTable(updateExists_new.ToList());
            if (result_new.Rows.Count > 0)
            {
                #region UPDATE TABLE
                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    SqlCommand cmd11 = new SqlCommand("CREATE TABLE #tableAD( [VchUniqueId] varchar(50), [MatchedId] varchar(50) )", conx);
                    cmd11.ExecuteNonQuery();

                    using (SqlBulkCopy objbulk11 = new SqlBulkCopy(conx))
                    {
                        objbulk11.BulkCopyTimeout = 660;
                        objbulk11.DestinationTableName = "#tableAD";
                        objbulk11.ColumnMappings.Add("VchUniqueId", "VchUniqueId");
                        objbulk11.ColumnMappings.Add("MatchedId", "MatchedId");
                        objbulk11.WriteToServer(result_new);
                        objbulk11.Close();
                    }
                    cmd11.CommandTimeout = 300;
                    string sql_query = "UPDATE Bank SET Bank.[MatchedBy]=Null, Bank.[MatchedId]=Null " +
                                       "FROM dbo.tbl_altalor_BankRecon_BankStatement Bank JOIN #tableAD Mast ON Bank.[MatchedId] = Mast.[MatchedId] " +
                                       "WHERE Bank.CodeNo=@CodeNo And Mast.[MatchedId] Is Not Null;";

                    sql_query += "DELETE Acnt " +
                                 "FROM dbo.tbl_altalor_BankRecon_AccountStatement Acnt JOIN #tableAD Mast ON Acnt.[VchUniqueId] = Mast.[VchUniqueId] " +
                                 "WHERE Acnt.CodeNo=@CodeNo;";

                    sql_query += "DROP TABLE #tableAD;";
                    cmd11.CommandText = sql_query;
                    cmd11.Parameters.Add(new SqlParameter("@CodeNo", RenveVel.IXVIVIOUtil.PartyCode));
                    cmd11.ExecuteNonQuery();
                    conx.Close();
                }

                #endregion
            }
            //----

            var Bank_CompareByDate_Authorized_Excepted = Account.AsEnumerable().Intersect(dtAcntExisting.AsEnumerable(), new AccountRowComparer()).ToList();
            // Ledger rows that AccountRowComparer reports as equal to a stored row are removed
            // from Account, so the bulk copy does not insert them again.
            if (Bank_CompareByDate_Authorized_Excepted.Count() > 0)
            {
                // The matches were copied with ToList first, because Rows.Remove changes the table
                // being queried.
                Bank_CompareByDate_Authorized_Excepted.ForEach(Account.Rows.Remove);
                Account.AcceptChanges();
            }

            // Groups incoming bank lines that repeat the same date, description, debit and credit.
            // Each such group is counted against the stored copies rather than removed as a whole.
            var RemoveDuplicates = (from R in Bank.AsEnumerable().GroupBy(G => new { TxnDate = G.Field<DateTime>("TxnDate"), Description = G.Field<string>("Description"), Debit = G.Field<object>("Debit"), Credit = G.Field<object>("Credit") })
                                              .Where(GR => GR.Count() > 1)
                                    select new { R.Key.TxnDate, R.Key.Description, R.Key.Debit, R.Key.Credit }).ToList();
            foreach (DataRow R0 in LINQResultToDataTable(RemoveDuplicates).Rows)
            {
                // Selects all incoming rows of this group. Field<decimal> requires non-null
                // decimal Debit and Credit values and throws InvalidCastException on DBNull.
                var duplicates = (from R in Bank.AsEnumerable() where (R.Field<DateTime>("TxnDate") == R0.Field<DateTime>("TxnDate")) && (R.Field<string>("Description") == R0.Field<string>("Description")) && (R.Field<decimal>("Debit") == R0.Field<decimal>("Debit")) && (R.Field<decimal>("Credit") == R0.Field<decimal>("Credit")) select R);
                int takeCount = duplicates.Count();
                int listCount = (from R in dtBankExisting.AsEnumerable() where (R.Field<DateTime>("TxnDate") == R0.Field<DateTime>("TxnDate")) && (R.Field<string>("Description") == R0.Field<string>("Description")) && (R.Field<decimal>("Debit") == R0.Field<decimal>("Debit")) && (R.Field<decimal>("Credit") == R0.Field<decimal>("Credit")) select R).Count();
                // Example: three identical lines arrive and two are already stored. listCount is
                // 2, so two incoming copies are removed and one is inserted. When none are stored,
                // all three stay.
                if (listCount > 0)
                {
                    // ToList materialises the first listCount rows of the deferred query before
                    // any of them is removed.
                    duplicates.Take(listCount).ToList().ForEach(Bank.Rows.Remove);
                    Bank.AcceptChanges();
                }
            }
            // Done after the duplicate step so any remaining row outside a duplicate group that equals
            // a stored row is dropped, and the bulk insert never stores the same statement line twice.
            var Bank_CompareByDate_Authorized_Excepted_new = Bank.AsEnumerable().Where(R => !RemoveDuplicates.Any(D => D.TxnDate == R.Field<DateTime>("TxnDate") && D.Description == R.Field<string>("Description") && object.Equals(D.Debit, R.Field<object>("Debit")) && object.Equals(D.Credit, R.Field<object>("Credit")))).Intersect(dtBankExisting.AsEnumerable(), new BankRowComparer()).ToList();
            if (Bank_CompareByDate_Authorized_Excepted_new.Count() > 0)
            {
                Bank_CompareByDate_Authorized_Excepted_new.ForEach(Bank.Rows.Remove);
                Bank.AcceptChanges();
            }
            return;


        }
        #endregion

        #region Start Function (VCHTYPE Based Technique)

        /// <summary>
        /// Identifier chooses the date source. DateFilter uses the constructor dates, Default uses
        /// the range saved in miscInfo, and any other value imports the constructor tables. The
        /// outputs stay null when Default finds no saved row. Otherwise they receive every bank and
        /// ledger row of the range as JSON objects ordered by AutoId, whether matched in this run,
        /// matched earlier, or still unmatched.
        /// </summary>
        public void Start(string Identifier, out JArray pBank, out JArray pAccount)
        {
            // Out parameters must be assigned on every path, including the early return below.
            pBank = null; pAccount = null;

            #region 01. DATES
            if (Identifier == "DateFilter")
            {
                AcntMinDate = BankMinDate; AcntMaxDate = BankMaxDate;
                // Both ranges are equal here, so this is the earlier and later of FromDate and
                // ToDate. Swapped arguments still produce a valid BETWEEN range.
                DateMin = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Min();
                DateMax = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Max();
            }
            else if (Identifier == "Default")
            {
                DataTable dtmisc = new DataTable("miscInfo");

                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    // miscInfo holds one row per party code, written by the import branch below.
                    SqlCommand cmd = new SqlCommand("Select * From dbo.tbl_altalor_BankRecon_miscInfo Where [Codeno]=@Codeno", conx)
                    { Parameters = { new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode) }, CommandType = CommandType.Text };
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtmisc);
                    conx.Close();
                }
                // Without a saved row there is no range to reload, so Start ends with both outputs
                // null.
                if (dtmisc.Rows.Count <= 0)
                {
                    return;
                }

                // Only the first row is read. The upsert in the import branch keeps a single row
                // per party.
                DataRow r = dtmisc.Rows[0];
                BankMinDate = r.Field<DateTime>("BankMinDate");
                BankMaxDate = r.Field<DateTime>("BankMaxDate");
                AcntMinDate = r.Field<DateTime>("AcntMinDate");
                AcntMaxDate = r.Field<DateTime>("AcntMaxDate");

                DateMin = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Min();
                DateMax = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Max();
            }
            else
            {
                // Both tables must hold at least one row, because Enumerable.Min and Max throw
                // InvalidOperationException on an empty list.
                List<DateTime> dates = (from t in Bank.AsEnumerable() select t.Field<DateTime>("TxnDate")).ToList(); BankMinDate = dates.Min(); BankMaxDate = dates.Max();
                dates = (from t in Account.AsEnumerable() select t.Field<DateTime>("VchDate")).ToList(); AcntMinDate = dates.Min(); AcntMaxDate = dates.Max();

                // Inserting Into present range into Database
                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    // Inserts a bare row for the party on first use, then always overwrites the
                    // four dates and the defaults. The Default branch reads those dates back on a
                    // later call.
                    SqlCommand cmd = new SqlCommand(
                        "If Not Exists(Select Codeno From dbo.tbl_altalor_BankRecon_miscInfo Where [Codeno]=@Codeno) Begin Insert Into dbo.tbl_altalor_BankRecon_miscInfo([Codeno]) Values(@Codeno) End;" +
                        "Update dbo.tbl_altalor_BankRecon_miscInfo Set BankMinDate=@BankMinDate, BankMaxDate=@BankMaxDate, AcntMinDate=@AcntMinDate, AcntMaxDate=@AcntMaxDate, BankIdDefault=@BankId, AcntIdDefault=@AcntId, AcnoDefault=@AcnoDefault, AcntLedgerDefault=@AcntLedgerDefault " +
                        "Where [Codeno]=@Codeno;", conx)
                    {
                        Parameters = { new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode), new SqlParameter("@BankMinDate", BankMinDate), new SqlParameter("@BankMaxDate", BankMaxDate), 
                            new SqlParameter("@AcntMinDate", AcntMinDate), new SqlParameter("@AcntMaxDate", AcntMaxDate), new SqlParameter("@BankId", (int)BankType),
                            new SqlParameter("@AcntId", (int)AcntType), new SqlParameter("@AcnoDefault", acNo), new SqlParameter("@AcntLedgerDefault", acntLedger) },

                        CommandType = CommandType.Text
                    };
                    cmd.ExecuteNonQuery();

                    // Records each distinct combination of party, bank type, account number,
                    // ledger type and ledger once. Repeat imports insert nothing.
                    cmd = new SqlCommand("If Not Exists(Select Codeno From dbo.tbl_altalor_BankRecon_history Where [Codeno]=@Codeno And Bankid=@Bankid And Bankacno=@Bankacno And Acntid=@Acntid And Acntledger=@Acntledger) " +
                                            "Begin " +
                                            "Insert Into dbo.tbl_altalor_BankRecon_history([Codeno], [Bankid], [Bankacno], [Acntid], [Acntledger]) Values(@Codeno, @Bankid, @Bankacno, @Acntid, @Acntledger) End ", conx)
                    {
                        Parameters = { new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode), new SqlParameter("@Bankid", (int)BankType),
                            new SqlParameter("@Bankacno", acNo), new SqlParameter("@Acntid", (int)AcntType), new SqlParameter("@Acntledger", acntLedger) },
                        CommandType = CommandType.Text
                    };
                    cmd.ExecuteNonQuery();

                    conx.Close();
                }

                // DateMin and DateMax span both sides, so the reload further down covers any date
                // either statement touched.
                DateMin = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Min();
                DateMax = (new List<DateTime> { BankMinDate, BankMaxDate, AcntMinDate, AcntMaxDate }).Max();


                // Fetches the stored rows inside each side's own range. DatabaseRecordsComparer
                // prunes the incoming tables against exactly these rows.
                DataSet dsDbRecords = new DataSet();
                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(
                        "SELECT * FROM dbo.tbl_altalor_BankRecon_BankStatement WHERE Codeno=@Codeno And TxnDate Between @BankFromDate And @BankToDate And Bankid=@BankId And Accno=@acno;" +
                        "SELECT * FROM dbo.tbl_altalor_BankRecon_AccountStatement WHERE Codeno=@Codeno And VchDate Between @AcntFromDate And @AcntToDate And AcntLedger=@acntLedger;", conx)
                    {
                        CommandType = CommandType.Text,
                        Parameters =
                        {
                            new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode),
                            new SqlParameter("@BankFromDate", BankMinDate), new SqlParameter("@BankToDate", BankMaxDate),
                            new SqlParameter("@AcntFromDate", AcntMinDate), new SqlParameter("@AcntToDate", AcntMaxDate),
                            new SqlParameter("@BankId", (int)BankType), new SqlParameter("@acno", acNo), new SqlParameter("@acntLedger", acntLedger)
                        }
                    });
                    adp.Fill(dsDbRecords);
                    conx.Close();
                }
                // When nothing is stored in range, comparison is skipped and every incoming row is
                // inserted.
                if (dsDbRecords.Tables[0].Rows.Count + dsDbRecords.Tables[1].Rows.Count > 0)
                {
                    DatabaseRecordsComparer(dsDbRecords);
                }

                // Every incoming row is stamped with the party code, which all later queries
                // filter on.
                Bank.Columns.Add("Codeno", typeof(string));
                Bank.Select().ToList().ForEach(r => r["Codeno"] = RenveVel.IXVIVIOUtil.PartyCode);
                Bank.AcceptChanges();
                //Copy records to Database
                using (SqlBulkCopy copy = new SqlBulkCopy(RenveVel.IXVIVIOUtil.ConnectionString, SqlBulkCopyOptions.Default))
                {
                    copy.DestinationTableName = "tbl_altalor_BankRecon_BankStatement";
                    copy.ColumnMappings.Add("Codeno", "Codeno"); copy.ColumnMappings.Add("Bankid", "Bankid"); copy.ColumnMappings.Add("Accno", "Accno");
                    copy.ColumnMappings.Add("TxnDate", "TxnDate"); copy.ColumnMappings.Add("Description", "Description");
                    // The incoming RefChequeNo column is stored as RefNo_ChequeNo_Narration, the
                    // name the cheque and reference filters read after the reload.
                    copy.ColumnMappings.Add("RefChequeNo", "RefNo_ChequeNo_Narration"); copy.ColumnMappings.Add("Debit", "Debit"); copy.ColumnMappings.Add("Credit", "Credit");

                    copy.WriteToServer(Bank);
                }
                Account.Columns.Add("Codeno", typeof(string));
                // ChequeDate and RefDate arrive as text. Parsed copies in the new DateTime columns
                // are mapped to the stored date columns, and the text columns themselves are not
                // copied.
                Account.Columns.Add("ChequeDate_new", typeof(DateTime));
                Account.Columns.Add("RefDate_new", typeof(DateTime));
                Account.Select().ToList().ForEach(r =>
                {
                    r["Codeno"] = RenveVel.IXVIVIOUtil.PartyCode;
                    // A DBNull or empty value leaves the new column as DBNull, which KeepNulls
                    // then stores as NULL.
                    if (r["ChequeDate"] != DBNull.Value)
                    {
                        if (!string.IsNullOrEmpty(r["ChequeDate"]?.ToString() ?? ""))
                        {
                            // ParseExact throws FormatException when the text fits none of the
                            // patterns in formatStrings under the enUS culture.
                            r["ChequeDate_new"] = DateTime.ParseExact(r["ChequeDate"]?.ToString() ?? "", formatStrings, enUS, DateTimeStyles.None);
                        }
                    }
                    if (r["RefDate"] != DBNull.Value)
                    {
                        if (!string.IsNullOrEmpty(r["RefDate"]?.ToString() ?? ""))
                        {
                            r["RefDate_new"] = DateTime.ParseExact(r["RefDate"]?.ToString() ?? "", formatStrings, enUS, DateTimeStyles.None);
                        }
                    }
                    if(r["RefNo"] != DBNull.Value)
                    {
                        // Any RefNo longer than 100 characters is cut to its first 100 before the
                        // bulk copy.
                        if (r["RefNo"].ToString().Length > 100)
                        {
                            r["RefNo"] = r["RefNo"].ToString().Substring(0,100);
                        }
                    }

                });

                Account.AcceptChanges();
                // KeepNulls stores null source values as NULL even where the destination column
                // has a default. The bank copy above uses the default option, which lets column
                // defaults apply.
                using (SqlBulkCopy copy = new SqlBulkCopy(RenveVel.IXVIVIOUtil.ConnectionString, SqlBulkCopyOptions.KeepNulls))
                {
                    copy.DestinationTableName = "tbl_altalor_BankRecon_AccountStatement";

                    copy.ColumnMappings.Add("Codeno", "Codeno"); copy.ColumnMappings.Add("AcntLedger", "AcntLedger"); copy.ColumnMappings.Add("VchDate", "VchDate"); copy.ColumnMappings.Add("DrCr", "DrCr");
                    copy.ColumnMappings.Add("VchName", "VchName"); copy.ColumnMappings.Add("ChequeNo", "ChequeNo"); copy.ColumnMappings.Add("ChequeDate_new", "ChequeDate");
                    copy.ColumnMappings.Add("VchType", "VchType"); copy.ColumnMappings.Add("VchNo", "VchNo"); copy.ColumnMappings.Add("VchUniqueId", "VchUniqueId");
                    copy.ColumnMappings.Add("Debit", "Debit"); copy.ColumnMappings.Add("Credit", "Credit"); copy.ColumnMappings.Add("RefMode", "RefMode");
                    copy.ColumnMappings.Add("RefNo", "RefNo"); copy.ColumnMappings.Add("RefDate_new", "RefDate"); copy.ColumnMappings.Add("ExtraInfo", "ExtraInfo");
                    copy.WriteToServer(Account);
                }
            }
            #endregion

            #region 02.   Loading from database
            DataSet dsTable = new DataSet();
            // SELECT INTO returns no result set, so the filled DataSet has two tables: bank rows
            // as table 0 and ledger rows as table 1. AND binds tighter than OR, so a ledger row
            // qualifies either by party, range and ledger, or by sharing a MatchedId with a loaded
            // bank row. The second case brings back partners dated outside the range.
            string strSql = "Select Bank.* Into #Bank From dbo.tbl_altalor_BankRecon_BankStatement Bank Where Bank.Codeno=@Codeno And Bank.TxnDate Between @Date1 And @Date2 And Bankid=@BankId And Accno=@acno;" +
                            "Select * From #Bank Order By Txndate;" + //Source
                            "Select Acnt.* From dbo.tbl_altalor_BankRecon_AccountStatement Acnt Where Acnt.Codeno=@Codeno And Acnt.VchDate Between @Date1 And @Date2 And AcntLedger=@acntLedger " +
                            "Or Acnt.MatchedId In (Select bnk.MatchedId From #Bank bnk) " +
                            "ORDER BY Acnt.VchDate;";//Destination
            using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
            {
                conx.Open();
                SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(strSql, conx)
                {
                    CommandType = CommandType.Text,
                    Parameters =
                    {
                        new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode),
                        new SqlParameter("@Date1", DateMin), new SqlParameter("@Date2", DateMax),
                        new SqlParameter("@BankId", (int)BankType), new SqlParameter("@acno", acNo), new SqlParameter("@acntLedger", acntLedger)
                    }
                });
                adp.Fill(dsTable);
                conx.Close();
            }

            // From here on, Bank and Account hold the stored rows of the range, not the
            // constructor tables.
            Bank = dsTable.Tables[0]; Account = dsTable.Tables[1];

            DataView viewBank = null; DataView viewAccount = null;
            // Both views are the tables' shared DefaultView, so each RowFilter is applied and
            // copied out with ToTable before the filter changes again.
            viewBank = Bank.DefaultView; viewAccount = Account.DefaultView;
            viewBank.RowFilter = "MatchedId Is Not Null";
            // Rows matched in earlier runs are set aside. They take no part in matching and are
            // added back to the output at the end.
            DataTable dtBank = viewBank.ToTable().Copy(); viewAccount.RowFilter = "MatchedId Is Not Null";
            DataTable dtAcnt = viewAccount.ToTable().Copy();

            // A JSON round trip turns each DataTable into a JArray of JObjects. The filters and
            // UpdateMatch then add and change properties on those objects in place.
            JArray jBank = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(dtBank));
            JArray jAcnt = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(dtAcnt));

            viewBank.RowFilter = "MatchedId Is Null";
            // Only rows with a null MatchedId enter the matching levels. Every level's filters and
            // joins read these two arrays.
            DataTable dtBank_Unmatched = viewBank.ToTable().Copy(); viewAccount.RowFilter = "MatchedId Is Null";
            DataTable dtAcnt_Unmatched = viewAccount.ToTable().Copy();

            JArray JBank_Unmatched = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(dtBank_Unmatched));
            JArray JAcnt_Unmatched = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(dtAcnt_Unmatched));

            #region Loading Master Transactions
            using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
            {
                conx.Open();
                // Loads the stored party and UPI name pairs, which seed mList before any pairs are
                // learned in this run.
                SqlCommand cmd = new SqlCommand("SELECT PartyName, UPIName From dbo.tbl_altalor_BankRecon_UpiMaster WHERE [Codeno]=@CodeNo;", conx);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode));
                DataTable dtMaster = new DataTable();
                SqlDataAdapter objDataAdapter = new SqlDataAdapter(cmd);
                objDataAdapter.Fill(dtMaster);
                conx.Close();
                string serializedObject = JsonConvert.SerializeObject(dtMaster);
                mList.AddRange(JsonConvert.DeserializeObject<List<ListOfFirmsWithUPIName>>(serializedObject));
            }
            #endregion
            watch = new Stopwatch();
            watch.Start();
            #endregion

            #region 01. Get UPI Ref.No and Set UPIRefNo Property on Fields
            ListOfBankUPIRefno = new StringBuilder();
            ListOfAcntUPIRefno = new StringBuilder();
            JBankUPIArray = new Dictionary<string, JObject>();
            JAccountUPIArray = new Dictionary<string, JObject>();
            // Where is lazy, so Count is what actually runs each filter over every row. The
            // filters add properties and fill the shared list and dictionary as side effects, and
            // the count value itself is never used.
            int count = JBank_Unmatched.Where(BankUPITransactionFilter).Count();
            count = JAcnt_Unmatched.Where(AccountUPITransactionFilter).Count();

            // RemoveEmptyEntries drops the empty entry left by the trailing comma. Sorting fixes
            // the order in which bank keys are tried.
            var Bank_with_UPIDesc = ListOfBankUPIRefno.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var Acnt_with_UPIDesc = ListOfAcntUPIRefno.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(Bank_with_UPIDesc); Array.Sort(Acnt_with_UPIDesc);
            // UPI-UPI(Dt=Dt,Amount=Amount)
            foreach (var element in Bank_with_UPIDesc)
            {
                // Only the ledger side is tested for uniqueness: the reference must occur on
                // exactly one ledger row. The bank row paired is the first one filed under that
                // key.
                if (Acnt_with_UPIDesc.Count(x => x == element) == 1)
                {
                    JObject J0 = JBankUPIArray[element];
                    JObject J1 = JAccountUPIArray[element];
                    // The two-digit prefix of each group id names the level that made the match,
                    // and the GUID keeps ids distinct.
                    string grUID = ("01-" + Guid.NewGuid().ToString());
                    UpdateMatch(J0, J1, grUID, "UPIRefNo");

                }
            }

            // After reference matches, each bank UPIName is joined through MatchedId to its ledger
            // VchName, which learns a party name for that UPI name. ToList evaluates the join
            // here, before later levels change MatchedBy.
            var ListOfFirms_1 = JBank_Unmatched.Where(B => B.Value<string>("MatchedBy") == "UPIRefNo")
                                    .Select(r => new { UPIName = r.Value<string>("UPIName"), MatchedId = r.Value<string>("MatchedId") });
            var ListOfFirms_2 = JAcnt_Unmatched.Where(B => B.Value<string>("MatchedBy") == "UPIRefNo")
                                    .Select(r => new { MatchedId = r.Value<string>("MatchedId"), PartyName = r.Value<string>("VchName") });
            var ListOfFirms = ListOfFirms_1.Join(ListOfFirms_2,
                JA => JA.MatchedId, JB => JB.MatchedId,
                (B0, B1) => new ListOfFirmsWithUPIName { PartyName = B1.PartyName, UPIName = B0.UPIName }).ToList();
            mList.AddRange(ListOfFirms);
            #endregion

            #region 02 Get Cheque Ref.No and Set ChequeNo Property on Fields
            ListOfBankCheque = new StringBuilder();
            ListOfAcntCheque = new StringBuilder();
            JBankChequeArray = new Dictionary<string, JObject>();
            JAccountChequeArray = new Dictionary<string, JObject>();
            // Running both cheque filters fills the cheque lists and dictionaries and adds
            // ChequeNo to accepted bank rows.
            count = JBank_Unmatched.Where(BankChequeTransactionFilter).Count();
            count = JAcnt_Unmatched.Where(AccountChequeTransactionFilter).Count();

            var Bank_with_Cheque = ListOfBankCheque.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var Acnt_with_Cheque = ListOfAcntCheque.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(Bank_with_Cheque); Array.Sort(Acnt_with_Cheque);
            // Cheque-Cheque(No=No)
            foreach (var element in Bank_with_Cheque)
            {
                // Each key occurs once per list, so this test means the key exists on both sides.
                // A key holds whichever of debit or credit is nonzero. A bank debit of 1500 with
                // cheque 4521 therefore meets a ledger row with either column at 1500 and RefNo
                // 4521, both giving 0000004521^1500.
                if (Acnt_with_Cheque.Count(x => x == element) == 1)
                {
                    JObject J0 = JBankChequeArray[element];
                    JObject J1 = JAccountChequeArray[element];
                    string grUID = ("02-" + Guid.NewGuid().ToString());
                    UpdateMatch(J0, J1, grUID, "ChequeNo");
                }
            }
            #endregion

            #region 03 Get RefNo and Set RefNo Property on Fields
            ListOfBankRecords = new StringBuilder();
            ListOfAcntRecords = new StringBuilder();
            JBankRecordsArray = new Dictionary<string, JObject>();
            JAccountRecordsArray = new Dictionary<string, JObject>();
            // Every row with a non-empty reference is filed, including rows matched in the levels
            // before. The test below decides whether a pair is written.
            count = JBank_Unmatched.Where(BankRefNoFilter).Count();
            count = JAcnt_Unmatched.Where(AccountRefNoFilter).Count();

            var Bank_with_RefNo = ListOfBankRecords.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var Acnt_with_RefNo = ListOfAcntRecords.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(Bank_with_RefNo); Array.Sort(Acnt_with_RefNo);
            // RefNo-RefNo(No=No)
            foreach (var element in Bank_with_RefNo)
            {
                if (Acnt_with_RefNo.Count(x => x == element) == 1)
                {
                    JObject J0 = JBankRecordsArray[element];
                    JObject J1 = JAccountRecordsArray[element];
                    string grUID = ("02-" + Guid.NewGuid().ToString());
                    // Pairs only rows still free after the UPI and cheque levels. The prefix and
                    // the MatchedBy label are the same as in the cheque level, so stored results
                    // do not tell the two apart.
                    if (string.IsNullOrEmpty(J0.Value<string>("MatchedId")) && string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                        UpdateMatch(J0, J1, grUID, "ChequeNo");
                }
            }
            #endregion

            #region 04 Get RTGS FirmName and Set RTGS FirmName Property on Fields
            ListOfBankRTGS = new StringBuilder();
            ListOfAcntTRAN = new StringBuilder();
            JBankRTGSArray = new Dictionary<string, JObject>();
            JAccountTRANArray = new Dictionary<string, JObject>();
            // Both filters skip rows that already carry a MatchedId, so only rows free after
            // levels 01 to 03 are filed.
            count = JBank_Unmatched.Where(RTGSTransactionFilter).Count();
            count = JAcnt_Unmatched.Where(ACNTTransactionFilter).Count();

            var Bank_with_RTGS= ListOfBankRTGS.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var Acnt_with_RTGS = ListOfAcntTRAN.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(Bank_with_RTGS); Array.Sort(Acnt_with_RTGS);
            // RTGS-RTGS(UName,Dt,Amt=Amt)
            foreach (var element in Bank_with_RTGS)
            {
                // A match needs the same first word of the firm name, the same day and the same
                // amount. The bank word comes from the description and the ledger word from
                // VchName.
                if (Acnt_with_RTGS.Count(x => x == element) == 1)
                {
                    JObject J0 = JBankRTGSArray[element];
                    JObject J1 = JAccountTRANArray[element];
                    string grUID = ("03-" + Guid.NewGuid().ToString());
                    UpdateMatch(J0, J1, grUID, "Name+Amount+TxnDate");
                }
            }
            #endregion

            #region 05 Get NEFT Ref.No and Set NEFT FirmName Property on Fields
            ListOfBankNEFT = new StringBuilder();
            // The ledger key list and dictionary are rebuilt because they were filled for the RTGS
            // level. The ledger filter skips rows that already carry a MatchedId.
            ListOfAcntTRAN = new StringBuilder();
            JBankNEFTArray = new Dictionary<string, JObject>();
            JAccountTRANArray = new Dictionary<string, JObject>();
            // Refills the ledger name keys from rows still free after RTGS matching, next to the
            // NEFT bank keys.
            count = JBank_Unmatched.Where(NEFTTransactionFilter).Count();
            count = JAcnt_Unmatched.Where(ACNTTransactionFilter).Count();

            var Bank_with_NEFT = ListOfBankNEFT.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var Acnt_with_NEFT = ListOfAcntTRAN.ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(Bank_with_NEFT); Array.Sort(Acnt_with_NEFT);
            // NEFT-NEFT(UName,Dt,Amt=Amt)
            foreach (var element in Bank_with_NEFT)
            {
                if (Acnt_with_NEFT.Count(x => x == element) == 1)
                {
                    JObject J0 = JBankNEFTArray[element];
                    JObject J1 = JAccountTRANArray[element];
                    string grUID = ("04-" + Guid.NewGuid().ToString());
                    UpdateMatch(J0, J1, grUID, "Name+Amount+TxnDate");
                }
            }
            #endregion

            #region 06 Get CONTRA and Set Matcheds
            AcntContraBankAcNos = new List<string>();
            // Acnt_CONTRA is deferred. Count here runs the filter and fills AcntContraBankAcNos,
            // which has to happen before the pattern below is built from that list.
            var Acnt_CONTRA = JAcnt_Unmatched.Where(CONTRATransactionFilter);
            count = Acnt_CONTRA.Count();
            // Each account number is regex-escaped, duplicates are dropped, and the rest are
            // joined with the alternation bar. Any bank description mentioning one of them passes
            // the preselection.
            string pattern = String.Join("|", AcntContraBankAcNos.Select(w => System.Text.RegularExpressions.Regex.Escape(w)).Distinct()); // p1|p2|p3
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Bank_CONTRA is also deferred, so it rechecks MatchedId every time it is enumerated.
            var Bank_CONTRA = JBank_Unmatched.Where(B => string.IsNullOrEmpty(B.Value<string>("MatchedId")) && regex.IsMatch(B.Value<string>("Description")));
            count = Bank_CONTRA.Count();

            // CONTRA-CONTRA(AcNo,Dt,Amt=Amt)
            foreach (JObject J1 in Acnt_CONTRA)
            {
                // A ledger row's amount is its debit, or its credit when the debit is zero. A
                // Debit or Credit token that is not a JSON number, such as null, counts as zero.
                decimal DrAmount, CrAmount, accountAmount;
                DateTime VchDate = J1.Property("VchDate").Value.ToObject<DateTime>(); string AcntVchName = J1.Property("VchName").Value.ToObject<string>(); string accountNumber = J1.Property("accountNumber").Value.ToObject<string>();
                DrAmount = (J1.Property("Debit").Value.Type == JTokenType.Float || J1.Property("Debit").Value.Type == JTokenType.Integer) ? J1.Property("Debit").Value.ToObject<decimal>() : 0;
                CrAmount = (J1.Property("Credit").Value.Type == JTokenType.Float || J1.Property("Credit").Value.Type == JTokenType.Integer) ? J1.Property("Credit").Value.ToObject<decimal>() : 0;
                accountAmount = DrAmount != 0 ? DrAmount : CrAmount;

                // A bank row qualifies when it is still free and has the same amount and date, and
                // its description contains this ledger row's account number. The query is
                // deferred, so Count and First each run it again and see matches made for earlier
                // ledger rows.
                var conTrax = Bank_CONTRA.Where(T0 =>
                {
                    JObject JB = (JObject)T0;
                    if (!string.IsNullOrEmpty(JB.Value<string>("MatchedId")))
                        return false;
                    DateTime txnDate = JB.Property("TxnDate").Value.ToObject<DateTime>();
                    string description = JB.Property("Description").Value.ToObject<string>();
                    // The lambda reuses DrAmount and CrAmount. accountAmount was fixed before the
                    // query runs, so this does not change the ledger amount.
                    DrAmount = (JB.Property("Debit").Value.Type == JTokenType.Float || JB.Property("Debit").Value.Type == JTokenType.Integer) ? JB.Property("Debit").Value.ToObject<decimal>() : 0;
                    CrAmount = (JB.Property("Credit").Value.Type == JTokenType.Float || JB.Property("Credit").Value.Type == JTokenType.Integer) ? JB.Property("Credit").Value.ToObject<decimal>() : 0;
                    decimal bankAmount = DrAmount != 0 ? DrAmount : CrAmount;
                    return accountAmount == bankAmount && VchDate == txnDate && description.Contains(accountNumber);
                });
                if (string.IsNullOrEmpty(J1.Value<string>("MatchedId")) && conTrax.Count() > 0)
                {
                    string grUID = ("05-" + Guid.NewGuid().ToString());
                    // When several bank rows qualify, the first in statement order is taken.
                    JObject J0 = (JObject)conTrax.First();
                    UpdateMatch(J1, J0, grUID, "Acno+Amount+TxnDate");
                }
            }
            #endregion

            #region 07 Amount+Date Filter
            Dictionary<string, JObject> JBankArrayN = new Dictionary<string, JObject>();
            Dictionary<string, JObject> JAccountArrayN = new Dictionary<string, JObject>();
            List<string> Duplicates0 = new List<string>();
            List<string> Duplicates1 = new List<string>();
            // Builds a bank key of the form date|debit|credit for each free row.
            count = JBank_Unmatched.Where(B =>
            {
                bool istrue = string.IsNullOrEmpty(B.Value<string>("MatchedId"));
                if (istrue == true)
                {
                    // The date is kept to day precision in ddMMyy form, so a time of day does not
                    // split a key.
                    string Tx = B.Value<DateTime>("TxnDate").ToString("ddMMyy");
                    double Dr = B.Value<double>("Debit"); double Cr = B.Value<double>("Credit");
                    string txt = Tx + "|" + Dr.ToString() + "|" + Cr.ToString();
                    // A key seen a second time is removed and recorded in Duplicates0. A key that
                    // occurs more than once on this side is never matched, however many times it
                    // repeats.
                    if (JBankArrayN.ContainsKey(txt) || Duplicates0.Contains(txt))
                    {
                        if (!Duplicates0.Contains(txt)) { Duplicates0.Add(txt); }
                        if (JBankArrayN.ContainsKey(txt)) { JBankArrayN.Remove(txt); }
                        return false;
                    }
                    JBankArrayN.Add(txt, (JObject)B);
                }
                return istrue;
            }).Count();
            count = JAcnt_Unmatched.Where(B =>
            {
                bool istrue = string.IsNullOrEmpty(B.Value<string>("MatchedId"));
                if (istrue == true)
                {
                    string Tx = B.Value<DateTime>("VchDate").ToString("ddMMyy");
                    double Dr = B.Value<double>("Debit"); double Cr = B.Value<double>("Credit");
                    // The ledger key puts Credit before Debit. A bank debit of 1500 gives
                    // date|1500|0, and a ledger credit of 1500 with a debit of 0 gives the same
                    // key.
                    string txt = Tx + "|" + Cr.ToString() + "|" + Dr.ToString();
                    if (JAccountArrayN.ContainsKey(txt) || Duplicates1.Contains(txt))
                    {
                        if (!Duplicates1.Contains(txt)) { Duplicates1.Add(txt); }
                        if (JAccountArrayN.ContainsKey(txt)) { JAccountArrayN.Remove(txt); }
                        return false;
                    }
                    JAccountArrayN.Add(txt, (JObject)B);
                }
                return istrue;
            }).Count();

            // Only keys that survived as unique on both sides pair up.
            foreach (string txt in JBankArrayN.Keys)
            {
                if (JAccountArrayN.ContainsKey(txt))
                {
                    JObject J0 = JBankArrayN[txt];
                    JObject J1 = JAccountArrayN[txt];
                    string grUID = ("06-" + Guid.NewGuid().ToString());
                    if (string.IsNullOrEmpty(J0.Value<string>("MatchedId")) && string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                    { UpdateMatch(J0, J1, grUID, "Amount+TxnDate"); }
                }
            }
            #endregion

            #region Level -07- UPIName from Masters (PartyName+TxnDate+Amount)
            // Learns further name pairs from UPI bank rows paired in level 07 by amount and date,
            // joined through MatchedId to the ledger VchName.
            var LevelEightOne_List = JBank_Unmatched.Where(B => B.Value<string>("MatchedBy") == "Amount+TxnDate" && B.Value<string>("Description").Contains("-UPI/"))
                                            .Select(r => new { UPIName = r.Value<string>("UPIName"), MatchedId = r.Value<string>("MatchedId") });
            var LevelEightTwo_List = JAcnt_Unmatched.Where(B => B.Value<string>("MatchedBy") == "Amount+TxnDate")
                                            .Select(r => new { MatchedId = r.Value<string>("MatchedId"), PartyName = r.Value<string>("VchName") });
            var LevelEightFinal_List = LevelEightOne_List.Join(LevelEightTwo_List,
                JA => JA.MatchedId, JB => JB.MatchedId,
                (B0, B1) => new ListOfFirmsWithUPIName { PartyName = B1.PartyName, UPIName = B0.UPIName }).ToList();
            mList.AddRange(LevelEightFinal_List);

            var uniqueList = new FirmsWithUPINameComparer();
            // Drops pairs missing either name and de-duplicates the rest with
            // FirmsWithUPINameComparer.
            mList = (from m in mList where (!string.IsNullOrEmpty(m.UPIName) && !string.IsNullOrEmpty(m.PartyName)) select m).Distinct(uniqueList).ToList();

            var Acnt_Unmatched_UPI = JAcnt_Unmatched.Where(C => string.IsNullOrEmpty(C.Value<string>("MatchedId")));
            // Each candidate combines a free UPI bank row, a master entry with the same trimmed
            // upper-case UPI name, and a free ledger row. That ledger row must carry that party
            // name, the same date and mirrored amounts, with bank debit against ledger credit.
            var bms = JBank_Unmatched.Where(B => B.Value<string>("Description").Contains("-UPI/") && string.IsNullOrEmpty(B.Value<string>("MatchedId")) && !string.IsNullOrEmpty(B.Value<string>("UPIName")))
                                        .Join(mList, B0 => B0.Value<string>("UPIName").Trim().ToUpper(), M1 => M1.UPIName.Trim().ToUpper(), (B0, M1) => new BankAndMaster(B0, M1))
                                        .Join(Acnt_Unmatched_UPI,
                                            B0 => new { PartyName = B0.Master.PartyName.Trim().ToUpper(), TxnDate = B0.Bank.Value<DateTime>("TxnDate"), Debit = B0.Bank.Value<double>("Debit"), Credit = B0.Bank.Value<double>("Credit") },
                                            B1 => new { PartyName = B1.Value<string>("VchName").Trim().ToUpper(), TxnDate = B1.Value<DateTime>("VchDate"), Debit = B1.Value<double>("Credit"), Credit = B1.Value<double>("Debit") },
                                            (B0, B1) => new Matching(B0, B1));

            // To Muliple Matches to Fill---------------
            var mBankAccount = bms.ToList();
            count = mBankAccount.Count();
            // bms is deferred, so each pass runs the joins again and leaves out rows matched in
            // the previous pass. The loop repeats while any candidate remains.
            while (count > 0)
            {
                // Candidates are grouped by bank description and ordered by UPIName, and only the
                // first of each group is used in a pass.
                var firstOfGroups = mBankAccount.GroupBy(M => new { Description = M.BankAndMaster.Bank.Value<string>("Description") })
                                        .SelectMany(G => G.OrderBy(M => M.BankAndMaster.Bank.Value<string>("UPIName")).Select((Item, index) => new MiscClass(Item, index + 1)))
                                        .Where(T => T.Index == 1).ToList();
                foreach (var item in firstOfGroups)
                {
                    string grUID = ("07-" + Guid.NewGuid().ToString());
                    JObject J0 = (JObject)item.Item.Account;
                    JObject J1 = (JObject)item.Item.BankAndMaster.Bank;
                    // The check guards against one ledger row heading two groups in the same pass.
                    // Only the first such pair is written.
                    if (string.IsNullOrEmpty(J0.Value<string>("MatchedId")) && string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                    {
                        UpdateMatch(J0, J1, grUID, "Amount+TxnDate");
                    }
                }
                mBankAccount = bms.ToList();
                count = mBankAccount.Count();
            }
            #endregion

            #region Level -08/09/10- Get Account Ref.No and Set FirmName Property (Account VchName) on Fields (RTGS,NEFT,UPI)
            // These queries are deferred and rechecked row by row as the loop below matches rows.
            var Bank_Unmatched_UPI = JBank_Unmatched.Where(B => B.Value<string>("Description").Contains("-UPI/") && string.IsNullOrEmpty(B.Value<string>("MatchedId")) && !string.IsNullOrEmpty(B.Value<string>("UPIName"))).Select(T => T);
            count = Bank_Unmatched_UPI.Count();
            var Account_Unmatched = JAcnt_Unmatched.Where(A => string.IsNullOrEmpty(A.Value<string>("MatchedId"))).Select(T => T);
            count = Account_Unmatched.Count();
            foreach (JToken T0 in Bank_Unmatched_UPI)
            {
                JObject J1 = (JObject)T0;
                if (string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                {
                    DateTime txnDate_New = J1.Value<DateTime>("TxnDate");
                    string upiName_New = J1.Value<string>("UPIName") ?? "";
                    double drAmount_New = J1.Value<double>("Debit");
                    double crAmount_New = J1.Value<double>("Credit");
                    // The amount is the debit, or the credit when the debit is zero.
                    double txnAmount_New = ((drAmount_New == 0) ? crAmount_New : drAmount_New);
                    // Master entries whose UPI name matches this row's, ignoring case and
                    // surrounding spaces.
                    var MaidentifySpecificFirms_2_Unmatched = mList.Where(v => ((!string.IsNullOrEmpty(v.UPIName)) && (v.UPIName.Trim().ToLower() == upiName_New.Trim().ToLower())));
                    if (MaidentifySpecificFirms_2_Unmatched.Count() > 0)
                    {
                        IEnumerable<JToken> AcntSpecialUnmatchedOne = null;
                        int SpecialUnmatchedOneCnt = 0;
                        // Tries the master entries in order. It keeps the ledger query of the
                        // first entry that finds any free row on the same date, with that party
                        // name, and with either amount column equal.
                        foreach (ListOfFirmsWithUPIName mItem in MaidentifySpecificFirms_2_Unmatched)
                        {
                            AcntSpecialUnmatchedOne = JAcnt_Unmatched.Where(A => (string.IsNullOrEmpty(A.Value<string>("MatchedId")) && A.Value<DateTime>("VchDate") == txnDate_New && A.Value<string>("VchName").Trim().ToLower() == mItem.PartyName.Trim().ToLower() && (A.Value<double>("Debit") == txnAmount_New || A.Value<double>("Credit") == txnAmount_New)));
                            SpecialUnmatchedOneCnt = AcntSpecialUnmatchedOne.Count();
                            if (SpecialUnmatchedOneCnt > 0)
                                break;
                        }

                        // A single candidate is paired directly under prefix 08.
                        if (SpecialUnmatchedOneCnt == 1)
                        {
                            string grUID = ("08-" + Guid.NewGuid().ToString());
                            JObject J0 = (JObject)AcntSpecialUnmatchedOne.First();
                            if (string.IsNullOrEmpty(J0.Value<string>("MatchedId")) && string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                            {
                                UpdateMatch(J0, J1, grUID, "Amount+TxnDate");
                            }
                        }
                        else if (SpecialUnmatchedOneCnt > 1)
                        {
                            // With several candidates, counts the free bank rows identical in
                            // date, UPI name, debit and credit. The two sides are paired only when
                            // both counts agree.
                            var BankSpecialUnmatched = Bank_Unmatched_UPI.Where(A => string.IsNullOrEmpty(A.Value<string>("MatchedId")) && !string.IsNullOrEmpty(A.Value<string>("UPIName")) && A.Value<DateTime>("TxnDate") == txnDate_New && A.Value<string>("UPIName").Trim().ToLower() == upiName_New.Trim().ToLower() && A.Value<double>("Debit") == drAmount_New && A.Value<double>("Credit") == crAmount_New);
                            int BankSpecialUnmatchedCnt = BankSpecialUnmatched.Count();
                            if (BankSpecialUnmatchedCnt == SpecialUnmatchedOneCnt)
                            {
                                // Both queries are deferred and exclude matched rows, so
                                // ElementAt(0) returns the next free row on each pass. For
                                // example, two ledger rows and two bank rows give two passes, and
                                // each pass pairs the first remaining row of each side.
                                do
                                {
                                    JObject JBankRow = (JObject)BankSpecialUnmatched.ElementAt(0);
                                    JObject JAcntRow = (JObject)AcntSpecialUnmatchedOne.ElementAt(0);
                                    string grUID = ("09-" + Guid.NewGuid().ToString());
                                    if (string.IsNullOrEmpty(JAcntRow.Value<string>("MatchedId")) && string.IsNullOrEmpty(JBankRow.Value<string>("MatchedId")))
                                    {
                                        UpdateMatch(JAcntRow, JBankRow, grUID, "Amount+TxnDate");
                                        BankSpecialUnmatchedCnt -= 1;
                                    }
                                } while (BankSpecialUnmatchedCnt > 0);
                            }
                        }
                    }
                    else
                    {
                        // With no master entry, looks for a free ledger row whose VchName starts
                        // with the UPI name and has the same date and amount. It is paired only
                        // when exactly one exists.
                        var _unm_Unmatched_Y = JAcnt_Unmatched.Where(A => string.IsNullOrEmpty(A.Value<string>("MatchedId")) && A.Value<DateTime>("VchDate") == txnDate_New && A.Value<string>("VchName").ToLower().StartsWith(upiName_New.ToLower()) && (A.Value<double>("Debit") == txnAmount_New || A.Value<double>("Credit") == txnAmount_New));
                        if (_unm_Unmatched_Y.Count() == 1)
                        {
                            string grUID = ("10-" + Guid.NewGuid().ToString());
                            JObject J0 = (JObject)_unm_Unmatched_Y.First();
                            if (string.IsNullOrEmpty(J0.Value<string>("MatchedId")) && string.IsNullOrEmpty(J1.Value<string>("MatchedId")))
                            {
                                UpdateMatch(J0, J1, grUID, "Name+Amount+TxnDate");
                            }
                        }
                    }
                }
            }
            #endregion

            watch.Stop();
            elapsed_seconds = watch.Elapsed.TotalSeconds;

            #region 08 Initial Save Only Two Tables
            // Serialises the final name list into a DataTable with PartyName and UPIName columns,
            // then stamps each row with the party code.
            var CopyList = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(mList), typeof(DataTable)) as DataTable;
            CopyList.Columns.Add("Codeno", typeof(string));
            CopyList.AsEnumerable().ToList().ForEach(r => r["Codeno"] = RenveVel.IXVIVIOUtil.PartyCode);
            CopyList.AcceptChanges();
            using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
            {
                conx.Open();
                // Replaces the party's stored master. The delete runs even when the list is empty,
                // which leaves the master empty.
                SqlCommand cmd = new SqlCommand("DELETE FROM dbo.tbl_altalor_BankRecon_UpiMaster WHERE [Codeno]=@CodeNo;", conx)
                { Parameters = { new SqlParameter("@Codeno", RenveVel.IXVIVIOUtil.PartyCode) } };
                cmd.ExecuteNonQuery();
                if (CopyList.Rows.Count > 0)
                {
                    using (SqlBulkCopy copy = new SqlBulkCopy(conx))
                    {
                        copy.DestinationTableName = "tbl_altalor_BankRecon_UpiMaster";
                        copy.ColumnMappings.Add("Codeno", "Codeno"); copy.ColumnMappings.Add("PartyName", "PartyName"); copy.ColumnMappings.Add("UPIName", "UPIName");
                        copy.WriteToServer(CopyList);
                        copy.Close();
                    }
                }
                conx.Close();
            }
            #endregion

            #region Initial Save All
            // These arrays now carry this run's matches. Converting them back to DataTables
            // exposes AutoId and the match columns for the update.
            var copyBank_Unmatched = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(JBank_Unmatched), typeof(DataTable)) as DataTable;
            var copyAcnt_Unmatched = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(JAcnt_Unmatched), typeof(DataTable)) as DataTable;

            // The dictionary keys are table names placed into the UPDATE text below. A side with
            // no rows is left out.
            Dictionary<string, DataTable> Dt = new Dictionary<string, DataTable>();
            if (copyBank_Unmatched.Rows.Count > 0)
                Dt.Add("tbl_altalor_BankRecon_BankStatement", copyBank_Unmatched);
            if (copyAcnt_Unmatched.Rows.Count > 0)
                Dt.Add("tbl_altalor_BankRecon_AccountStatement", copyAcnt_Unmatched);
            foreach (var items in Dt.Keys)
            {
                using (SqlConnection conx = new SqlConnection(RenveVel.IXVIVIOUtil.ConnectionString))
                {
                    conx.Open();
                    SqlCommand cmd = new SqlCommand("CREATE TABLE #tableAD( [AutoId] BigInt, [MatchedId] Varchar(100), [MatchedBy] Varchar(100), [MatchTimestamp] Varchar(50) )", conx);
                    cmd.ExecuteNonQuery();

                    using (SqlBulkCopy copy = new SqlBulkCopy(conx))
                    {
                        copy.BulkCopyTimeout = 660;
                        copy.DestinationTableName = "#tableAD";

                        copy.ColumnMappings.Add("AutoId", "AutoId");
                        // Match columns are mapped only when the converted table has them. A
                        // column that is not mapped stays null in #tableAD.
                        if (Dt[items].Columns.Contains("MatchedId"))
                        { copy.ColumnMappings.Add("MatchedId", "MatchedId"); }
                        if (Dt[items].Columns.Contains("MatchedBy"))
                        { copy.ColumnMappings.Add("MatchedBy", "MatchedBy"); }
                        if (Dt[items].Columns.Contains("MatchTimestamp"))
                        { copy.ColumnMappings.Add("MatchTimestamp", "MatchTimestamp"); }

                        copy.WriteToServer(Dt[items]);
                        copy.Close();
                    }
                    cmd.CommandTimeout = 300;
                    // Copies match id, label and timestamp onto the stored rows by AutoId for this
                    // party. A timestamp that IsDate rejects is stored as NULL. Every row of the
                    // array is written, so still-unmatched rows get their null values again.
                    cmd.CommandText = "UPDATE t1 SET t1.[MatchedBy]=t2.[MatchedBy], t1.[MatchedId]=t2.[MatchedId], t1.[MatchTimestamp]=Case When IsDate(t2.[MatchTimestamp])=1 Then t2.[MatchTimestamp] Else Null End FROM " + items + " t1 JOIN #tableAD t2 ON t1.AutoId=t2.AutoId " +
                        "WHERE t1.CodeNo=@CodeNo; DROP TABLE #tableAD;";
                    cmd.Parameters.Add(new SqlParameter("@CodeNo", RenveVel.IXVIVIOUtil.PartyCode));
                    cmd.ExecuteNonQuery();
                    conx.Close();
                }
            }
            // Inclusion of Matched Data to be Exported
            foreach (JToken J in jBank)
            {
                JBank_Unmatched.Add(J);
            }
            foreach (JToken J in jAcnt)
            {
                JAcnt_Unmatched.Add(J);
            }

            // Sorting by AutoId places the appended rows back among the others in stored order.
            // The JSON round trip then builds new arrays from the sorted tokens.
            var BankSorted = JBank_Unmatched.OrderBy(t => t["AutoId"].ToObject<long>()).ToArray();
            var AcntSorted = JAcnt_Unmatched.OrderBy(t => t["AutoId"].ToObject<long>()).ToArray();
            JBank_Unmatched = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(BankSorted));
            JAcnt_Unmatched = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(AcntSorted));
            pBank = JBank_Unmatched;
            pAccount = JAcnt_Unmatched;
            #endregion
        }
        #endregion

        #region Generic Updation
        /// <summary>
        /// Marks two rows as one match by writing the same group id, label and local timestamp to
        /// both. The call is symmetric, so callers pass the bank and ledger rows in either order. A
        /// later call on either row overwrites its values.
        /// </summary>
        private void UpdateMatch(JObject J0, JObject J1, string grUID, string MatchedBy)
        {
            J0["MatchedId"] = grUID; J1["MatchedId"] = grUID;
            J0["MatchedBy"] = MatchedBy; J1["MatchedBy"] = MatchedBy;
            // Uses a 12-hour clock with an abbreviated month. The save step passes this text
            // through IsDate before storing it.
            string dt_now = DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt");
            J0["MatchTimestamp"] = dt_now; J1["MatchTimestamp"] = dt_now;
        }
        #endregion

        #region Transaction-Filter UPi Transaction
        /// <summary>
        /// Looks for the first run of twelve digits in ExtraInfo, then in RefNo. On a hit the
        /// digits become UPIRefNo on the row and are appended to the ledger list on every hit. They
        /// are filed in the dictionary only for the first row carrying them.
        /// </summary>
        private bool AccountUPITransactionFilter(JToken JTransaction)
        {
            JObject JAccount = (JObject)JTransaction;
            string val = JAccount["ExtraInfo"].ToObject<string>(); Regex reg = new Regex(@"\d{12}");
            if (!string.IsNullOrEmpty(val))
            {

                if (reg.IsMatch(val))
                {
                    string UPIRefNo = reg.Match(val).Value;
                    JAccount.Add("UPIRefNo", UPIRefNo); ListOfAcntUPIRefno.Append(UPIRefNo + ",");
                    if (JAccountUPIArray.ContainsKey(UPIRefNo) == false)
                    {
                        JAccountUPIArray.Add(UPIRefNo, JAccount);
                    }
                    return true;
                }
            }
            // Reached only when ExtraInfo is empty or holds no twelve-digit run.
            val = JAccount["RefNo"].ToObject<string>();
            if (!string.IsNullOrEmpty(val))
            {
                if (reg.IsMatch(val))
                {
                    string UPIRefNo = reg.Match(val).Value;
                    JAccount.Add("UPIRefNo", UPIRefNo); ListOfAcntUPIRefno.Append(UPIRefNo + ",");
                    if (JAccountUPIArray.ContainsKey(UPIRefNo) == false)
                    {
                        JAccountUPIArray.Add(UPIRefNo, JAccount);
                    }
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Transaction-Filter UPi Transaction
        /// <summary>
        /// Accepts descriptions containing -UPI/ or UPI-. It pulls out the reference and, where
        /// present, the name, id and app by position, then stores UPIRefNo and a name/id/app
        /// UPIName on the row.
        /// </summary>
        private bool BankUPITransactionFilter(JToken JTransaction)
        {
            JObject JBank = (JObject)JTransaction;
            string val = JBank["Description"].ToObject<string>();
            bool isTrue = val.Contains("-UPI/") || val.Contains("UPI-");
            if (isTrue)
            {
                string UPIRefNo = null, UPIName=null, UPIId=null, PartnerAppName=null;
                // The enum is qualified as BankRecon.Bank because the DataTable field named Bank
                // would otherwise be resolved here.
                if(BankType == BankRecon.Bank.State_Bank_of_India)
                {
                    if (val.Contains("/CR/") || val.Contains("/DR/"))
                    {
                        // Example: BY TRANSFER-UPI/CR/123456789012/NAME/ID/APP splits on the slash
                        // into six parts. Part 2 is the reference, part 3 the name, part 4 the id
                        // and part 5 the app. Without /CR/ or /DR/, only part 1 is taken as the
                        // reference.
                        var str = val.Split(new[] { "/" }, StringSplitOptions.None);
                        UPIRefNo = str[2];
                        UPIName = str[3];
                        UPIId = str[4];
                        PartnerAppName = str[5];
                    }
                    else
                    {
                        UPIRefNo = (val.Split(new[] { "/" }, StringSplitOptions.None))[1];
                    }
                }
                else if(BankType == BankRecon.Bank.HDFC_Bank_Ltd)
                {
                    // Splits on both the hyphen and the at sign. With more than five parts, part 1
                    // is the name, part 2 the app, part 4 the id and part 5 the reference;
                    // otherwise part 3 is the reference.
                    var strHDFC = val.Split(new[] { "-","@" }, StringSplitOptions.None);
                    if (strHDFC.Length > 5)
                    {
                        UPIName = strHDFC[1];
                        UPIRefNo = strHDFC[5];
                        UPIId = strHDFC[4];
                        PartnerAppName = strHDFC[2];
                    }
                    else
                        UPIRefNo = strHDFC[3];
                }

                JBank.Add("UPIRefNo", UPIRefNo);
                // UPIName is added only when a name was found. Later levels test for it with
                // IsNullOrEmpty.
                if(!string.IsNullOrEmpty(UPIName))
                    JBank.Add("UPIName", string.Format("{0}/{1}/{2}", UPIName, UPIId, PartnerAppName));
                // Every accepted row appends its reference, so repeated references stay visible to
                // the count in Start.
                ListOfBankUPIRefno.Append(UPIRefNo + ",");
                if (JBankUPIArray.ContainsKey(UPIRefNo) == false)
                {
                    JBankUPIArray.Add(UPIRefNo, JBank);
                }
            }

            return isTrue;
        }
        #endregion

        #region Cheque Transaction
        /// <summary>
        /// Any ledger row with a non-empty RefNo is treated as a cheque row. Its key pads RefNo
        /// with zeros to ten characters and appends the nonzero amount.
        /// </summary>
        private bool AccountChequeTransactionFilter(JToken JTransaction)
        {
            JObject JAccount = (JObject)JTransaction;
            string val = JAccount["RefNo"].ToObject<string>();
            if (!string.IsNullOrEmpty(val))
            {
                string cheque = val.PadLeft(10, '0');
                if(JAccount["Debit"].ToObject<double>() != 0)
                {
                    cheque += "^" + JAccount["Debit"].ToObject<double>().ToString();
                }
                else
                {
                    cheque += "^" + JAccount["Credit"].ToObject<double>().ToString();
                }
                // Only the first row for each key enters the list and the dictionary.
                if (JAccountChequeArray.ContainsKey(cheque) == false)
                {
                    ListOfAcntCheque.Append(cheque + ",");
                    JAccountChequeArray.Add(cheque, JAccount);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region RefNo Transaction - Account
        /// <summary>
        /// Builds the ledger key for level 03. A whole-number RefNo is reparsed through Int64,
        /// which drops leading zeros before padding to ten, so 004521 and 4521 both give
        /// 0000004521. Other text is used as it is.
        /// </summary>
        private bool AccountRefNoFilter(JToken JTransaction)
        {
            JObject JAccount = (JObject)JTransaction;
            string val = JAccount["RefNo"].ToObject<string>();
            long number = 0; bool result = Int64.TryParse(val, out number);
            if (!string.IsNullOrEmpty(val))
            {
                string cheque = null;
                if(result == true)
                {
                    cheque = number.ToString().PadLeft(10, '0');
                }
                else
                {
                    cheque = val;
                }
                if (JAccount["Debit"].ToObject<double>() != 0)
                {
                    cheque += "^" + JAccount["Debit"].ToObject<double>().ToString();
                }
                else
                {
                    cheque += "^" + JAccount["Credit"].ToObject<double>().ToString();
                }
                if (JAccountRecordsArray.ContainsKey(cheque) == false)
                {
                    ListOfAcntRecords.Append(cheque + ",");
                    JAccountRecordsArray.Add(cheque, JAccount);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Cheque Transaction
        private bool BankChequeTransactionFilter(JToken JTransaction)
        {
            JObject JBank = (JObject)JTransaction;
            string val = JBank["Description"].ToObject<string>();
            // A row counts as a cheque line when its description contains any of four cheque
            // phrases.
            bool IsTrue = val.Contains("CHEQUE DEPOSIT") || val.Contains("BY CLEARING");
            if (IsTrue == false)
            {
                IsTrue = val.Contains("CHQ DEP") || val.Contains("CHQ PAID");
            }
            if (IsTrue)
            {
                string ChequeNo = null; string cheque = null;
                if (BankType == BankRecon.Bank.State_Bank_of_India)
                {
                    // Takes the text after the last hyphen as the cheque number.
                    var strSBI = val.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries); ChequeNo = strSBI[strSBI.Length - 1];
                }
                else if (BankType == BankRecon.Bank.HDFC_Bank_Ltd)
                {
                    // Reads the reference column as a long, so leading zeros are dropped before
                    // padding.
                    ChequeNo = JBank.Property("RefNo_ChequeNo_Narration").Value.ToObject<long>().ToString();
                }
                cheque = ChequeNo.PadLeft(10, '0');
                if (JBank["Debit"].ToObject<double>() != 0)
                {
                    cheque += "^" + JBank["Debit"].ToObject<double>().ToString();
                }
                else
                {
                    cheque += "^" + JBank["Credit"].ToObject<double>().ToString();
                }
                // ChequeNo is added to every accepted row, even when its key was already filed for
                // another row.
                JBank.Add("ChequeNo", ChequeNo);
                if (JBankChequeArray.ContainsKey(cheque) == false)
                {
                    ListOfBankCheque.Append(cheque + ",");
                    JBankChequeArray.Add(cheque, JBank);
                }
            }
            return IsTrue;
        }
        #endregion

        #region RefNo Transaction - Bank
        /// <summary>
        /// Builds the bank key for level 03 from the reference column, normalised the same way as
        /// AccountRefNoFilter, so equal numbers meet whatever zeros they carry.
        /// </summary>
        private bool BankRefNoFilter(JToken JTransaction)
        {
            JObject JBank = (JObject)JTransaction;
            string val = JBank.Property("RefNo_ChequeNo_Narration").Value.ToObject<string>();
            long number = 0; bool result = Int64.TryParse(val, out number);
            if (!string.IsNullOrEmpty(val))
            {
                string cheque = null;
                if (result == true)
                {
                    cheque = number.ToString().PadLeft(10, '0');
                }
                else
                {
                    cheque = val;
                }
                if (JBank["Debit"].ToObject<double>() != 0)
                {
                    cheque += "^" + JBank["Debit"].ToObject<double>().ToString();
                }
                else
                {
                    cheque += "^" + JBank["Credit"].ToObject<double>().ToString();
                }
                // The row gains a numeric RefNo, which is zero when the reference is not a whole
                // number.
                JBank.Add("RefNo", number);
                if (JBankRecordsArray.ContainsKey(cheque) == false)
                {
                    ListOfBankRecords.Append(cheque + ",");
                    JBankRecordsArray.Add(cheque, JBank);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region CONTRA Transaction (Account)
        /// <summary>
        /// Accepts ledger rows whose VchType contains CONTRA and whose VchName holds an
        /// eleven-digit run. That run is taken as the bank account number.
        /// </summary>
        private bool CONTRATransactionFilter(JToken JTransaction)
        {
            JObject J1 = (JObject)JTransaction;
            string vchName = J1.Property("VchName").Value.ToObject<string>();
            string vchType = J1.Property("VchType").Value.ToObject<string>();
            bool isTrue = false;
            if (vchType.Contains("CONTRA"))
            {
                Regex reg = new Regex(@"\d{11}");
                if (reg.IsMatch(vchName))
                {
                    // The filter runs again whenever Acnt_CONTRA is enumerated. This check keeps
                    // the property and the list entry from being added a second time.
                    if ((J1.Property("accountNumber") == null))
                    {
                        string accountNumber = reg.Match(vchName).Value;
                        J1.Add("accountNumber", accountNumber); AcntContraBankAcNos.Add(accountNumber);
                    }
                    isTrue = true;
                }
            }

            return isTrue;
        }
        #endregion 

        #region NEFT Transaction (SBI)
        private bool NEFTTransactionFilter(JToken JTransaction)
        {
            JObject JNEFT = (JObject)JTransaction;
            string val = JNEFT["Description"].ToObject<string>();
            // Rows already paired at the RTGS level are skipped, so they are not filed again.
            if (!string.IsNullOrEmpty(JNEFT.Value<string>("MatchedId")))
                return false;
            bool IsTrue = val.Contains("BY TRANSFER-NEFT") || val.Contains("TO TRANSFER-INB NEFT");
            if (IsTrue == false)
            {
                IsTrue = val.Contains("NEFT CR") || val.Contains("NEFT DR");
            }
            if (IsTrue)
            {
                if (BankType == BankRecon.Bank.State_Bank_of_India)
                {
                    // Amount + TxnDate - One - Based[Date Not Unique]
                    string FirmName = null; var val_split = val.Split(new[] { "-", "*" }, StringSplitOptions.None);
                    // For descriptions starting TO TRANSFER, the firm name is the last part after
                    // splitting on the hyphen and the asterisk. For all others it is the fifth
                    // part.
                    if (val.StartsWith("TO TRANSFER"))
                    {
                        FirmName = val_split[val_split.Length - 1];
                    }
                    else
                    {
                        FirmName = val_split[4];
                    }
                    // Key is first word of the party name upper-cased, then date as ddMMyy, then
                    // amount, for example "ACME^" + date + "^1500". The ledger key uses VchName's
                    // first word, upper-cased as well.
                    string txnAmount = FirmName.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[0].ToUpper() + "^" + JNEFT.Property("TxnDate").Value.ToObject<DateTime>().ToString("ddMMyy");
                    if (JNEFT["Debit"].ToObject<double>() != 0)
                    {
                        txnAmount += "^" + JNEFT["Debit"].ToObject<double>().ToString();
                    }
                    else
                    {
                        txnAmount += "^" + JNEFT["Credit"].ToObject<double>().ToString();
                    }
                    if (JBankNEFTArray.ContainsKey(txnAmount) == false)
                    {
                        ListOfBankNEFT.Append(txnAmount + ",");
                        JBankNEFTArray.Add(txnAmount, JNEFT);
                    }
                }
                else if(BankType == BankRecon.Bank.HDFC_Bank_Ltd)
                {
                    // The firm name is the first word of the third hyphen-separated part,
                    // upper-cased like the ledger key.
                    string FirmName = val.Split(new[] { "-" }, StringSplitOptions.None)[2].Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[0].ToUpper();
                    string txnAmount = FirmName + "^" + JNEFT.Property("TxnDate").Value.ToObject<DateTime>().ToString("ddMMyy");
                    if (JNEFT["Debit"].ToObject<double>() != 0)
                    {
                        txnAmount += "^" + JNEFT["Debit"].ToObject<double>().ToString();
                    }
                    else
                    {
                        txnAmount += "^" + JNEFT["Credit"].ToObject<double>().ToString();
                    }
                    if (JBankNEFTArray.ContainsKey(txnAmount) == false)
                    {
                        ListOfBankNEFT.Append(txnAmount + ",");
                        JBankNEFTArray.Add(txnAmount, JNEFT);
                    }
                }
            }
            return IsTrue;
        }
        #endregion

        #region Name Transaction (Account)
        /// <summary>
        /// Builds the ledger name key for the RTGS and NEFT levels. It accepts every row without a
        /// MatchedId, and VchName must contain a word or indexing [0] throws.
        /// </summary>
        private bool ACNTTransactionFilter(JToken JTransaction)
        {
            JObject JRTGS = (JObject)JTransaction;
            if (!string.IsNullOrEmpty(JRTGS.Value<string>("MatchedId")))
                return false;

            string FirmName = JRTGS.Property("VchName").Value.ToObject<string>().Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[0].ToUpper();
            // Uses VchDate in ddMMyy form, so the date part lines up with the bank TxnDate in the
            // bank keys.
            string txnAmount = FirmName + "^" + JRTGS["VchDate"].ToObject<DateTime>().ToString("ddMMyy");
            if (JRTGS["Debit"].ToObject<double>() != 0)
            {
                txnAmount += "^" + JRTGS["Debit"].ToObject<double>().ToString();
            }
            else
            {
                txnAmount += "^" + JRTGS["Credit"].ToObject<double>().ToString();
            }
            if (JAccountTRANArray.ContainsKey(txnAmount) == false)
            {
                ListOfAcntTRAN.Append(txnAmount + ",");
                JAccountTRANArray.Add(txnAmount, JRTGS);
            }
            return true;
        }
        #endregion

        #region RTGS Transaction (SBI)
        /// <summary>
        /// Skips matched rows and accepts two RTGS transfer phrases. The firm name is the first
        /// word of the last hyphen-separated part, which keeps the key in step with
        /// ACNTTransactionFilter.
        /// </summary>
        private bool RTGSTransactionFilter(JToken JTransaction)
        {
            JObject JRTGS = (JObject)JTransaction;
            string val = JRTGS["Description"].ToObject<string>();
            if (!string.IsNullOrEmpty(JRTGS.Value<string>("MatchedId")))
                return false;
            bool IsTrue = val.Contains("BY TRANSFER-RTGS") || val.Contains("TO TRANSFER-INB RTGS");
            if (IsTrue)
            {
                var val_split = val.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                var FirmName = val_split[val_split.Length - 1].Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[0].ToUpper();
                string txnAmount = FirmName + "^" + JRTGS.Property("TxnDate").Value.ToObject<DateTime>().ToString("ddMMyy");
                if (JRTGS["Debit"].ToObject<double>() != 0)
                {
                    txnAmount += "^" + JRTGS["Debit"].ToObject<double>().ToString();
                }
                else
                {
                    txnAmount += "^" + JRTGS["Credit"].ToObject<double>().ToString();
                }
                if (JBankRTGSArray.ContainsKey(txnAmount) == false)
                {
                    ListOfBankRTGS.Append(txnAmount + ",");
                    JBankRTGSArray.Add(txnAmount, JRTGS);
                }
            }
            return IsTrue;
        }
        #endregion

        #region RecordCompare
        /// <summary>
        /// Invokes the handlers only when at least one is attached, since the event field is null
        /// when none are.
        /// </summary>
        private void RaiseCompareEvent(DataRow BankRow, DataRow AccountRow)
        {
            if (OnTransactionCompare != null)
            {
                OnTransactionCompare.Invoke(BankRow, AccountRow);
            }
        }
        #endregion

        /// <summary>
        /// Handler signature that receives the bank row and the ledger row being compared.
        /// </summary>
        public delegate void TransactionCompare(DataRow BankRow, DataRow AccountRow);
    }

}
