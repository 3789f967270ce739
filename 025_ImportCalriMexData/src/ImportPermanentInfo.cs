/*
 * Copies client master data from several older databases, read through OleDb, into in-memory
 * copies of the SQL tables pmnam, groupnam, pmadd and pmbnk, which UpdateData later writes inside
 * a caller's transaction. Each public Import method first calls FillSQLInfo, then its own FillOld
 * reader, then walks the old rows and uses isPanExist and IsClientExist to decide whether a record
 * matches an existing client or needs a code and new rows. Those helpers pass results back through
 * shared fields: sCodeForSave, mstDro, isSameClient and the filter on dvSql_PmNam. ImportCodeInfo,
 * UpdateNewDataCodeInformation and UpdateCodeOldInfo then store the pairs of old and new codes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ImportCalriMexData.TaxImport;

namespace ImportCalriMexData
{
    class ImportPermanentInfo
    {

        /// <summary>
        /// Holds the old-source client rows for the current import. The wealth-tax, tax, TDS, FBT
        /// and service readers fill this set, while the VAT and ROC readers use a local DataSet. In
        /// every case oleTbl_PmNam and oleDv_PmNam end up pointing at the rows that the import loop
        /// walks by index.
        /// </summary>
        private DataSet oleDs_PmNam = new DataSet();
        /// <summary>
        /// Connection to the old database. It stays assigned after the FillOld method closes it,
        /// and UpdateCodeOldInfo reopens this same object, so that method writes to whichever old
        /// source was read last.
        /// </summary>
        private System.Data.OleDb.OleDbConnection oleCon_PmNam;
        private System.Data.OleDb.OleDbDataAdapter oleDa_PmNam;
        private System.Data.OleDb.OleDbCommand oleCmd_PmNam;
        private DataTable oleTbl_PmNam;
        private DataView oleDv_PmNam;
        private DataRowView oleDrv_PmNam;

        private DataSet oleDs_Add = new DataSet();
        private System.Data.OleDb.OleDbConnection oleCon_Add;
        private System.Data.OleDb.OleDbDataAdapter oleDa_Add;
        private System.Data.OleDb.OleDbCommand oleCmd_Add;
        /// <summary>
        /// Old address rows from pmadd, loaded only by the VAT and ROC readers. The import loops
        /// filter oleDv_Add by ClientId once for each new client.
        /// </summary>
        private DataTable oleTbl_Add;
        private DataView oleDv_Add;
        private DataRowView oleDrv_Add;

        /// <summary>
        /// Bank data has two sources. The VAT and ROC readers put old pmbnk rows into oleTbl_Bank.
        /// The FBT reader fills this set from a separate master database, and its loop filters
        /// oleDv_Bank by bankid.
        /// </summary>
        private DataSet oleDs_Bank = new DataSet();
        private System.Data.OleDb.OleDbConnection oleCon_Bank;
        private System.Data.OleDb.OleDbDataAdapter oleDa_Bank;
        private System.Data.OleDb.OleDbCommand oleCmd_Bank;
        private DataTable oleTbl_Bank;
        private DataView oleDv_Bank;
        private DataRowView oleDrv_Bank;

        /// <summary>
        /// Old group table, loaded only by the VAT and ROC readers. It is searched by grpno when an
        /// old group has no row in groupnam yet.
        /// </summary>
        private DataTable oleTbl_Group;
        private DataView oleDv_Group;


        /// <summary>
        /// Name of the old table read last. UpdateCodeOldInfo builds its UPDATE statement from this
        /// name, and the tax reader also uses it for its table name, its newcode reset and its
        /// group-count subquery.
        /// </summary>
        private string OldTblName;

        /// <summary>
        /// SQL-side client master. Its adapter gets insert and update commands built from explicit
        /// column lists. UpdateData therefore writes both the rows added here and existing rows
        /// that the matching logic edits in place, such as a vrn filled in by isPanExist or the
        /// flags set by the VAT, ROC and TDS merge steps.
        /// </summary>
        private DataSet sqlDs_PMNam = new DataSet();
        private SqlDataAdapter sqlDa_PMNam;
        private SqlCommand sqlCmd_PMNam;
        private SqlCommandBuilder sqlCBuilder_PMNam;
        private DataTable sqlTbl_PmNam;
        private DataView dvSql_PmNam;

        /// <summary>
        /// Full copy of groupnam. It is used to find groups by refgrpno and to compute the next Id
        /// and autoid when a group has to be created during the run.
        /// </summary>
        private DataSet sqlDs_Group = new DataSet();
        private SqlDataAdapter sqlDa_Group;
        private SqlCommand sqlCmd_Group;
        private SqlCommandBuilder sqlCBuilder_Group;
        private DataTable sqlTbl_Group;
        private DataView dvSql_Group;

        /// <summary>
        /// pmadd and pmbnk are loaded with schema only, so these tables hold only the rows that
        /// this import adds.
        /// </summary>
        private DataSet sqlDs_PmAdd = new DataSet();
        private SqlDataAdapter sqlDa_PmAdd;
        private SqlCommand sqlCmd_PmAdd;
        private SqlCommandBuilder sqlCBuilder_PmAdd;
        public DataTable sqlTbl_PmAdd;
        private DataView dvSql_PmAdd;

        private DataSet sqlDs_PmBnk = new DataSet();
        private SqlDataAdapter sqlDa_PmBnk;
        private SqlCommand sqlCmd_PmBnk;
        private SqlCommandBuilder sqlCBuilder_PmBnk;
        private DataTable sqlTbl_PmBnk;
        private DataView dvSql_PmBnk;

        /// <summary>
        /// Mapping from new code to old code for each software id and year. ImportCodeInfo replaces
        /// the matching entries, and UpdateNewDataCodeInformation writes the changes.
        /// </summary>
        private DataSet sqlDs_OldCodes = new DataSet();
        private SqlDataAdapter sqlDa_OldCodes;
        private SqlCommand sqlCmd_OldCodes;
        private SqlCommandBuilder sqlCBuilder_OldCodes;
        private DataTable sqlTbl_OldCodes;
        private DataView dvSql_OldCodes;

        /// <summary>
        /// sCodeForImport is the trimmed code of the old record being processed, and sCodeForSave
        /// is the code it is stored or logged under. isPanExist may replace sCodeForSave with an
        /// existing client's code, and the collision loops extend it with X, XY or XZ.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;

        /// <summary>
        /// sNewLine is a bare carriage return added to the end of each record's summary log line,
        /// and sTabStop separates the fields of the log text.
        /// </summary>
        private string sNewLine = "\r";
        private string sTabStop = "\t";

        public bool isSelectedParties;
        /// <summary>
        /// When this is set and SelectedPartyString is not blank, the VAT, ROC and tax readers
        /// restrict their old queries to the listed parties.
        /// </summary>
        public bool isEnteredParties;

        /// <summary>
        /// Existing pmnam row found last by isPanExist or IsClientExist. ImportTDSInfo reads it to
        /// merge a TAN into a client that was matched by PAN.
        /// </summary>
        DataRow mstDro;
        /// <summary>
        /// IsClientExist only ever sets this to true, never back to false, so each import loop
        /// clears it at the start of every record.
        /// </summary>
        bool isSameClient;

        /// <summary>
        /// Must be true before FillSQLInfo runs so that the pmnam commands include the company
        /// columns. ImportRocInfo sets it first, and nothing in this class sets it back to false.
        /// </summary>
        public bool IsRocImport = false;

        /// <summary>
        /// Loads the SQL-side tables and prepares the adapters that UpdateData and
        /// UpdateNewDataCodeInformation use later. Every Import method calls this before its
        /// FillOld reader, because the PAN and code lookups need dvSql_PmNam and the group logic
        /// needs sqlTbl_Group.
        /// </summary>
        private void FillSQLInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving Data from SQL Server");
            SqlConnection SqlConnection = ImportInfo.sqlConCalriMex;
            // Closing first lets Open succeed whether the shared connection was left open or
            // closed, because closing a SqlConnection that is already closed does nothing.
            SqlConnection.Close();
            SqlConnection.Open();

            sqlCmd_PMNam = new SqlCommand("select * from pmnam", SqlConnection);
            sqlDa_PMNam = new SqlDataAdapter(sqlCmd_PMNam);
            // A command builder is created for pmnam, but the insert and update commands below are
            // replaced by ones built from explicit column lists.
            sqlCBuilder_PMNam = new SqlCommandBuilder(sqlDa_PMNam);
            sqlDa_PMNam.Fill(sqlDs_PMNam, "pmnam");

            if ((sqlDs_PMNam != null) && (sqlDs_PMNam.Tables.Count > 0))
            {
                sqlTbl_PmNam = sqlDs_PMNam.Tables[0];
                dvSql_PmNam = sqlTbl_PmNam.DefaultView;
            }
            // The insert list covers nameid, prefix, codeno, RefCodeNo and is_partner. The update
            // list leaves those five out and is given ID as its second list instead.
            sqlDa_PMNam.InsertCommand = ImportCommonFunctions.getSQLCommand("pmnam", new string[] {"nameid","prefix","codeno","RefCodeNo",
                        "Name","FRNAME","mdname","ltname","grpno","statu","Fname","Ffrname","Fmdname"
                        ,"Fltname","HFRNAME","FPrefix","BPrefix","BusinessNm","Nature","stvalu","FNameRt","ADDCO","RSTATU","mrt",
			            "sex","birth","Paccno","Tan","NameRt","Desig","Tax","tds","srv","bal","fbt","scn","frm","cma","vat","aso","roc"
                        ,"entrydate","deactive","is_partner","vrn","cstno","hprefix","hmdname","hltname","hname",
                        "namecont" }, new string[] { "" }, 1, sqlTbl_PmNam);

            sqlDa_PMNam.UpdateCommand = ImportCommonFunctions.getSQLCommand("pmnam", new string[] {"Name","FRNAME","mdname","ltname","grpno","statu","Fname","Ffrname","Fmdname"
                        ,"Fltname","HFRNAME","FPrefix","BPrefix","BusinessNm","Nature","stvalu","FNameRt","ADDCO","RSTATU","mrt",
			"sex","birth","Paccno","Tan","NameRt","Desig","Tax","tds","srv","bal","fbt","scn","frm","cma","vat","aso","roc"
                        ,"entrydate","deactive","vrn","cstno","hprefix","hmdname","hltname","hname",
                        "namecont"}, new string[] { "ID" }, 2, sqlTbl_PmNam);


            // For ROC imports both commands are rebuilt with the same columns plus the company
            // fields from cin through DIN, so the values copied by ImportRocInfo reach the
            // database.
            if (IsRocImport)
            {
                sqlDa_PMNam.InsertCommand = ImportCommonFunctions.getSQLCommand("pmnam", new string[] {"nameid","prefix","codeno","RefCodeNo",
                        "Name","FRNAME","mdname","ltname","grpno","statu","Fname","Ffrname","Fmdname"
                        ,"Fltname","HFRNAME","FPrefix","BPrefix","BusinessNm","Nature","stvalu","FNameRt","ADDCO","RSTATU","mrt",
			            "sex","birth","Paccno","Tan","NameRt","Desig","Tax","tds","srv","bal","fbt","scn","frm","cma","vat","aso","roc"
                        ,"entrydate","deactive","is_partner","vrn","cstno","hprefix","hmdname","hltname","hname",
                        "namecont","cin","gln","reg_of_co","Company_Type","Category","sub_Cat",
                        "Other_Cat","Sections_25_licno","Is_HavingShareCap","Is_NotHavingShareCap","DIN" }, new string[] { "" }, 1, sqlTbl_PmNam);

                sqlDa_PMNam.UpdateCommand = ImportCommonFunctions.getSQLCommand("pmnam", new string[] { "Name", "FRNAME", "mdname", "ltname", "grpno", "statu", "Fname", "Ffrname", "Fmdname"
                        ,"Fltname","HFRNAME","FPrefix","BPrefix","BusinessNm","Nature","stvalu","FNameRt","ADDCO","RSTATU","mrt",
			"sex","birth","Paccno","Tan","NameRt","Desig","Tax","tds","srv","bal","fbt","scn","frm","cma","vat","aso","roc"
                        ,"entrydate","deactive","vrn","cstno","hprefix","hmdname","hltname","hname",
                        "namecont","cin","gln","reg_of_co","Company_Type","Category","sub_Cat",
                        "Other_Cat","Sections_25_licno","Is_HavingShareCap","Is_NotHavingShareCap","DIN"}, new string[] { "ID" }, 2, sqlTbl_PmNam);
            }


            // groupnam is loaded in full with builder-made insert and update commands, so groups
            // created during the run are inserted by UpdateData.
            sqlCmd_Group = new SqlCommand("select * from groupnam", SqlConnection);
            sqlDa_Group = new SqlDataAdapter(sqlCmd_Group);
            sqlCBuilder_Group = new SqlCommandBuilder(sqlDa_Group);
            // Passing true makes the builder name its parameters after the columns, not by
            // position.
            sqlDa_Group.InsertCommand = sqlCBuilder_Group.GetInsertCommand(true);
            sqlDa_Group.UpdateCommand = sqlCBuilder_Group.GetUpdateCommand(true);
            sqlDa_Group.Fill(sqlDs_Group, "groupnam");

            if ((sqlDs_Group != null) && (sqlDs_Group.Tables.Count > 0))
            {
                sqlTbl_Group = sqlDs_Group.Tables[0];
                dvSql_Group = sqlTbl_Group.DefaultView;
            }

            // SET FMTONLY ON makes SQL Server return column metadata without rows, so Fill creates
            // an empty pmadd table with the right schema. Only rows that this class adds end up in
            // it, and those go through the insert command.
            sqlCmd_PmAdd = new SqlCommand("SET FMTONLY ON;select * from pmadd;SET FMTONLY OFF;", SqlConnection);
            sqlDa_PmAdd = new SqlDataAdapter(sqlCmd_PmAdd);
            sqlCBuilder_PmAdd = new SqlCommandBuilder(sqlDa_PmAdd);
            sqlDa_PmAdd.InsertCommand = sqlCBuilder_PmAdd.GetInsertCommand(true);
            sqlDa_PmAdd.Fill(sqlDs_PmAdd, "pmadd");

            if ((sqlDs_PmAdd != null) && (sqlDs_PmAdd.Tables.Count > 0))
            {
                sqlTbl_PmAdd = sqlDs_PmAdd.Tables[0];
            }

            // Same schema-only load as pmadd. Because the table starts empty, the max(bankid)
            // lookups in the import loops only see the banks added during this run.
            sqlCmd_PmBnk = new SqlCommand("SET FMTONLY ON;select * from pmbnk;SET FMTONLY OFF;", SqlConnection);
            sqlDa_PmBnk = new SqlDataAdapter(sqlCmd_PmBnk);
            sqlCBuilder_PmBnk = new SqlCommandBuilder(sqlDa_PmBnk);
            sqlDa_PmBnk.InsertCommand = sqlCBuilder_PmBnk.GetInsertCommand(true);
            sqlDa_PmBnk.Fill(sqlDs_PmBnk, "pmbnk");

            if ((sqlDs_PmBnk != null) && (sqlDs_PmBnk.Tables.Count > 0))
            {
                sqlTbl_PmBnk = sqlDs_PmBnk.Tables[0];
            }
            // The old-code mapping is loaded in full so that ImportCodeInfo can find and delete
            // earlier entries for the same codes, software id and year.
            sqlCmd_OldCodes = new SqlCommand("select * from tbl_Mst_OldCodes", SqlConnection);
            sqlDa_OldCodes = new SqlDataAdapter(sqlCmd_OldCodes);
            sqlCBuilder_OldCodes = new SqlCommandBuilder(sqlDa_OldCodes);

            sqlDa_OldCodes.InsertCommand = sqlCBuilder_OldCodes.GetInsertCommand(true);
            sqlDa_OldCodes.Fill(sqlDs_OldCodes, "tbl_Mst_OldCodes");

            if ((sqlDs_OldCodes != null) && (sqlDs_OldCodes.Tables.Count > 0))
            {
                sqlTbl_OldCodes = sqlDs_OldCodes.Tables[0];
            }
            // The delete command is built after the fill because it is handed sqlTbl_OldCodes,
            // which is only assigned once the fill above has run. It is given tid as its key list.
            sqlDa_OldCodes.DeleteCommand = ImportCommonFunctions.getSQLCommand("tbl_Mst_OldCodes", new string[] { "" }, new string[] { "tid" }, 3, sqlTbl_OldCodes);

            ImportInfo.WriteLog("End SQL", false);

        }

        /// <summary>
        /// Reads wealth-tax clients from WealthDB.MDB under the old software path into
        /// oleTbl_PmNam. It combines party-master rows with form-master rows whose codes the party
        /// master lacks.
        /// </summary>
        private void FillOldWTaxInfo()
        {
            ImportInfo.WriteLog("Starting From Old Wealth Tax", true);
            ImportInfo.ReportProgress(1, "Retrieving data from old wealth tax");
            string sPathTax = "";
            // A trailing backslash is added only when missing, so the old path gets exactly one
            // separator before Database whether or not it already ends with one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                sPathTax = ImportInfo.sSoftwareOldPath + @"\";
            }
            else
            {
                sPathTax = ImportInfo.sSoftwareOldPath;
            }
            sPathTax = sPathTax + @"Database\Datagn\WealthDB.MDB";
            ImportInfo.WriteLog(sPathTax,false);
            oleCon_PmNam =  ImportCommonFunctions.GetMDBConn(sPathTax);
            string strSql = "";
            // The first SELECT takes party-master rows and fills the form-only columns (Sign_Name,
            // FatherName, Designation, FaxNo) with empty text. The UNION uses the first SELECT's
            // column names, so the second SELECT's columns land on those names by position.
            strSql = strSql + " SELECT CodeNo,'' as AssYear, Hno, BunM, Street, Area, City, State, Pin, Tele, Name, Prefix, Frname, Mdname, Ltname, Birth, Sex, HnoR, BunmR, StreetR, AreaR, CityR, StateR, pinR, TeleR, PAccNo, Fprefix, Ffrname, Fltname, FMDname, Statu, '' AS Sign_Name,'' AS FatherName, '' AS Designation, '' AS FaxNo, 'partymaster' AS tablename from tblpartymaster";
            strSql = strSql + " UNION";
            // Form rows map onto the same positions with empty Name, Prefix, residence fields and
            // father's-name parts, and tablename tags each row's origin. Form rows are kept only
            // for the current assessment year or a blank year, with sSoftwareYear spliced into the
            // SQL text. UNION also drops rows that are identical in every column.
            strSql = strSql + " SELECT CodeNo,AssYear, Hno, Bno, Street, Area, City, State, Pin, TelNo, '', '', Fname, Mname, Lname, DOB, Sex, '','', '', '', '', '', '', '', PAN, '', '', '', '', Rstatus, Sign_Name, FatherName, Designation, FaxNo,'formmaster' FROM tblformmaster WHERE codeno NOT IN (SELECT codeno FROM tblpartymaster) and (AssYear='" + ImportInfo.sSoftwareYear + "' or AssYear='') order by AssYear";
            oleCmd_PmNam = new System.Data.OleDb.OleDbCommand(strSql, oleCon_PmNam);
            oleDa_PmNam = new System.Data.OleDb.OleDbDataAdapter(oleCmd_PmNam);
            // The combined rows are filled under the table name tblformmaster, although they come
            // from both old tables.
            oleDa_PmNam.Fill(oleDs_PmNam, "tblformmaster");

            if ((oleDs_PmNam != null) && (oleDs_PmNam.Tables.Count > 0))
            {
                oleTbl_PmNam = oleDs_PmNam.Tables[0];
                oleDv_PmNam = oleTbl_PmNam.DefaultView;
            }
            // The connection is closed after the fill but kept in oleCon_PmNam, where
            // UpdateCodeOldInfo can find it.
            oleCon_PmNam.Close();
            ImportInfo.WriteLog("End Old", false);
        }

        /// <summary>
        /// Imports wealth-tax clients. A record whose valid PAN is already in pmnam is logged
        /// against that client and not changed. Any other record that is neither a same-name client
        /// nor resolved by GetPreviousCode gets one pmnam row and up to two pmadd rows. This source
        /// adds no group or bank rows.
        /// </summary>
        public void ImportWTaxInfo()
        {
                FillSQLInfo();
                FillOldWTaxInfo();

                // Nothing is imported when either side failed to load, because the PAN and code
                // lookups filter dvSql_PmNam and the loop reads oleDv_PmNam.
                if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
                {
                    ImportInfo.WriteLog("Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                    for (int i = 0; i < oleDv_PmNam.Count; i++)
                    {
                        string pan = "";
                        try
                        {
                            // isSameClient is cleared for every record, because IsClientExist only
                            // ever raises it and would otherwise carry the previous record's
                            // result forward.
                            isSameClient = false;
                            ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                            oleDrv_PmNam = oleDv_PmNam[i];
                            // The PAN is read as paccno, which matches the union's PAccNo alias
                            // because DataRowView column lookup falls back to a case-insensitive
                            // match.
                            sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                            pan = oleDrv_PmNam["paccno"].ToString().Trim();
                            sCodeForSave = sCodeForImport;

                            sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                            pan = oleDrv_PmNam["paccno"].ToString().Trim();
                            sCodeForSave = sCodeForImport;
                            ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                            // The wealth-tax union has neither a vrn nor a tan column, so
                            // isPanExist simply takes the first client with that PAN and sets
                            // sCodeForSave to its code. The empty branch adds nothing, and that
                            // existing code is what gets logged for the record.
                            if (isValidPAN(pan) && isPanExist(pan))
                            {
                            }
                            else
                            {
                                bool isCodeResolved = false;
                                // Collision loop. It stops when the code is free, when the
                                // existing row has the same name (the same client, so nothing is
                                // added), or when GetPreviousCode supplies a code. Otherwise it
                                // appends X, and past ten characters the code restarts as the
                                // import code plus XY, or plus XZ if a Y is already present.
                                // Example: A1, taken by a different name, becomes A1X, A1XX and so
                                // on, and the eleven-character A1 followed by nine X's is replaced
                                // by A1XY.
                                while (IsClientExist(sCodeForSave))
                                {
                                    if (isSameClient)
                                    {
                                        isCodeResolved = true;
                                        break;
                                    }
                                    // A non-null result from GetPreviousCode, called here with 20,
                                    // becomes the save code and counts as resolved, so no rows are
                                    // added for the record.
                                    if (ImportCommonFunctions.GetPreviousCode(sCodeForSave, 20) != null)
                                    {
                                        sCodeForSave = ImportCommonFunctions.GetPreviousCode(sCodeForSave, 20);
                                        isCodeResolved = true;
                                        break;
                                    }
                                    sCodeForSave = sCodeForSave + "X";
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

                                // New rows are built only when the loop ended on a free code.
                                // Same-name clients and codes supplied by GetPreviousCode skip
                                // this block.
                                if (!isCodeResolved)
                                {
                                    // These locals hide the mstDro field inside this block, so the
                                    // row found by the lookups is not touched here.
                                    DataRow Dro, mstDro;

                                    Dro = oleDrv_PmNam.Row;

                                    mstDro = sqlTbl_PmNam.NewRow();

                                    // Every new client starts at nameid 1, with codeno and
                                    // RefCodeNo both set to the chosen save code.
                                    mstDro["nameid"] = 1;
                                    mstDro["prefix"] = Convert.ToString(Dro["prefix"]).Trim();
                                    mstDro["codeno"] = sCodeForSave;
                                    mstDro["RefCodeNo"] = sCodeForSave;
                                    string strName = Convert.ToString(Dro["Name"]).Trim();
                                    mstDro["FRNAME"] = Convert.ToString(Dro["Frname"]).Trim();
                                    mstDro["mdname"] = Convert.ToString(Dro["Mdname"]).Trim();
                                    mstDro["ltname"] = Convert.ToString(Dro["Ltname"]).Trim();
                                    // Form-master rows come from the union with an empty Name, so
                                    // the display name is assembled from the first, middle and
                                    // last name columns instead.
                                    if (strName == "")
                                    {
                                        strName = Convert.ToString(Dro["Frname"]).Trim() + " " + Convert.ToString(Dro["Mdname"]) + Convert.ToString(Dro["Ltname"]).Trim();
                                    }
                                    mstDro["Name"] = strName;

                                    mstDro["statu"] = Convert.ToString(Dro["statu"]).Trim();
                                    string strFname = "";
                                    mstDro["FPrefix"] = Convert.ToString(Dro["fprefix"]).Trim();
                                    mstDro["Ffrname"] = Convert.ToString(Dro["ffrname"]).Trim();
                                    mstDro["Fmdname"] = Convert.ToString(Dro["fmdname"]).Trim();
                                    mstDro["Fltname"] = Convert.ToString(Dro["fltname"]).Trim();
                                    // Fname joins the father's first, middle and last names with
                                    // single spaces, so blank parts still leave their spaces. A
                                    // form row, whose father's names are all empty, gives two
                                    // spaces.
                                    strFname = Convert.ToString(Dro["ffrname"]).Trim() + " " + Convert.ToString(Dro["fmdname"]).Trim() + " " + Convert.ToString(Dro["fltname"]).Trim();
                                    mstDro["Fname"] = strFname;
                                    mstDro["sex"] = Convert.ToString(Dro["sex"]).Trim();
                                    // Birth is kept only when it converts and falls on or after 1
                                    // January 1900. The text 01/01/0001, an empty value, an
                                    // earlier date or a conversion failure all leave the birth
                                    // column unset. Convert.ToDateTime reads the text with the
                                    // current culture.
                                    DateTime? dtDOB = null;
                                    try
                                    {
                                        if (!Dro["Birth"].ToString().Equals("01/01/0001") && Convert.ToString(Dro["Birth"]) != "")
                                        {
                                            dtDOB = Convert.ToDateTime(Dro["Birth"].ToString());
                                            if (dtDOB < new DateTime(1900, 01, 01))
                                            {
                                                dtDOB = null;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        dtDOB = null;
                                    }
                                    if (dtDOB.HasValue)
                                    {
                                        mstDro["birth"] = dtDOB;
                                    }
                                    mstDro["Paccno"] = Convert.ToString(Dro["paccno"]).Trim();
                                    mstDro["NameRt"] = Convert.ToString(Dro["Sign_Name"]).Trim();
                                    mstDro["Desig"] = Convert.ToString(Dro["Designation"]).Trim();
                                    // A wealth-tax client gets only the Tax flag; every other
                                    // module flag starts false.
                                    mstDro["Tax"] = true;
                                    mstDro["tds"] = false;
                                    mstDro["srv"] = false;
                                    mstDro["bal"] = false;
                                    mstDro["fbt"] = false;
                                    mstDro["scn"] = false;
                                    mstDro["frm"] = false;
                                    mstDro["cma"] = false;
                                    mstDro["vat"] = false;
                                    mstDro["aso"] = false;
                                    mstDro["roc"] = false;
                                    // entrydate receives today's date as dd/MM/yyyy text rather
                                    // than as a DateTime value.
                                    mstDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                    mstDro["deactive"] = false;
                                    mstDro["is_partner"] = false;
                                    sqlTbl_PmNam.Rows.Add(mstDro);

                                    // Head-office address: a pmadd row with addressId 1 and
                                    // addresstyp 2 is added only when building, street, area or
                                    // city is not blank. A house number alone does not create the
                                    // row.
                                    string hno = Convert.ToString(Dro["HNO"]).Trim();
                                    string bunm = Convert.ToString(Dro["BUNM"]).Trim();
                                    string street = Convert.ToString(Dro["STREET"]).Trim();
                                    string Area = Convert.ToString(Dro["AREA"]).Trim();
                                    string City = Convert.ToString(Dro["city"]).Trim();

                                    int StateCode = 0;
                                    StateCode = ImportCommonFunctions.GetStateCodeByName(Dro["state"].ToString().Trim());
                                    // The email clause is guarded by Columns.Contains because the
                                    // union selects no email column, so for this source that
                                    // clause is always false and cannot throw.
                                    if (bunm != "" || street != "" || Area != "" || City != "" || (Dro.Table.Columns.Contains("email") && Convert.ToString(Dro["email"]) != ""))
                                    {
                                        DataRow Dro1;

                                        Dro1 = sqlTbl_PmAdd.NewRow();

                                        Dro1["CodeNo"] = sCodeForSave;
                                        Dro1["addressId"] = 1;
                                        Dro1["addresstyp"] = 2;
                                        Dro1["Is_SameReadd"] = false;
                                        Dro1["addressof"] = "Head Office/ principal place of Business";
                                        Dro1["bunm"] = TaxImport.ImportTax.Cstr(bunm, 75);
                                        Dro1["hno"] = TaxImport.ImportTax.Cstr(hno, 75);
                                        Dro1["street"] = street;
                                        Dro1["area"] = Area;
                                        Dro1["city"] = City;
                                        Dro1["pin"] = Convert.ToString(Dro["pin"]).Trim();
                                        Dro1["state"] = Convert.ToString(Dro["STATE"]).Trim();
                                        Dro1["StateCode"] = StateCode;
                                        string phone1 = "";
                                        if (!Convert.ToString(Dro["tele"]).Trim().Equals(""))
                                        {
                                            phone1 = Convert.ToString(Dro["tele"]).Trim();
                                        }

                                        Dro1["phone1"] = TaxImport.ImportTax.Cstr(phone1, 75);
                                        Dro1["phone2"] = "";
                                        Dro1["mobile"] = "";
                                        Dro1["mailid1"] = "";
                                        Dro1["std"] = "";

                                        sqlTbl_PmAdd.Rows.Add(Dro1);
                                    }

                                    // The same variables are reused for the residence columns HnoR
                                    // to cityr. A second pmadd row with addressId 2 and addresstyp
                                    // 7 is added under the same rule, and email plays no part in
                                    // it.
                                    hno = "";
                                    bunm = "";
                                    street = "";
                                    Area = "";
                                    City = "";

                                    hno = Convert.ToString(Dro["HNOr"]).Trim();
                                    bunm = Convert.ToString(Dro["BUNMr"]).Trim();
                                    street = Convert.ToString(Dro["STREETr"]).Trim();
                                    Area = Convert.ToString(Dro["AREAr"]).Trim();
                                    City = Convert.ToString(Dro["cityr"]).Trim();
                                    StateCode = ImportCommonFunctions.GetStateCodeByName(Dro["stater"].ToString().Trim());

                                    // A client with only residence data gets this row alone, with
                                    // addressId 2 even though no row 1 exists.
                                    if (bunm != "" || street != "" || Area != "" || City != "")
                                    {
                                        DataRow Dro1;
                                        Dro1 = sqlTbl_PmAdd.NewRow();

                                        Dro1["CodeNo"] = sCodeForSave;
                                        Dro1["addressId"] = 2;
                                        Dro1["addresstyp"] = 7;
                                        Dro1["addressof"] = "Permanent Residence Address";
                                        Dro1["bunm"] = TaxImport.ImportTax.Cstr(bunm, 50);
                                        Dro1["hno"] = TaxImport.ImportTax.Cstr(hno, 50);
                                        Dro1["street"] = street;
                                        Dro1["area"] = Area;
                                        Dro1["city"] = City;
                                        Dro1["pin"] = Convert.ToString(Dro["pinr"]).Trim();
                                        Dro1["state"] = Convert.ToString(Dro["STATEr"]).Trim();
                                        Dro1["StateCode"] = StateCode;
                                        Dro1["state"] = Convert.ToString(Dro["stater"]).Trim();
                                        Dro1["phone1"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["teler"]).Trim(), 50);
                                        Dro1["phone2"] = "";
                                        Dro1["mailid1"] = "";
                                        Dro1["std"] = "";
                                        Dro1["Is_SameReadd"] = false;
                                        sqlTbl_PmAdd.Rows.Add(Dro1);
                                    }
                                }

                            }

                            // Every record that reaches this point, whether matched or added, goes
                            // to InsertInLog as a pair of import code and save code. The same pair
                            // is then written to the text log.
                            ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                            ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                        }
                        catch (Exception ex)
                        {
                            // A failure in one record is reported with its import code, and the
                            // loop moves on. Rows already added for that record stay in the
                            // tables.
                            ImportInfo.ReportError(sCodeForImport, ex);
                        }
                    }//end record loop
                }//end destination fox table Is not null
        }

        /// <summary>
        /// Reads the old master file Master.cod through the MDB connection helper. pmnam, pmadd,
        /// pmbnk and GROUPNAM are filled into one local DataSet in that order, because the tables
        /// are taken back by index below.
        /// </summary>
        private void FillOldVATInfo()
        {
            string sPath = ImportInfo.sSoftwareOldPath;
            if (!sPath.EndsWith(@"\"))
            {
                sPath = sPath + @"\";
            }
            sPath = sPath + @"Database\Master\Master.cod";
            oleCon_PmNam = ImportCommonFunctions.GetMDBConn(sPath);
            oleCon_PmNam.Open();
            DataSet ds = new DataSet();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = oleCon_PmNam;
            string partyFilter = "";
            // With entered parties, SelectedPartyString is inserted unchanged into an IN list on
            // codeno, so it must already be a valid comma-separated SQL list.
            if (this.isEnteredParties && (ImportCommonFunctions.SelectedPartyString.Trim() != ""))
            {
                partyFilter = " and codeno in (" + ImportCommonFunctions.SelectedPartyString + ") "; 
            }
            // Partners are excluded, and for each clientid only the row with the highest nameid is
            // kept. A client with several name versions therefore appears once, with its latest
            // version.
            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmnam p1 where is_partner<>true " + partyFilter + " and nameid=(select max(nameid) from pmnam p2 where p1.clientid=p2.clientid)", oleCon_PmNam);
            da.Fill(ds, "pmnam");

            // Only addresses without a changedt value are loaded. pmbnk is loaded in full and
            // matched to clients later by ClientId.
            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmadd where changedt is null", oleCon_PmNam);
            da.Fill(ds, "pmadd");

            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmbnk", oleCon_PmNam);
            da.Fill(ds, "pmbnk");

            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from GROUPNAM", oleCon_PmNam);
            da.Fill(ds, "GROUPNAM");

            // Tables are taken by position, so the order of the Fill calls above must stay as it
            // is.
            oleTbl_PmNam = ds.Tables[0];
            oleTbl_Add = ds.Tables[1];
            oleTbl_Bank = ds.Tables[2];
            oleTbl_Group = ds.Tables[3];
            // The old client rows are also made available to other code through
            // ImportInfo.tblPmNam.
            ImportInfo.tblPmNam = oleTbl_PmNam;
            oleDv_PmNam = oleTbl_PmNam.DefaultView;
            oleDv_Add = oleTbl_Add.DefaultView;
            oleDv_Bank = oleTbl_Bank.DefaultView;
            oleDv_Group = oleTbl_Group.DefaultView;
            oleCon_PmNam.Close();
        }

        /// <summary>
        /// Imports VAT clients. A client already found by PAN, or by matching code and name, has
        /// its VAT fields updated in place. Any other record gets a new pmnam row together with its
        /// group, its addresses and its banks.
        /// </summary>
        public void ImportVATInfo()
        {
            FillSQLInfo();
            FillOldVATInfo();
            // With no old rows the method reports progress 0 and returns before the group counter
            // or the loop runs.
            if (oleTbl_PmNam.Rows.Count <= 0)
            {
                ImportInfo.ReportProgress(0, "Record not available");
                return;
            }
            
            string strPan = "";
            // lngGroupNo starts at the largest existing autoid and supplies the GRPNO of each
            // group created in this run. An empty groupnam gives DBNull, so the counter stays at
            // 0, and the cast needs autoid to be a 32-bit integer column.
            int lngGroupNo = 0;
            if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(autoid)", "")))
            {
                lngGroupNo = (int)sqlTbl_Group.Compute("max(autoid)", "");
            }
            // isNewEntry marks a record whose rows were just built, so the update step after the
            // matching block leaves that record alone.
            bool isNewEntry = false;
            if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
            {
                ImportInfo.WriteLog("Importing CyleTec; Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                for (int i = 0; i < oleDv_PmNam.Count; i++)
                {
                    try
                    {
                        isNewEntry = false;
                        
                        isSameClient = false;
                        ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                        ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                        oleDrv_PmNam = oleDv_PmNam[i];
                        // Each record starts with the save code equal to its own trimmed code;
                        // only the lookups below change it.
                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                        sCodeForSave = sCodeForImport;

                        // For a matched PAN, isPanExist chooses the client and uses vrn to tell
                        // apart several clients that share one PAN. It sets sCodeForSave, and the
                        // record goes straight to the update step.
                        if (isValidPAN(strPan) && isPanExist(strPan))              
                        {
                            ImportInfo.WriteLog(" 01  Client Exist PAN : " + sCodeForImport + " in " + sCodeForSave, false);
                        }
                        else
                        {
                            // Unlike the wealth-tax loop there is no GetPreviousCode step. The
                            // loop ends only on a free code or a same-name client, and the X, XY
                            // and XZ rule is the same.
                            while (IsClientExist(sCodeForSave))
                            {
                                ImportInfo.WriteLog("3 Client Exist with CODE" + sCodeForImport + " in " + sCodeForSave, false);
                                if (isSameClient)
                                {
                                    break;
                                }
                                sCodeForSave = sCodeForSave + "X";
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

                            // A same-name client falls through to the update step. Any other
                            // record gets new rows under the free code that the loop found.
                            if (!isSameClient)
                            {
                                int iGrpNo = 0;
                                // Groups are resolved in steps. An existing SQL group whose
                                // refgrpno equals the old grpno is reused by its ID. Failing that,
                                // the old group row with that grpno is copied into groupnam. If
                                // neither exists, the client gets no grpno.
                                if (oleDrv_PmNam["grpno"] != null && !DBNull.Value.Equals(oleDrv_PmNam["grpno"]) && oleDrv_PmNam["grpno"].ToString().Trim() != "")
                                {
                                    string grpnam = "";
                                    grpnam = oleDrv_PmNam["GrpNo"].ToString().Trim();
                                    DataRow[] GroupDros;
                                    GroupDros = sqlTbl_Group.Select("refgrpno='" + grpnam + "'");
                                    if (GroupDros.Length > 0)
                                    {
                                        // The cast needs groupnam's ID to be a 32-bit integer
                                        // column.
                                        iGrpNo = (int)GroupDros[0]["ID"];
                                    }
                                    else
                                    {
                                        DataRow[] dro1;
                                        dro1 = oleTbl_Group.Select("grpno='" + grpnam + "'");
                                        if (dro1.Length > 0)
                                        {
                                            DataRow Dro11 = dro1[0];


                                            // Example: with max Id 7 and max autoid 12, the first
                                            // group created gets ID 8 and GRPNO 13, and the next
                                            // gets ID 9 and GRPNO 14, because each added row is
                                            // seen by the next Compute. RefGRPNO keeps the old
                                            // number, so later clients of the same group find this
                                            // row through Select.
                                            int ID = 0;
                                            if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(Id)", "")))
                                            {
                                                ID = (int)sqlTbl_Group.Compute("max(Id)", "");
                                            }
                                            ID = ID + 1;
                                            lngGroupNo = lngGroupNo + 1;
                                            iGrpNo = ID;
                                            string strAdd1 = Convert.ToString(Dro11["Address"]).Trim();
                                            DataRow Dro1 = sqlTbl_Group.NewRow();
                                            Dro1["ID"] = ID;
                                            Dro1["GROUPNAM"] = Dro11["GROUPNAM"];
                                            Dro1["GRPNO"] = lngGroupNo;
                                            Dro1["RefGRPNO"] = grpnam;
                                            Dro1["Address"] = strAdd1;
                                            Dro1["PhoneNo"] = Dro11["PhoneNo"].ToString();
                                            Dro1["Email"] = Dro11["email"].ToString().Trim();
                                            Dro1["is_delete"] = false;
                                            Dro1["contactperson"] = "";
                                            Dro1["contactphone"] = "";
                                            sqlTbl_Group.Rows.Add(Dro1);
                                        }
                                    }
                                }
                                ImportInfo.WriteLog("10 Client Not Exist " + sCodeForImport + " in " + sCodeForSave, false);

                                // Most fields are copied from the old row as they are, DBNull
                                // included. nameid, codeno, RefCodeNo and grpno come from this
                                // import instead of the source.
                                DataRow myOldDro;
                                DataRow myDro;
                                myOldDro = oleDrv_PmNam.Row;
                                myDro = sqlTbl_PmNam.NewRow();

                                myDro["nameid"] = 1;
                                myDro["prefix"] = Convert.ToString(myOldDro["prefix"]).Trim();
                                myDro["codeno"] = sCodeForSave;
                                myDro["RefCodeNo"] = sCodeForSave;
                                if (iGrpNo > 0)
                                {
                                    myDro["grpno"] = iGrpNo;
                                }
                                //------------ assign sql field ------------

                                myDro["prefix"] = myOldDro["prefix"];
                                myDro["frname"] = myOldDro["frname"];
                                myDro["mdname"] = myOldDro["mdname"];
                                myDro["ltname"] = myOldDro["ltname"];
                                myDro["name"] = myOldDro["name"];
                                myDro["fathus"] = myOldDro["fathus"];
                                myDro["fprefix"] = myOldDro["fprefix"];
                                myDro["ffrname"] = myOldDro["ffrname"];
                                myDro["fmdname"] = myOldDro["fmdname"];
                                myDro["fltname"] = myOldDro["fltname"];
                                myDro["fname"] = myOldDro["fname"];
                                myDro["hprefix"] = myOldDro["hprefix"];
                                myDro["hfrname"] = myOldDro["hfrname"];
                                myDro["hmdname"] = myOldDro["hmdname"];
                                myDro["hltname"] = myOldDro["hltname"];
                                myDro["hname"] = myOldDro["hname"];
                                myDro["sex"] = myOldDro["sex"];
                                // Birth is converted only when it is not blank. A value that does
                                // not convert is dropped silently, and birth stays unset.
                                if (myOldDro["birth"] != null && !myOldDro["birth"].ToString().Trim().Equals(""))
                                {
                                    try
                                    {
                                        myDro["birth"] = Convert.ToDateTime(myOldDro["birth"]);
                                    }
                                    catch (Exception) { }
                                }
                                myDro["mrt"] = myOldDro["mrt"];
                                myDro["dom"] = myOldDro["dom"];
                                myDro["statu"] = myOldDro["statu"];
                                myDro["rstatu"] = myOldDro["rstatu"];
                                myDro["passportno"] = myOldDro["passportno"];
                                myDro["paccno"] = myOldDro["paccno"];
                                myDro["tan"] = myOldDro["tan"];
                                myDro["vrn"] = myOldDro["vrn"];
                                myDro["cstno"] = myOldDro["cstno"];
                                myDro["bprefix"] = myOldDro["bprefix"];
                                myDro["businessnm"] = myOldDro["businessnm"];
                                myDro["nature"] = TaxImport.ImportTax.Cstr(myOldDro["nature"], 50);
                                myDro["stvalu"] = TaxImport.ImportTax.Cstr(myOldDro["stvalu"], 50);
                                myDro["ward"] = myOldDro["ward"];
                                myDro["range"] = myOldDro["range"];
                                myDro["wdno"] = myOldDro["wdno"];
                                myDro["aocode"] = myOldDro["aocode"];
                                myDro["namecont"] = myOldDro["namecont"];
                                myDro["namert"] = myOldDro["namert"];
                                myDro["fnamert"] = myOldDro["fnamert"];
                                myDro["desig"] = myOldDro["desig"];
                                myDro["sexr"] = myOldDro["sexr"];
                                myDro["addco"] = myOldDro["addco"];
                                myDro["is_partner"] = myOldDro["is_partner"];
                                myDro["CIN"] = myOldDro["CIN"];
                                myDro["GLN"] = myOldDro["GLN"];
                                myDro["reg_of_co"] = myOldDro["reg_of_co"];
                                myDro["Company_Type"] = myOldDro["Company_Type"];
                                myDro["Category"] = myOldDro["Category"];
                                myDro["sub_Cat"] = myOldDro["sub_Cat"];
                                myDro["Other_Cat"] = myOldDro["Other_Cat"];
                                myDro["Sections_25_licno"] = myOldDro["Sections_25_licno"];
                                myDro["Is_HavingShareCap"] = myOldDro["Is_HavingShareCap"];
                                myDro["Is_NotHavingShareCap"] = myOldDro["Is_NotHavingShareCap"];
                                myDro["DIN"] = myOldDro["DIN"];
                                myDro["Nationality"] = myOldDro["Nationality"];
                                myDro["Occupation"] = myOldDro["Occupation"];
                                myDro["Voter_id"] = myOldDro["Voter_id"];
                                myDro["Qualification"] = myOldDro["Qualification"];
                                myDro["Is_hold"] = myOldDro["Is_hold"];
                                myDro["Hold_CIN"] = myOldDro["Hold_CIN"];
                                myDro["Hold_Name"] = myOldDro["Hold_Name"];
                                myDro["Hold_sec"] = myOldDro["Hold_sec"];
                                myDro["OtherInfo"] = myOldDro["OtherInfo"];

                                // A new VAT client has only the vat flag set, and its entry date
                                // is today's date as text.
                                myDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                myDro["deactive"] = false;
                                myDro["Tax"] = false;
                                myDro["tds"] = false;
                                myDro["srv"] = false;
                                myDro["bal"] = false;
                                myDro["fbt"] = false;
                                myDro["scn"] = false;
                                myDro["frm"] = false;
                                myDro["cma"] = false;
                                myDro["vat"] = true;
                                myDro["aso"] = false;
                                myDro["roc"] = false;
                                
                                // The master row is added before the address and bank rows. If one
                                // of those throws, the master row is already in sqlTbl_PmNam.
                                sqlTbl_PmNam.Rows.Add(myDro);
                                // oleDv_Add is narrowed to this client's old addresses by
                                // ClientId, and the next client replaces the filter. ClientId is
                                // inserted as unquoted text, so it must be numeric for the filter
                                // expression to parse.
                                oleDv_Add.RowFilter = "Clientid=" + myOldDro["ClientId"].ToString();
                                if (oleDv_Add.Count > 0)
                                {
                                    int counter = 0;

                                    foreach (DataRowView myDrv in oleDv_Add)
                                    {
                                        counter++;
                                        DataRow myAddDro = sqlTbl_PmAdd.NewRow();
                                        myAddDro["CodeNo"] = sCodeForSave;
                                        // Old types 1 and 2 are swapped and all others are kept,
                                        // then getAddressOf names the result. Old type 1 is stored
                                        // as 2, Head Office/ principal place of Business, and old
                                        // type 2 as 1, Registered Office. A DBNull type makes
                                        // Convert.ToInt16 throw, which sends the record to the
                                        // outer catch.
                                        int AddTyp = Convert.ToInt16(myDrv["addresstyp"]);
                                        string AddOf = "";
                                        if (AddTyp == 1)
                                        {
                                            AddTyp = 2;
                                        }
                                        else if (AddTyp == 2)
                                        {
                                            AddTyp = 1;
                                        }

                                        AddOf = getAddressOf(AddTyp);
                                        // addressid numbers this client's addresses 1, 2, 3 and so
                                        // on, in the order of the filtered view.
                                        myAddDro["addressid"] = counter;
                                        myAddDro["addresstyp"] = AddTyp;
                                        myAddDro["addressof"] = AddOf;
                                        myAddDro["flatno"] = myDrv["flatno"];
                                        myAddDro["bunm"] = myDrv["bunm"];
                                        myAddDro["hno"] = myDrv["hno"];
                                        myAddDro["street"] = myDrv["street"];
                                        myAddDro["area"] = myDrv["area"];
                                        myAddDro["postoffice"] = myDrv["postoffice"];
                                        myAddDro["city"] = myDrv["city"];
                                        myAddDro["taluka"] = myDrv["taluka"];
                                        myAddDro["district"] = myDrv["district"];
                                        myAddDro["pin"] = myDrv["pin"];
                                        myAddDro["state"] = myDrv["state"];
                                        myAddDro["phone1"] = myDrv["phone1"];
                                        myAddDro["phone2"] = myDrv["phone2"];
                                        myAddDro["mobile"] = myDrv["mobile"];
                                        myAddDro["fax"] = myDrv["fax"];
                                        myAddDro["mailid1"] = myDrv["mailid1"];
                                        myAddDro["mailid2"] = myDrv["mailid2"];
                                        myAddDro["webaddress"] = myDrv["webaddress"];
                                        myAddDro["STD"] = myDrv["STD"];
                                        myAddDro["PoliceStationName"] = myDrv["PoliceStationName"];
                                        myAddDro["PoliceStationAdd"] = myDrv["PoliceStationAdd"];
                                        myAddDro["Policecity"] = myDrv["Policecity"];
                                        myAddDro["Policestate"] = myDrv["Policestate"];
                                        myAddDro["Policepin"] = myDrv["Policepin"];
                                        myAddDro["country"] = myDrv["country"];
                                        myAddDro["Is_SameReadd"] = false;
                                        // statecode is looked up from the state name. Every
                                        // imported address gets IsDefault false and Is_Eimport
                                        // true.
                                        myAddDro["statecode"] = ImportCommonFunctions.GetStateCodeByName(myDrv["state"].ToString());
                                        myAddDro["IsDefault"] = false;
                                        myAddDro["Is_Eimport"] = true;
                                        myAddDro["Addrstitle"] = myDrv["Add_Name"];

                                        sqlTbl_PmAdd.Rows.Add(myAddDro);
                                    }
                                }
                                // Bank ids count up from the highest bankid already added for this
                                // code. Because pmbnk was loaded without rows, a client's first
                                // bank gets 1 and its second gets 2.
                                oleDv_Bank.RowFilter = "Clientid=" + myOldDro["ClientId"].ToString();
                                if (oleDv_Bank.Count > 0)
                                {
                                    int bankcounter = 0;
                                    foreach (DataRowView BankDrv in oleDv_Bank)
                                    {
                                        DataRow myBankDro = sqlTbl_PmBnk.NewRow();
                                        if (sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'") != null && !DBNull.Value.Equals(sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'")))
                                            bankcounter = (int)sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'");
                                        bankcounter = bankcounter + 1;
                                        myBankDro["codeno"] = sCodeForSave;
                                        myBankDro["bankid"] = bankcounter;
                                        myBankDro["bank"] = BankDrv["bank"];
                                        myBankDro["bankBranch"] = BankDrv["bankad"];
                                        myBankDro["bankad"] = BankDrv["bankad"];
                                        myBankDro["bankcity"] = BankDrv["bankcity"];
                                        myBankDro["bankno"] = BankDrv["bankno"];
                                        myBankDro["banktype"] = BankDrv["banktype"];
                                        myBankDro["bankmicr"] = BankDrv["bankmicr"];
                                        myBankDro["bsr_code"] = BankDrv["bsr_code"];
                                        myBankDro["ecs"] = BankDrv["ecs"];
                                        myBankDro["primary"] = BankDrv["primary"];
                                        myBankDro["card"] = BankDrv["card"];
                                        myBankDro["cardis"] = BankDrv["cardis"];
                                        myBankDro["cardno"] = BankDrv["cardno"];
                                        myBankDro["isDeleted"] = false;
                                        sqlTbl_PmBnk.Rows.Add(myBankDro);
                                    }
                                }
                                // isNewEntry is set only after every row for the new client is
                                // built, so the update step below skips the record.
                                isNewEntry = true;
                            }
                        } // If Pan is Unique
                        /* Iteration Point */

                        DataRow[] itersAdded = sqlTbl_PmNam.Select("CodeNo='" + sCodeForSave.Replace("'", "''") + "'");
                        ImportInfo.WriteLog("901 Transaction Record found :" + itersAdded.Length + " For Code " + sCodeForSave, false);
                        // For an existing client, every pmnam row with the save code gets vat set
                        // to true. It also takes each VAT field whose old value is not null,
                        // DBNull or blank, so blank old values never erase stored ones. nature and
                        // stvalu pass through Cstr with 50.
                        if (itersAdded.Length > 0 && !isNewEntry)
                        {
                            foreach (DataRow Dro1 in itersAdded)
                            {
                                DataRow oDro = oleDrv_PmNam.Row;

                                Dro1["Vat"] = true;

                                ImportInfo.WriteLog("Importing Transaction Data ", false);
                                if (isNotNull(oDro["vrn"]))
                                {
                                    Dro1["vrn"] = oDro["vrn"];
                                }
                                if (isNotNull(oDro["cstno"]))
                                {
                                    Dro1["cstno"] = oDro["cstno"];
                                }
                                if (isNotNull(oDro["bprefix"]))
                                {
                                    Dro1["bprefix"] = oDro["bprefix"];
                                }
                                if (isNotNull(oDro["businessnm"]))
                                {
                                    Dro1["businessnm"] = oDro["businessnm"];
                                }
                                if (isNotNull(oDro["nature"]))
                                {
                                    Dro1["nature"] = TaxImport.ImportTax.Cstr(oDro["nature"], 50);
                                }
                                if (isNotNull(oDro["stvalu"]))
                                {
                                    Dro1["stvalu"] = TaxImport.ImportTax.Cstr(oDro["stvalu"], 50);
                                }
                                if (isNotNull(oDro["namecont"]))
                                {
                                    Dro1["namecont"] = oDro["namecont"];
                                }
                            }
                            ImportInfo.WriteLog("901 : Transaction Imported " + sCodeForSave, false);
                        } //End If Not New
                        // The log pair is recorded for matched, updated and new records alike. A
                        // record that threw before this point is not recorded.
                        ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                        ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                    }//end try
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("99", false);
                        // The record's exception is reported with its import code, and the loop
                        // carries on with the next record.
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                    ImportInfo.WriteLog("101", false);
                } //end master Dro loop
            } //end destination
        }

        /// <summary>
        /// True only for a value that is not null, not DBNull and not blank after trimming. Text
        /// made only of whitespace therefore counts as empty.
        /// </summary>
        private bool isNotNull(object ob)
        {
            if (ob != null && !DBNull.Value.Equals(ob) && ob.ToString().Trim() != "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps an address type number to its label. Types 1 to 9 are covered, and any other value
        /// gives an empty label.
        /// </summary>
        private string getAddressOf(int AddType)
        {
            string AddOf = "";
            switch (AddType)
            {
                case 2:
                    AddOf = "Head Office/ principal place of Business";
                    break;
                case 1:
                    AddOf = "Registered Office";
                    break;
                case 3:
                    AddOf = "Business";
                    break;
                case 4:
                    AddOf = "Present Address";
                    break;
                case 5:
                    AddOf = "Factory";
                    break;
                case 6:
                    AddOf = "Godown";
                    break;
                case 7:
                    AddOf = "Permanent Residence Address";
                    break;
                case 8:
                    AddOf = "Branch Address";
                    break;
                case 9:
                    AddOf = "Other Address";
                    break;
                default:
                    AddOf = "";
                    break;
            }
            return AddOf;
        }

        /// <summary>
        /// Reads the same Master.cod as the VAT reader. It keeps only clients whose statu is not
        /// 01, and it limits pmadd and pmbnk to those same clients through a repeated subquery on
        /// the latest nameid.
        /// </summary>
        private void FillOldRocInfo()
        {
            string sPath = ImportInfo.sSoftwareOldPath;
            if (!sPath.EndsWith(@"\"))
            {
                sPath = sPath + @"\";
            }
            sPath = sPath + @"Database\Master\Master.cod";
            oleCon_PmNam = ImportCommonFunctions.GetMDBConn(sPath);
            // Entered parties are matched on clientid here rather than on codeno. The same filter
            // text is appended to the pmadd and pmbnk queries, where it applies to their outer
            // rows.
            string clientFilter = "";
            if (this.isEnteredParties && (ImportCommonFunctions.SelectedPartyString.Trim() != ""))
            {
                clientFilter = " and clientid in (" + ImportCommonFunctions.SelectedPartyString + ") ";
            }

            oleCon_PmNam.Open();
            DataSet ds = new DataSet();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = oleCon_PmNam;

            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmnam p1 where nameid=(select max(nameid) from pmnam p2 where p1.clientid=p2.clientid) and statu<>'01'" + clientFilter, oleCon_PmNam);
            da.Fill(ds, "pmnam");

            // An address counts as current when changedt is null or empty text.
            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmadd p1 where (p1.changedt is null Or p1.changedt = '')"
                + " and p1.clientid in("+
                "select p2.clientid from pmnam p2 where p2.nameid=(select max(nameid) from pmnam p3 where p2.clientid=p3.clientid) and statu<>'01')" + clientFilter, oleCon_PmNam);
            da.Fill(ds, "pmadd");

            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from pmbnk p1 where p1.clientid in("+
                "select p2.clientid from pmnam p2 where p2.nameid=(select max(nameid) from pmnam p3 where p2.clientid=p3.clientid) and statu<>'01')" + clientFilter, oleCon_PmNam);
            da.Fill(ds, "pmbnk");

            da.SelectCommand = new System.Data.OleDb.OleDbCommand("select * from GROUPNAM", oleCon_PmNam);
            da.Fill(ds, "GROUPNAM");

            // As in the VAT reader, the tables are taken by position, so the order of the Fill
            // calls decides which is which.
            oleTbl_PmNam = ds.Tables[0];
            oleTbl_Add = ds.Tables[1];
            oleTbl_Bank = ds.Tables[2];
            oleTbl_Group = ds.Tables[3];
            ImportInfo.tblPmNam = oleTbl_PmNam;
            oleDv_PmNam = oleTbl_PmNam.DefaultView;
            oleDv_Add = oleTbl_Add.DefaultView;
            oleDv_Bank = oleTbl_Bank.DefaultView;
            oleDv_Group = oleTbl_Group.DefaultView;
            oleCon_PmNam.Close();
        }

        /// <summary>
        /// Imports ROC clients with the matching and row-building steps of ImportVATInfo. The
        /// differences are the roc flag, the fields that the update step refreshes, and the fact
        /// that only the first matched row is updated.
        /// </summary>
        public void ImportRocInfo()
        {
            // Set before FillSQLInfo so that its pmnam commands include the company columns. The
            // flag stays true for any later call on this instance.
            IsRocImport = true;
            FillSQLInfo();
            FillOldRocInfo();
            bool isNewEntry = false;
            string strPan = "";
            int lngGroupNo = 0;
            if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(autoid)", "")))
            {
                lngGroupNo = (int)sqlTbl_Group.Compute("max(autoid)", "");
            }
            if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
            {
                ImportInfo.WriteLog("Importing CompuRoc; Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                for (int i = 0; i < oleDv_PmNam.Count; i++)
                {
                    try
                    {
                        isNewEntry = false;
                        
                        isSameClient = false;
                        ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                        ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                        oleDrv_PmNam = oleDv_PmNam[i];
                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                        sCodeForSave = sCodeForImport;

                        if (isValidPAN(strPan) && isPanExist(strPan))
                        {
                        }
                        else
                        {
                            while (IsClientExist(sCodeForSave))
                            {
                                if (isSameClient)
                                {
                                    break;
                                }
                                sCodeForSave = sCodeForSave + "X";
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

                            // A same-name client or a PAN match skips row building and goes to the
                            // update step.
                            if (!isSameClient)
                            {
                                int iGrpNo = 0;
                                if (oleDrv_PmNam["grpno"] != null && !DBNull.Value.Equals(oleDrv_PmNam["grpno"]) && oleDrv_PmNam["grpno"].ToString().Trim() != "")
                                {
                                    string grpnam = "";
                                    grpnam = oleDrv_PmNam["GrpNo"].ToString().Trim();
                                    DataRow[] GroupDros;
                                    GroupDros = sqlTbl_Group.Select("refgrpno='" + grpnam + "'");
                                    if (GroupDros.Length > 0)
                                    {
                                        iGrpNo = (int)GroupDros[0]["ID"];
                                    }
                                    else
                                    {
                                        DataRow[] dro1;
                                        dro1 = oleTbl_Group.Select("grpno='" + grpnam + "'");
                                        if (dro1.Length > 0)
                                        {
                                            DataRow Dro11 = dro1[0];
                                            

                                            int ID = 0;
                                            if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(Id)", "")))
                                            {
                                                ID = (int)sqlTbl_Group.Compute("max(Id)", "");
                                            }
                                            ID = ID + 1;
                                            lngGroupNo = lngGroupNo + 1;
                                            iGrpNo = ID;
                                            string strAdd1 = Convert.ToString(Dro11["Address"]).Trim();
                                            DataRow Dro1 = sqlTbl_Group.NewRow();
                                            Dro1["ID"] = ID;
                                            Dro1["GROUPNAM"] = Dro11["GROUPNAM"];
                                            Dro1["GRPNO"] = lngGroupNo;
                                            Dro1["RefGRPNO"] = grpnam;
                                            Dro1["Address"] = strAdd1;
                                            Dro1["PhoneNo"] = Dro11["PhoneNo"].ToString();
                                            Dro1["Email"] = Dro11["email"].ToString().Trim();
                                            Dro1["is_delete"] = false;
                                            Dro1["contactperson"] = "";
                                            Dro1["contactphone"] = "";
                                            sqlTbl_Group.Rows.Add(Dro1);
                                        }
                                    }
                                }

                                DataRow myOldDro;
                                DataRow myDro;
                                myOldDro = oleDrv_PmNam.Row;
                                myDro = sqlTbl_PmNam.NewRow();

                                myDro["nameid"] = 1;
                                myDro["prefix"] = Convert.ToString(myOldDro["prefix"]).Trim();
                                myDro["codeno"] = sCodeForSave;
                                myDro["RefCodeNo"] = sCodeForSave;
                                if (iGrpNo > 0)
                                {
                                    myDro["grpno"] = iGrpNo;
                                }

                                myDro["prefix"] = myOldDro["prefix"];
                                myDro["frname"] = myOldDro["frname"];
                                myDro["mdname"] = myOldDro["mdname"];
                                myDro["ltname"] = myOldDro["ltname"];
                                myDro["name"] = myOldDro["name"];
                                myDro["fathus"] = myOldDro["fathus"];
                                myDro["fprefix"] = myOldDro["fprefix"];
                                myDro["ffrname"] = myOldDro["ffrname"];
                                myDro["fmdname"] = myOldDro["fmdname"];
                                myDro["fltname"] = myOldDro["fltname"];
                                myDro["fname"] = myOldDro["fname"];
                                myDro["hprefix"] = myOldDro["hprefix"];
                                myDro["hfrname"] = myOldDro["hfrname"];
                                myDro["hmdname"] = myOldDro["hmdname"];
                                myDro["hltname"] = myOldDro["hltname"];
                                myDro["hname"] = myOldDro["hname"];
                                myDro["sex"] = myOldDro["sex"];
                                if (myOldDro["birth"] != null && !myOldDro["birth"].ToString().Trim().Equals(""))
                                {
                                    try
                                    {
                                        myDro["birth"] = Convert.ToDateTime(myOldDro["birth"]);
                                    }
                                    catch (Exception) { }
                                }
                                myDro["mrt"] = myOldDro["mrt"];
                                myDro["dom"] = myOldDro["dom"];
                                myDro["statu"] = myOldDro["statu"];
                                myDro["rstatu"] = myOldDro["rstatu"];
                                myDro["passportno"] = myOldDro["passportno"];
                                myDro["paccno"] = myOldDro["paccno"];
                                myDro["tan"] = myOldDro["tan"];
                                myDro["vrn"] = myOldDro["vrn"];
                                myDro["cstno"] = myOldDro["cstno"];
                                myDro["bprefix"] = myOldDro["bprefix"];
                                myDro["businessnm"] = myOldDro["businessnm"];
                                myDro["nature"] = TaxImport.ImportTax.Cstr(myOldDro["nature"], 50);
                                myDro["stvalu"] = TaxImport.ImportTax.Cstr(myOldDro["stvalu"], 50);
                                myDro["ward"] = myOldDro["ward"];
                                myDro["range"] = myOldDro["range"];
                                myDro["wdno"] = myOldDro["wdno"];
                                myDro["aocode"] = myOldDro["aocode"];
                                myDro["namecont"] = myOldDro["namecont"];
                                myDro["namert"] = myOldDro["namert"];
                                myDro["fnamert"] = myOldDro["fnamert"];
                                myDro["desig"] = myOldDro["desig"];
                                myDro["sexr"] = myOldDro["sexr"];
                                myDro["addco"] = myOldDro["addco"];
                                myDro["is_partner"] = myOldDro["is_partner"];
                                myDro["CIN"] = myOldDro["CIN"];
                                myDro["GLN"] = myOldDro["GLN"];
                                myDro["reg_of_co"] = myOldDro["reg_of_co"];
                                myDro["Company_Type"] = myOldDro["Company_Type"];
                                myDro["Category"] = myOldDro["Category"];
                                myDro["sub_Cat"] = myOldDro["sub_Cat"];
                                myDro["Other_Cat"] = myOldDro["Other_Cat"];
                                myDro["Sections_25_licno"] = myOldDro["Sections_25_licno"];
                                myDro["Is_HavingShareCap"] = myOldDro["Is_HavingShareCap"];
                                myDro["Is_NotHavingShareCap"] = myOldDro["Is_NotHavingShareCap"];
                                myDro["DIN"] = myOldDro["DIN"];
                                myDro["Nationality"] = myOldDro["Nationality"];
                                myDro["Occupation"] = myOldDro["Occupation"];
                                myDro["Voter_id"] = myOldDro["Voter_id"];
                                myDro["Qualification"] = myOldDro["Qualification"];
                                myDro["Is_hold"] = myOldDro["Is_hold"];
                                myDro["Hold_CIN"] = myOldDro["Hold_CIN"];
                                myDro["Hold_Name"] = myOldDro["Hold_Name"];
                                myDro["Hold_sec"] = myOldDro["Hold_sec"];
                                myDro["OtherInfo"] = myOldDro["OtherInfo"];

                                myDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                myDro["deactive"] = false;
                                myDro["Tax"] = false;
                                myDro["tds"] = false;
                                myDro["srv"] = false;
                                myDro["bal"] = false;
                                myDro["fbt"] = false;
                                myDro["scn"] = false;
                                myDro["frm"] = false;
                                myDro["cma"] = false;
                                myDro["vat"] = false;
                                myDro["aso"] = false;
                                // A new ROC client has only the roc flag set.
                                myDro["roc"] = true;

                                sqlTbl_PmNam.Rows.Add(myDro);
                                oleDv_Add.RowFilter = "Clientid=" + myOldDro["ClientId"].ToString();
                                if (oleDv_Add.Count > 0)
                                {
                                    int counter = 0;

                                    foreach (DataRowView myDrv in oleDv_Add)
                                    {
                                        counter++;
                                        DataRow myAddDro = sqlTbl_PmAdd.NewRow();
                                        myAddDro["CodeNo"] = sCodeForSave;
                                        int AddTyp = Convert.ToInt16(myDrv["addresstyp"]);
                                        string AddOf = "";
                                        if (AddTyp == 1)
                                        {
                                            AddTyp = 2;
                                        }
                                        else if (AddTyp == 2)
                                        {
                                            AddTyp = 1;
                                        }

                                        AddOf = getAddressOf(AddTyp);
                                        myAddDro["addressid"] = counter;
                                        myAddDro["addresstyp"] = AddTyp;
                                        myAddDro["addressof"] = AddOf;
                                        myAddDro["flatno"] = myDrv["flatno"];
                                        myAddDro["bunm"] = myDrv["bunm"];
                                        myAddDro["hno"] = myDrv["hno"];
                                        myAddDro["street"] = myDrv["street"];
                                        myAddDro["area"] = myDrv["area"];
                                        myAddDro["postoffice"] = myDrv["postoffice"];
                                        myAddDro["city"] = myDrv["city"];
                                        myAddDro["taluka"] = myDrv["taluka"];
                                        myAddDro["district"] = myDrv["district"];
                                        myAddDro["pin"] = myDrv["pin"];
                                        myAddDro["state"] = myDrv["state"];
                                        myAddDro["phone1"] = myDrv["phone1"];
                                        myAddDro["phone2"] = myDrv["phone2"];
                                        myAddDro["mobile"] = myDrv["mobile"];
                                        myAddDro["fax"] = myDrv["fax"];
                                        myAddDro["mailid1"] = myDrv["mailid1"];
                                        myAddDro["mailid2"] = myDrv["mailid2"];
                                        myAddDro["webaddress"] = myDrv["webaddress"];
                                        myAddDro["STD"] = myDrv["STD"];
                                        myAddDro["PoliceStationName"] = myDrv["PoliceStationName"];
                                        myAddDro["PoliceStationAdd"] = myDrv["PoliceStationAdd"];
                                        myAddDro["Policecity"] = myDrv["Policecity"];
                                        myAddDro["Policestate"] = myDrv["Policestate"];
                                        myAddDro["Policepin"] = myDrv["Policepin"];
                                        myAddDro["country"] = myDrv["country"];
                                        myAddDro["Is_SameReadd"] = false;
                                        myAddDro["statecode"] = ImportCommonFunctions.GetStateCodeByName(myDrv["state"].ToString());
                                        myAddDro["IsDefault"] = false;
                                        myAddDro["Is_Eimport"] = true;
                                        myAddDro["Addrstitle"] = myDrv["Add_Name"];

                                        sqlTbl_PmAdd.Rows.Add(myAddDro);
                                    }
                                }
                                oleDv_Bank.RowFilter = "Clientid=" + myOldDro["ClientId"].ToString();
                                if (oleDv_Bank.Count > 0)
                                {
                                    int bankcounter = 0;
                                    foreach (DataRowView BankDrv in oleDv_Bank)
                                    {
                                        DataRow myBankDro = sqlTbl_PmBnk.NewRow();
                                        if (sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'") != null && !DBNull.Value.Equals(sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'")))
                                            bankcounter = (int)sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'");
                                        bankcounter = bankcounter + 1;
                                        myBankDro["codeno"] = sCodeForSave;
                                        myBankDro["bankid"] = bankcounter;
                                        myBankDro["bank"] = BankDrv["bank"];
                                        myBankDro["bankBranch"] = BankDrv["bankad"];
                                        myBankDro["bankad"] = BankDrv["bankad"];
                                        myBankDro["bankcity"] = BankDrv["bankcity"];
                                        myBankDro["bankno"] = BankDrv["bankno"];
                                        myBankDro["banktype"] = BankDrv["banktype"];
                                        myBankDro["bankmicr"] = BankDrv["bankmicr"];
                                        myBankDro["bsr_code"] = BankDrv["bsr_code"];
                                        myBankDro["ecs"] = BankDrv["ecs"];
                                        myBankDro["primary"] = BankDrv["primary"];
                                        myBankDro["card"] = BankDrv["card"];
                                        myBankDro["cardis"] = BankDrv["cardis"];
                                        myBankDro["cardno"] = BankDrv["cardno"];
                                        myBankDro["isDeleted"] = false;
                                        sqlTbl_PmBnk.Rows.Add(myBankDro);
                                    }
                                }
                                isNewEntry = false;
                            }
                        } // If Pan is Unique
                        /* Iteration Point */

                        DataRow[] itersAdded = sqlTbl_PmNam.Select("CodeNo='" + sCodeForSave.Replace("'", "''") + "'");
                        ImportInfo.WriteLog("901 Transaction Record found :"+itersAdded.Length +" For Code "+ sCodeForSave, false);
                        // Only the first pmnam row with the save code is refreshed. ROC is set to
                        // true, and each company field from cin through DIN is copied when its old
                        // value is not blank.
                        if (itersAdded.Length > 0 && !isNewEntry)
                        {
                            DataRow Dro1 = itersAdded[0];
                            DataRow oDro = oleDrv_PmNam.Row;

                            Dro1["ROC"] = true;

                            ImportInfo.WriteLog("Importing Transaction Data ", false);
                            if (isNotNull(oDro["cin"]))
                            {
                                Dro1["cin"] = oDro["cin"];
                            }
                            if (isNotNull(oDro["gln"]))
                            {
                                Dro1["gln"] = oDro["gln"];
                            }
                            if (isNotNull(oDro["reg_of_co"]))
                            {
                                Dro1["reg_of_co"] = oDro["reg_of_co"];
                            }
                            if (isNotNull(oDro["Company_Type"]))
                            {
                                Dro1["Company_Type"] = oDro["Company_Type"];
                            }
                            if (isNotNull(oDro["Category"]))
                            {
                                Dro1["Category"] = oDro["Category"];
                            }
                            if (isNotNull(oDro["sub_Cat"]))
                            {
                                Dro1["sub_Cat"] = oDro["sub_Cat"];
                            }
                            if (isNotNull(oDro["Other_Cat"]))
                            {
                                Dro1["Other_Cat"] = oDro["Other_Cat"];
                            }
                            if (isNotNull(oDro["Sections_25_licno"]))
                            {
                                Dro1["Sections_25_licno"] = oDro["Sections_25_licno"];
                            }
                            if (isNotNull(oDro["Is_HavingShareCap"]))
                            {
                                Dro1["Is_HavingShareCap"] = oDro["Is_HavingShareCap"];
                            }
                            if (isNotNull(oDro["Is_NotHavingShareCap"]))
                            {
                                Dro1["Is_NotHavingShareCap"] = oDro["Is_NotHavingShareCap"];
                            }
                            if (isNotNull(oDro["DIN"]))
                            {
                                Dro1["DIN"] = oDro["DIN"];
                            }
                            ImportInfo.WriteLog("901 : Transaction Imported " + sCodeForSave, false);
                        } //End If Not New
                        ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                        ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                    }//end try
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("99", false);
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                    ImportInfo.WriteLog("101", false);
                } //end master Dro loop
            } //end destination
        }

        /// <summary>
        /// Reads the old tax client table for the software year into oleTbl_PmNam, after first
        /// clearing that table's newcode column.
        /// </summary>
        private void FillOldTaxInfo()
        {
                ImportInfo.WriteLog("Start Old", false);
                ImportInfo.ReportProgress(1, "Retrieving Data from Old Tax Software");
                string OldPath;
                // Table and folder names come from the year. 2012 becomes 12 after subtracting
                // 2000 and then 22, which gives table Pm922 in folder Database\Data922 under the
                // old path. A year of 2000 or below, such as 12, skips the subtraction.
                int year = ImportInfo.iSoftwareYear;
                if (year > 2000)
                {
                    year = year - 2000;
                }
                year = year + 10;
                OldTblName = "Pm9" + year;
                OldPath = "Database" + @"\" + "Data9" + year;
                // A backslash is put in front only when the old path has no trailing one.
                if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
                    OldPath = @"\" + OldPath;
                OldPath = ImportInfo.sSoftwareOldPath + OldPath;
                oleCon_PmNam = ImportCommonFunctions.GetFoxConn(OldPath);
                oleCon_PmNam.Open();
                // newcode is blanked in every old row before the read, so after UpdateCodeOldInfo
                // it holds only this run's codes. A failure here is only logged, and the read
                // still goes ahead.
                try
                {
                    ImportInfo.WriteLog("Starting Old Database Updation", true);
                    System.Data.OleDb.OleDbCommand oleCmdtmp;
                    oleCmdtmp = new System.Data.OleDb.OleDbCommand("update " + OldTblName + " set newcode=''", oleCon_PmNam);
                    oleCmdtmp.ExecuteNonQuery();
                    ImportInfo.WriteLog("Old Database Successfully Updated", true);
                }
                catch
                {
                    ImportInfo.WriteLog("Error in Old Database Updation", false);
                }
                string clientFilter = "";
                // The entered parties are matched on codeno and inserted unchanged, so
                // SelectedPartyString must be a valid SQL list.
                if(this.isEnteredParties && (ImportCommonFunctions.SelectedPartyString.Trim()!=""))
                {
                    clientFilter = " and codeno in (" + ImportCommonFunctions.SelectedPartyString + ") ";
                }
                // TotalInGroup counts the old rows that share each row's grpno, using a correlated
                // subquery. ImportTaxInfo uses a group only when that count exceeds 1. Rows with
                // an empty codeno are skipped.
                oleCmd_PmNam = new System.Data.OleDb.OleDbCommand("Select CODENO,PMCONTROL,GRPNO,LABLE,GRNAME,NAME,FRNAME,MDNAME,LTNAME,PREFIX,FPREFIX,HNAME,FNAME,FFRNAME,FMDNAME,FLTNAME,FRNMPF,FRNM,OWST,MRT,SEX,SEXR,ADDCO,DESIG,ADDO1,ADDO2,HNO,BUNM,STREET,AREA,STATE,CITY,PIN,ADDR,HNOR,BUNMR,STREETR,AREAR,CITYR,STATER,PINR,OLDGIR,GIR,GNO,WARD,RANGE,WDNO,WDPLACE,AOCODE,AOWARD,AONAME,RMONTH,RMONTHA,STATU,RSTATU,PACCNO,AUDIT,METHOD,STVALU,NATURE,ARTIST,BIRTH,TAN,FEES,MNDTRET,MNRTRET,MNDTTIM,MNDTDES,MNRTRP,MNTELR,MNTELO,FAX,CITIZEN,NAMERT,FNAMERT,BANK,BANKAD,BANKNO,BANKTYPE,BANKMICR,CARD,CARDNO,CARDIS,PHOF2,PHOF3,PHMB,PHRS2,RESSTAT,LRAMT,US154,SONIC,REMARK,PM2C,PMLN,ASCH,STVLCH,BRNCHNO,AU44AA,ADD1,ADD2,ADD3,ADD4,ADD5,ADD6,ADD7,NMCHK,OLDNM,PRE,OLNAME,OMNAME,OFNAME,ADDCHK,OPIN,DOUB_TAX1,DOUB_TAX2,COUN_NM,WEALTH,NRI,GPSHOW,SATRGR,INCFUND,INCSALE,EQTS,PRES,SIMINS,BONDS,DEBEN,SECLOAN,UNSEC,EXTCB,FININST,SCHBANK,SALINST,DEVIINT,P12,P12NAME,P12ADD1,P12ADD2,P12PAN,P11,P13,P10A,P10B,P10C,P10D,P9OPT,P9OPT2NAME,P9OPT2ADD1,P9OPT2ADD2,P9OPT2PAN,P8,P7,P15CODE1,P15CODE2,P15CODE3,P15DESC1,P15DESC2,P15DESC3,NAMEPRT,PHSTD,EMAIL,AO1,CIT,ECT,CODE24,DESIG24,DOM,PMFBTCODE,PMBALCODE,NEWCODE, (select count(*) from " + OldTblName + " td where td.grpno=tm.grpno) as TotalInGroup from  " + OldTblName + " tm  where codeno<>'' " + clientFilter, oleCon_PmNam);
                oleDa_PmNam = new System.Data.OleDb.OleDbDataAdapter(oleCmd_PmNam);
                oleDa_PmNam.Fill(oleDs_PmNam, OldTblName);
                if ((oleDs_PmNam != null) && (oleDs_PmNam.Tables.Count > 0))
                {
                    oleTbl_PmNam = oleDs_PmNam.Tables[0];
                    oleDv_PmNam = oleTbl_PmNam.DefaultView;
                }
                // The connection stays assigned after closing, so UpdateCodeOldInfo can later
                // write NewCode into this year's table.
                oleCon_PmNam.Close();
                ImportInfo.WriteLog("End Old", false);
        }

        /// <summary>
        /// Imports old tax clients. A record whose valid PAN is already present is left alone. Any
        /// other record that is not a same-name client gets a pmnam row, up to two pmadd rows, one
        /// pmbnk row and, when its group has several members, a groupnam row.
        /// </summary>
        public void ImportTaxInfo()
        {
                FillSQLInfo();
                FillOldTaxInfo();

                string strPan = "";
                int lngGroupNo = 0;
                if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(autoid)", "")))
                {
                    lngGroupNo = (int)sqlTbl_Group.Compute("max(autoid)", "");
                }
                // Nothing runs unless both the SQL view and the old view loaded.
                if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
                {
                    ImportInfo.WriteLog("Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                    for (int i = 0; i < oleDv_PmNam.Count; i++)
                    {
                        try
                        {
                            isSameClient = false;
                            ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                            oleDrv_PmNam = oleDv_PmNam[i];
                            sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                            strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                            sCodeForSave = sCodeForImport;

                            sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                            strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                            sCodeForSave = sCodeForImport;
                            ImportInfo.WriteLog("Importing Record No.: "+sTabStop+(i + 1).ToString()+sTabStop+" Form Code:"+sTabStop+sCodeForImport+sTabStop+"    With Code:"+sTabStop+sCodeForSave, false);
                            // The tax select includes TAN but no vrn, so isPanExist narrows by TAN
                            // when several clients share the PAN.
                            if (isValidPAN(strPan) && isPanExist(strPan))
                            {
                            }
                            else
                            {
                                // Same collision rule as the other loops, without a
                                // GetPreviousCode step.
                                while (IsClientExist(sCodeForSave))
                                {
                                    if (isSameClient)
                                    {
                                        break;
                                    }
                                    sCodeForSave = sCodeForSave + "X";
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

                                // Same-name clients are logged under their existing code with no
                                // changes.
                                if (!isSameClient)
                                {
                                    int iGrpNo = 0;
                                    // A group is used only when more than one old row shares the
                                    // grpno. The group head is the old client row whose CodeNo
                                    // equals that grpno, and its name, joined address, mntelo
                                    // phone and email fill the new groupnam row.
                                    if (oleDrv_PmNam["TotalInGroup"] != null && !DBNull.Value.Equals(oleDrv_PmNam["TotalInGroup"]) && Convert.ToInt16(oleDrv_PmNam["TotalInGroup"]) > 1)
                                    {
                                        string grpnam = "";
                                        grpnam = oleDrv_PmNam["GrpNo"].ToString().Trim();
                                        DataRow[] GroupDros;
                                        GroupDros = sqlTbl_Group.Select("refgrpno='" + grpnam + "'");
                                        if (GroupDros.Length > 0)
                                        {
                                            iGrpNo = (int)GroupDros[0]["ID"];
                                        }
                                        else
                                        {
                                            DataRow[] dro1;
                                            dro1 = oleTbl_PmNam.Select("CodeNo='" + grpnam + "'");
                                            if (dro1.Length > 0)
                                            {
                                                DataRow Dro11 = dro1[0];


                                                int ID = 0;
                                                if (!DBNull.Value.Equals(sqlTbl_Group.Compute("max(Id)", "")))
                                                {
                                                    ID = (int)sqlTbl_Group.Compute("max(Id)", "");
                                                }
                                                ID = ID + 1;
                                                lngGroupNo = lngGroupNo + 1;
                                                iGrpNo = ID;
                                                // Blank parts still add their separating space. For
                                                // example, HNO 12, a blank BUNM, STREET S1, a blank
                                                // AREA and city C1 give "12  S1  C1".
                                                string strAdd1 = Convert.ToString(Dro11["HNO"]).Trim() + " " + Convert.ToString(Dro11["BUNM"]).Trim() + " " + Convert.ToString(Dro11["STREET"]).Trim() + " " + Convert.ToString(Dro11["AREA"]).Trim()
                                                    + " " + Convert.ToString(Dro11["city"]).Trim();
                                                DataRow Dro1 = sqlTbl_Group.NewRow();
                                                Dro1["ID"] = ID;
                                                Dro1["GROUPNAM"] = Dro11["Name"];
                                                Dro1["GRPNO"] = lngGroupNo;
                                                Dro1["RefGRPNO"] = grpnam;
                                                Dro1["Address"] = strAdd1;
                                                Dro1["PhoneNo"] = Dro11["mntelo"].ToString();
                                                Dro1["Email"] = Dro11["email"].ToString().Trim();
                                                Dro1["is_delete"] = false;
                                                Dro1["contactperson"] = "";
                                                Dro1["contactphone"] = "";
                                                sqlTbl_Group.Rows.Add(Dro1);
                                            }
                                        }
                                    }

                                    DataRow myOldDro;
                                    DataRow myDro;
                                    myOldDro = oleDrv_PmNam.Row;
                                    myDro = sqlTbl_PmNam.NewRow();

                                    myDro["nameid"] = 1;
                                    myDro["prefix"] = Convert.ToString(myOldDro["prefix"]).Trim();
                                    myDro["codeno"] = sCodeForSave;
                                    myDro["RefCodeNo"] = sCodeForSave;
                                    // Unlike the wealth-tax reader, this one takes Name as stored,
                                    // even when it is blank.
                                    string strName = Convert.ToString(myOldDro["Name"]).Trim();
                                    myDro["FRNAME"] = Convert.ToString(myOldDro["Frname"]).Trim();
                                    myDro["mdname"] = Convert.ToString(myOldDro["Mdname"]).Trim();
                                    myDro["ltname"] = Convert.ToString(myOldDro["Ltname"]).Trim();
                                    myDro["Name"] = strName;
                                    if (iGrpNo > 0)
                                    {
                                        myDro["grpno"] = iGrpNo;
                                    }
                                    myDro["statu"] = Convert.ToString(myOldDro["statu"]).Trim();
                                    string strFname = Convert.ToString(myOldDro["Fname"]).Trim();
                                    myDro["Fname"] = strFname;
                                    myDro["Ffrname"] = Convert.ToString(myOldDro["ffrname"]).Trim();
                                    myDro["Fmdname"] = Convert.ToString(myOldDro["fmdname"]).Trim();
                                    myDro["Fltname"] = Convert.ToString(myOldDro["fltname"]).Trim();
                                    myDro["HFRNAME"] = Convert.ToString(myOldDro["hname"]).Trim();
                                    myDro["FPrefix"] = Convert.ToString(myOldDro["fprefix"]).Trim();
                                    myDro["BPrefix"] = Convert.ToString(myOldDro["frnmpf"]).Trim();
                                    myDro["BusinessNm"] = Convert.ToString(myOldDro["frnm"]).Trim();
                                    myDro["Nature"] = Convert.ToString(myOldDro["nature"]).Trim();
                                    // One exact old stvalu text is rewritten to the wording used
                                    // on the SQL side. Any other value, including the same text
                                    // with different capitals, is copied trimmed.
                                    if (Convert.ToString(myOldDro["stvalu"]).Trim().Equals("Cost price & Market price whichever is less"))
                                    {
                                        myDro["Stvalu"] = "Cost Price or Market Price Whichever is less";
                                    }
                                    else
                                    {
                                        myDro["Stvalu"] = Convert.ToString(myOldDro["stvalu"]).Trim();
                                    }
                                    myDro["FNameRt"] = myOldDro["fnamert"].ToString().Trim();
                                    myDro["ADDCO"] = myOldDro["addco"].ToString();
                                    myDro["RSTATU"] = Convert.ToString(myOldDro["RSTATU"]).Trim();
                                    myDro["mrt"] = Convert.ToString(myOldDro["mrt"]).Trim();
                                    myDro["sex"] = Convert.ToString(myOldDro["sex"]).Trim();
                                    myDro["birth"] = TaxImport.ImportTax.cDate(myOldDro["Birth"]);
                                    myDro["Paccno"] = Convert.ToString(myOldDro["paccno"]).Trim();
                                    myDro["Tan"] = Convert.ToString(myOldDro["TAN"]).Trim();
                                    myDro["NameRt"] = Convert.ToString(myOldDro["NameRt"]).Trim();
                                    myDro["Desig"] = Convert.ToString(myOldDro["Desig"]).Trim();
                                    // A new tax client has only the Tax flag set, and is_partner
                                    // is always false.
                                    myDro["Tax"] = true;
                                    myDro["tds"] = false;
                                    myDro["srv"] = false;
                                    myDro["bal"] = false;
                                    myDro["fbt"] = false;
                                    myDro["scn"] = false;
                                    myDro["frm"] = false;
                                    myDro["cma"] = false;
                                    myDro["vat"] = false;
                                    myDro["aso"] = false;
                                    myDro["roc"] = false;
                                    myDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                    myDro["deactive"] = false;
                                    myDro["is_partner"] = false;
                                    sqlTbl_PmNam.Rows.Add(myDro);
                                    string hno = Convert.ToString(myOldDro["HNO"]).Trim();
                                    string bunm = Convert.ToString(myOldDro["BUNM"]).Trim();
                                    string street = Convert.ToString(myOldDro["STREET"]).Trim();
                                    string Area = Convert.ToString(myOldDro["AREA"]).Trim();
                                    string City = Convert.ToString(myOldDro["city"]).Trim();
                                    int StateCode = 0;
                                    StateCode = ImportCommonFunctions.GetStateCodeByName(myOldDro["state"].ToString().Trim());
                                    // Head-office address rule as in the wealth-tax reader, except
                                    // that a non-blank email alone also creates the row.
                                    if (bunm != "" || street != "" || Area != "" || City != "" || Convert.ToString(myOldDro["email"]) != "")
                                    {
                                        DataRow myAddDro;
                                        myAddDro = sqlTbl_PmAdd.NewRow();
                                        myAddDro["CodeNo"] = sCodeForSave;
                                        myAddDro["addressId"] = 1;
                                        myAddDro["addresstyp"] = 2;
                                        myAddDro["Is_SameReadd"] = false;
                                        myAddDro["addressof"] = "Head Office/ principal place of Business";
                                        myAddDro["bunm"] = TaxImport.ImportTax.Cstr(bunm, 75);
                                        myAddDro["hno"] = TaxImport.ImportTax.Cstr(hno, 75);
                                        myAddDro["street"] = street;
                                        myAddDro["area"] = Area;
                                        myAddDro["city"] = City;
                                        myAddDro["pin"] = Convert.ToString(myOldDro["pin"]).Trim();
                                        myAddDro["state"] = Convert.ToString(myOldDro["STATE"]).Trim();
                                        myAddDro["StateCode"] = StateCode;
                                        // Phone choice: phone1 takes mntelo, else phof2, else
                                        // phof3. phone2 takes phof2, or phof3 when phof2 is blank
                                        // or equals phone1, and it is cleared when it still equals
                                        // phone1. Example: mntelo blank, phof2 111 and phof3 222
                                        // give phone1 111 and phone2 222.
                                        string mntelo = "";
                                        string mntelr = "";
                                        if (!Convert.ToString(myOldDro["mntelo"]).Trim().Equals(""))
                                        {
                                            mntelo = Convert.ToString(myOldDro["mntelo"]).Trim();
                                        }

                                        if (mntelo.Equals("") && !Convert.ToString(myOldDro["phof2"]).Trim().Equals(""))
                                        {
                                            mntelo = Convert.ToString(myOldDro["phof2"]).Trim();
                                        }
                                        if (mntelo.Equals("") && !Convert.ToString(myOldDro["phof3"]).Trim().Equals(""))
                                        {
                                            mntelo = Convert.ToString(myOldDro["phof3"]).Trim();
                                        }

                                        if (!mntelo.Equals(""))
                                        {
                                            if (!Convert.ToString(myOldDro["phof2"]).Trim().Equals(""))
                                            {
                                                mntelr = Convert.ToString(myOldDro["phof2"]).Trim();
                                            }
                                            if (mntelr.Equals("") || mntelo.Equals(mntelr))
                                            {
                                                {
                                                    if (!Convert.ToString(myOldDro["phof3"]).Trim().Equals(""))
                                                    {
                                                        mntelr = Convert.ToString(myOldDro["phof3"]).Trim();
                                                    }
                                                }
                                            }
                                        }
                                        // Clearing the duplicate keeps the same number from being
                                        // stored in both phone fields.
                                        if (mntelo.Equals(mntelr))
                                        {
                                            mntelr = "";
                                        }
                                        myAddDro["phone1"] = TaxImport.ImportTax.Cstr(mntelo, 75);
                                        myAddDro["phone2"] = TaxImport.ImportTax.Cstr(mntelr, 75);
                                        myAddDro["mobile"] = TaxImport.ImportTax.Cstr(Convert.ToString(myOldDro["phmb"]).Trim(), 75);
                                        myAddDro["mailid1"] = TaxImport.ImportTax.Cstr(Convert.ToString(myOldDro["email"]).Trim(), 75);
                                        myAddDro["std"] = Convert.ToString(myOldDro["phstd"]).Trim();
                                        sqlTbl_PmAdd.Rows.Add(myAddDro);
                                    }

                                    // The residence fields reuse the same variables. The row gets
                                    // addressId 2 and addresstyp 7, with its phones taken from
                                    // mntelr and phrs2.
                                    hno = "";
                                    bunm = "";
                                    street = "";
                                    Area = "";
                                    City = "";
                                    hno = Convert.ToString(myOldDro["HNOr"]).Trim();
                                    bunm = Convert.ToString(myOldDro["BUNMr"]).Trim();
                                    street = Convert.ToString(myOldDro["STREETr"]).Trim();
                                    Area = Convert.ToString(myOldDro["AREAr"]).Trim();
                                    City = Convert.ToString(myOldDro["cityr"]).Trim();
                                    StateCode = ImportCommonFunctions.GetStateCodeByName(myOldDro["stater"].ToString().Trim());

                                    if (bunm != "" || street != "" || Area != "" || City != "")
                                    {
                                        DataRow myAddDro;
                                        myAddDro = sqlTbl_PmAdd.NewRow();
                                        myAddDro["CodeNo"] = sCodeForSave;
                                        myAddDro["addressId"] = 2;
                                        myAddDro["addresstyp"] = 7;
                                        myAddDro["addressof"] = "Permanent Residence Address";
                                        myAddDro["bunm"] = TaxImport.ImportTax.Cstr(bunm, 50);
                                        myAddDro["hno"] = TaxImport.ImportTax.Cstr(hno, 50);
                                        myAddDro["street"] = street;
                                        myAddDro["area"] = Area;
                                        myAddDro["city"] = City;
                                        myAddDro["pin"] = Convert.ToString(myOldDro["pinr"]).Trim();
                                        myAddDro["state"] = Convert.ToString(myOldDro["STATEr"]).Trim();
                                        myAddDro["StateCode"] = StateCode;
                                        myAddDro["state"] = Convert.ToString(myOldDro["stater"]).Trim();
                                        myAddDro["phone1"] = TaxImport.ImportTax.Cstr(Convert.ToString(myOldDro["mntelr"]).Trim(), 50);
                                        myAddDro["phone2"] = TaxImport.ImportTax.Cstr(Convert.ToString(myOldDro["phrs2"]).Trim(), 50);
                                        myAddDro["mailid1"] = TaxImport.ImportTax.Cstr(Convert.ToString(myOldDro["email"]).Trim(), 50);
                                        myAddDro["std"] = Convert.ToString(myOldDro["phstd"]).Trim();
                                        myAddDro["Is_SameReadd"] = false;
                                        sqlTbl_PmAdd.Rows.Add(myAddDro);
                                    }
                                    // Exactly one pmbnk row is added for each new tax client, even
                                    // when every bank column is blank. Its bankid follows the
                                    // max(bankid) rule and is therefore 1.
                                    int bankcounter = 0;
                                    if (sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'") != null && !DBNull.Value.Equals(sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'")))
                                        bankcounter = (int)sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'");
                                    bankcounter = bankcounter + 1;

                                    DataRow myBankDro = sqlTbl_PmBnk.NewRow();
                                    myBankDro["codeno"] = sCodeForSave;
                                    myBankDro["bankid"] = bankcounter;
                                    myBankDro["bank"] = myOldDro["bank"].ToString().Trim();
                                    myBankDro["bankad"] = myOldDro["bankad"].ToString().Trim();
                                    myBankDro["bankno"] = myOldDro["bankno"].ToString().Trim();
                                    // ecs is true only when ect is exactly Y, with no trimming and
                                    // no case folding.
                                    myBankDro["ecs"] = myOldDro["ect"].ToString().Equals("Y")  ? true : false;
                                    // banktype: text starting with S in any case becomes Saving,
                                    // blank stays blank, and anything else becomes Current.
                                    if (myOldDro["banktype"].ToString().Trim().ToUpper().StartsWith("S"))
                                    {
                                        myBankDro["banktype"] = "Saving";
                                    }
                                    else if (myOldDro["banktype"].ToString().Trim().ToUpper().Equals(""))
                                    {
                                        myBankDro["banktype"] = "";
                                    }
                                    else
                                    {
                                        myBankDro["banktype"] = "Current";
                                    }
                                    // PadRight keeps Substring from throwing on short values, so
                                    // each field is cut to at most 9, 25 or 20 characters. For
                                    // example, a 12-character MICR keeps its first 9.
                                    myBankDro["bankmicr"] = myOldDro["bankmicr"].ToString().Trim().PadRight(9, ' ').Substring(0, 9).Trim();
                                    myBankDro["card"] = myOldDro["card"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                    myBankDro["cardis"] = myOldDro["cardis"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                    myBankDro["cardno"] = myOldDro["cardno"].ToString().Trim().PadRight(20, ' ').Substring(0, 20).Trim();
                                    myBankDro["primary"] = false;
                                    sqlTbl_PmBnk.Rows.Add(myBankDro);
                                }

                            }

                            ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                            ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                        }
                        catch (Exception ex)
                        {
                            ImportInfo.ReportError(sCodeForImport, ex);
                        }
                    }//end record loop
                }//end destination fox table Is not null
        }

        /// <summary>
        /// Reads every row of the Master table in the year's TData9 folder. The folder name is
        /// computed as in FillOldTaxInfo, so 2012 gives Database\TData922.
        /// </summary>
        private void FillOldTDSInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving Data from Old TDS Software");
            string OldPath;
            int year = ImportInfo.iSoftwareYear;
            if (year > 2000)
            {
                year = year - 2000;
            }
            year = year + 10;
            OldTblName = "Master";
            // OldTblName becomes Master, which is the table that UpdateCodeOldInfo then updates.
            OldPath = "Database" + @"\" + "TData9" + year;
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
                OldPath = @"\" + OldPath;
            OldPath = ImportInfo.sSoftwareOldPath + OldPath;

            oleCon_PmNam = ImportCommonFunctions.GetFoxConn(OldPath);
            oleCon_PmNam.Open();
            oleCmd_PmNam = new System.Data.OleDb.OleDbCommand("Select * from " + OldTblName + " ", oleCon_PmNam);
            oleDa_PmNam = new System.Data.OleDb.OleDbDataAdapter(oleCmd_PmNam);
            oleDa_PmNam.Fill(oleDs_PmNam, OldTblName);
            if ((oleDs_PmNam != null) && (oleDs_PmNam.Tables.Count > 0))
            {
                oleTbl_PmNam = oleDs_PmNam.Tables[0];
                oleDv_PmNam = oleTbl_PmNam.DefaultView;
            }
            oleCon_PmNam.Close();
        }

        /// <summary>
        /// Imports old TDS deductors. A PAN match adds the TDS flag, and the TAN when missing, to
        /// that client if its TAN is blank or equal. Otherwise a code is resolved and a new pmnam
        /// row, with an optional pmadd row, is added.
        /// </summary>
        public void ImportTDSInfo()
        {
            FillSQLInfo();
            FillOldTDSInfo();
            string strPan = "";
            string strTan = "";
            if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
            {
                ImportInfo.WriteLog("Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                for (int i = 0; i < oleDv_PmNam.Count; i++)
                {
                    try
                    {
                        isSameClient = false;
                        ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                        oleDrv_PmNam = oleDv_PmNam[i];
                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                        sCodeForSave = sCodeForImport;

                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        strPan = oleDrv_PmNam["paccno"].ToString().Trim();
                        // The TAN is compared with the matched client's TAN and stored on new
                        // rows.
                        strTan = oleDrv_PmNam["tan"].ToString().Trim();

                        sCodeForSave = sCodeForImport;
                        ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                        bool isCodeResolved = false;
                        // mstDro here is the field set by isPanExist, which prefers the client
                        // with this TAN when the source has a tan column and several clients share
                        // the PAN. A PAN match with a different non-blank TAN stays unresolved and
                        // goes on to code resolution, which can create a separate client with the
                        // same PAN.
                        if (isValidPAN(strPan) && isPanExist(strPan))
                        {
                            if (mstDro["Tan"].ToString().Equals(""))
                            {
                                mstDro["tds"] = true;
                                mstDro["tan"] = strTan;
                                isCodeResolved = true;
                            }
                            else if (mstDro["tan"].ToString().Equals(strTan))
                            {
                                mstDro["tds"] = true;
                                isCodeResolved = true;
                            }
                        }
                        // Code resolution runs for unmatched PANs and for PAN matches whose TAN
                        // differs.
                        if (!isCodeResolved)
                        {
                            while (IsClientExist(sCodeForSave))
                            {
                                if (isSameClient)
                                {
                                    isCodeResolved = true;
                                    break;
                                }
                                // GetPreviousCode is called here with 2; the wealth-tax loop uses
                                // 20.
                                if (ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2) != null)
                                {
                                    sCodeForSave = ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2);
                                    isCodeResolved = true;
                                    break;
                                }
                                sCodeForSave = sCodeForSave + "X";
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
                        // isCodeResolved is true after a TAN merge, a same-name client or a code
                        // from GetPreviousCode, and in those cases no rows are built.
                        if (!isCodeResolved)
                        {
                            DataRow Dro, mstDro;
                            Dro = oleDrv_PmNam.Row;
                            mstDro = sqlTbl_PmNam.NewRow();
                            // Status defaults to 01, and a valid ten-character PAN replaces it
                            // through getStatus. Example: a PAN whose fourth character is C gives
                            // 12, and a name containing PVT or PRIVATE then changes it to 14.
                            string strStatus = "01";
                            if (isValidPAN(strPan) && strPan.Length == 10)
                            {
                                string strPanType = strPan.Substring(3, 1);
                                strStatus = getStatus(strPan);
                                if (strPanType == "C")
                                {
                                    if (Dro["name"].ToString().ToUpper().IndexOf("PVT") >= 0 || Dro["name"].ToString().ToUpper().IndexOf("PRIVATE") >= 0)
                                    {
                                        strStatus = "14";//Private limited company
                                    }
                                }
                            }
                            // getStatus returns an empty string for an unlisted fourth letter, and
                            // that falls back to 01.
                            if (strStatus == "")
                            {
                                strStatus = "01";
                            }
                            mstDro["nameid"] = 1;
                            mstDro["prefix"] = "";
                            mstDro["codeno"] = sCodeForSave;
                            mstDro["RefCodeNo"] = sCodeForSave;
                            string strName = Convert.ToString(Dro["Name"]).Trim();
                            mstDro["Name"] = strName;
                            
                            mstDro["statu"] = strStatus;
                            // Only status 01 copies the name into frname; other statuses leave
                            // frname unset.
                            if (strStatus == "01")
                            {
                                mstDro["frname"] = strName;
                            }
                            
                            mstDro["Paccno"] = Convert.ToString(Dro["paccno"]).Trim();
                            // New TDS rows get only the tds flag set, together with the PAN and
                            // TAN from the old row.
                            mstDro["Tan"] = Convert.ToString(Dro["TAN"]).Trim();
                            mstDro["Tax"] = false;
                            mstDro["tds"] = true;
                            mstDro["srv"] = false;
                            mstDro["bal"] = false;
                            mstDro["fbt"] = false;
                            mstDro["scn"] = false;
                            mstDro["frm"] = false;
                            mstDro["cma"] = false;
                            mstDro["vat"] = false;
                            mstDro["aso"] = false;
                            mstDro["roc"] = false;
                            mstDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                            mstDro["deactive"] = false;
                            mstDro["namert"] = Dro["sgname"].ToString();
                            mstDro["fnamert"] = Dro["fsgname"].ToString();
                            mstDro["desig"] = Dro["desig"].ToString();
                            sqlTbl_PmNam.Rows.Add(mstDro);

                            string hno = Convert.ToString(Dro["HNO"]).Trim();
                            string bunm = Convert.ToString(Dro["BUNM"]).Trim();
                            string street = Convert.ToString(Dro["STREET"]).Trim();
                            string Area = Convert.ToString(Dro["AREA"]).Trim();
                            string City = Convert.ToString(Dro["city"]).Trim();
                            int StateCode = 0;
                            StateCode = ImportCommonFunctions.GetStateCodeByName(Dro["state"].ToString().Trim());
                            if (DBNull.Value.Equals(StateCode) || StateCode < 0)
                            {
                                StateCode = 0;
                            }
                            // The address row is also created when only srname, the column that
                            // fills mobile, is not blank.
                            if (bunm != "" || street != "" || Area != "" || City != "" || Convert.ToString(Dro["srname"]) != "")
                            {
                                DataRow Dro1;

                                Dro1 = sqlTbl_PmAdd.NewRow();

                                Dro1["CodeNo"] = sCodeForSave;
                                Dro1["addressId"] = 1;
                                Dro1["addresstyp"] = 2;
                                Dro1["addressof"] = "Head Office/ principal place of Business";
                                Dro1["bunm"] = TaxImport.ImportTax.Cstr(bunm, 75);
                                Dro1["hno"] = TaxImport.ImportTax.Cstr(hno, 75);
                                Dro1["mobile"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["srname"]).Trim(), 75);
                                Dro1["mailid1"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["nodep"]).Trim(), 75);
                                Dro1["street"] = street;
                                Dro1["area"] = Area;
                                Dro1["city"] = City;
                                Dro1["pin"] = Convert.ToString(Dro["pin"]).Trim();
                                Dro1["state"] = Convert.ToString(Dro["STATE"]).Trim();
                                Dro1["StateCode"] = StateCode;
                                string phone1 = "";
                                if (!Convert.ToString(Dro["frname"]).Trim().Equals(""))
                                {
                                    phone1 = Convert.ToString(Dro["frname"]).Trim();
                                }
                                Dro1["phone1"] = TaxImport.ImportTax.Cstr(phone1, 75);
                                Dro1["mobile"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["srname"]).Trim(), 75);
                                Dro1["std"] = Convert.ToString(Dro["estd"]).Trim();
                                Dro1["Is_SameReadd"] = false;
                                sqlTbl_PmAdd.Rows.Add(Dro1);
                            }

                            

                        }

                        ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                        ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                }
            }
        }
                        
        /// <summary>
        /// Reads FBT form rows from FBTDatabase.Mdb in the year's data folder, and bank rows from a
        /// separate Master.Mdb; both connections are opened with a password argument. fname is
        /// aliased as name so that IsClientExist can compare names.
        /// </summary>
        private void FillOldFBTInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving Data from Old FBT Software");
            string OldPath;

            OldPath = ImportInfo.sSoftwareOldPath;
            int year = ImportInfo.iSoftwareYear;

            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                OldPath = ImportInfo.sSoftwareOldPath + @"\";
            }
            // The folder uses the software year unchanged, for example Datagn\data2012.
            string dtTransPath = OldPath + @"Datagn\data" + year + @"\FBTDatabase.Mdb";
            string dtMasterPath = OldPath + @"Datagn\Master\Master.Mdb";

            oleCon_PmNam = ImportCommonFunctions.GetMDBConn(dtTransPath, "<FBT_DB_PASSWORD>");
            OldTblName = "tblFormMaster";

            oleCon_PmNam.Open();

            // The extra name column means IsClientExist can read oleDrv_PmNam["name"] for this
            // source.
            oleCmd_PmNam = new System.Data.OleDb.OleDbCommand("Select *, fname as name from " + OldTblName + " ", oleCon_PmNam);
            oleDa_PmNam = new System.Data.OleDb.OleDbDataAdapter(oleCmd_PmNam);
            oleDa_PmNam.Fill(oleDs_PmNam, OldTblName);
            if ((oleDs_PmNam != null) && (oleDs_PmNam.Tables.Count > 0))
            {
                oleTbl_PmNam = oleDs_PmNam.Tables[0];
                oleDv_PmNam = oleTbl_PmNam.DefaultView;
            }
            oleCon_PmNam.Close();

            // The bank master is kept in oleTbl_Bank and oleDv_Bank for lookups by bankid in the
            // import loop.
            oleCon_Bank = ImportCommonFunctions.GetMDBConn(dtMasterPath, "<FBT_DB_PASSWORD>");
            OldTblName = "tblbankmaster";

            oleCon_Bank.Open();
            oleCmd_Bank = new System.Data.OleDb.OleDbCommand("select * from " + OldTblName, oleCon_Bank);
            oleDa_Bank = new System.Data.OleDb.OleDbDataAdapter(oleCmd_Bank);
            oleDa_Bank.Fill(oleDs_Bank, OldTblName);
            if ((oleDs_Bank != null) && (oleDs_Bank.Tables.Count > 0))
            {
                oleTbl_Bank = oleDs_Bank.Tables[0];
                oleDv_Bank = oleTbl_Bank.DefaultView;
            }
            oleCon_Bank.Close();
        }

        /// <summary>
        /// Imports FBT clients. It skips valid PANs that are already present and resolves codes
        /// like the wealth-tax loop. It then adds a pmnam row, an optional pmadd row and at most
        /// one pmbnk row, picked from the bank master by bankid.
        /// </summary>
        public void ImportFBTInfo()
        {
            FillSQLInfo();
            FillOldFBTInfo();
            string strPan = "";
            if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
            {
                ImportInfo.WriteLog("Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                for (int i = 0; i < oleDv_PmNam.Count; i++)
                {
                    try
                    {
                        isSameClient = false;
                        ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                        oleDrv_PmNam = oleDv_PmNam[i];
                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        // This source keeps the PAN in a column named pan.
                        strPan = oleDrv_PmNam["pan"].ToString().Trim();
                        sCodeForSave = sCodeForImport;

                        ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                        // A PAN match adds nothing; sCodeForSave is already the matched client's
                        // code when it is logged.
                        if (isValidPAN(strPan) && isPanExist(strPan))
                        {
                        }
                        else
                        {
                            // Same collision loop as the TDS import, including GetPreviousCode
                            // with 2.
                            bool isCodeResolved = false;
                            while (IsClientExist(sCodeForSave))
                            {
                                if (isSameClient)
                                {
                                    isCodeResolved = true;
                                    break;
                                }
                                if (ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2) != null)
                                {
                                    sCodeForSave = ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2);
                                    isCodeResolved = true;
                                    break;
                                }
                                sCodeForSave = sCodeForSave + "X";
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

                            if (!isCodeResolved)
                            {
                                DataRow Dro, mstDro;
                                Dro = oleDrv_PmNam.Row;
                                mstDro = sqlTbl_PmNam.NewRow();

                                // A new FBT client gets an empty prefix, nameid 1 and the save
                                // code.
                                mstDro["nameid"] = 1;
                                mstDro["prefix"] = "";
                                mstDro["codeno"] = sCodeForSave;
                                mstDro["RefCodeNo"] = sCodeForSave;
                                string strName = Convert.ToString(Dro["name"]).Trim();
                                mstDro["Name"] = strName;
                                string strStatus = "";
                                // NatureOrg codes map to a status: 1 or 2 give 12, 3 gives 05, 4
                                // gives 16, 5 gives 11, 6 gives 10, and 8 or 9 give 07. Any other
                                // value, including 7 or blank, gives 05.
                                switch (Dro["NatureOrg"].ToString())
                                {
                                    case "1":
                                    case "2":
                                        strStatus = "12";
                                        break;
                                    case "3":
                                        strStatus = "05";
                                        break;
                                    case "4":
                                        strStatus = "16";
                                        break;
                                    case "5":
                                        strStatus = "11";
                                        break;
                                    case "6":
                                        strStatus = "10";
                                        break;
                                    case "8":
                                    case "9":
                                        strStatus = "07";
                                        break;
                                    default:
                                        strStatus = "05";
                                        break;
                                }
                                // Only the fbt flag is set, and the PAN comes from the pan column.
                                mstDro["statu"] = strStatus;
                                mstDro["Paccno"] = Convert.ToString(Dro["pan"]).Trim();
                                mstDro["Tax"] = false;
                                mstDro["tds"] = false;
                                mstDro["srv"] = false;
                                mstDro["bal"] = false;
                                mstDro["fbt"] = true;
                                mstDro["scn"] = false;
                                mstDro["frm"] = false;
                                mstDro["cma"] = false;
                                mstDro["vat"] = false;
                                mstDro["aso"] = false;
                                mstDro["roc"] = false;

                                mstDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                mstDro["deactive"] = false;
                                mstDro["namert"] = Dro["SignName"].ToString();
                                mstDro["fnamert"] = Dro["fathername"].ToString();
                                mstDro["desig"] = Dro["desig"].ToString();
                                sqlTbl_PmNam.Rows.Add(mstDro);
                                string assesseeaddress = Convert.ToString(Dro["assesseeaddress"]).Trim();
                                string premises = Convert.ToString(Dro["premises"]).Trim();
                                string road = Convert.ToString(Dro["road"]).Trim();
                                string area = Convert.ToString(Dro["area"]).Trim();
                                string city = Convert.ToString(Dro["city"]).Trim();
                                int StateCode = 0;
                                StateCode = ImportCommonFunctions.GetStateCodeByName(Dro["state"].ToString().Trim());


                                // assesseeaddress fills hno, but on its own it does not create the
                                // address row.
                                if (premises != "" || road != "" || area != "" || city != "")
                                {
                                    DataRow Dro1;
                                    Dro1 = sqlTbl_PmAdd.NewRow();
                                    Dro1["CodeNo"] = sCodeForSave;
                                    Dro1["addressId"] = 1;
                                    Dro1["addresstyp"] = 2;
                                    Dro1["addressof"] = "Head Office/ principal place of Business";
                                    Dro1["bunm"] = TaxImport.ImportTax.Cstr(premises, 75);
                                    Dro1["hno"] = TaxImport.ImportTax.Cstr(assesseeaddress, 75);
                                    Dro1["mobile"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["mobileno"]).Trim(), 75);
                                    Dro1["mailid1"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["email"]).Trim(), 75);
                                    Dro1["street"] = road;
                                    Dro1["area"] = area;
                                    Dro1["city"] = city;
                                    Dro1["pin"] = Convert.ToString(Dro["pin"]).Trim();
                                    string phone1 = "";
                                    if (!Convert.ToString(Dro["telno"]).Trim().Equals(""))
                                    {
                                        phone1 = Convert.ToString(Dro["telno"]).Trim();
                                    }
                                    Dro1["fax"] = TaxImport.ImportTax.Cstr(Dro["FaxNo"].ToString(), 75);
                                    Dro1["phone1"] = TaxImport.ImportTax.Cstr(phone1, 75);
                                    Dro1["std"] = Convert.ToString(Dro["code"]).Trim();
                                    Dro1["Is_SameReadd"] = false;
                                    sqlTbl_PmAdd.Rows.Add(Dro1);
                                }

                                int bankcounter = 0;
                                // A blank bankid means no bank. Otherwise the bank master view is
                                // filtered by that id, and the first match becomes the client's
                                // bank with the next bankid.
                                if (Dro["bankid"].ToString() != "")
                                {
                                    if (sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'") != null && !DBNull.Value.Equals(sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'")))
                                        bankcounter = (int)sqlTbl_PmBnk.Compute("max(bankid)", "codeno='" + sCodeForSave + "'");
                                    // bankid is inserted unquoted, so it must be numeric for the
                                    // filter to parse.
                                    oleDv_Bank.RowFilter = "bankid=" + Dro["bankid"].ToString() + "";
                                    if (oleDv_Bank.Count > 0)
                                    {
                                        bankcounter = bankcounter + 1;
                                        DataRow Dro1;
                                        Dro1 = sqlTbl_PmBnk.NewRow();

                                        DataRow oBnkDro;
                                        oBnkDro = oleDv_Bank[0].Row;
                                        Dro1["codeno"] = sCodeForSave;
                                        Dro1["bankid"] = bankcounter;
                                        Dro1["bank"] = oBnkDro["bank"].ToString().Trim();
                                        Dro1["bankad"] = oBnkDro["bankad"].ToString().Trim();
                                        Dro1["bankno"] = oBnkDro["bankno"].ToString().Trim();
                                        // ecs and banktype follow the same rules as in the tax
                                        // import.
                                        Dro1["ecs"] = oBnkDro["ect"].ToString().Equals("Y") ? true : false;
                                        if (oBnkDro["banktype"].ToString().Trim().ToUpper().StartsWith("S"))
                                        {
                                            Dro1["banktype"] = "Saving";
                                        }
                                        else if (oBnkDro["banktype"].ToString().Trim().ToUpper().Equals(""))
                                        {
                                            Dro1["banktype"] = "";
                                        }
                                        else
                                        {
                                            Dro1["banktype"] = "Current";
                                        }
                                        Dro1["bankmicr"] = Dro["bankmicr"].ToString().Trim().PadRight(9, ' ').Substring(0, 9).Trim();
                                        Dro1["card"] = oBnkDro["card"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                        Dro1["cardis"] = oBnkDro["cardis"].ToString().Trim().PadRight(25, ' ').Substring(0, 25).Trim();
                                        Dro1["cardno"] = oBnkDro["cardno"].ToString().Trim().PadRight(20, ' ').Substring(0, 20).Trim();
                                        Dro1["primary"] = false;
                                        sqlTbl_PmBnk.Rows.Add(Dro1);
                                    }
                                    // The filter is cleared only on this path, so a record with a
                                    // blank bankid leaves the view as it was.
                                    oleDv_Bank.RowFilter = "";
                                }
                            }

                        }

                        ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                        ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads service form rows from tblFormMaster in a yearly file whose number is one more
        /// than the software year, so 2012 gives Datagn\Service2013.Mdb. fname is aliased as name,
        /// as in the FBT reader.
        /// </summary>
        private void FillOldServeInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving Data from Old Serve Software");
            string OldPath;

            OldPath = ImportInfo.sSoftwareOldPath;
            int year = ImportInfo.iSoftwareYear;

            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                OldPath = ImportInfo.sSoftwareOldPath + @"\";
            }
            // The year is incremented only to build the file name.
            year = year + 1;
            string dtTransPath = OldPath + @"Datagn\Service" + year + @".Mdb";
            string dtMasterPath = OldPath + @"Datagn\Master.Mdb";

            oleCon_PmNam = ImportCommonFunctions.GetMDBConn(dtTransPath, "<SERVE_DB_PASSWORD>");
            OldTblName = "tblFormMaster";

            oleCon_PmNam.Open();

            // OldTblName is tblFormMaster, which is the table that UpdateCodeOldInfo updates after
            // this import.
            oleCmd_PmNam = new System.Data.OleDb.OleDbCommand("Select *, fname as name from " + OldTblName + " ", oleCon_PmNam);
            oleDa_PmNam = new System.Data.OleDb.OleDbDataAdapter(oleCmd_PmNam);
            oleDa_PmNam.Fill(oleDs_PmNam, OldTblName);
            if ((oleDs_PmNam != null) && (oleDs_PmNam.Tables.Count > 0))
            {
                oleTbl_PmNam = oleDs_PmNam.Tables[0];
                oleDv_PmNam = oleTbl_PmNam.DefaultView;
            }
            oleCon_PmNam.Close();


        }

        /// <summary>
        /// Same flow as ImportFBTInfo, except that it sets the srv flag, reads address parts from
        /// Block_no, Road_Street and Village_area, and adds no bank rows.
        /// </summary>
        public void ImportServeInfo()
        {
            FillSQLInfo();
            FillOldServeInfo();
            string strPan = "";
            if ((dvSql_PmNam != null) && (oleDv_PmNam != null))
            {
                ImportInfo.WriteLog("Total Records Found:" + oleDv_PmNam.Count.ToString(), false);
                for (int i = 0; i < oleDv_PmNam.Count; i++)
                {
                    try
                    {
                        // The codes are set before isSameClient is cleared; both are ready before
                        // any lookup runs.
                        oleDrv_PmNam = oleDv_PmNam[i];
                        sCodeForImport = oleDrv_PmNam["CodeNo"].ToString().Trim();
                        sCodeForSave = sCodeForImport;

                        isSameClient = false;
                        ImportInfo.ReportProgress(1, "Processing of Record [" + i.ToString() + "] of Total Record: [" + oleDv_PmNam.Count.ToString() + "]");
                        strPan = oleDrv_PmNam["pan"].ToString().Trim();
                        ImportInfo.WriteLog("Importing Record No.: " + sTabStop + (i + 1).ToString() + sTabStop + " Form Code:" + sTabStop + sCodeForImport + sTabStop + "    With Code:" + sTabStop + sCodeForSave, false);
                        // A valid PAN already present leaves the record logged under that client's
                        // code.
                        if (isValidPAN(strPan) && isPanExist(strPan))
                        {
                        }
                        else
                        {
                            bool isCodeResolved = false;
                            while (IsClientExist(sCodeForSave))
                            {
                                if (isSameClient)
                                {
                                    isCodeResolved = true;
                                    break;
                                }
                                if (ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2) != null)
                                {
                                    sCodeForSave = ImportCommonFunctions.GetPreviousCode(sCodeForSave, 2);
                                    isCodeResolved = true;
                                    break;
                                }
                                sCodeForSave = sCodeForSave + "X";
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

                            // New rows are built only when the loop stopped on a free code.
                            if (!isCodeResolved)
                            {
                                DataRow Dro, mstDro;
                                Dro = oleDrv_PmNam.Row;
                                mstDro = sqlTbl_PmNam.NewRow();

                                mstDro["nameid"] = 1;
                                mstDro["prefix"] = "";
                                mstDro["codeno"] = sCodeForSave;
                                mstDro["RefCodeNo"] = sCodeForSave;

                                string strName = Convert.ToString(Dro["name"]).Trim();
                                mstDro["Name"] = strName;
                                string strStatus = "";
                                // The numeric NatureOrg mapping is the same as in the FBT import.
                                switch (Dro["NatureOrg"].ToString())
                                {
                                    case "1":
                                    case "2":
                                        strStatus = "12";
                                        break;
                                    case "3":
                                        strStatus = "05";
                                        break;
                                    case "4":
                                        strStatus = "16";
                                        break;
                                    case "5":
                                        strStatus = "11";
                                        break;
                                    case "6":
                                        strStatus = "10";
                                        break;
                                    case "8":
                                    case "9":
                                        strStatus = "07";
                                        break;
                                    default:
                                        strStatus = "05";
                                        break;
                                }
                               
                                // Text checks then override the code in this order, and a later
                                // match wins. For example, Private Trust first matches Private,
                                // giving 14, and then Trust, giving 08.
                                if (Dro["NatureOrg"].ToString().Contains("Public"))
                                {
                                    strStatus = "12";
                                }
                                if (Dro["NatureOrg"].ToString().Contains("Private"))
                                {
                                    strStatus = "14";
                                }
                                if (Dro["NatureOrg"].ToString().Contains("Trust"))
                                {
                                    strStatus = "08";
                                }
                                if (Dro["NatureOrg"].ToString().Contains("Partner"))
                                {
                                    strStatus = "05";
                                }
                                if (Dro["NatureOrg"].ToString().Contains("Propriet"))
                                {
                                    strStatus = "05";
                                }
                                if (Dro["NatureOrg"].ToString().Contains("Society"))
                                {
                                    strStatus = "11";
                                }
                                // A PAN of ten or more characters replaces all of the above with
                                // getStatus, which gives an empty status for an unlisted fourth
                                // letter. isValidPAN is not checked here.
                                if (!strPan.Equals("") && strPan.Trim().Length >= 10)
                                {
                                    strStatus = getStatus(strPan);
                                }

                                mstDro["statu"] = strStatus;
                                mstDro["Paccno"] = Convert.ToString(Dro["pan"]).Trim();
                                mstDro["Tax"] = false;
                                mstDro["tds"] = false;
                                mstDro["srv"] = true;
                                mstDro["bal"] = false;
                                mstDro["fbt"] = false;
                                mstDro["scn"] = false;
                                mstDro["frm"] = false;
                                mstDro["cma"] = false;
                                mstDro["vat"] = false;
                                mstDro["aso"] = false;
                                mstDro["roc"] = false;


                                mstDro["entrydate"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                mstDro["deactive"] = false;
                                mstDro["namert"] = Dro["SignName"].ToString();
                                mstDro["fnamert"] = Dro["fathername"].ToString();
                                mstDro["desig"] = Dro["desig"].ToString();
                                sqlTbl_PmNam.Rows.Add(mstDro);
                                string assesseeaddress = Convert.ToString(Dro["assesseeaddress"]).Trim();
                                // Block_no, Road_Street and Village_area fill bunm, street and
                                // area, and any one of them, or city, creates the address row.
                                string premises = Convert.ToString(Dro["Block_no"]).Trim();
                                string road = Convert.ToString(Dro["Road_Street"]).Trim();
                                string area = Convert.ToString(Dro["Village_area"]).Trim();
                                string city = Convert.ToString(Dro["city"]).Trim();
                                int StateCode = 0;
                                StateCode = ImportCommonFunctions.GetStateCodeByName(Dro["state"].ToString().Trim());


                                if (premises != "" || road != "" || area != "" || city != "")
                                {
                                    DataRow Dro1;
                                    Dro1 = sqlTbl_PmAdd.NewRow();
                                    Dro1["CodeNo"] = sCodeForSave;
                                    Dro1["addressId"] = 1;
                                    Dro1["addresstyp"] = 2;
                                    Dro1["addressof"] = "Head Office/ principal place of Business";
                                    Dro1["bunm"] = TaxImport.ImportTax.Cstr(premises, 75);
                                    Dro1["hno"] = TaxImport.ImportTax.Cstr(assesseeaddress, 75);
                                    Dro1["mobile"] = "";
                                    Dro1["mailid1"] = TaxImport.ImportTax.Cstr(Convert.ToString(Dro["E_Mail"]).Trim(), 75);
                                    Dro1["street"] = road;
                                    Dro1["area"] = area;
                                    Dro1["city"] = city;
                                    Dro1["pin"] = Convert.ToString(Dro["pin"]).Trim();
                                    string phone1 = "";
                                    if (!Convert.ToString(Dro["telno"]).Trim().Equals(""))
                                    {
                                        phone1 = Convert.ToString(Dro["telno"]).Trim();
                                    }
                                    Dro1["fax"] = TaxImport.ImportTax.Cstr(Dro["FaxNo"].ToString(), 75);
                                    Dro1["phone1"] = TaxImport.ImportTax.Cstr(phone1, 75);
                                    Dro1["std"] = "";
                                    Dro1["Is_SameReadd"] = false;
                                    sqlTbl_PmAdd.Rows.Add(Dro1);
                                }
                            }

                        }

                        ImportInfo.InsertInLog(sCodeForImport, sCodeForSave);
                        ImportInfo.WriteLog("Master for Code : " + sTabStop + sCodeForImport + sTabStop + "  Imported with Code :" + sTabStop + sCodeForSave + sNewLine, false);
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.ReportError(sCodeForImport, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the pending changes within one transaction: groups first, then addresses, banks
        /// and finally pmnam, so group rows with locally numbered IDs are saved before the client
        /// rows that carry those IDs in grpno. An exception from any Update propagates to the
        /// caller; otherwise the method returns true.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlTr)
        {
            ImportInfo.AssignTransaction(sqlDa_Group, sqlTr);
            ImportInfo.AssignTransaction(sqlDa_PmAdd, sqlTr);
            ImportInfo.AssignTransaction(sqlDa_PmBnk, sqlTr);
            ImportInfo.AssignTransaction(sqlDa_PMNam, sqlTr);

            // Each Update sends added rows through the insert command and modified rows through
            // the update command, where the adapter has one.
            sqlDa_Group.Update(sqlTbl_Group);
            sqlDa_PmAdd.Update(sqlTbl_PmAdd);
            sqlDa_PmBnk.Update(sqlTbl_PmBnk);
            sqlDa_PMNam.Update(sqlTbl_PmNam);

            // After the writes, each table is passed to ImportInfo.SetErrorTrack.
            ImportInfo.SetErrorTrack(sqlTbl_Group);
            ImportInfo.SetErrorTrack(sqlTbl_PmAdd);
            ImportInfo.SetErrorTrack(sqlTbl_PmBnk);
            ImportInfo.SetErrorTrack(sqlTbl_PmNam);
            return true;
        }

        /// <summary>
        /// Rebuilds the old-code mapping from the import log. Entries for the same new codes,
        /// software id and year are deleted, then one row is added per log entry. sqlTbl_OldCodes
        /// must already be loaded by FillSQLInfo, and nothing is written until
        /// UpdateNewDataCodeInformation runs.
        /// </summary>
        public void ImportCodeInfo()
        {
            DataView dvOldCodes = sqlTbl_OldCodes.DefaultView;
            // With an empty import log the method returns before touching the mapping.
            if(ImportInfo.tblImportLog.Rows.Count <=0)
            {
                return;
            }
            // sPartyNewList is inserted into the IN list unchanged, so it must be a valid DataView
            // list of codes.
            dvOldCodes.RowFilter = "CodeNo in (" + ImportInfo.sPartyNewList + ") and swid=" + ImportInfo.iSoftwareId + " and Yr=" + ImportInfo.iSoftwareYear + "";
            // Deleting marks each row as Deleted, which drops it from the view's current rows, so
            // index 0 keeps reaching the next match until the count is zero.
            while (dvOldCodes.Count > 0)
            {
                dvOldCodes.Delete(0);
            }
            // Each log row gives one mapping: sCodeForSave becomes CodeNo and sCodeForImport
            // becomes OldCode, stamped with the software id and year.
            for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
            {
                DataRow drOldCode = sqlTbl_OldCodes.NewRow();
                drOldCode["CodeNo"] = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"];
                drOldCode["OldCode"] = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"];
                drOldCode["SwId"] = ImportInfo.iSoftwareId;
                drOldCode["Yr"] = ImportInfo.iSoftwareYear;
                sqlTbl_OldCodes.Rows.Add(drOldCode);
            }
        }

        /// <summary>
        /// Writes the mapping changes within the caller's transaction. Deleted rows use the delete
        /// command built with tid, and added rows use the builder's insert command.
        /// </summary>
        public void UpdateNewDataCodeInformation(SqlTransaction sqlTr)
        {
            ImportInfo.AssignTransaction(sqlDa_OldCodes, sqlTr);
            sqlDa_OldCodes.Update(sqlTbl_OldCodes);
        }

        /// <summary>
        /// Writes each log entry's save code into NewCode of the old table named by OldTblName,
        /// matching on the old codeno, through the connection that the last FillOld method used. An
        /// error is logged with the statement and stops the remaining updates. The connection is
        /// closed in every case.
        /// </summary>
        public void UpdateCodeOldInfo()
        {
            // Close followed by Open gives a freshly opened connection, whatever state it was left
            // in.
            oleCon_PmNam.Close();
            oleCon_PmNam.Open();
            string sqlcmdStr = "";
            try
            {
                // One parameterised UPDATE is run for each log entry, so duplicate import codes in
                // the log are written again, and the last entry wins.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    sqlcmdStr = "update " + OldTblName + " set NewCode=? where codeno=?";
                    System.Data.OleDb.OleDbCommand objOleDbCommand = new System.Data.OleDb.OleDbCommand(sqlcmdStr, oleCon_PmNam);
                    // OleDb binds ? placeholders by position, so NewCode must be added before
                    // CodeNo; the parameter names themselves are not used for binding.
                    objOleDbCommand.Parameters.AddWithValue("@NewCode", Convert.ToString(ImportInfo.tblImportLog.Rows[i]["sCodeForSave"]));
                    objOleDbCommand.Parameters.AddWithValue("@CodeNo", Convert.ToString(ImportInfo.tblImportLog.Rows[i]["sCodeForImport"]));
                    objOleDbCommand.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                // The failing statement text, the message and the stack trace are logged; the
                // exception is not rethrown.
                ImportInfo.WriteLog("Error in Updatin Old Database : " + sqlcmdStr, false);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
            finally
            {
                oleCon_PmNam.Close();
            }


        }

        /// <summary>
        /// Accepts a trimmed ten-character value whose characters at index 5 to 8 each convert as
        /// numbers. A non-digit throws and the catch returns false. Example: ABCDE1234F passes,
        /// ABCDE12X4F fails, and letters in the other positions are not checked.
        /// </summary>
        bool isValidPAN(string pan)
        {
            pan = pan.Trim();
            // Length is checked first so that the Substring calls below cannot go out of range.
            if (pan.Trim().Length != 10)
            {
                return false;
            }
            // The checks against zero cannot be met by a single converted character; it is the
            // conversion that rejects non-digits.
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

        bool CheckPAN(string PANumber)
        {
            string PANPattern = @"[A-Z]{5}\d{4}[A-Z]{1}";
            if (System.Text.RegularExpressions.Regex.IsMatch(PANumber, PANPattern))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns whether any client whose code does not start with ZZXX has this PAN,
        /// upper-cased. When one does, sCodeForSave and mstDro point at the best match. dvSql_PmNam
        /// is left unfiltered on both paths.
        /// </summary>
        private bool isPanExist(string panno)
        {
            // The PAN is upper-cased for the filter, and codes starting with ZZXX are left out of
            // the first match.
            dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and codeno not like 'ZZXX%'";
            if (dvSql_PmNam.Count > 0)
            {
                sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                mstDro = dvSql_PmNam[0].Row;
                // When the old source has a vrn column, the choice is refined in order: first a
                // client with the same PAN and vrn; next, the only client with that PAN if its vrn
                // is blank, which then receives the old vrn; next, the client whose code equals
                // the import code; and last, the first PAN match.
                if (oleDrv_PmNam.Row.Table.Columns.Contains("vrn"))
                {
                    sCodeForSave = sCodeForImport;
                    dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and vrn='" + oleDrv_PmNam["vrn"].ToString() + "'";
                    if (dvSql_PmNam.Count > 0)
                    {
                        sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                        mstDro = dvSql_PmNam[0].Row;
                    }
                    else
                    {
                        dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and codeno not like 'ZZXX%'";
                        if (dvSql_PmNam.Count == 1 && dvSql_PmNam[0]["vrn"].ToString().Trim()=="")
                        {
                            // Writing vrn edits the existing SQL row in place, so UpdateData sends
                            // that row through pmnam's update command.
                            dvSql_PmNam[0]["vrn"] = oleDrv_PmNam["vrn"];
                            sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                            mstDro = dvSql_PmNam[0].Row;
                        }
                        else
                        {
                            // The import code has its quotes doubled so that codes containing an
                            // apostrophe do not break the filter.
                            dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and codeno ='" + sCodeForImport.Replace("'", "''") + "'";
                            if (dvSql_PmNam.Count > 0)
                            {
                                sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                            }
                            else
                            {
                                // At least one row exists here, because the same filter matched at
                                // the start of the method.
                                dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and codeno not like 'ZZXX%'";
                                sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                            }
                            mstDro = dvSql_PmNam[0].Row;
                        }
                    }
                }
                else if (oleDrv_PmNam.Row.Table.Columns.Contains("tan") && dvSql_PmNam.Count > 1 && !oleDrv_PmNam["tan"].ToString().Trim().Equals(""))
                {
                    dvSql_PmNam.RowFilter = "(Paccno)='" + panno.ToUpper() + "' and tan='" + oleDrv_PmNam["tan"].ToString() + "'";
                    if (dvSql_PmNam.Count > 0)
                    {
                        sCodeForSave = dvSql_PmNam[0]["CodeNo"].ToString();
                        mstDro = dvSql_PmNam[0].Row;
                    }
                }
                // The view is shared with IsClientExist and later lookups, so the filter is
                // cleared before returning.
                dvSql_PmNam.RowFilter = "";
                return true;
            }
            else
            {
                dvSql_PmNam.RowFilter = "";
                return false;
            }
        }

        /// <summary>
        /// Returns true whenever a pmnam row has this code, and then sets mstDro to that row.
        /// isSameClient is raised only when that row's trimmed, upper-cased name also equals the
        /// current old row's name, so every source must provide a name column.
        /// </summary>
        private bool IsClientExist(string CodeNo)
        {
            // The filter is cleared and then set to the code with its quotes doubled.
            dvSql_PmNam.RowFilter = "";
            dvSql_PmNam.RowFilter = "CodeNo='" + CodeNo.Replace("'", "''") + "'";
            if (dvSql_PmNam.Count > 0)
            {
                mstDro = dvSql_PmNam[0].Row;
                // The code check repeats what the filter already matched; it is the name
                // comparison that decides whether the client counts as the same.
                if (mstDro["CodeNo"].ToString().Trim().ToUpper().Equals(CodeNo.ToString().Trim().ToUpper()) && mstDro["name"].ToString().Trim().ToUpper().Equals(oleDrv_PmNam["name"].ToString().ToUpper().Trim()))
                {
                    isSameClient = true;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the fourth PAN character, at index 3, to a two-digit status string, for example P
        /// to 01 and C to 12. An unlisted letter returns an empty string. It throws when the
        /// trimmed PAN is shorter than four characters, so callers check the length first.
        /// </summary>
        private string getStatus(string pan)
        {
            string strPanType = pan.Trim().Substring(3, 1);
            string strStatus = "";
            switch (strPanType)
            {
                case "P":
                    strStatus = "01";
                    break;
                case "H":
                    strStatus = "03";
                    break;
                case "F":
                    strStatus = "05";
                    break;
                case "C":
                    strStatus = "12";
                    break;
                case "T":
                    strStatus = "08";
                    break;
                case "A":
                    strStatus = "07";
                    break;
                case "B":
                    strStatus = "09";
                    break;
                case "L":
                    strStatus = "16";
                    break;
                case "J":
                    strStatus = "10";
                    break;
                default:
                    break;
            }
            return strStatus;
            
        }
    }
}
