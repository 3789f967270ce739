/*
 * Copies one client from older tax software data into SQL databases reached through Enterprise
 * Library, reading TDS and Tax rows from Visual FoxPro tables and FBT and Serve rows from Jet
 * files. Import stores codes and flags in fields, runs the master import named by SoftWareName and
 * returns the text gathered by ResponseWrite. Each import tries to reuse a client found by PAN.
 * Failing that, it probes the target code with IsClientExist, imports into a matching holder or
 * renames until the code is free, and creates the client. Challans, transactions and the
 * old-to-new code pairing follow. The steps share sCodeForSave, mstDro, FoxTable and open
 * connections, so call order matters.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex.ClientCreation;
using System.IO;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MySql.Data.MySqlClient;
using ImpDataOldTax;

namespace ImportSoftwareData
{
    /// <summary>
    /// All import state lives in instance fields, and the FoxPro and Jet connections stay open
    /// between calls, so an instance handles one Import call at a time. A second call on the same
    /// instance starts from the FoxTable, connections, mstDro and ErrorMsg that the first call left
    /// behind.
    /// </summary>
    public class ImportSwData
    {
        #region Private data members
        //--------------------------------------- Class variables ---------------------------------------
        private string FoxTable = "Master";
        /// <summary>
        /// Table queried on ConMdb by the FBT and Serve imports. SetConnectionFBT and
        /// SetConnectionServe set it to tblFormMaster when the year's data file exists and to null
        /// for start years up to 2005. When the file is missing, it keeps its previous value.
        /// </summary>
        private string MdbTable = "Master";
        /// <summary>
        /// Visual FoxPro connection. MakeConnectionFox closes this same object and reopens it on
        /// another folder, so each switch to Datagn or to a year folder changes the source of every
        /// later ConFox query, including the newcode update in SaveCodeInDB.
        /// </summary>
        private OleDbConnection ConFox = new OleDbConnection();
        /// <summary>
        /// Jet connection to the FBT or Serve data file. SetConnectionFBT and SetConnectionServe
        /// close it and replace it with a newly opened one when the year's file exists.
        /// ImportChallanRegister reads tbltax through it, and SaveCodeInDB updates TBLFORMMASTER
        /// through it.
        /// </summary>
        private OleDbConnection ConMdb = new OleDbConnection();
        /// <summary>
        /// Jet connection to the master file that holds tblbankmaster and tblCategoryMaster; it is
        /// replaced together with ConMdb.
        /// </summary>
        private OleDbConnection ConMst = new OleDbConnection();
        public string LogedBy = "";
        /// <summary>
        /// Holds the PAN of the old FBT or Serve row. isPanExist appends a blank line to it on
        /// every match, so after a match it ends in "\n\n". The Serve type choice later passes it
        /// through getStatus, which trims it, but the direct comparison with "" there is then
        /// false.
        /// </summary>
        private string panStr;
        /// <summary>
        /// Master database obtained once, when the instance is built. IsClientExist, isPanExist,
        /// SaveCodeInDB, the Tax client insert, the group, address and bank procedures and
        /// UpdateSoftware all go through it, while the other methods build their own database
        /// object on each call.
        /// </summary>
        private Database DbMst = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        /// <summary>
        /// Code of the row in the old data. Only Import assigns it. Every lookup in the old tables,
        /// the challan selection and the pairing in SaveCodeInDB use it unchanged, while
        /// sCodeForSave may move away from it.
        /// </summary>
        private string sCodeForImport = "";
        /// <summary>
        /// Code returned by the ClientCreation save methods and passed on to SaveClientAddress.
        /// SaveSigningInfo overwrites it with sCodeForSave, so its value depends on which of the
        /// two ran last.
        /// </summary>
        private string ClientCode = "";
        /// <summary>
        /// Target code in the new database. It starts as the caller's code and can be replaced four
        /// ways: by the old code when empty, by isPanExist on a PAN match, by IsAlreadyImport from
        /// an earlier pairing, or by the X, XY and XZ renaming in the probing loops.
        /// DeleteOldChallan, ImportChallanRow, SaveSigningInfo and the transaction steps read it at
        /// call time, so they must run after the code is settled.
        /// </summary>
        private string sCodeForSave = "";

        private string pnno = "";
        /// <summary>
        /// Status override passed to Import as Stts. Only the TDS import reads it, and only when
        /// the old PAN is valid; in that case it replaces the status derived from the PAN.
        /// </summary>
        private string stat = "";
        /// <summary>
        /// When true, the TDS and Tax probing loops rename the code when it collides with a client
        /// that does not match. When false, they import into the client already holding the code.
        /// The FBT and Serve loops do not read it.
        /// </summary>
        private bool bAskCode = true;
        private bool bAskPan = true;
        /// <summary>
        /// Decides what the TDS import does when a PAN-matched client's stored TAN differs from the
        /// old row's. 1 switches to the old code and enters the probing loop. 2 overwrites the
        /// stored TAN and continues with the matched client. Any other value goes back to the code
        /// the caller entered and probes that.
        /// </summary>
        public int bAskTan = 1;
        /// <summary>
        /// First row from the most recent IsClientExist call that found its code. A call that finds
        /// nothing leaves the previous row in place. The probing loops compare this row's PAN, name
        /// and TAN with the old row.
        /// </summary>
        private DataRow mstDro;
        /// <summary>
        /// Reset at the start of the TDS, FBT and Serve master imports so that Tables[0] is the
        /// fresh select. The Tax import uses a local variable of the same name instead.
        /// </summary>
        private DataSet Ds = new System.Data.DataSet();
        /// <summary>
        /// Address id passed to every SaveClientAddress call; no code here changes it from 2.
        /// </summary>
        private int AId = 2;
        /// <summary>
        /// Office state code found by name with GetStateCodeByName and passed to SaveClientAddress.
        /// Each import first sets it to 1 and then overwrites it with the lookup result.
        /// </summary>
        private int StCode = 0;
        private int StCodeR = 0;
        //-----------------------------------------------------------------------------------------------
        #endregion

        public string SessionUserId = "";
        /// <summary>
        /// Expected as "YYYY-YYYY", e.g. "2008-2009". Characters 0 to 3 give the start year
        /// ("2008"), characters 2 to 3 the two-digit year ("08") used in folder names, and
        /// characters 5 to 8 the end year ("2009") used in FBT and Serve challan keys. A shorter
        /// string makes those Substring calls throw.
        /// </summary>
        public string SessionFinancialYear = "";
        public string SessionSoftType = "";
        /// <summary>
        /// Import matches it case-insensitively against TDS, TAX, FBT and SERVE; any other value
        /// runs nothing, and Import returns an empty string. isPanExist also checks it, to decide
        /// whether to prefer a PAN match that carries the same TAN.
        /// </summary>
        public string SoftWareName = "";
        /// <summary>
        /// Root folder of the old software. The code builds paths below it such as
        /// Database\tdata9NN, Database\data9NN, Database\Datagn and several under Datagn, where NN
        /// is the two-digit start year plus 10.
        /// </summary>
        public string SoftWarePath = "";
        /// <summary>
        /// TAN of the old TDS row. It is set before isPanExist runs so that isPanExist can pick,
        /// among clients with the same PAN, the one carrying this TAN.
        /// </summary>
        public string TdsTan = "";
        /// <summary>
        /// Error text from a failed transaction import, appended to some of the responses. Import
        /// does not reset it, so a later call on the same instance can repeat text from an earlier
        /// one.
        /// </summary>
        public string ErrorMsg;

        /// <summary>
        /// Leaves every session field empty and LogedBy at "". Callers must set SoftWareName,
        /// SoftWarePath, SessionFinancialYear and SessionUserId before Import, since the imports
        /// take substrings of the year and the Tax import parses the user id.
        /// </summary>
        public ImportSwData() { }
        /// <summary>
        /// Stores the session values read by every import and sets LogedBy to Master.
        /// </summary>
        public ImportSwData(string UserId, string FinancialYear, string SoftType, string SwName, string SwPath)
        {
            LogedBy = "Master";
            SessionUserId = UserId;
            SessionFinancialYear = FinancialYear;
            SessionSoftType = SoftType;
            SoftWareName = SwName;
            SoftWarePath = SwPath;
        }

        #region MySql Setup

        #region Get Mysql database list
        /// <summary>
        /// Returns one row per database name reported by SHOW DATABASES. Failures from Open or from
        /// the query propagate to the caller. Load fills the DataTable completely, so the table
        /// stays usable after the connection is closed.
        /// </summary>
        public static DataTable GetMySqlDbList(string UserId, string Password)
        {
            // This connects to the local MySQL server's "mysql" schema, and only to list the
            // databases visible to the given login. Static: it needs none of the class's OLE DB
            // connections (which Mono cannot make, their finalizers ending the process).
            MySqlConnection myconnection = new MySqlConnection("Database=mysql;Data Source=localhost;password=" + Password + ";User ID=" + UserId);
            myconnection.Open();
            MySqlCommand myCommand = new MySqlCommand("Show Databases", myconnection);
            IDataReader dr = myCommand.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dr.Close();
            myconnection.Close();
            return dt;
        }
        #endregion

        #endregion

        private void WriteLog(string values)
        {
        }

        #region Renlarel TDS

        /// <summary>
        /// Imports one old TDS master row. It opens the year folder, reads the row and settles
        /// sCodeForSave through the PAN check (with its TAN comparison) and then the probing loop.
        /// It creates the client when no existing one is reused, then saves signing information,
        /// challans, transactions and the code pairing. Every path that reaches a save ends in one
        /// ResponseWrite and returns. When no old row is found, nothing is written and the response
        /// stays empty.
        /// </summary>
        public void SaveRenlarelTDSMaster()
        {
            OleDbDataAdapter adpt = new OleDbDataAdapter();
            Ds = new System.Data.DataSet();
            CalriMex.ClientCreation.ClientCreation frmClientCreation;
            TdsTan = "";
            string gn = "";

            // Points ConFox and FoxTable at the master for the session's start year. For a later
            // year whose folder is missing, ConFox stays on whatever folder it had before.
            SetTdsConnection(SessionFinancialYear.ToString().Trim().Substring(0, 4));
            // FoxPro character fields are space-padded, so the stored code is trimmed in the query
            // to match the trimmed code passed in.
            adpt.SelectCommand = new OleDbCommand("Select * from " + FoxTable + " where ltrim(rtrim(CodeNo)) =?", ConFox);
            adpt.SelectCommand.Parameters.AddWithValue("@CodeNo", sCodeForImport.Trim());
            adpt.Fill(Ds, "Table1");

            // With no matching old row, the method ends here having written nothing.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                DataRow dro = Ds.Tables[0].Rows[0];

                // Spaces are removed anywhere in the entered code, so "AB 12" becomes "AB12".
                // sEnteredCode keeps that cleaned value for the bAskTan fallback further down.
                sCodeForSave = sCodeForSave.Trim();
                sCodeForSave = sCodeForSave.Replace(" ", "");
                string sEnteredCode = sCodeForSave;
                //if sCodeForSave is empty set the Code for save from old software database 
                if (sCodeForSave == "")
                {
                    sCodeForSave = dro["codeno"].ToString().Trim();
                }
                string CodeNo = sCodeForSave;
                string pan = dro["paccno"].ToString().Trim();

                // Stored before isPanExist, which reads TdsTan to prefer a PAN match that has this
                // TAN.
                TdsTan = dro["tan"].ToString().Trim();

                //if same pan no exist no need to ask for code
                if (isValidPAN(pan))
                {
                    // When this returns true, isPanExist has already replaced sCodeForSave with
                    // the matched client's code.
                    if (isPanExist(pan, dro))
                    {
                        dataConnSQL dbConn = new dataConnSQL(0, 0);
                        // Called for its side effect: when the matched code exists, mstDro is
                        // refreshed to that client before the TAN mismatch branch reads it.
                        this.IsClientExist(sCodeForSave);
                        Database sqlDb = dbConn.entDb;
                        // Several pmnam rows can share a code and PAN. Ordering by id descending
                        // makes Rows[0] the newest, and its TAN is the one compared.
                        DbCommand tanCmd = sqlDb.GetSqlStringCommand("select tan from pmnam where codeno=@codeno and paccno=@paccno  ORDER BY id DESC ");
                        sqlDb.AddInParameter(tanCmd, "@codeno", DbType.String, sCodeForSave);
                        sqlDb.AddInParameter(tanCmd, "@paccno", DbType.String, pan);
                        DataSet dsMst = sqlDb.ExecuteDataSet(tanCmd);
                        if (dsMst != null && dsMst.Tables.Count > 0 && dsMst.Tables[0].Rows.Count > 0)
                        {
                            // An empty stored TAN is filled from the old row without asking, and
                            // the import then continues under the matched code.
                            if (dsMst.Tables[0].Rows[0]["tan"].ToString().Trim().ToUpper().Equals(""))
                            {
                                UpdateClientTan(dro["tan"].ToString().Trim().ToUpper(), sCodeForSave, pan);
                            }
                            else if (!dsMst.Tables[0].Rows[0]["tan"].ToString().Trim().ToUpper().Equals(dro["tan"].ToString().Trim().ToUpper()))
                            {
                                if (bAskTan == 1)
                                {
                                    string messageString = "";
                                    string caption = "";
                                    messageString = "Code already Exist \n" + "Master Detail : \n" +
                                                   "Code:" + mstDro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(mstDro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(mstDro["paccno"].ToString().Trim()) + "   TAN No:" + Convert.ToString(mstDro["tan"].ToString().Trim()) + "   \n\n" +

                                                   "Old TDS Detail :\n" +
                                                   "Code:" + dro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(dro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(dro["paccno"].ToString().Trim()) + "   TAN No:" + Convert.ToString(dro["tan"].ToString().Trim()) + "   \n\n" +
                                                    "If these are Same click OK other wise click Cancel to enter new Code";
                                    // The PAN-matched code is dropped and probing restarts from
                                    // the old row's own code. A client already holding that code
                                    // is then judged in the loop below, by IsAlreadyImport or by
                                    // TAN.
                                    sCodeForSave = dro["codeno"].ToString().Trim();
                                    goto Step1;
                                }
                                else if (bAskTan == 2)
                                    UpdateClientTan(dro["tan"].ToString().Trim().ToUpper(), sCodeForSave, pan);
                                else
                                {
                                    // Any value other than 1 or 2 returns to the caller's cleaned
                                    // code. That code can be empty when the caller passed none,
                                    // because the old-code default was applied only to
                                    // sCodeForSave.
                                    sCodeForSave = sEnteredCode;
                                    goto Step1;
                                }
                            }
                        }
                        // An existing client was reached by PAN, so no client record is created
                        // and the response uses the 02 prefix. ImportChallanRegister ends by
                        // reopening ConFox on the year folder, which SaveCodeInDB needs for its
                        // FoxTable update, so it has to stay ahead of SaveCodeInDB.
                        SaveSigningInfo(dro);
                        ImportChallanRegister(sSoftwares.TDS);
                        SaveRenlarelTDSTransaction(CodeNo);
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 2);
                        ResponseWrite("02~" + sCodeForSave + "~PAN Exist Transaction Data Updated For Code " + sCodeForImport + ErrorMsg);
                        return;
                    }
                }

                Step1:
                while (this.IsClientExist(sCodeForSave) == true)
                {
                    if (bAskCode == true)
                    {
                        // IsAlreadyImport runs first; on a hit, it swaps sCodeForSave to the code
                        // paired earlier with this old code. Failing that, a colliding client
                        // whose raw TAN text equals the old row's is treated as the same deductor.
                        if (IsAlreadyImport(2) == true || mstDro["tan"].ToString() == dro["tan"].ToString())
                        {
                            SaveSigningInfo(dro);
                            ImportChallanRegister(sSoftwares.TDS);
                            SaveRenlarelTDSTransaction(CodeNo);
                            SaveCodeInDB(sCodeForSave, sCodeForImport, 2);
                            ResponseWrite("01~" + sCodeForSave + "~Saved Successfully" + ErrorMsg);
                            return;
                        }
                        else
                        {
                            string messageString = "";
                            string caption = "";
                            messageString = "Code already Exist \n" + "Master Detail : \n" +
                                           "Code:" + mstDro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(mstDro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(mstDro["paccno"].ToString().Trim()) + "   \n\n" +

                                           "Old TDS Detail :\n" +
                                           "Code:" + dro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(dro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(dro["paccno"].ToString().Trim()) + "   \n\n" +
                                            "If these are Same click OK other wise click Cancel to enter new Code";

                            // Renaming appends X until the code exceeds 10 characters, then
                            // restarts from the old code plus XY, and from there plus XZ. With
                            // "AB123" as both old and entered code: AB123X, AB123XX up to
                            // AB123XXXXX (10 characters). AB123XXXXXX has 11 and no Y, giving
                            // AB123XY. After AB123XYXXX, the next 11-character code contains Y,
                            // giving AB123XZ.
                            sCodeForSave += "X";
                            if (sCodeForSave.Length > 10)
                            {
                                if (sCodeForSave.Contains("Y"))
                                {
                                    sCodeForSave = sCodeForImport + "XZ";
                                }
                                else
                                {
                                    sCodeForSave = sCodeForImport + "XY";
                                }
                            }

                        }
                    }
                    else
                    {
                        // With bAskCode false, a taken code is accepted as it is, and the old data
                        // is imported into that client.
                        SaveSigningInfo(dro);
                        ImportChallanRegister(sSoftwares.TDS);
                        SaveRenlarelTDSTransaction(CodeNo);
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 2);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully" + ErrorMsg);
                        return;
                    }
                }

                // Status selection: the caller's Stts wins when given; otherwise getStatus maps
                // the fourth PAN character, and C and A are refined here. With an invalid PAN
                // neither step runs, and the status falls to 01 below even when Stts was supplied.
                if (isValidPAN(pan))
                {
                    if (pan.Length == 10)
                    {
                        if (stat != "")
                        {
                            gn = stat;
                        }
                        else
                        {
                            // The fourth character, at zero-based index 3; for "ABCCE1234F" it is
                            // "C".
                            string category = pan.Substring(3, 1);
                            gn = getStatus(pan);
                            if (category == "C")
                            {
                                // For C, the name decides between 14 (it contains PVT or PRIVATE
                                // in any case) and 12, replacing the 13 that getStatus returns.
                                // For example, "XYZ PRIVATE LIMITED" gives 14.
                                if (dro["name"].ToString().ToUpper().IndexOf("PVT") >= 0 || dro["name"].ToString().ToUpper().IndexOf("PRIVATE") >= 0)
                                {
                                    gn = "14";
                                }
                                else
                                {
                                    gn = "12";
                                }
                            }
                            else if (category == "A")
                            {
                                gn = "07";
                            }
                        }
                    }
                }

                frmClientCreation = new CalriMex.ClientCreation.ClientCreation();
                string sQryType = "Insert";
                // An empty status, from an invalid PAN or a PAN character getStatus does not map,
                // becomes 01 and so goes to the individual save.
                if (gn.Trim() == "")
                {
                    gn = "01";
                }
                // Old columns are passed to the client save methods as they stand. The long
                // positional argument lists of the SaveClientDetails methods and SaveClientAddress
                // must stay in step with those methods' parameters.
                string SgName = dro["name"].ToString().Trim();
                string fsgname = "";

                string tan = dro["tan"].ToString().Trim();

                string declplace = dro["bunm"].ToString().Trim();
                string dfhno = dro["hno"].ToString().Trim();
                string dfstreet = dro["street"].ToString().Trim();
                string dfarea = dro["area"].ToString().Trim();
                string dfcity = dro["city"].ToString().Trim();

                string declbranch = dro["branch"].ToString().Trim();
                string dfpin = dro["pin"].ToString().Trim();
                StCode = 1;
                string declname = dro["frname"].ToString().Trim();
                string deftel = dro["srname"].ToString().Trim();
                string estd = dro["estd"].ToString().Trim();


                StCode = new CalriMex.Function.Function().GetStateCodeByName(dro["state"].ToString().Trim());
                StCodeR = new CalriMex.Function.Function().GetStateCodeByName(dro["stater"].ToString().Trim());
                string signatoryName = dro["sgname"].ToString();
                string fsgname1 = dro["fsgname"].ToString();
                string desig = dro["desig"].ToString();


                #region Common data for personal,HUF, Statutory, org

                // From here on, the code left by probing is the code of the new client.
                CodeNo = sCodeForSave;
                // The status picks one of three save methods. A status found in none of the lists
                // can arise only through Stts; it saves no client and leaves ClientCode unchanged,
                // yet the challan, signing and transaction steps after the region still run.
                if (gn == "01")
                {
                    // Software id 2 is passed to the individual, HUF and company saves alike, and
                    // the returned ClientCode feeds the address save.
                    ClientCode = frmClientCreation.SaveClientDetailsIndivdual(sQryType, CodeNo, 2, "", gn.ToString().Trim(), "", "", "", SgName, "", "", "", "", "", "", "", "", "", "", "", "", "", fsgname, "", pan, tan, "", "", "", "", signatoryName, fsgname1, desig, "", "", "", "", "", "");
                    frmClientCreation.SaveClientAddress(sQryType, ClientCode, AId, 2, "", declplace, dfhno, dfstreet, dfarea, "", dfcity, declbranch, "", dfpin, StCode, declname, "", "", "", deftel, "", "", estd, "", "", "", "", "", "");
                }
                else if (gn == "03" || gn == "05" || gn == "10" || gn == "09" || gn == "16")
                {

                    ClientCode = frmClientCreation.SaveClientDetailsHUF(sQryType, CodeNo, 2, gn.ToString().Trim(), "", "", SgName, "", "", "", fsgname, pan, tan, "", "", "", "", signatoryName, fsgname1, desig, "");
                    frmClientCreation.SaveClientAddress(sQryType, ClientCode, AId, 2, "", declplace, dfhno, dfstreet, dfarea, "", dfcity, declbranch, "", dfpin, StCode, declname, "", "", "", deftel, "", "", estd, "", "", "", "", "", "");


                }
                else if (gn == "07" || gn == "08" || gn == "11" || gn == "12" || gn == "13" || gn == "14")
                {
                    ClientCode = frmClientCreation.SaveClientDetailsCompany(sQryType, CodeNo, 2, gn.ToString().Trim(), "", "", SgName.Trim(), "", "", fsgname, "", pan, tan, "", "", "", "", signatoryName, fsgname1, desig, "", "", "", "", "", "", 0, "", "", "", "");
                    frmClientCreation.SaveClientAddress(sQryType, ClientCode, AId, 2, "", declplace, dfhno, dfstreet, dfarea, "", dfcity, declbranch, "", dfpin, StCode, declname, "", "", "", deftel, "", "", estd, "", "", "", "", "", "");

                }
                #endregion

                // On the new-client path, challans come before signing information, while the
                // existing-client paths save signing information first. Both orders finish
                // ImportChallanRegister, with its reopening of ConFox, before SaveCodeInDB.
                ImportChallanRegister(sSoftwares.TDS);

                SaveSigningInfo(dro);
                SaveRenlarelTDSTransaction(sCodeForImport);
                SaveCodeInDB(sCodeForSave, sCodeForImport, 2);
                ResponseWrite("01~" + sCodeForSave + "~Saved Successfully" + ErrorMsg);

            }

        }

        /// <summary>
        /// Sets the TAN on every pmnam row with this code and PAN, not only on the newest row read
        /// by the TDS import. A pair with no rows changes nothing.
        /// </summary>
        private void UpdateClientTan(string tan, string codeNo, string pan)
        {
            Database sqlDb = new dataConnSQL(0, 0).entDb;
            DbCommand cmd = sqlDb.GetSqlStringCommand("update pmnam set tan=@tan where codeno=@codeno and paccno=@paccno");
            sqlDb.AddInParameter(cmd, "@tan", DbType.String, tan);
            sqlDb.AddInParameter(cmd, "@codeno", DbType.String, codeNo);
            sqlDb.AddInParameter(cmd, "@paccno", DbType.String, pan);
            sqlDb.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns a boxed Int32, or null when the value is null or its text does not parse. For
        /// example, "400001" gives 400001, DBNull gives "" and so null, and "40 0001" gives null.
        /// SaveSigningInfo uses it for the optional PIN.
        /// </summary>
        private object VAL(object obj)
        {
            int? val = null;
            try
            {
                if (obj != null) val = Convert.ToInt32(obj.ToString());
            }
            catch (Exception ex) { val = null; }
            return val;
        }

        /// <summary>
        /// Looks up tbl_mst_oldcodes by sCodeForImport and a software id; the imports pass 1 for
        /// Tax, 2 for TDS, 3 for FBT and 4 for Serve. On a hit, it sets sCodeForSave to the stored
        /// code, untrimmed, and returns true. The probing loops then import into that code instead
        /// of renaming.
        /// </summary>
        private bool IsAlreadyImport(int swId)
        {
            Database sqlDb = new dataConnSQL(0, 0).entDb;
            DbCommand cmd = sqlDb.GetSqlStringCommand("select * from tbl_mst_oldcodes where oldcode=@oldcode and swid=@swid");
            sqlDb.AddInParameter(cmd, "@oldcode", DbType.String, sCodeForImport);
            sqlDb.AddInParameter(cmd, "@swid", DbType.Int32, swId);
            DataSet dsMst = sqlDb.ExecuteDataSet(cmd);
            if (dsMst != null && dsMst.Tables.Count > 0 && dsMst.Tables[0].Rows.Count > 0)
            {
                sCodeForSave = dsMst.Tables[0].Rows[0]["codeno"].ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the TDS-side deductor details for sCodeForSave in the start year's TDS database
        /// through usp_tds_DeductorAddiInfo with QryTyp 3. It also sets ClientCode to sCodeForSave.
        /// The address parameters come from the old row's r-suffixed columns.
        /// </summary>
        private void SaveSigningInfo(DataRow dr)
        {
            Database DbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(SessionFinancialYear.ToString().Substring(0, 4)));

            CalriMex.Function.Function fun = new CalriMex.Function.Function();
            DbCommand dbExtres = DbTds.GetStoredProcCommand("usp_tds_DeductorAddiInfo");

            DbTds.AddInParameter(dbExtres, "@QryTyp", DbType.Int16, 3);

            ClientCode = sCodeForSave;

            DbTds.AddInParameter(dbExtres, "@DeductorCode", DbType.String, ClientCode);
            DbTds.AddInParameter(dbExtres, "@TcsNo", DbType.String, dr["tcano"].ToString());
            DbTds.AddInParameter(dbExtres, "@AoCode", DbType.String, dr["aocode"].ToString());
            DbTds.AddInParameter(dbExtres, "@Ward", DbType.String, dr["ward"].ToString());
            DbTds.AddInParameter(dbExtres, "@RetFillPlc", DbType.String, dr["ito1"].ToString());
            // The deductor type and the government flag come from one status column. "03" sends
            // @DeductorTyp 03 and @Govt 0, "01" sends only @Govt 1, and "02" or an empty status
            // sends only @Govt 0.
            if (dr["status"].ToString().Trim() != "" && dr["status"].ToString().Trim() != "01" && dr["status"].ToString().Trim() != "02")
                DbTds.AddInParameter(dbExtres, "@DeductorTyp", DbType.String, dr["status"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Govt", DbType.Single, dr["status"].ToString() == "01" ? 1 : 0);
            // The address change flag is 1 only for an exact "Y".
            DbTds.AddInParameter(dbExtres, "@DeductorAddChange", DbType.Single, dr["c2r"].ToString() == "Y" ? 1 : 0);
            DbTds.AddInParameter(dbExtres, "@RespPrsnNm", DbType.String, dr["sgname"].ToString());
            DbTds.AddInParameter(dbExtres, "@RespPrsnFather", DbType.String, dr["fsgname"].ToString().Trim());


            DbTds.AddInParameter(dbExtres, "@FlatNo", DbType.String, dr["hnor"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Road", DbType.String, dr["streetr"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Locality", DbType.String, dr["arear"].ToString());

            DbTds.AddInParameter(dbExtres, "@Place", DbType.String, dr["place"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@BuildNo", DbType.String, dr["bunmr"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@City", DbType.String, dr["cityr"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@StateCode", DbType.Int32, fun.NVL(new CalriMex.Function.Function().GetStateCodeByName(dr["stater"].ToString().Trim()), "100"));
            // A PIN that is empty or not numeric is sent as null rather than failing the call.
            DbTds.AddInParameter(dbExtres, "@PinCode", DbType.Int32, VAL(dr["pinr"]));
            DbTds.AddInParameter(dbExtres, "@Email", DbType.String, dr["nodep"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@StdCode", DbType.String, dr["rstd"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Phone", DbType.String, dr["mdname"].ToString().Trim());

            DbTds.AddInParameter(dbExtres, "@Desig", DbType.String, dr["desig"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@CIT_Address", DbType.String, dr["cit_addrs"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Cit_City", DbType.String, dr["cit_city"].ToString().Trim());
            DbTds.AddInParameter(dbExtres, "@Cit_Pin", DbType.String, dr["cit_pin"].ToString().Trim());

            DbTds.ExecuteNonQuery(dbExtres);
        }

        /// <summary>
        /// Marks the TDS software for sCodeForSave through UpdateSoftware, then runs TDSTransaction
        /// for the old and new codes. A false result copies its error text into ErrorMsg for the
        /// response. LogedBy returns to Master only when the call returns; an exception propagates
        /// and leaves it at TDS.
        /// </summary>
        private void SaveRenlarelTDSTransaction(string CodeNo)
        {
            LogedBy = "TDS";
            UpdateSoftware(LogedBy, sCodeForSave);
            ImportSoftwareData.ImportOldData.TDSTransaction obj = new ImportSoftwareData.ImportOldData.TDSTransaction(SessionFinancialYear, SoftWarePath);
            if (obj.SaveTransaction(sCodeForImport, sCodeForSave, SessionUserId) == false)
                ErrorMsg = obj.ErrorData;
            LogedBy = "Master";
        }

        /// <summary>
        /// The year argument only decides the 2006 test; the folder suffix is computed again from
        /// SessionFinancialYear. When that folder is missing, the method returns with ConFox and
        /// FoxTable unchanged, so later reads stay on the last folder opened.
        /// </summary>
        private void SetTdsConnection(string mYear)
        {
            // For start years up to 2006 the master is read from the software's own folder.
            if (Convert.ToInt32(mYear) <= 2006)
            {
                MakeConnectionFox(SoftWarePath);
                FoxTable = "Master";
                return;
            }
            else
            {
                // The folder suffix is the session's two-digit year plus 10. For "2008-2009", "08"
                // + 10 gives 18, so the folder checked is tdata918.
                mYear = Convert.ToString(Convert.ToInt32(SessionFinancialYear.ToString().Substring(2, 2)) + 10);
                if (Directory.Exists(SoftWarePath + "\\Database\\tdata9" + mYear))
                {
                    int pInt = Convert.ToInt32(SessionFinancialYear.ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(SoftWarePath + "\\database\\tdata9" + Convert.ToString(pInt));
                    FoxTable =  "Master";
                }
                else
                {
                    return;
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs only when SessionFinancialYear is exactly "2008-2009"; for any other year this step
        /// does nothing. It hands ImportDLData the old path and the start year as Int16, then
        /// passes it both codes.
        /// </summary>
        private void ImportDepartmentLetter()
        {
            if (SessionFinancialYear.Equals("2008-2009"))
            {
                WriteLog("Importing DL With " + sCodeForImport + " --- " + sCodeForSave + " -- " + SoftWarePath);
                ImportDLData impDl = new ImportDLData(SoftWarePath, Convert.ToInt16(SessionFinancialYear.Substring(0, 4)));
                impDl.Import(sCodeForImport, sCodeForSave);
            }
        }

        /// <summary>
        /// Entry point for one client. It stores the codes, flags and status for the helpers,
        /// clears the response buffer and runs the chosen master import. The result is the buffer
        /// with each entry preceded by a space, e.g. " 01~AB123~Saved Successfully" for a new or
        /// reused code, or " 02~AB123~PAN Exist ..." when the client was found by PAN, plus any
        /// error text appended along the way.
        /// </summary>
        public string Import(string CodeForImport, string CodeForSave, bool AskCode, bool askPan, string Stts)
        {
            LogedBy = "Master";
            sCodeForImport = CodeForImport;
            sCodeForSave = CodeForSave;
            bAskCode = AskCode;
            bAskPan = askPan;
            stat = Stts;
            // Cleared on each call so the result holds only this import's entries; ErrorMsg is not
            // cleared here.
            ResponsWrite = "";
            switch (SoftWareName.ToUpper())
            {
                case "TDS":
                    SaveRenlarelTDSMaster();
                    break;
                case "TAX":
                    SaveRenlarelTaxMaster();
                    break;
                case "FBT":
                    SaveRenlarelFBTMaster();
                    break;
                case "SERVE":
                    SaveRenlarelServeMaster();
                    break;
            }
            return ResponsWrite;
        }

        #region ALL
        /// <summary>
        /// Response buffer built by ResponseWrite; SaveCodeInDB also appends to it directly when
        /// the old-data update fails. Import clears it and returns it.
        /// </summary>
        private string ResponsWrite = "";

        private void ResponseWrite(string Value)
        {
            // Each entry is prefixed with one space, so the returned text starts with a space and
            // the entries are space-separated.
            ResponsWrite = ResponsWrite + " " + Value;
        }

        /// <summary>
        /// Replaces the register rows for sCodeForSave and the start year with the challans read
        /// from the old data. Tax and TDS read ChGn from the Datagn folder, reopening ConFox there;
        /// FBT and Serve read tbltax on the current ConMdb. Every row goes through
        /// ImportChallanRow. For Tax and TDS, ConFox is then pointed back at the year folder. The
        /// return value is always an empty string.
        /// </summary>
        private string ImportChallanRegister(sSoftwares softType)
        {
            WriteLog("Importing Challan Register");
            OleDbCommand cmd = new OleDbCommand();
            string tableName = "";
            switch (softType)
            {
                case sSoftwares.Tax:
                    MakeConnectionFox(SoftWarePath + "\\Database\\Datagn");
                    tableName = "ChGn";
                    cmd.Connection = ConFox;
                    break;
                case sSoftwares.TDS:
                    MakeConnectionFox(SoftWarePath + "\\Database\\Datagn");
                    tableName = "ChGn";
                    cmd.Connection = ConFox;
                    break;
                case sSoftwares.FBT:
                    tableName = "tbltax";
                    cmd.Connection = ConMdb;
                    break;
                case sSoftwares.Serve:
                    tableName = "tbltax";
                    cmd.Connection = ConMdb;
                    break;
            }

            // ChGn holds both forms, and ImportChallanRow files each row as Tax or TDS by its
            // section column, so either import can write rows of both kinds. Deleting both first
            // keeps a repeated import from doubling those rows.
            DeleteOldChallan(softType);
            if (softType == sSoftwares.Tax) DeleteOldChallan(sSoftwares.TDS);
            else if (softType == sSoftwares.TDS) DeleteOldChallan(sSoftwares.Tax);

            string qry = "";
            if (softType == sSoftwares.TDS || softType == sSoftwares.Tax)
            {
                // chay is matched against the whole session string, e.g. "2008-2009", not just the
                // start year.
                qry = "select * from " + tableName + " where chay=? and codeno=?";
                cmd.Parameters.AddWithValue("@chay", SessionFinancialYear);
                cmd.Parameters.AddWithValue("@codeno", sCodeForImport);
            }
            else if (softType == sSoftwares.FBT)
            {
                qry = "select * from " + tableName + " where mainid =?";
                // FBT rows are keyed by the old code plus the end year, so "AB123" with
                // "2008-2009" gives "AB1232009".
                cmd.Parameters.AddWithValue("@mainid", sCodeForImport + SessionFinancialYear.Substring(5, 4));
            }
            else if (softType == sSoftwares.Serve)
            {
                qry = "select * from " + tableName + " where mainid in (?,?)";
                // Serve uses two keys, the same value with 1 or with 2 appended: "AB12320091" and
                // "AB12320092".
                cmd.Parameters.AddWithValue("@mainid1", sCodeForImport + SessionFinancialYear.Substring(5, 4) + "1");
                cmd.Parameters.AddWithValue("@mainid2", sCodeForImport + SessionFinancialYear.Substring(5, 4) + "2");
            }
            cmd.CommandText = qry;

            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            // Fill opens the connection itself when it is closed and closes it again afterwards,
            // so the connection need not be open at this point.
            da.Fill(ds);

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ImportChallanRow(dt.Rows[i], softType);
                    }
                }
            }

            // Returns ConFox to the year folder that the caller reads next. For a Tax start year
            // up to 2006, SetTaxConnection only resets FoxTable to PM, so ConFox stays on Datagn.
            switch (softType)
            {
                case sSoftwares.Tax:
                    SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                    break;
                case sSoftwares.TDS:
                    SetTdsConnection(SessionFinancialYear.ToString().Substring(0, 4));
                    break;
                case sSoftwares.FBT:
                    break;
                case sSoftwares.Serve:
                    break;
            }
            return "";
        }


        /// <summary>
        /// Deletes the register rows of one software. SoftNo is the enum's numeric value, and the
        /// form number is 280 for Tax, 281 for TDS, 283 for FBT or TR-6 / GAR 7 for Serve, sent
        /// with sCodeForSave and the start year. It must run after sCodeForSave is settled, or it
        /// clears the rows of a different code.
        /// </summary>
        private void DeleteOldChallan(sSoftwares softType)
        {
            string assYear = SessionFinancialYear.Substring(0, 4);
            Database mDb = new CalriMex.CommFunctions.dataConnSQL(0, 0).entDb;
            DbCommand dbCmd = mDb.GetStoredProcCommand("usp_cr_DeleteChallanRegister");
            dbCmd.CommandType = CommandType.StoredProcedure;
            mDb.AddInParameter(dbCmd, "@SoftNo", DbType.Int32, Convert.ToInt32(softType));
            switch (softType)
            {
                case sSoftwares.Tax:
                    mDb.AddInParameter(dbCmd, "@FormNo", DbType.String, "280");
                    break;
                case sSoftwares.TDS:
                    mDb.AddInParameter(dbCmd, "@FormNo", DbType.String, "281");
                    break;
                case sSoftwares.FBT:
                    mDb.AddInParameter(dbCmd, "@FormNo", DbType.String, "283");
                    break;
                case sSoftwares.Serve:
                    mDb.AddInParameter(dbCmd, "@FormNo", DbType.String, "TR-6 / GAR 7");
                    break;
            }
            mDb.AddInParameter(dbCmd, "@DeductorCode", DbType.String, sCodeForSave);
            mDb.AddInParameter(dbCmd, "@AssessmentYear", DbType.Int32, Convert.ToInt32(assYear));
            mDb.ExecuteNonQuery(dbCmd);

        }

        /// <summary>
        /// Maps the first three letters, in any case, to 1 through 12. Text shorter than three
        /// characters, or not starting with a month abbreviation, gives 1. For example, "September"
        /// gives 9, while "Ju" and "xyz" both give 1.
        /// </summary>
        public int GetMonthNo(string MonthName)
        {
            string sMonth = "JAN";
            if (MonthName.Length >= 3)
            {
                sMonth = MonthName.Substring(0, 3).ToUpper();
            }
            int mm = 1;
            switch (sMonth)
            {
                case "JAN":
                    mm = 1;
                    break;
                case "FEB":
                    mm = 2;
                    break;
                case "MAR":
                    mm = 3;
                    break;
                case "APR":
                    mm = 4;
                    break;
                case "MAY":
                    mm = 5;
                    break;
                case "JUN":
                    mm = 6;
                    break;
                case "JUL":
                    mm = 7;
                    break;
                case "AUG":
                    mm = 8;
                    break;
                case "SEP":
                    mm = 9;
                    break;
                case "OCT":
                    mm = 10;
                    break;
                case "NOV":
                    mm = 11;
                    break;
                case "DEC":
                    mm = 12;
                    break;
            }
            return mm;
        }

        /// <summary>
        /// Inserts one challan row through uspInsertChallanRegister and, when the procedure returns
        /// a Chid, records dispatch and clearing through uspUpdateChallanRegister. The locals start
        /// with cash defaults (mode 1, amounts 0, period 1). Each software's case overwrites them
        /// from its own columns, and the parameter list is then cut down to what that form takes.
        /// </summary>
        private void ImportChallanRow(DataRow dro, sSoftwares softType)
        {
            frontEndFunctions fun = new frontEndFunctions();

            string sfromno = "";
            string scodeno = "";
            string sAssYear = "";
            string samttax = "0";
            string ssurch = "0";

            string seducess = "0";
            string shighueducess = "0";
            string sinterest = "0";
            string spanelty = "0";
            string sothers = "0";
            string stotal = "0";
            string sbnkname = "0";
            string sdatetype = "1";
            string schequref = "";

            string stype = "";
            string sbsrcode = "";
            string stypeofpay = "0";

            string sBankName = "";
            string sBankBranch = "";

            string shavechkdis = "";
            string shavechkcl = "";

            string staxl = "";

            string stattype = "1";
            string sTaxApplicable = "1";
            string period = "1";
            string sDetial = "";
            string sExcessAmt = "0";
            object dCheqDate = DBNull.Value;

            object dbnkdate = DBNull.Value;
            object dDispatchDate = DBNull.Value;
            object dClearingDate = DBNull.Value;

            // For Tax and TDS, the type passed in only named the source table; the row's section
            // column decides its form. An empty section gives Tax (280), and any text gives TDS
            // (281).
            if (softType == sSoftwares.TDS || softType == sSoftwares.Tax)
            {
                if (dro["chsection"].ToString().Trim().Equals(""))
                    softType = sSoftwares.Tax;
                else
                    softType = sSoftwares.TDS;
            }

            //get Data
            switch (softType)
            {
                case sSoftwares.Tax:
                    sfromno = "280";
                    scodeno = sCodeForSave;
                    // The assessment year is the first four characters of chay only when chay is
                    // longer than four. Otherwise it stays empty, and the Int32 conversion for
                    // @AssessmentYear throws a FormatException.
                    if (dro["chay"].ToString().Length > 4)
                        sAssYear = dro["chay"].ToString().Substring(0, 4);
                    samttax = dro["Chtax"].ToString().Trim();
                    ssurch = dro["Chsurcharg"].ToString().Trim();
                    seducess = dro["Educess"].ToString().Trim();
                    sinterest = dro["Chinterest"].ToString().Trim();
                    spanelty = dro["Chpenalty"].ToString().Trim();
                    sothers = dro["Chothers"].ToString().Trim();
                    stotal = dro["Chtot"].ToString().Trim();

                    sbnkname = "0";
                    sdatetype = "1";

                    // The literal Cash in the cheque column, like an empty value, means a cash
                    // payment. Any other text is a cheque number; it switches the mode to 2 and
                    // brings in the cheque date, bank and branch.
                    if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                    {
                        schequref = "";
                    }
                    else
                    {
                        schequref = dro["Chcqno"].ToString().Trim();
                    }

                    if (!schequref.Equals(""))
                    {
                        sdatetype = "2";
                        dCheqDate = fun.getDateFromObj(dro["ChCqDt"]);
                        sBankName = dro["Chbnk"].ToString().Trim();
                        sBankBranch = dro["chbrn"].ToString().Trim();
                    }
                    dbnkdate = fun.getDateFromObj(dro["ChPrDt"]);

                    stype = dro["Stype"].ToString();
                    sbsrcode = dro["Bsr_code"].ToString();

                    stypeofpay = dro["Ctypeofpay"].ToString();

                    dDispatchDate = fun.getDateFromObj(dro["Chbndt"]);
                    dClearingDate = fun.getDateFromObj(dro["Chcldt"]);

                    // Dispatch and clearing are flagged only when a date was found, and the flags
                    // drive the two updates after the insert.
                    if (!DBNull.Value.Equals(dDispatchDate)) { shavechkdis = "True"; }
                    if (!DBNull.Value.Equals(dClearingDate)) { shavechkcl = "True"; }
                    // Used only for form 280, which alone adds @TaxApplicable below.
                    sTaxApplicable = dro["Taxap"].ToString();
                    break;
                case sSoftwares.TDS:
                    sfromno = "281";
                    scodeno = sCodeForSave;
                    if (dro["chay"].ToString().Length > 4)
                        sAssYear = dro["chay"].ToString().Substring(0, 4);
                    samttax = dro["Chtax"].ToString().Trim();
                    // TDS amounts are mapped column by column as they stand: Chinta to surcharge,
                    // Chintb to interest and Chintc to penalty. Chpenalty is kept separately as
                    // the companies flag.
                    ssurch = dro["Chinta"].ToString().Trim();
                    seducess = dro["Educess"].ToString().Trim();
                    sinterest = dro["Chintb"].ToString().Trim();
                    spanelty = dro["Chintc"].ToString().Trim();
                    stotal = dro["Chtot"].ToString().Trim();

                    sbnkname = "0";
                    sdatetype = "1";

                    if (dro["Chcqno"].ToString().Trim().Equals("Cash"))
                    {
                        schequref = "";
                    }
                    else
                    {
                        schequref = dro["Chcqno"].ToString().Trim();
                    }

                    if (!schequref.Equals(""))
                    {
                        sdatetype = "2";
                        dCheqDate = fun.getDateFromObj(dro["ChCqDt"]);
                        sBankName = dro["Chbnk"].ToString().Trim();
                        sBankBranch = dro["chbrn"].ToString().Trim();
                    }
                    dbnkdate = fun.getDateFromObj(dro["ChPrDt"]);

                    stype = dro["Stype"].ToString();
                    sbsrcode = dro["Bsr_code"].ToString();
                    stypeofpay = "7";
                    // The old payment type is shifted by 6, so "1" becomes "7" and "2" becomes
                    // "8". An empty or non-numeric value throws here.
                    stypeofpay = (Convert.ToInt16(dro["Ctypeofpay"].ToString()) + 6).ToString();
                    dDispatchDate = fun.getDateFromObj(dro["Chbndt"]);
                    dClearingDate = fun.getDateFromObj(dro["Chcldt"]);
                    if (!DBNull.Value.Equals(dDispatchDate)) { shavechkdis = "True"; }
                    if (!DBNull.Value.Equals(dClearingDate)) { shavechkcl = "True"; }

                    // The section text is never empty on this path, since an empty section would
                    // have made the row a Tax challan.
                    sDetial = dro["chsection"].ToString();
                    // A value of "1" later sends @TaxFromCompanies true; anything else sends
                    // false.
                    staxl = dro["Chpenalty"].ToString();

                    break;
                case sSoftwares.FBT:
                    sfromno = "283";
                    scodeno = sCodeForSave;
                    // FBT and Serve take the assessment year from the session start year, not from
                    // the row.
                    sAssYear = SessionFinancialYear.Substring(0, 4);
                    samttax = dro["tax"].ToString().Trim();
                    ssurch = dro["Surcharge"].ToString().Trim();
                    seducess = dro["EdCessAmount"].ToString().Trim();
                    shighueducess = dro["HigherEdCessAmount"].ToString().Trim();
                    sinterest = dro["Interest"].ToString().Trim();
                    spanelty = dro["Penalty"].ToString().Trim();
                    sothers = dro["Other"].ToString().Trim();
                    stotal = dro["Total"].ToString().Trim();

                    // DraweeBankId controls the bank parameters below. "0" sends the bank name and
                    // branch, which stay empty for FBT and Serve. Another number sends @ChBankID,
                    // and an empty value sends only an empty @ChequeNo.
                    sbnkname = dro["DraweeBankId"].ToString().Trim();
                    // The cash flag is compared as text; only "True" means cash.
                    if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                    {
                        schequref = "";
                        sdatetype = "1";
                    }
                    else
                    {
                        schequref = dro["ChequeNo"].ToString().Trim();
                        sdatetype = "2";
                    }

                    if (!schequref.Equals(""))
                    {
                        sdatetype = "2";
                        // Dates on this path are kept as text and converted with
                        // Convert.ToDateTime when the parameters are added.
                        dCheqDate = dro["ChequeDate"].ToString().Trim();
                    }

                    dbnkdate = dro["ChallanDt"].ToString();

                    stype = dro["Challanno"].ToString();
                    sbsrcode = dro["BSRCode"].ToString();
                    stypeofpay = "1";
                    // FBT payment types are shifted by one, so "0" becomes "1".
                    stypeofpay = (Convert.ToInt16(dro["PaymentType"].ToString()) + 1).ToString();
                    // Dates on or before 1 January 1900 are treated as absent, so no dispatch or
                    // clearing update follows for them.
                    if (!DBNull.Value.Equals(dro["DispatchDate"]) && Convert.ToDateTime(dro["DispatchDate"]) > new DateTime(1900, 01, 01)) dDispatchDate = dro["DispatchDate"].ToString();
                    if (!DBNull.Value.Equals(dro["ClearingDate"]) && Convert.ToDateTime(dro["ClearingDate"]) > new DateTime(1900, 01, 01)) dClearingDate = dro["ClearingDate"].ToString();
                    if (!DBNull.Value.Equals(dDispatchDate)) { shavechkdis = "True"; }
                    if (!DBNull.Value.Equals(dClearingDate)) { shavechkcl = "True"; }

                    break;
                case sSoftwares.Serve:
                    sfromno = "TR-6 / GAR 7";

                    scodeno = sCodeForSave;
                    sAssYear = SessionFinancialYear.Substring(0, 4);
                    samttax = dro["tax"].ToString().Trim();
                    seducess = dro["EdCessAmount"].ToString().Trim();
                    shighueducess = dro["HigherEdCessAmt"].ToString().Trim();
                    sinterest = dro["Interest"].ToString().Trim();
                    sothers = dro["Other"].ToString().Trim();
                    stotal = dro["Total"].ToString().Trim();

                    sbnkname = dro["DraweeBankId"].ToString().Trim();
                    if (dro["TransactionCash"].ToString().Trim().Equals("True"))
                    {
                        schequref = "";
                        sdatetype = "1";
                    }
                    else
                    {
                        schequref = dro["ChequeNo"].ToString().Trim();
                        sdatetype = "2";
                    }

                    if (!schequref.Equals(""))
                    {
                        sdatetype = "2";
                        dCheqDate = dro["ChequeDate"].ToString().Trim();
                    }

                    dbnkdate = dro["Date1"].ToString();

                    stype = dro["Challanno"].ToString();

                    stypeofpay = "1";
                    if (!DBNull.Value.Equals(dro["DispatchDate"]) && Convert.ToDateTime(dro["DispatchDate"]) > new DateTime(1900, 01, 01)) dDispatchDate = dro["DispatchDate"].ToString();
                    if (!DBNull.Value.Equals(dro["ClearingDate"]) && Convert.ToDateTime(dro["ClearingDate"]) > new DateTime(1900, 01, 01)) dClearingDate = dro["ClearingDate"].ToString();
                    if (!DBNull.Value.Equals(dDispatchDate)) { shavechkdis = "True"; }
                    if (!DBNull.Value.Equals(dClearingDate)) { shavechkcl = "True"; }

                    // A month from 4 to 9 gives period type 1, and any other month gives 2. For
                    // example, "October" gives 10 and type 2, "Apr" gives 4 and type 1, and an
                    // empty period stays 1 and gives type 2.
                    period = "1";
                    if (!dro["Period"].ToString().Equals(""))
                    {
                        period = GetMonthNo(dro["Period"].ToString()).ToString();
                    }
                    if (Convert.ToInt16(period) >= 4 && Convert.ToInt16(period) <= 9)
                    {
                        stattype = "1";
                    }
                    else
                    {
                        stattype = "2";
                    }
                    // CategoryId is sent below as @ServiceNo.
                    sTaxApplicable = dro["CategoryId"].ToString();
                    break;
            }

            

            Database mDb = new CalriMex.CommFunctions.dataConnSQL(0, 0).entDb;
            DbCommand dbCmd = mDb.GetStoredProcCommand("uspInsertChallanRegister");
            dbCmd.CommandType = CommandType.StoredProcedure;
            mDb.AddInParameter(dbCmd, "@SoftNo", DbType.Int32, Convert.ToInt32(softType));
            mDb.AddInParameter(dbCmd, "@FormNo", DbType.String, sfromno);
            mDb.AddInParameter(dbCmd, "@DeductorCode", DbType.String, scodeno);
            mDb.AddInParameter(dbCmd, "@AssessmentYear", DbType.Int32, Convert.ToInt32(sAssYear));
            mDb.AddInParameter(dbCmd, "@PaymentMode", DbType.Int32, Convert.ToInt32(sdatetype));
            // Each amount must parse as a decimal. A DBNull column gives "" and makes
            // Convert.ToDecimal throw, which stops the import at this row with the earlier rows
            // already inserted.
            mDb.AddInParameter(dbCmd, "@AmountOfTax", DbType.Decimal, Convert.ToDecimal(samttax));
            mDb.AddInParameter(dbCmd, "@Surcharge", DbType.Decimal, Convert.ToDecimal(ssurch));
            mDb.AddInParameter(dbCmd, "@EduCess", DbType.Decimal, Convert.ToDecimal(seducess));
            mDb.AddInParameter(dbCmd, "@HEduCess", DbType.Decimal, Convert.ToDecimal(shighueducess));
            mDb.AddInParameter(dbCmd, "@Interest", DbType.Decimal, Convert.ToDecimal(sinterest));
            mDb.AddInParameter(dbCmd, "@Panelty", DbType.Decimal, Convert.ToDecimal(spanelty));
            mDb.AddInParameter(dbCmd, "@others", DbType.Decimal, Convert.ToDecimal(sothers));
            mDb.AddInParameter(dbCmd, "@Total", DbType.Decimal, Convert.ToDecimal(stotal));

            // Every form except Serve sends @PayType, and its text must parse as an integer.
            if (softType != sSoftwares.Serve)
                mDb.AddInParameter(dbCmd, "@PayType", DbType.Int32, Convert.ToInt32(stypeofpay));

            // Tax and TDS always reach this block with "0" and so send the bank name and branch;
            // FBT and Serve follow their DraweeBankId.
            if (sbnkname != "")
            {
                if (sbnkname.Equals("0"))
                {
                    mDb.AddInParameter(dbCmd, "@BankName", DbType.String, sBankName);
                    mDb.AddInParameter(dbCmd, "@BankBranch", DbType.String, sBankBranch);
                }
                else
                {
                    mDb.AddInParameter(dbCmd, "@ChBankID", DbType.Int32, Convert.ToInt32(sbnkname));
                }
                mDb.AddInParameter(dbCmd, "@ChequeNo", DbType.String, schequref);
                // The cheque date is added only when it is neither empty text nor DBNull. DBNull's
                // text is empty, so the first test already excludes it.
                if (dCheqDate.ToString() != "" && !DBNull.Value.Equals(dCheqDate) && dCheqDate != null) mDb.AddInParameter(dbCmd, "@ChequeDate", DbType.DateTime, Convert.ToDateTime(dCheqDate));
            }
            else
                mDb.AddInParameter(dbCmd, "@ChequeNo", DbType.String, "");

            // TDS-only parameters; the quarter is always sent as 1.
            if (softType == sSoftwares.TDS)
            {
                mDb.AddInParameter(dbCmd, "@SectionText", DbType.String, sDetial);
                mDb.AddInParameter(dbCmd, "@TaxFromCompanies", DbType.Boolean, staxl == "1" ? true : false);
                mDb.AddInParameter(dbCmd, "@Quarter", DbType.Int32, 1);
            }
            // The challan date is optional and is added only when present.
            if (dbnkdate.ToString() != "" && !DBNull.Value.Equals(dbnkdate) && dbnkdate != null) mDb.AddInParameter(dbCmd, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(dbnkdate));
            // Only form 280 (Tax) sends @TaxApplicable.
            if (sfromno != "283" && sfromno != "TR-6 / GAR 7" && sfromno != "281") mDb.AddInParameter(dbCmd, "@TaxApplicable", DbType.Int32, Convert.ToInt32(sTaxApplicable));

            // Serve-only parameters: an excess amount of 0, the month as the period, the period
            // type from the April to September test, and the category as the service number.
            if (softType == sSoftwares.Serve)
            {
                mDb.AddInParameter(dbCmd, "@ExcessAmount", DbType.Decimal, Convert.ToDecimal(sExcessAmt));
                mDb.AddInParameter(dbCmd, "@Period", DbType.Int32, period);
                mDb.AddInParameter(dbCmd, "@PeriodType ", DbType.Int16, Convert.ToInt16(stattype));
                mDb.AddInParameter(dbCmd, "@ServiceNo", DbType.Int32, Convert.ToInt32(sTaxApplicable));

            }

            int id = 0;
            DataSet ds = mDb.ExecuteDataSet(dbCmd);
            // A missing table, a missing row or an empty Chid leaves id at 0, which skips both
            // updates.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["Chid"].ToString().Trim() != "")
            {
                // The id is converted to Int32.
                id = Convert.ToInt32(ds.Tables[0].Rows[0]["Chid"].ToString().Trim());
            }

            if (id > 0)
            {
                // QryType 1 records the dispatch date.
                if (shavechkdis.Equals("True"))
                {
                    dbCmd = mDb.GetStoredProcCommand("uspUpdateChallanRegister");
                    dbCmd.CommandType = CommandType.StoredProcedure;
                    mDb.AddInParameter(dbCmd, "@QryType", DbType.Int32, 1);
                    mDb.AddInParameter(dbCmd, "@Chid", DbType.Int32, id);
                    mDb.AddInParameter(dbCmd, "@DisPatchDate", DbType.Date, Convert.ToDateTime(dDispatchDate));
                    mDb.AddInParameter(dbCmd, "@isDispatch", DbType.Byte, true);
                    mDb.ExecuteNonQuery(dbCmd);
                }


                // QryType 2 records the clearing with the challan number and BSR code. Serve has
                // no BSR code and sends an empty one.
                if (shavechkcl.Equals("True"))
                {
                    dbCmd = mDb.GetStoredProcCommand("uspUpdateChallanRegister");
                    dbCmd.CommandType = CommandType.StoredProcedure;
                    mDb.AddInParameter(dbCmd, "@QryType", DbType.Int32, 2);
                    mDb.AddInParameter(dbCmd, "@Chid", DbType.Int32, id);
                    mDb.AddInParameter(dbCmd, "@ClearingDate", DbType.Date, Convert.ToDateTime(dClearingDate));
                    mDb.AddInParameter(dbCmd, "@isClear", DbType.Byte, true);
                    mDb.AddInParameter(dbCmd, "@ChallanNo", DbType.String, stype);
                    mDb.AddInParameter(dbCmd, "@BSRCode", DbType.String, sbsrcode);
                    mDb.AddInParameter(dbCmd, "@TransType", DbType.String, "Clearing");
                    mDb.ExecuteNonQuery(dbCmd);
                }
            }
        }
        #endregion

        #region RenlarelTax
        /// <summary>
        /// Passes the new code, old code, software id and start year to usp_mst_oldcodes with
        /// qrytype 3, using the same software ids that IsAlreadyImport reads from tbl_mst_oldcodes.
        /// It then writes the new code into the old source row. Failures of the procedure
        /// propagate; failures of the old-data update are caught and only add a note to the
        /// response.
        /// </summary>
        private void SaveCodeInDB(string newCode, string oldCode, int SwId)
        {
            WriteLog("Importing Code In DB");
                DbCommand oldcode = DbMst.GetStoredProcCommand("usp_mst_oldcodes");
                DbMst.AddInParameter(oldcode, "@codeno", DbType.String, newCode);
                DbMst.AddInParameter(oldcode, "@swno", DbType.Int16, SwId);
                DbMst.AddInParameter(oldcode, "@oldcode", DbType.String, oldCode);
                DbMst.AddInParameter(oldcode, "@qrytype", DbType.Int16, 3);
                DbMst.AddInParameter(oldcode, "@year", DbType.Int16, Convert.ToInt16(SessionFinancialYear.Substring(0, 4)));
                DbMst.ExecuteNonQuery(oldcode);


            // Ids 1 and 2 update FoxTable on ConFox, so ConFox must be back on the year folder by
            // this point. Ids 3 to 5 switch to TBLFORMMASTER on ConMdb. Any other id leaves the
            // command without text, so its ExecuteNonQuery fails and the catch reports it.
            OleDbCommand cmdOldcodes = ConFox.CreateCommand();
            switch (SwId)
            {
                case 1:
                    cmdOldcodes.CommandText = "update " + FoxTable + " set newcode=? where  ltrim(rtrim(codeno))=?";
                    break;
                case 2:
                    cmdOldcodes.CommandText = "update " + FoxTable + " set newcode=? where ltrim(rtrim(codeno))=?";
                    break;
                case 3:
                    cmdOldcodes = ConMdb.CreateCommand();
                    cmdOldcodes.CommandText = "update TBLFORMMASTER set newcode=? where  ltrim(rtrim(codeno))=?";
                    break;
                case 4:
                    cmdOldcodes = ConMdb.CreateCommand();
                    cmdOldcodes.CommandText = "update TBLFORMMASTER set newcode=? where  ltrim(rtrim(codeno))=?";
                    break;
                case 5:
                    cmdOldcodes = ConMdb.CreateCommand();
                    cmdOldcodes.CommandText = "update TBLFORMMASTER set newcode=? where  ltrim(rtrim(codeno))=?";
                    break;

            }
            // OLE DB fills the ? placeholders by position, not by name, so the new code must be
            // added first and the old code second.
            cmdOldcodes.Parameters.AddWithValue("@newcode", newCode);
            cmdOldcodes.Parameters.AddWithValue("@oldcode", oldCode);
            try
            {
                cmdOldcodes.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ResponsWrite += " Error in Old data updation for code " + sCodeForImport;
            }


        }

        /// <summary>
        /// Asks UspIndividual, with CheckCode, whether a client has this code, limited to the user
        /// when SessionUserId is set. The first row of a found client goes to mstDro for the
        /// caller's comparisons.
        /// </summary>
        private bool IsClientExist(string CodeNo)
        {
            DbCommand dbExtres = DbMst.GetStoredProcCommand("UspIndividual");
            DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "CheckCode");
            DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, CodeNo);
            if (SessionUserId != "")
            {
                DbMst.AddInParameter(dbExtres, "@UserId", DbType.String, SessionUserId.ToString());
            }
            DataSet dsClientExists = new DataSet();
            dsClientExists = DbMst.ExecuteDataSet(dbExtres);
            
            if (dsClientExists.Tables.Count > 0 && dsClientExists.Tables[0].Rows.Count > 0)
            {
                mstDro = dsClientExists.Tables[0].Rows[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asks usp_co_checkPanExist for clients with this PAN and, on any hit, moves sCodeForSave
        /// to one of them. For TDS it takes the first row whose tan equals TdsTan in upper case,
        /// falling back to the first row; the other softwares take the first row. When no client
        /// has the PAN, it returns false and changes nothing.
        /// </summary>
        private bool isPanExist(string panno, DataRow dro)
        {
            DbCommand dbCmd = DbMst.GetStoredProcCommand("usp_co_checkPanExist");
            DbMst.AddInParameter(dbCmd, "@Panno", DbType.String, panno);
            DataSet ds = DbMst.ExecuteDataSet(dbCmd);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                if (SoftWareName.ToUpper().Equals("TDS"))
                {
                    // Single quotes in the TAN are doubled for the DataTable filter syntax. When
                    // no row carries that TAN, the first row is used.
                    DataRow[] drs = ds.Tables[0].Select("tan='" + TdsTan.ToUpper().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                        sCodeForSave = drs[0]["Codeno"].ToString();
                    else
                        sCodeForSave = ds.Tables[0].Rows[0]["Codeno"].ToString();
                }
                else//for FBT, TAX, SERVICE
                    sCodeForSave = ds.Tables[0].Rows[0]["Codeno"].ToString();

                string strmsg = "";


                panStr = panStr + strmsg + "\n\n";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the fourth character of the trimmed PAN to a status code, e.g. "ABCPE1234F" to 01.
        /// A letter outside the switch, or fewer than nine characters, gives "", which the TDS and
        /// Serve imports then turn into 01.
        /// </summary>
        private string getStatus(string pan)
        {
            if (pan.Trim().Length < 9) return "";

            string sCategory = pan.Trim().Substring(3, 1);

            string sstatus = "";

            switch (sCategory)
            {
                case "P":
                    sstatus = "01";
                    break;
                case "H":
                    sstatus = "03";
                    break;
                case "F":
                    sstatus = "05";
                    break;
                case "C":
                    sstatus = "13";
                    break;
                case "T":
                    sstatus = "08";
                    break;
                case "A":
                    sstatus = "07";
                    break;
                case "B":
                    sstatus = "09";
                    break;
                case "L":
                    sstatus = "16";
                    break;
                case "J":
                    sstatus = "10";
                    break;
            }
            return sstatus;
        }

        /// <summary>
        /// Accepts a trimmed PAN of exactly ten characters whose characters at positions 5 to 8
        /// each parse as a number. "ABCDE1234F" passes, "ABCDE12X4F" fails because "X" throws, and
        /// a nine-character value fails on length. The letters at the other positions are not
        /// checked, and a single digit is never below zero, so the result rests on whether each of
        /// the four characters parses.
        /// </summary>
        private bool isValidPAN(string pan)
        {
            pan = pan.Trim();
            if (pan.Trim().Length != 10)
            {
                return false;
            }
            try
            {
                if (Convert.ToInt16(pan.Substring(5, 1)) < 0)
                {
                    return false;
                }
                if (Convert.ToInt16(pan.Substring(6, 1)) < 0)
                {
                    return false;
                }
                if (Convert.ToInt16(pan.Substring(7, 1)) < 0)
                {
                    return false;
                }
                if (Convert.ToInt16(pan.Substring(8, 1)) < 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        #region RenlarelTax

        /// <summary>
        /// Reuses the one ConFox object: an open connection is closed first, then its connection
        /// string is replaced and it is reopened on the given folder. Commands and adapters already
        /// bound to ConFox then run against the new folder.
        /// </summary>
        private void MakeConnectionFox(string SoftPath)
        {
            if (ConFox.State == ConnectionState.Open)
            {
                ConFox.Close();
            }
            // Only a Closed connection gets a new connection string; a connection in any other
            // state is left as it is.
            if (ConFox.State.ToString() == "Closed")
            {
                ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Write;Password=;Collating Sequence=MACHINE";
                ConFox.Open();
            }
        }

        /// <summary>
        /// Opens and returns a new Jet connection on each call, and the caller owns it.
        /// SetConnectionFBT and SetConnectionServe close the previous ConMdb and ConMst before
        /// storing the replacements.
        /// </summary>
        private OleDbConnection MakeConnectionMdb(string SoftPath, string usName, string Belvanex)
        {
            OleDbConnection cMdb = new OleDbConnection();
            cMdb.ConnectionString = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + SoftPath + ";Jet Oledb:Database Password=" + Belvanex;
            cMdb.Open();
            return cMdb;
        }

        /// <summary>
        /// Imports one old Tax master row with the listed columns plus TotalInGroup, the number of
        /// rows sharing its group number. A PAN match imports into the existing client. So does a
        /// taken code whose client has the same valid PAN, the same trimmed name or an earlier
        /// pairing, or any taken code when bAskCode is false. Otherwise the code is renamed until
        /// free. A new client gets its group, master record, addresses and bank details before the
        /// challan, transaction and pairing steps.
        /// </summary>
        private void SaveRenlarelTaxMaster()
        {
            
            WriteLog("Start :Importing Tax");

            DataSet Ds = new DataSet();
            OleDbDataAdapter adpt = new OleDbDataAdapter();
            // Points ConFox at the year folder with table PM9NN. For start years up to 2006 it
            // leaves ConFox as it is and uses table PM.
            SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));

            // Unlike the TDS lookup, CodeNo is compared here without trimming.
            string sQry = "Select CODENO,PMCONTROL,GRPNO,LABLE,GRNAME,NAME,FRNAME,MDNAME,LTNAME,PREFIX,FPREFIX,HNAME,FNAME,FFRNAME,FMDNAME,FLTNAME,FRNMPF,FRNM,OWST,MRT,SEX,SEXR,ADDCO,DESIG,ADDO1,ADDO2,HNO,BUNM,STREET,AREA,STATE,CITY,PIN,ADDR,HNOR,BUNMR,STREETR,AREAR,CITYR,STATER,PINR,OLDGIR,GIR,GNO,WARD,RANGE,WDNO,WDPLACE,AOCODE,AOWARD,AONAME,RMONTH,RMONTHA,STATU,RSTATU,PACCNO,AUDIT,METHOD,STVALU,NATURE,ARTIST,BIRTH,TAN,FEES,MNHP1,MNHP2,MNHP3,MNHP4,MNHP5,MNHP6,MNHP7,MNHP8,MNHP9,MNBP1,MNBP2,MNBP3,MNBP4,MNBP5,MNBP6,MNBP7,MNBP8,MNBP9,MNBS1,MNBS2,MNBS3,MNBS4,MNBS5,MNBS6,MNBS7,MNBS8,MNBS9,MNMN1,MNMN2,MNMN3,MNMN4,MNDTRET,MNRTRET,MNDTTIM,MNDTDES,MNRTRP,MNTELR,MNTELO,FAX,MNMNB1,MNMNB2,MNMNB3,MNMNB4,MNMNH1,MNMNH2,MNMNH3,MNMNH4,CITIZEN,NAMERT,FNAMERT,BANK,BANKAD,BANKNO,BANKTYPE,BANKMICR,CARD,CARDNO,CARDIS,PHOF2,PHOF3,PHMB,PHRS2,MNSL1,MNSL2,MNSL3,MNSL4,MNSL5,MNSL6,RESSTAT,LRAMT,US154,SONIC,REMARK,PM2C,PMLN,ASCH,STVLCH,NT1,NT2,NT3,NT4,NT5,NT6,BRNCHNO,AU44AA,ADD1,ADD2,ADD3,ADD4,ADD5,ADD6,ADD7,NMCHK,OLDNM,PRE,OLNAME,OMNAME,OFNAME,ADDCHK,OPIN,DOUB_TAX1,DOUB_TAX2,COUN_NM,WEALTH,NRI,GPSHOW,SATRGR,INCFUND,INCSALE,EQTS,PRES,SIMINS,BONDS,DEBEN,SECLOAN,UNSEC,EXTCB,FININST,SCHBANK,SALINST,DEVIINT,P12,P12NAME,P12ADD1,P12ADD2,P12PAN,P11,P13,P10A,P10B,P10C,P10D,P9OPT,P9OPT2NAME,P9OPT2ADD1,P9OPT2ADD2,P9OPT2PAN,P8,P7,P15CODE1,P15CODE2,P15CODE3,P15DESC1,P15DESC2,P15DESC3,NAMEPRT,PHSTD,EMAIL,AO1,CIT,ECT,CODE24,DESIG24,DOM,PMFBTCODE,PMBALCODE,NEWCODE, (select count(*) from " + FoxTable + " td where td.grpno=tm.grpno) as TotalInGroup from  " + FoxTable + " tm where CodeNo =?";
            WriteLog(sQry);
            adpt.SelectCommand = new OleDbCommand(sQry, ConFox);
            adpt.SelectCommand.Parameters.AddWithValue("@CodeNo", sCodeForImport);
            adpt.Fill(Ds, "Table1");

            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                DataRow dro = Ds.Tables[0].Rows[0];
                sCodeForSave = sCodeForSave.Trim();
                //if sCodeForSave is empty set the Code for save from old software database 
                if (sCodeForSave == "")
                {
                    sCodeForSave = dro["codeno"].ToString().Trim();
                }
                // Spaces are removed after the empty check, which gives the same result as the TDS
                // order of steps.
                sCodeForSave = sCodeForSave.Replace(" ", "");
                string CodeNo = sCodeForSave;

                // The PAN is upper-cased for this path, and isValidPAN and isPanExist receive that
                // form.
                string pan = dro["paccno"].ToString().Trim().ToUpper();
                string stattus = dro["statu"].ToString().Trim();

                //if same pan no exist no need to ask for code
                if (isValidPAN(pan))
                {
                    if (isPanExist(pan, dro))
                    {
                        ImportDepartmentLetter();
                        ImportChallanRegister(sSoftwares.Tax);
                        // The connection is reopened on the year folder after the challan import
                        // moved it to Datagn. SaveRenlarelTaxTransaction and SaveCodeInDB depend
                        // on this, so keep the order.
                        SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                        SaveRenlarelTaxTransaction(sCodeForSave);
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                        ResponseWrite("02~" + sCodeForSave + "~PAN Exist Transaction Data Updated For Code " + sCodeForImport + ErrorMsg);
                        return;
                    }
                }

                while (this.IsClientExist(sCodeForSave) == true)
                {
                    // A taken code is reused when its client has a valid PAN equal to the old
                    // row's, ignoring case. The name test below compares trimmed names exactly,
                    // case included.
                    if (isValidPAN(mstDro["paccno"].ToString().Trim()) && mstDro["paccno"].ToString().Trim().Length > 0 && mstDro["paccno"].ToString().Trim().ToUpper() == dro["paccno"].ToString().Trim().ToUpper())
                    {
                        ImportDepartmentLetter();
                        ImportChallanRegister(sSoftwares.Tax);
                        SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                        SaveRenlarelTaxTransaction(sCodeForSave);
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                        return;
                    }
                    else if (mstDro["name"].ToString().Trim() == dro["name"].ToString().Trim())
                    {
                        ImportDepartmentLetter();
                        ImportChallanRegister(sSoftwares.Tax);
                        SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                        SaveRenlarelTaxTransaction(sCodeForSave);
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                        return;
                    }
                    else if (IsAlreadyImport(1) == true)
                    {
                        ImportDepartmentLetter();
                        ImportChallanRegister(sSoftwares.Tax);
                        SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                        SaveRenlarelTaxTransaction(sCodeForSave);
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                        return;
                    }
                    else
                    {
                        if (bAskCode == true)
                        {
                            string messageString = "";
                            string caption = "";
                            messageString = "Code already Exist \n" + "Master Detail : \n" +
                                           "Code:" + mstDro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(mstDro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(mstDro["paccno"].ToString().Trim()) + "   \n\n" +

                                           "Old Tax Detail :\n" +
                                           "Code:" + dro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(dro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(dro["paccno"].ToString().Trim()) + "   \n\n" +
                                            "If these are Same click OK other wise click Cancel to enter new Code";

                            sCodeForSave += "X";
                            if (sCodeForSave.Length > 10)
                            {
                                if (sCodeForSave.Contains("Y"))
                                {
                                    sCodeForSave = sCodeForImport + "XZ";
                                }
                                else
                                {
                                    sCodeForSave = sCodeForImport + "XY";
                                }
                            }
                        }
                        else
                        {
                            ImportDepartmentLetter();
                            ImportChallanRegister(sSoftwares.Tax);
                            SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                            SaveRenlarelTaxTransaction(sCodeForSave);
                            LogedBy = "Master";
                            SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                            ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                            return;
                        }
                    }
                }

                WriteLog("Importing Master Data");
                int grp = 0;
                // A group is created only when more than one old row shares this group number. A
                // DBNull count is ruled out before the Int16 conversion.
                if (!DBNull.Value.Equals(dro["TotalInGroup"]) && Convert.ToInt16(dro["TotalInGroup"]) > 1)
                {
                    // InsertTaxGroup returns 0 when the group's own row is missing or the
                    // procedure returns nothing, and then no @grpno is sent.
                    grp = InsertTaxGroup(dro["GrpNo"].ToString());
                }


                CodeNo = sCodeForSave;

                DbCommand dbExtres = DbMst.GetStoredProcCommand("uspInsertFromRenlarelTax");
                DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "Insert");
                DbMst.AddInParameter(dbExtres, "@Type", DbType.String, "");
                DbMst.AddInParameter(dbExtres, "@nameid", DbType.Int32, 1);
                DbMst.AddInParameter(dbExtres, "@prefix", DbType.String, Convert.ToString(dro["prefix"]).Trim());

                DbMst.AddInParameter(dbExtres, "@codeno", DbType.String, CodeNo);
                DbMst.AddInParameter(dbExtres, "@RefCodeNo", DbType.String, CodeNo);
                // SessionUserId must parse as an Int32 here; an empty user id throws a
                // FormatException before anything is saved.
                DbMst.AddInParameter(dbExtres, "@userid", DbType.Int32, Convert.ToInt32(SessionUserId));
                string sFname = Convert.ToString(dro["Name"]).Trim();

                DbMst.AddInParameter(dbExtres, "@FRNAME", DbType.String, Convert.ToString(dro["Frname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@mdname", DbType.String, Convert.ToString(dro["Mdname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@ltname", DbType.String, Convert.ToString(dro["Ltname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@Name", DbType.String, sFname);
                if (grp > 0) DbMst.AddInParameter(dbExtres, "@grpno", DbType.String, grp.ToString());
                DbMst.AddInParameter(dbExtres, "@statu", DbType.String, Convert.ToString(dro["statu"]).Trim());

                string sSgName = Convert.ToString(dro["Fname"]).Trim();
                DbMst.AddInParameter(dbExtres, "@Fname", DbType.String, sSgName);

                DbMst.AddInParameter(dbExtres, "@Ffrname", DbType.String, Convert.ToString(dro["ffrname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@Fmdname", DbType.String, Convert.ToString(dro["fmdname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@Fltname", DbType.String, Convert.ToString(dro["fltname"]).Trim());

                DbMst.AddInParameter(dbExtres, "@HFRNAME", DbType.String, Convert.ToString(dro["hname"]).Trim());
                DbMst.AddInParameter(dbExtres, "@FPrefix", DbType.String, Convert.ToString(dro["fprefix"]).Trim());
                DbMst.AddInParameter(dbExtres, "@BPrefix", DbType.String, Convert.ToString(dro["frnmpf"]).Trim());
                DbMst.AddInParameter(dbExtres, "@BusinessNm", DbType.String, Convert.ToString(dro["frnm"]).Trim());

                DbMst.AddInParameter(dbExtres, "@Nature", DbType.String, Convert.ToString(dro["nature"]).Trim());
                // One old wording of the stock valuation method is rewritten to the new wording;
                // any other value passes through trimmed.
                if (Convert.ToString(dro["stvalu"]).Trim() == "Cost price & Market price whichever is less")
                    DbMst.AddInParameter(dbExtres, "@Stvalu", DbType.String, "Cost Price or Market Price Whichever is less");
                else
                    DbMst.AddInParameter(dbExtres, "@Stvalu", DbType.String, Convert.ToString(dro["stvalu"]).Trim());

                DbMst.AddInParameter(dbExtres, "@FNameRt", DbType.String, dro["fnamert"].ToString().Trim());

                DbMst.AddInParameter(dbExtres, "@ADDCO", DbType.String, dro["addco"].ToString());

                DbMst.AddInParameter(dbExtres, "@RSTATU", DbType.String, Convert.ToString(dro["RSTATU"]).Trim());
                DbMst.AddInParameter(dbExtres, "@mrt", DbType.String, Convert.ToString(dro["mrt"]).Trim());
                DbMst.AddInParameter(dbExtres, "@sex", DbType.String, Convert.ToString(dro["sex"]).Trim());
                if (SessionSoftType.ToString().ToUpper() == "OFFLINE") DbMst.AddInParameter(dbExtres, "@SoftType", DbType.Int16, 0);
                // The birth date is optional: empty text, unparseable text and dates before 1900
                // all send null. A minimum DateTime value fails the 1900 test even when its text
                // does not match "01/01/0001".
                DateTime? dtbirth = null;
                try
                {
                    if (!dro["Birth"].ToString().Equals("01/01/0001") && Convert.ToString(dro["Birth"]) != "")
                    {
                        dtbirth = Convert.ToDateTime(dro["Birth"].ToString());
                        if (dtbirth < new DateTime(1900, 01, 01))
                        {
                            dtbirth = null;
                        }
                    }
                }
                catch { dtbirth = null; }
                DbMst.AddInParameter(dbExtres, "@birth", DbType.DateTime, dtbirth);
                DbMst.AddInParameter(dbExtres, "@Paccno", DbType.String, Convert.ToString(dro["paccno"]).Trim());
                DbMst.AddInParameter(dbExtres, "@Tan", DbType.String, Convert.ToString(dro["TAN"]).Trim());
                DbMst.AddInParameter(dbExtres, "@NameRt", DbType.String, Convert.ToString(dro["NameRt"]).Trim());

                DbMst.AddInParameter(dbExtres, "@Desig", DbType.String, Convert.ToString(dro["Desig"]).Trim());
                DbMst.AddInParameter(dbExtres, "@Tax", DbType.Int32, 1);
                // The procedure returns a code of up to 10 characters in @CodeNo_out, and CodeNo
                // takes it for the address and bank procedures. SaveCodeInDB and the response keep
                // using sCodeForSave.
                DbMst.AddOutParameter(dbExtres, "@CodeNo_out", DbType.String, 10);

                DbMst.ExecuteNonQuery(dbExtres);

                CodeNo = Convert.ToString(DbMst.GetParameterValue(dbExtres, "@CodeNo_out"));
                dbExtres.Dispose();


                //Save address info Office
                string sHNO = Convert.ToString(dro["HNO"]).Trim();
                string sBUNM = Convert.ToString(dro["BUNM"]).Trim();
                string sSTREET = Convert.ToString(dro["STREET"]).Trim();
                string sAREA = Convert.ToString(dro["AREA"]).Trim();
                string scity = Convert.ToString(dro["city"]).Trim();
                int iStateCode = new CalriMex.Function.Function().GetStateCodeByName(dro["state"].ToString().Trim());


                // The office address is saved only when the building, street, area, city or email
                // has text; a house number alone is not enough.
                if (sBUNM != "" || sSTREET != "" || sAREA != "" || scity != "" || Convert.ToString(dro["email"]) != "")
                {
                    dbExtres = DbMst.GetStoredProcCommand("Modifyaddress");
                    DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "Insert");//ins-Insert  upd-Update  del-Delete
                    DbMst.AddInParameter(dbExtres, "@Type", DbType.String, "");
                    DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, CodeNo);
                    DbMst.AddInParameter(dbExtres, "@addressId", DbType.Int32, 1);
                    DbMst.AddInParameter(dbExtres, "@addresstyp", DbType.Int32, 2);
                    DbMst.AddInParameter(dbExtres, "@addressof", DbType.String, "Head Office/ principal place of Business");
                    DbMst.AddInParameter(dbExtres, "@bunm", DbType.String, sBUNM);
                    DbMst.AddInParameter(dbExtres, "@hno", DbType.String, sHNO);
                    DbMst.AddInParameter(dbExtres, "@street", DbType.String, sSTREET);
                    DbMst.AddInParameter(dbExtres, "@area", DbType.String, sAREA);
                    DbMst.AddInParameter(dbExtres, "@city", DbType.String, scity);

                    DbMst.AddInParameter(dbExtres, "@pin", DbType.String, Convert.ToString(dro["pin"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@state", DbType.String, Convert.ToString(dro["STATE"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@StateCode", DbType.Int16, iStateCode);

                    // Phone 1 is the first non-empty value of mntelo, phof2 and phof3. Phone 2 is
                    // phof2, or phof3 when phof2 is empty or repeats phone 1, and it is cleared
                    // when it still repeats phone 1. For example, mntelo empty, phof2 111 and
                    // phof3 222 give 111 and 222. Mntelo 111, phof2 111 and phof3 empty give 111
                    // and nothing.
                    string Phone1 = "";
                    string Phone2 = "";
                    if (!Convert.ToString(dro["mntelo"]).Trim().Equals(""))
                        Phone1 = Convert.ToString(dro["mntelo"]).Trim();
                    if (Phone1.Equals("") && !Convert.ToString(dro["phof2"]).Trim().Equals(""))
                        Phone1 = Convert.ToString(dro["phof2"]).Trim();
                    if (Phone1.Equals("") && !Convert.ToString(dro["phof3"]).Trim().Equals(""))
                        Phone1 = Convert.ToString(dro["phof3"]).Trim();
                    if (!Phone1.Equals(""))
                    {
                        if (!Convert.ToString(dro["phof2"]).Trim().Equals(""))
                            Phone2 = Convert.ToString(dro["phof2"]).Trim();
                        if (Phone2.Equals("") || Phone1.Equals(Phone2))
                            if (!Convert.ToString(dro["phof3"]).Trim().Equals(""))
                                Phone2 = Convert.ToString(dro["phof3"]).Trim();
                    }
                    if (Phone1.Equals(Phone2))
                        Phone2 = "";
                    DbMst.AddInParameter(dbExtres, "@phone1", DbType.String, Phone1);
                    DbMst.AddInParameter(dbExtres, "@phone2", DbType.String, Phone2);
                    DbMst.AddInParameter(dbExtres, "@mobile", DbType.String, Convert.ToString(dro["phmb"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@mailid1", DbType.String, Convert.ToString(dro["email"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@std", DbType.String, Convert.ToString(dro["phstd"]).Trim());

                    DbMst.ExecuteNonQuery(dbExtres);
                    dbExtres.Dispose();
                }


                //Save Residential Address
                sHNO = "";
                sBUNM = "";
                sSTREET = "";
                sAREA = "";
                scity = "";
                iStateCode = new CalriMex.Function.Function().GetStateCodeByName(dro["stater"].ToString().Trim());
                sHNO = Convert.ToString(dro["HNOr"]).Trim();
                sBUNM = Convert.ToString(dro["BUNMr"]).Trim();
                sSTREET = Convert.ToString(dro["STREETr"]).Trim();
                sAREA = Convert.ToString(dro["AREAr"]).Trim();
                scity = Convert.ToString(dro["cityr"]).Trim();
                // The residence address needs building, street, area or city text; unlike the
                // office address, email does not count here.
                if (sBUNM != "" || sSTREET != "" || sAREA != "" || scity != "")
                {
                    dbExtres = DbMst.GetStoredProcCommand("Modifyaddress");
                    DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "Insert");//ins-Insert  upd-Update  del-Delete
                    DbMst.AddInParameter(dbExtres, "@Type", DbType.String, "");
                    DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, CodeNo);
                    DbMst.AddInParameter(dbExtres, "@addressId", DbType.Int32, 1);
                    DbMst.AddInParameter(dbExtres, "@addresstyp", DbType.Int32, 7);
                    DbMst.AddInParameter(dbExtres, "@addressof", DbType.String, "Permanent Residence Address");
                    DbMst.AddInParameter(dbExtres, "@bunm", DbType.String, sBUNM);
                    DbMst.AddInParameter(dbExtres, "@hno", DbType.String, sHNO);
                    DbMst.AddInParameter(dbExtres, "@street", DbType.String, sSTREET);
                    DbMst.AddInParameter(dbExtres, "@area", DbType.String, sAREA);
                    DbMst.AddInParameter(dbExtres, "@city", DbType.String, scity);
                    DbMst.AddInParameter(dbExtres, "@pin", DbType.String, Convert.ToString(dro["pinr"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@StateCode", DbType.Int16, iStateCode);
                    DbMst.AddInParameter(dbExtres, "@state", DbType.String, Convert.ToString(dro["stater"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@phone1", DbType.String, Convert.ToString(dro["mntelr"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@phone2", DbType.String, Convert.ToString(dro["phrs2"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@mailid1", DbType.String, Convert.ToString(dro["email"]).Trim());
                    DbMst.AddInParameter(dbExtres, "@std", DbType.String, Convert.ToString(dro["phstd"]).Trim());

                    DbMst.ExecuteNonQuery(dbExtres);
                    dbExtres.Dispose();
                }

                //Save Bank Info Office
                dbExtres = DbMst.GetStoredProcCommand("uspbank");
                DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "Insert");
                DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, CodeNo);
                DbMst.AddInParameter(dbExtres, "@bank", DbType.String, dro["bank"].ToString());
                DbMst.AddInParameter(dbExtres, "@bankad", DbType.String, dro["bankad"].ToString());
                DbMst.AddInParameter(dbExtres, "@bankno", DbType.String, dro["bankno"].ToString());

                // ECS is set only for an exact "Y" in ect.
                DbMst.AddInParameter(dbExtres, "@ecs", DbType.Byte, dro["ect"].ToString().Equals("Y") ? true : false);
                // For the account type, text starting with S becomes Saving, empty text stays
                // empty, and anything else becomes Current.
                if (dro["banktype"].ToString().Trim().ToUpper().StartsWith("S")) DbMst.AddInParameter(dbExtres, "@banktype", DbType.String, "Saving");
                else if (dro["banktype"].ToString().Trim().ToUpper().Equals("")) DbMst.AddInParameter(dbExtres, "@banktype", DbType.String, "");
                else DbMst.AddInParameter(dbExtres, "@banktype", DbType.String, "Current");

                DbMst.AddInParameter(dbExtres, "@bankmicr", DbType.String, dro["bankmicr"].ToString());
                DbMst.AddInParameter(dbExtres, "@card", DbType.String, dro["card"].ToString());
                DbMst.AddInParameter(dbExtres, "@cardis", DbType.String, dro["cardis"].ToString());
                DbMst.AddInParameter(dbExtres, "@cardno", DbType.String, dro["cardno"].ToString());
                DbMst.ExecuteNonQuery(dbExtres);
                dbExtres.Dispose();

                ImportDepartmentLetter();

                ImportChallanRegister(sSoftwares.Tax);
                SetTaxConnection(SessionFinancialYear.ToString().Substring(0, 4));
                SaveRenlarelTaxTransaction(CodeNo);

                LogedBy = "Master";
                // The pairing uses sCodeForSave, the code left by probing, not the code returned
                // by the insert procedure.
                SaveCodeInDB(sCodeForSave, sCodeForImport, 1);
                WriteLog("Start :Importing Tax[1]");
                ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                return;
            }
            WriteLog("End :Importing Tax [99]");
        }

        /// <summary>
        /// Reads the group's own row, the old master row whose code equals the group number, and
        /// creates the group from its name, phone, address and email. The address joins house
        /// number, building, street, area and city with single spaces even when a part is empty, so
        /// "12", "", "Main", "", "" gives "12  Main  ". It returns 0 when that row is missing.
        /// </summary>
        private int InsertTaxGroup(string GrpNo)
        {
            WriteLog("Importing Group");
            int MaxId = 0;
            OleDbDataAdapter adpt = new OleDbDataAdapter("select CODENO,PMCONTROL,GRPNO,LABLE,GRNAME,NAME,FRNAME,MDNAME,LTNAME,PREFIX,FPREFIX,HNAME,FNAME,FFRNAME,FMDNAME,FLTNAME,FRNMPF,FRNM,OWST,MRT,SEX,SEXR,ADDCO,DESIG,ADDO1,ADDO2,HNO,BUNM,STREET,AREA,STATE,CITY,PIN,ADDR,HNOR,BUNMR,STREETR,AREAR,CITYR,STATER,PINR,OLDGIR,GIR,GNO,WARD,RANGE,WDNO,WDPLACE,AOCODE,AOWARD,AONAME,RMONTH,RMONTHA,STATU,RSTATU,PACCNO,AUDIT,METHOD,STVALU,NATURE,ARTIST,BIRTH,TAN,FEES,MNHP1,MNHP2,MNHP3,MNHP4,MNHP5,MNHP6,MNHP7,MNHP8,MNHP9,MNBP1,MNBP2,MNBP3,MNBP4,MNBP5,MNBP6,MNBP7,MNBP8,MNBP9,MNBS1,MNBS2,MNBS3,MNBS4,MNBS5,MNBS6,MNBS7,MNBS8,MNBS9,MNMN1,MNMN2,MNMN3,MNMN4,MNDTRET,MNRTRET,MNDTTIM,MNDTDES,MNRTRP,MNTELR,MNTELO,FAX,MNMNB1,MNMNB2,MNMNB3,MNMNB4,MNMNH1,MNMNH2,MNMNH3,MNMNH4,CITIZEN,NAMERT,FNAMERT,BANK,BANKAD,BANKNO,BANKTYPE,BANKMICR,CARD,CARDNO,CARDIS,PHOF2,PHOF3,PHMB,PHRS2,MNSL1,MNSL2,MNSL3,MNSL4,MNSL5,MNSL6,RESSTAT,LRAMT,US154,SONIC,REMARK,PM2C,PMLN,ASCH,STVLCH,NT1,NT2,NT3,NT4,NT5,NT6,BRNCHNO,AU44AA,ADD1,ADD2,ADD3,ADD4,ADD5,ADD6,ADD7,NMCHK,OLDNM,PRE,OLNAME,OMNAME,OFNAME,ADDCHK,OPIN,DOUB_TAX1,DOUB_TAX2,COUN_NM,WEALTH,NRI,GPSHOW,SATRGR,INCFUND,INCSALE,EQTS,PRES,SIMINS,BONDS,DEBEN,SECLOAN,UNSEC,EXTCB,FININST,SCHBANK,SALINST,DEVIINT,P12,P12NAME,P12ADD1,P12ADD2,P12PAN,P11,P13,P10A,P10B,P10C,P10D,P9OPT,P9OPT2NAME,P9OPT2ADD1,P9OPT2ADD2,P9OPT2PAN,P8,P7,P15CODE1,P15CODE2,P15CODE3,P15DESC1,P15DESC2,P15DESC3,NAMEPRT,PHSTD,EMAIL,AO1,CIT,ECT,CODE24,DESIG24,DOM,PMFBTCODE,PMBALCODE,NEWCODE " +
                    "from " + FoxTable + " where codeno=?", ConFox);
            adpt.SelectCommand.Parameters.AddWithValue("@codeno", GrpNo);

            DataSet dsData = new DataSet();
            adpt.Fill(dsData, "GRP");

            if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                DataRow drow = dsData.Tables[0].Rows[0];
                ////Save Group
                string Add = "";
                Add = Convert.ToString(drow["HNO"]).Trim() + Convert.ToString(drow["BUNM"]).Trim().Insert(0, " ") + Convert.ToString(drow["STREET"]).Trim().Insert(0, " ") + Convert.ToString(drow["AREA"]).Trim().Insert(0, " ") + Convert.ToString(drow["city"]).Trim().Insert(0, " ");

                MaxId = InsertGroup(GrpNo, drow["Name"].ToString().Trim(), drow["mntelo"].ToString().Trim(), Add, drow["email"].ToString().Trim(), "", "");
            }

            return MaxId;
        }

        /// <summary>
        /// Inserts the group through UspGroupMaster with InsertGet and returns the first column of
        /// the first returned row, or 0 when nothing comes back. SessionUserId must parse as an
        /// Int32.
        /// </summary>
        private int InsertGroup(string GroupCode, string Name, string Ph, string Add, string Email, string CPer, string cPhone)
        {
            int iMaxId = 0;
            DbCommand dbExtres = DbMst.GetStoredProcCommand("UspGroupMaster");
            DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "InsertGet");
            DbMst.AddInParameter(dbExtres, "@userid", DbType.String, Convert.ToInt32(SessionUserId));
            DbMst.AddInParameter(dbExtres, "@Id", DbType.String, "");
            DbMst.AddInParameter(dbExtres, "@GRPNO", DbType.String, GroupCode);
            DbMst.AddInParameter(dbExtres, "@RefGRPNO", DbType.String, GroupCode);
            DbMst.AddInParameter(dbExtres, "@GROUPNAM", DbType.String, Name);
            DbMst.AddInParameter(dbExtres, "@PhoneNo", DbType.String, Ph);
            DbMst.AddInParameter(dbExtres, "@Address", DbType.String, Add);
            DbMst.AddInParameter(dbExtres, "@Email", DbType.String, Email);
            DbMst.AddInParameter(dbExtres, "@cperson", DbType.String, CPer);
            DbMst.AddInParameter(dbExtres, "@cphone", DbType.String, cPhone);
            DataSet ds = DbMst.ExecuteDataSet(dbExtres);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first column of the first row is taken as the new group id, converted
                // through Int32.
                iMaxId = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }
            return iMaxId;
        }
        #endregion

        #region RenlarelFbt

        private void SaveRenlarelFbtTransaction()
        {
            
        }

        /// <summary>
        /// Marks the Tax software for sCodeForSave with UpdateSoftware and runs the Tax transaction
        /// import for both codes, with the session year, path, user and mode 1. A false result
        /// stores its error text in ErrorMsg. An exception propagates and leaves LogedBy at Tax.
        /// </summary>
        private void SaveRenlarelTaxTransaction(string CodeNo)
        {
            WriteLog("Importing Transaction");
            LogedBy = "Tax";
            UpdateSoftware(LogedBy, sCodeForSave);
            ImpDataOldTax.ImportData obj = new ImportData();
            if (obj.Import(sCodeForImport, sCodeForSave, SessionUserId, SessionFinancialYear, SoftWarePath, 1) == false)
                ErrorMsg = obj.ErrorData;
            LogedBy = "Master";
        }

        /// <summary>
        /// Start years up to 2006 only set FoxTable to PM and keep ConFox as it is. Later years use
        /// the data9 folder whose suffix is the two-digit start year plus 10, and the matching
        /// table, so 2010-2011 gives data920 and PM920. A missing folder leaves both unchanged.
        /// </summary>
        private void SetTaxConnection(string mYear)
        {
            if (Convert.ToInt32(mYear) <= 2006)
            {
                FoxTable = "PM";
                return;
            }
            else
            {
                mYear = Convert.ToString(Convert.ToInt32(SessionFinancialYear.ToString().Substring(2, 2)) + 10);
                if (Directory.Exists(SoftWarePath + "\\Database\\data9" + mYear))
                {
                    int pInt = Convert.ToInt32(SessionFinancialYear.ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(SoftWarePath + "\\database\\data9" + Convert.ToString(pInt));
                    FoxTable = "PM9" + pInt.ToString();
                }
                else
                {
                    return;
                }
            }
        }
        #endregion

        #region RenlarelFBT

        /// <summary>
        /// Start years up to 2005 set MdbTable to null. Later years look for FBTDatabase.Mdb in
        /// Datagn\dataYYYY, with YYYY the start year (data2008 for 2008-2009). When it exists,
        /// ConMdb and ConMst are replaced by new connections to it and to Datagn\Master\Master.Mdb.
        /// When it is missing, the connections and MdbTable are kept.
        /// </summary>
        private void SetConnectionFBT(string mYear)
        {
            if (Convert.ToInt32(mYear) <= 2005)
            {
                MdbTable = null;
                return;
            }
            else
            {
                mYear = SessionFinancialYear.ToString().Substring(0, 4);
                string strData = SoftWarePath + "\\Datagn\\data" + mYear + "\\FBTDatabase.Mdb";
                string strMst = SoftWarePath + "\\Datagn\\Master\\Master.Mdb";
                if (File.Exists(strData))
                {
                    // Both connections are closed before being replaced, since MakeConnectionMdb
                    // returns new objects and the old ones would otherwise stay open.
                    ConMdb.Close();
                    ConMst.Close();
                    ConMdb = MakeConnectionMdb(strData, "", "<FBT_DB_PASSWORD>");
                    ConMst = MakeConnectionMdb(strMst, "", "<FBT_DB_PASSWORD>");
                    MdbTable = "tblFormMaster";
                }
            }
        }

        /// <summary>
        /// Imports one old FBT master row. It selects the row and the whole bank master, then tries
        /// to reuse a client found by PAN. Failing that, it probes the code, importing into a taken
        /// code only when IsAlreadyImport pairs it and renaming otherwise; bAskCode is not read. A
        /// new client gets a type from NatureOrg and, when the row's bank id is in the bank master,
        /// a bank record, before challans and the pairing with software id 3.
        /// </summary>
        public void SaveRenlarelFBTMaster()
        {
            OleDbDataAdapter adpt = new OleDbDataAdapter();
            DataSet dsBnk = new DataSet();
            // Spaces are removed, but unlike the TDS and Tax imports, an empty code is not
            // replaced by the old one here.
            sCodeForSave = sCodeForSave.Replace(" ", "");
            string CodeNo = sCodeForSave;


            Ds = new System.Data.DataSet();
            SetConnectionFBT(SessionFinancialYear.ToString().Trim().Substring(0, 4));
            adpt.SelectCommand = new OleDbCommand("Select * from " + MdbTable + " where CodeNo =?", ConMdb);
            adpt.SelectCommand.Parameters.AddWithValue("@CodeNo", sCodeForImport);
            adpt.Fill(Ds, "Table1");

            adpt.SelectCommand = new OleDbCommand("select * from tblbankmaster", ConMst);
            adpt.Fill(dsBnk, "Master");

            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                DataRow dro = Ds.Tables[0].Rows[0];


                // Kept untrimmed and passed that way to isPanExist; isValidPAN trims only its own
                // copy.
                panStr = dro["pan"].ToString();

                //if same pan no exist no need to ask for code
                if (isValidPAN(panStr))
                {
                    if (isPanExist(panStr, dro))
                    {
                        // The PAN path runs challans, the FBT transaction step and the pairing,
                        // and its 02 response puts ErrorMsg on its own line.
                        ImportChallanRegister(sSoftwares.FBT);
                        LogedBy = "FBT";
                        SaveRenlarelFbtTransaction();
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 3);
                        ResponseWrite("02~" + sCodeForSave + "~PAN Exist Transaction Data Updated For Code " + sCodeForImport + "\n" + ErrorMsg);
                        return;
                    }
                }

                while (this.IsClientExist(sCodeForSave) == true)
                {
                    if (IsAlreadyImport(3) == true)
                    {
                        ImportChallanRegister(sSoftwares.FBT);
                        LogedBy = "FBT";
                        SaveRenlarelFbtTransaction();
                        LogedBy = "Master";
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 3);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                        return;
                    }
                    else
                    {
                        string messageString = "";
                        string caption = "";
                        messageString = "Code already Exist \n" + "Master Detail : \n" +
                                       "Code:" + mstDro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(mstDro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(mstDro["paccno"].ToString().Trim()) + "   \n\n" +

                                       "Old FBT Detail :\n" +
                                       "Code:" + dro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(dro["fname"].ToString().Trim()) + "   Pan No:" + Convert.ToString(dro["pan"].ToString().Trim()) + "   \n\n" +
                                        "If these are Same click OK other wise click Cancel to enter new Code";

                        sCodeForSave += "X";
                        if (sCodeForSave.Length > 10)
                        {
                            if (sCodeForSave.Contains("Y"))
                            {
                                sCodeForSave = sCodeForImport + "XZ";
                            }
                            else
                            {
                                sCodeForSave = sCodeForImport + "XY";
                            }
                        }
                    }
                }

                string uType = "";
                // NatureOrg codes map to status codes, and any other value, including an empty
                // one, gives 05, so uType is never empty after this switch.
                switch (dro["NatureOrg"].ToString())
                {
                    case "1":
                    case "2":
                        uType = "12";
                        break;
                    case "3":
                        uType = "05";
                        break;
                    case "4":
                        uType = "16";
                        break;
                    case "5":
                        uType = "11";
                        break;
                    case "6":
                        uType = "10";
                        break;
                    case "8":
                    case "9":
                        uType = "07";
                        break;
                    default:
                        uType = "05";
                        break;
                }

                CalriMex.ClientCreation.ClientCreation obj = new CalriMex.ClientCreation.ClientCreation();

                string type = "Insert";
                string sSg = dro["fname"].ToString().Trim();

                string sfsg = "";
                string sPan = dro["pan"].ToString().Trim();
                string stanchutno = "";
                string sBldName = dro["premises"].ToString().Trim();
                string sHno = dro["assesseeaddress"].ToString().Trim();
                string sRoad = dro["road"].ToString().Trim();
                string sArea = dro["area"].ToString().Trim();
                string scity = dro["city"].ToString().Trim();

                string sDisName = "";
                string sPin = dro["pin"].ToString().Trim();
                StCode = 1;
                string strell = dro["telno"].ToString().Trim();
                string seml = dro["email"].ToString().Trim();
                string sregnum = dro["code"].ToString().Trim();

                string sFax = dro["FaxNo"].ToString();
                string sMob = dro["mobileno"].ToString();

                StCode = new CalriMex.Function.Function().GetStateCodeByName(dro["state"].ToString().Trim());
                string signatoryName = dro["SignName"].ToString();
                string fsgname = dro["fathername"].ToString();
                string desig = dro["desig"].ToString();
                
                CodeNo = sCodeForSave;

                #region Common data for personal,HUF, Statutory, org
                if (uType == "") uType = "01";
                if (uType == "01")
                {
                    // ClientCreation receives software id 4 for FBT, while the pairing and
                    // IsAlreadyImport use 3.
                    ClientCode = obj.SaveClientDetailsIndivdual(type, CodeNo, 4, "", uType.ToString().Trim(), "", "", "", sSg, "", "", "", "", "", "", "", "", "", "", "", "", "",
                                       sfsg, "", sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "", "", "", "", "", "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                          sregnum, "", "", "", "", "", "");
                }
                else if (uType == "03" || uType == "05" || uType == "10" || uType == "09" || uType == "16")
                {
                    ClientCode = obj.SaveClientDetailsHUF(type, CodeNo, 4, uType.ToString().Trim(), "", "", sSg, "", "", "", sfsg, sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                       sregnum, "", "", "", "", "", "");

                }
                else if (uType == "07" || uType == "08" || uType == "11" || uType == "12" || uType == "13" || uType == "14")
                {
                    ClientCode = obj.SaveClientDetailsCompany(type, CodeNo, 4, uType.ToString().Trim(), "", "", sSg.Trim(), "", "", sfsg, "", sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "", "", "", "", "", "", 0, "", "", "", "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                      sregnum, "", "", "", "", "", "");

                }
                #endregion

                //data for bank
                if (dro["bankid"].ToString() != "" && dsBnk != null && dsBnk.Tables.Count > 0)
                {
                    // The bank id goes into the filter as a bare number, so it must be numeric
                    // text. The first matching bank row supplies the name, branch, MICR and BSR
                    // code, while the account number and type come from the FBT row.
                    DataRow[] drs = dsBnk.Tables[0].Select("bankid=" + dro["bankid"].ToString());
                    if (drs.Length > 0)
                    {
                        DataRow drb = drs[0];
                        DbCommand dbExtres = DbMst.GetStoredProcCommand("uspbank");
                        DbMst.AddInParameter(dbExtres, "@QryType", DbType.String, "Insert");
                        DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, CodeNo);
                        DbMst.AddInParameter(dbExtres, "@bank", DbType.String, drb["bankname"].ToString());
                        DbMst.AddInParameter(dbExtres, "@bankad", DbType.String, drb["branch"].ToString());
                        DbMst.AddInParameter(dbExtres, "@bankno", DbType.String, dro["accountno"].ToString());
                        DbMst.AddInParameter(dbExtres, "@banktype", DbType.String, dro["typeofaccount"].ToString());

                        DbMst.AddInParameter(dbExtres, "@bankmicr", DbType.String, drb["micrcode"].ToString());
                        DbMst.AddInParameter(dbExtres, "@bsr_code", DbType.String, drb["bsrcode"].ToString());
                        // ECS is passed as the raw column value.
                        DbMst.AddInParameter(dbExtres, "@ecs", DbType.Byte, dro["ecs"]);
                        DbMst.ExecuteNonQuery(dbExtres);
                        dbExtres.Dispose();
                    }
                }


                ImportChallanRegister(sSoftwares.FBT);
                SaveRenlarelFbtTransaction();
                SaveCodeInDB(sCodeForSave, sCodeForImport, 3);
                ResponseWrite("01~" + sCodeForSave + "~Saved Successfully" + ErrorMsg);
            }
        }
        #endregion

        #region RenlarelServe

        /// <summary>
        /// The year argument goes straight into the file name, and the Serve master import passes
        /// the start year plus one, so 2008-2009 gives Datagn\Service2009.Mdb, with
        /// Datagn\Master.Mdb as the master. Up to 2005, MdbTable becomes null. A missing file keeps
        /// the current connections and table.
        /// </summary>
        private void SetConnectionServe(string mYear)
        {
            if (Convert.ToInt32(mYear) <= 2005)
            {
                MdbTable = null;
                return;
            }
            else
            {
                string strData = SoftWarePath + "\\Datagn\\Service" + mYear + ".Mdb";
                string strMst = SoftWarePath + "\\Datagn\\Master.Mdb";
                if (File.Exists(strData))
                {
                    ConMdb.Close();
                    ConMst.Close();
                    ConMdb = MakeConnectionMdb(strData, "", "<SERVE_DB_PASSWORD>");
                    ConMst = MakeConnectionMdb(strMst, "", "<SERVE_DB_PASSWORD>");
                    MdbTable = "tblFormMaster";
                }
            }
        }

        /// <summary>
        /// Sends every master category with an id of 10000 or more to Usp_Srv_ImportUserDefServices
        /// as one XML string. Marking each column as an attribute makes GetXml write one
        /// tblCategoryMaster element per row, carrying the columns as attributes, inside the
        /// NewDataSet root. It calls SetConnectionServe with the start year itself, while the Serve
        /// master import adds one.
        /// </summary>
        public void SaveUserDefindedServices()
        {
            OleDbDataAdapter adpt = new OleDbDataAdapter();
            DataSet DsRenlarelCat = new DataSet();
            string codeno = sCodeForSave;

            SetConnectionServe(SessionFinancialYear.ToString().Trim().Substring(0, 4));
            adpt.SelectCommand = new OleDbCommand("Select * from tblCategoryMaster where CategoryId >=10000", ConMst);
            adpt.Fill(DsRenlarelCat, "tblCategoryMaster");

            foreach (DataTable dt in DsRenlarelCat.Tables)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    col.ColumnMapping = System.Data.MappingType.Attribute;
                }
            }

            Database mDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DbCommand dbExtres = mDb.GetStoredProcCommand("Usp_Srv_ImportUserDefServices");
            mDb.AddInParameter(dbExtres, "@nGrid", DbType.String, DsRenlarelCat.GetXml());
            mDb.ExecuteNonQuery(dbExtres);

        }

        /// <summary>
        /// Imports one old Serve master row. After a PAN match, it looks in pmnam for a row with
        /// that PAN and the old row's service tax registration. If PAN rows exist but none has that
        /// registration, the old code is probed instead. Probing and client creation follow the FBT
        /// import, with the type read from the NatureOrg text and the registration set on
        /// ClientCreation. Challans and the pairing with software id 4 come last.
        /// </summary>
        public void SaveRenlarelServeMaster()
        {
            OleDbDataAdapter adpt = new OleDbDataAdapter();
            DataSet dsBnk = new DataSet();
            Ds = new System.Data.DataSet();
            sCodeForSave = sCodeForSave.Replace(" ", "");
            string codeno = sCodeForSave;
            // The start year plus one, e.g. 2009 for 2008-2009, selects the Service file.
            SetConnectionServe((Convert.ToInt32(SessionFinancialYear.ToString().Trim().Substring(0, 4)) + 1).ToString());
            adpt.SelectCommand = new OleDbCommand("Select * from " + MdbTable + " where CodeNo =?", ConMdb);
            adpt.SelectCommand.Parameters.AddWithValue("@CodeNo", sCodeForImport);
            adpt.Fill(Ds, "Table1");

            adpt.SelectCommand = new OleDbCommand("select * from tblbankmaster", ConMst);
            adpt.Fill(dsBnk, "Master");

            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                DataRow dro = Ds.Tables[0].Rows[0];
                panStr = dro["pan"].ToString().Trim();
                WriteLog(panStr.ToString() + "~22");
                //if same pan no exist no need to ask for code
                if (isValidPAN(panStr))
                {
                    if (isPanExist(panStr, dro))
                    {
                       
                        Database sqlDb = new dataConnSQL(0, 0).entDb;
                        DbCommand panCmd = sqlDb.GetSqlStringCommand("select * FROM pmnam WHERE paccno=@paccno");
                        sqlDb.AddInParameter(panCmd, "@paccno", DbType.String, panStr.Trim());
                        // All pmnam rows with the PAN. When none come back, the import keeps the
                        // code isPanExist chose and takes the PAN path.
                        DataTable dt = sqlDb.ExecuteDataSet(panCmd).Tables[0];
                        WriteLog(dt.Rows.Count.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            DataView dv = dt.DefaultView;
                            // Quotes are doubled for the RowFilter syntax, and the filter keeps
                            // only rows whose registration equals the old STaxPan.
                            dv.RowFilter = "servicetaxregino='" + dro["STaxPan"].ToString().Trim().Replace("'", "''") + "'";
                            WriteLog(dv.Count.ToString() + "~3");
                            WriteLog(sCodeForImport + "~" + sCodeForSave);
                            if (dv.Count > 0)
                            {
                                sCodeForSave = dv[0]["CodeNo"].ToString();
                                WriteLog(sCodeForImport + "~" + sCodeForSave + "~2");
                            }
                            else
                            {
                                // With no registration match, the old code becomes the target and
                                // the probing loop decides from there.
                                sCodeForSave = sCodeForImport;
                                WriteLog(sCodeForImport + "~" + sCodeForSave + "~1");
                                goto Step1;
                            }
                        }
                        ImportChallanRegister(sSoftwares.Serve);
                        SaveRenlarelServeTransaction();
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 4);
                        ResponseWrite("02~" + sCodeForSave + "~PAN Exist Transaction Data Updated For Code " + sCodeForImport + "\n" + ErrorMsg);
                        return;
                    }
                }

                Step1:
                while (this.IsClientExist(sCodeForSave) == true)
                {
                    if (IsAlreadyImport(4) == true)
                    {
                        ImportChallanRegister(sSoftwares.Serve);
                        SaveRenlarelServeTransaction();
                        SaveCodeInDB(sCodeForSave, sCodeForImport, 4);
                        ResponseWrite("01~" + sCodeForSave + "~Saved Successfully");
                        return;
                    }else
                    {
                        string messageString = "";
                        string caption = "";
                        messageString = "Code already Exist \n" + "Master Detail : \n" +
                                       "Code:" + mstDro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(mstDro["name"].ToString().Trim()) + "   Pan No:" + Convert.ToString(mstDro["paccno"].ToString().Trim()) + "   \n\n" +

                                       "Old Serve Detail :\n" +
                                       "Code:" + dro["codeno"].ToString().Trim() + "   Name :" + Convert.ToString(dro["fname"].ToString().Trim()) + "   Pan No:" + Convert.ToString(dro["pan"].ToString().Trim()) + "   \n\n" +
                                        "If these are Same click OK other wise click Cancel to enter new Code";

                        sCodeForSave += "X";
                        if (sCodeForSave.Length > 10)
                        {
                            if (sCodeForSave.Contains("Y"))
                            {
                                sCodeForSave = sCodeForImport + "XZ";
                            }
                            else
                            {
                                sCodeForSave = sCodeForImport + "XY";
                            }
                        }
                    }
                }
                string uType = "";
                // Words are tested in this order and the first hit wins, so "Public Trust" gives
                // 13, not 08. "Other" counts only when there is no PAN, and text matching none of
                // the words falls back to the PAN status.
                if (dro["NatureOrg"].ToString().ToUpper().Contains("Public".ToUpper()))
                {
                    uType = "13";
                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Private".ToUpper()))
                {
                    uType = "14";
                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Trust".ToUpper()))
                {
                    uType = "08";
                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Partner".ToUpper()))
                {
                    uType = "05";

                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Propriet".ToUpper()))
                {
                    uType = "01";

                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Society".ToUpper()))
                {
                    uType = "11";
                }
                else if (dro["NatureOrg"].ToString().ToUpper().Contains("Other".ToUpper()) && panStr == "")
                {
                    uType = "07";
                }
                else if (!panStr.Equals("")) uType = getStatus(panStr);

                if (uType == "") uType = "";

                codeno = sCodeForSave;

                CalriMex.ClientCreation.ClientCreation obj = new CalriMex.ClientCreation.ClientCreation();

                string type = "Insert";
                string sSg = dro["fname"].ToString().Trim();

                string sfsg = "";
                string sPan = dro["pan"].ToString().Trim();
                string stanchutno = "";
                string sBldName = dro["Block_no"].ToString().Trim();
                string sHno = dro["assesseeaddress"].ToString().Trim();
                string sRoad = dro["Road_Street"].ToString().Trim();
                string sArea = dro["Village_area"].ToString().Trim();
                string scity = dro["city"].ToString().Trim();

                string sDisName = "";
                string sPin = dro["pin"].ToString().Trim();
                StCode = 1;
                string strell = dro["telno"].ToString().Trim();
                string seml = dro["E_Mail"].ToString().Trim();
                string sregnum = "";

                string sFax = dro["FaxNo"].ToString();
                string sMob = "";

                StCode = new CalriMex.Function.Function().GetStateCodeByName(dro["state"].ToString().Trim());
                string signatoryName = dro["SignName"].ToString();
                string fsgname = dro["FatherName"].ToString();
                string desig = dro["Desig"].ToString();
                // The service tax registration is set on the ClientCreation object before the
                // save, whichever save method the type selects.
                obj.servicetaxregino = dro["STaxPan"].ToString();
                #region Common data for personal,HUF, Statutory, org
                // An empty type, e.g. from a PAN whose fourth character getStatus does not map,
                // becomes 01.
                if (uType == "") uType = "01";
                if (uType == "01")
                {
                    // ClientCreation receives software id 5 for Serve, while the pairing and
                    // IsAlreadyImport use 4.
                    ClientCode = obj.SaveClientDetailsIndivdual(type, codeno, 5, "", uType.ToString().Trim(), "", "", "", sSg, "", "", "", "", "", "", "", "", "", "", "", "", "",
                                       sfsg, "", sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "", "", "", "", "", "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                          sregnum, "", "", "", "", "", "");
                }
                else if (uType == "03" || uType == "05" || uType == "10" || uType == "09" || uType == "16")
                {
                    ClientCode = obj.SaveClientDetailsHUF(type, codeno, 5, uType.ToString().Trim(), "", "", sSg, "", "", "", sfsg, sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                       sregnum, "", "", "", "", "", "");

                }
                else if (uType == "07" || uType == "08" || uType == "11" || uType == "12" || uType == "13" || uType == "14")
                {
                    ClientCode = obj.SaveClientDetailsCompany(type, codeno, 5, uType.ToString().Trim(), "", "", sSg.Trim(), "", "", sfsg, "", sPan, stanchutno, "", "", "", "", signatoryName, fsgname, desig, "", "", "", "", "", "", 0, "", "", "", "");
                    obj.SaveClientAddress(type, ClientCode, AId, 2, "", sBldName, sHno, sRoad, sArea, "", scity, sDisName, "", sPin, StCode, strell, "", sMob, sFax, seml, "", "",
                                      sregnum, "", "", "", "", "", "");

                }
                #endregion

                ImportChallanRegister(sSoftwares.Serve);
                SaveRenlarelServeTransaction();
                SaveCodeInDB(sCodeForSave, sCodeForImport, 4);
                ResponseWrite("01~" + sCodeForSave + "~Saved Successfully" + ErrorMsg);

            }


        }

        private void SaveRenlarelServeTransaction()
        {
            
        }
        #endregion


        /// <summary>
        /// Calls usp_Mst_UpdatePartySoftware with the software field name (TDS or Tax, taken from
        /// LogedBy by the transaction steps), the code and a uType of 1.
        /// </summary>
        private void UpdateSoftware(string sw, string codeno)
        {
            DbCommand dbExtres = DbMst.GetStoredProcCommand("usp_Mst_UpdatePartySoftware");
            DbMst.AddInParameter(dbExtres, "@FieldNm", DbType.String, sw);
            DbMst.AddInParameter(dbExtres, "@CodeNo", DbType.String, codeno);
            DbMst.AddInParameter(dbExtres, "@uType", DbType.String, "1");
            DbMst.ExecuteNonQuery(dbExtres);
        }
    }
}
