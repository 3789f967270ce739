/*
 * Builds a preview grid of client records from one of several sources and then imports a single
 * chosen record into the client master. The sources are an uploaded XML file, other software
 * databases and a saved spreadsheet. The constructor parses the posted JSON body into jsonObjRec,
 * and the later methods read database names, codes and flags from it. LoadPage fetches a source
 * table, renames its columns to a shared set, projects it with RemoveExTraCol and passes it to
 * MatchSetWithSoft, which matches rows to existing pmnam clients by pan or code before the grid is
 * returned as JSON. ImportRecords then dispatches by SoftwareName to one per-source method, which
 * reads one party row and inserts or updates the client together with its address, bank and login
 * data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Newtonsoft.Json;
using System.Xml.XPath;
using System.Xml.Schema;
using Newtonsoft.Json.Linq;
using System.Web;
using System.IO;
using System.Data.OleDb;
using System.Globalization;

using CalriMex.ClientCreation;
using CalriMex.Function;
using CalriMex.CommFunctions;
using ImportTax = NativeExcel;

namespace ImportSoftwareData
{
    /// <summary>
    /// Holds the state of one import request: the source key, the action, the HTTP context and the
    /// parsed JSON body. ReadnGetPostString and Ds2Json are called without qualification and are
    /// not declared here, so they come from ClsCommon. The constructor reads the request body at
    /// creation, so each instance serves one request.
    /// </summary>
    public class ImportOther_ashx : ClsCommon
    {
        /// <summary>
        /// Source key that both LoadPage and ImportRecords switch on. The two switches accept
        /// different keys: "xml" and the spreadsheet key exist only in LoadPage, so ImportRecords
        /// does nothing for them.
        /// </summary>
        private string SoftwareName = "";
        /// <summary>
        /// Read only by the "xml" case of LoadPage, which builds its grid only when this equals
        /// "load".
        /// </summary>
        private string Action2Fire = "";
        public HttpContext contxt;
        /// <summary>
        /// Parsed request body. It stays null when the posted string is empty, so every member that
        /// reads it needs a non-empty JSON object body. getJsonValue is the one reader that turns
        /// any lookup exception into an empty string.
        /// </summary>
        private JObject jsonObjRec;
        /// <summary>
        /// Path of the uploaded XML file. The caller sets it before LoadPage runs, and only the
        /// "xml" case reads it.
        /// </summary>
        public string filepath;
        /// <summary>
        /// Database helper created in the constructor. MatchSetWithSoft uses it to read the
        /// existing pmnam clients and the highest numeric code.
        /// </summary>
        private dataConnSQL dcn;
        /// <summary>
        /// Dataset that LoadPage serialises for the grid. Each source case adds its one table to
        /// it, and the "xml" case replaces it with a fresh DataSet first.
        /// </summary>
        DataSet DsXls = new DataSet();
        /// <summary>
        /// Decode mode passed to ReadnGetPostString. It defaults to 1 unless the decode query value
        /// overrides it.
        /// </summary>
        int _deCode = 1;

        /// <summary>
        /// Stores the source key, action and context, then reads and parses the body before
        /// creating the database helper. The order matters because the body read needs contxt and
        /// _deCode to be set first.
        /// </summary>
        public ImportOther_ashx(string softName, string _Action, HttpContext contx)
        {
            SoftwareName = softName;
            Action2Fire = _Action;
            contxt = contx;

            // A decode value that is present but not an integer makes Convert.ToInt32 throw, so
            // the constructor does not complete.
            if (contxt.Request.QueryString["decode"] != null)
                _deCode = Convert.ToInt32(contxt.Request.QueryString["decode"]);

            // An empty body leaves jsonObjRec null. The source cases that read properties from it
            // then need a body to have been posted.
            string strVal = ReadnGetPostString(contxt, _deCode);
            if (strVal != "")
            {
                var djsondoc = new object();
                JsonSerializerSettings jsnset = new JsonSerializerSettings();

                // DeserializeObject yields a JObject only for a JSON object body. A top-level
                // array or plain value makes the cast on the next line throw InvalidCastException.
                djsondoc = JsonConvert.DeserializeObject(strVal);
                jsonObjRec = ((Newtonsoft.Json.Linq.JObject)(djsondoc));
            }
            // The helper is created whether or not a body was posted, so MatchSetWithSoft can
            // always reach the database.
            dcn = new dataConnSQL(0,0);
        }

        /// <summary>
        /// Projects a table onto a fixed column list. It creates a new TblGrid table holding only
        /// ColNames, with the columns added as strings, and merges Tbl2Set into it with
        /// MissingSchemaAction.Ignore. Source columns outside the list are dropped, and listed
        /// columns the source lacks stay DBNull. The new table has no primary key, so every source
        /// row is appended rather than matched against another. An empty source table gives an
        /// empty table that still has all the listed columns.
        /// </summary>
        private DataTable RemoveExTraCol(DataTable Tbl2Set, string[] ColNames)
        {
            DataTable tblEditGrid = new DataTable("TblGrid");
            for(int j12 = 0; j12 < ColNames.Length; j12++)
            {
                tblEditGrid.Columns.Add(ColNames[j12]);
            }
            tblEditGrid.Merge( Tbl2Set, false, MissingSchemaAction.Ignore);
            return tblEditGrid;
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted DataView RowFilter or
        /// DataTable.Select literal. For example, a'b becomes a''b. A null value yields an empty
        /// string, so the filter then compares against ''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Matches each imported row to the existing client master and rewrites its codeno,
        /// othrSwCode, codeexist and status columns, then returns a new table sorted by pan. The
        /// input must already have pan, name and codeexist columns; codeno, othrSwCode and status
        /// are added when missing. Rows that share a pan are handled together while the first of
        /// them is processed. Later rows of that group are skipped when codeexist is set, and they
        /// are handled again when it is left empty. Edits are made through DataViews on TblXml, so
        /// the caller's table is changed in place as well as copied.
        /// </summary>
        public DataTable MatchSetWithSoft(DataTable TblXml)
        {
            // Progress text goes into the static _currentStatus field and is written by WriteLog.
            // Because the field is static, every caller in the process shares it.
            ImportCommonTDS._currentStatus = "Add Required Fields";
            ImportCommonTDS.WriteLog();

            ImportCommonTDS tdbObj = new ImportCommonTDS();
            if (!TblXml.Columns.Contains("codeno"))
                TblXml.Columns.Add("codeno");

            if(!TblXml.Columns.Contains("othrSwCode"))
                TblXml.Columns.Add("othrSwCode");

            // Renames a source column called StatusOrCompanyType to status, so the status mapping
            // below reads one name. Without either column, an empty status column is added.
            if (TblXml.Columns.Contains("StatusOrCompanyType"))
                TblXml.Columns["StatusOrCompanyType"].ColumnName = "status";

            else if (!TblXml.Columns.Contains("status"))
            TblXml.Columns.Add("status");

            ImportCommonTDS._currentStatus = "Fetching Existing Client List";
            ImportCommonTDS.WriteLog();
            // Loads the existing clients from pmnam. It leaves out codes that start with ZZXX and
            // rows whose changedt is non-empty. Particular joins the code, paccno, name and tan
            // with '^' and serves as the hashtable value below.
            DataSet DsClients = dcn.FillDataset("select distinct codeno as codeno,paccno,name,tan, codeno + '^' +paccno+'^'+ name+'^'+tan as Particular from pmnam where substring(codeno,1,4)<>'ZZXX' and isnull(changedt,'')='';", CommandType.Text);
            DataTable DtbCleints = DsClients.Tables[0];

            // Takes the highest numeric codeno, counting only codes that pass isnumeric and
            // contain nothing but digits, minus signs and dots. New client codes are numbered
            // upward from this value.
            string tempVal = dcn.ExecSclrQryText(@"SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE isnumeric(codeno)=1 and codeno not like '%[^-0-9.]%'");
            // When the dataset returned a second table, its first cell replaces the scalar result
            // as the base code.
            if (DsClients.Tables.Count > 1)
            if (DsClients.Tables[1].Rows.Count > 0)
                tempVal = DsClients.Tables[1].Rows[0][0].ToString();

            long newClntCode;
            // A base of "104" gives 105 as the first new code. If the text does not parse as a
            // whole number, which includes an empty result or text with a decimal point, TryParse
            // leaves 0 and new codes start at 1.
            long.TryParse(tempVal, out newClntCode);
            newClntCode += 1;
        
            // dView filters the existing clients and dView1 filters the imported rows. Each use
            // overwrites the filter, and writing through dView1 changes TblXml rows directly.
            DataView dView = DtbCleints.DefaultView;
            DataView dView1 = TblXml.DefaultView;

            Hashtable htParties = new Hashtable();
            Hashtable htCodeNo = new Hashtable();

            ImportCommonTDS._currentStatus = "Setting Exist Client List";
            ImportCommonTDS.WriteLog();

            // Indexes the existing clients by upper-cased, trimmed pan and code. When a key
            // repeats, the first row's Particular is kept.
            for (int k12 = 0; k12 < DtbCleints.Rows.Count; k12++)
            {
                DataRow dRw = DtbCleints.Rows[k12];
                string strPan = dRw["paccno"].ToString().ToUpper().Trim();
                string strCodeNo = dRw["codeno"].ToString().Trim().ToUpper();

                if (htParties[strPan] == null)
                    htParties.Add(strPan, dRw["Particular"].ToString());

                if (htCodeNo[strCodeNo] == null)
                    htCodeNo.Add(strCodeNo, dRw["Particular"].ToString());
            }

            for (int k12 = 0; k12 < TblXml.Rows.Count; k12++)
            { 
                // For example, when k12 is 2 and there are 10 rows, the text reads "Processing 3 /
                // 10".
                ImportCommonTDS._currentStatus = "Processing " + Convert.ToString(k12 + 1) + " / " + TblXml.Rows.Count.ToString();
                ImportCommonTDS.WriteLog();

                // Writes a single space to the response on rows 0, 300, 600 and so on. This is
                // done only when a context is present.
                if (contxt != null)
                if (k12%300==0) contxt.Response.Write(" ");

                DataRow dRw1 = TblXml.Rows[k12];
                // A non-empty codeexist means the row was already set by an earlier row of its pan
                // group, or arrived set from the source, so it is left unchanged.
                if (dRw1["codeexist"].ToString() != "") continue;
            
                string PAN = dRw1["pan"].ToString().Trim().ToUpper();
                string CodeNo = dRw1["codeno"].ToString().Trim().ToUpper();
                // The source code is copied to othrSwCode before codeno may be overwritten below.
                // This keeps the value the source software knows the party by.
                dRw1["othrSwCode"] = dRw1["codeno"].ToString();

                // Rows with a pan are handled as a group. Every imported row with the same trimmed
                // pan receives the same code and status decision, which is made while the first
                // row of the group is processed.
                if (dRw1["pan"].ToString().Trim() != "")
                {

                    // Compares the trimmed pan with paccno as stored. Comparison follows the
                    // table's CaseSensitive setting.
                    dView.RowFilter = "paccno='" + EscapeFilterValue(dRw1["pan"].ToString().Trim()) + "'";
                    if (dView.Count > 0)
                    {
                        // An existing client with this pan wins. Every imported row of the group
                        // takes that client's code and codeexist "1". For example, two rows with
                        // the same pan and an existing client code of 55 both get codeno 55, and
                        // othrSwCode keeps their own source codes.
                        string orgClntCode = dView[0]["CodeNo"].ToString();
                        dView1.RowFilter = "pan='" + EscapeFilterValue(dRw1["pan"].ToString().Trim()) + "'";
                        for (int k123 = 0; k123 < dView1.Count; k123++)
                        {
                            dView1[k123]["othrSwCode"] = dView1[k123]["codeno"].ToString();
                            dView1[k123]["codeno"] = orgClntCode;
                            dView1[k123]["codeexist"] = "1";
                        }
                    }
                    else
                    {
                        // No Record Found for the PAN
                        dView.RowFilter = "codeno='" + EscapeFilterValue(dRw1["codeno"].ToString().Trim()) + "'";
                        // No client has this pan, but the source code is already used in pmnam, so
                        // the group is given a fresh numeric code and codeexist "0". If the code
                        // is free, codeno is kept, codeexist stays empty and later rows of the
                        // same pan are processed again.
                        if (dView.Count > 0)
                        {
                            // The code is taken once before the loop, so every row of the group
                            // shares it, and the counter then moves on for the next group. For
                            // example, a counter of 105 gives the group 105 and leaves 106.
                            string newClntCodeStr = newClntCode.ToString();
                            newClntCode++;
                            dView1.RowFilter = "pan='" + EscapeFilterValue(dRw1["pan"].ToString().Trim()) + "'";

                            for (int k123 = 0; k123 < dView1.Count; k123++)
                            {
                                dView1[k123]["othrSwCode"] = dView1[k123]["codeno"].ToString();
                                dView1[k123]["codeno"] = newClntCodeStr;
                                dView1[k123]["codeexist"] = "0";
                            }
                        }
                    }

                    // Looks up a fallback status from the first row's pan and name. It is used for
                    // any row of the group whose own status text is not one of the mapped names.
                    string cmpStatus = tdbObj.getStatus(dRw1["Pan"].ToString(), dRw1["name"].ToString());

                    // Sets the status of each row in the pan group: the code mapped from its own
                    // status text, or cmpStatus when the text does not map.
                    dView1.RowFilter = "pan='" + EscapeFilterValue(dRw1["pan"].ToString().Trim()) + "'";
                    for (int k123 = 0; k123 < dView1.Count; k123++)
                    {
                        string StatusOrCompanyType = "";
                        string StatusOrCompanyTypeq = "";
                        if (dView1[k123]["status"].ToString() != "")
                        {
                            // The text is lower-cased but not trimmed before matching. "HUF" and
                            // "huf" both map to "03", while " huf" with a leading space falls
                            // through.
                            StatusOrCompanyType = dView1[k123]["status"].ToString().ToLower();
                            switch (StatusOrCompanyType)
                            {
                                case "individual":
                                    StatusOrCompanyTypeq = "01";
                                    break;
                                case "aop":
                                case "aop(trust)":
                                case "aop (trusts)":
                                    StatusOrCompanyTypeq = "07";
                                    break;
                                case "private company":
                                    StatusOrCompanyTypeq = "14";
                                    break;
                                case "co-operative society":
                                    StatusOrCompanyTypeq = "11";
                                    break;
                                case "firm":
                                    StatusOrCompanyTypeq = "05";
                                    break;
                                case "trust/institution regd u/s 12a":
                                    StatusOrCompanyTypeq = "08";
                                    break;
                                case "huf":
                                    StatusOrCompanyTypeq = "03";
                                    break;
                                case "local authority":
                                    StatusOrCompanyTypeq = "16";
                                    break;

                            }
                        }

                        // Empty text, or text that is not a mapped name, takes cmpStatus. A value
                        // that already holds a code, such as "01", is not a mapped name either, so
                        // cmpStatus replaces it too.
                        if (StatusOrCompanyTypeq == "")
                        {
                            dView1[k123]["status"] = cmpStatus; 
                        }
                        else {
                            dView1[k123]["status"] = StatusOrCompanyTypeq;
                        }
                    }

                }
                else
                {
                    // Rows without a pan are handled one at a time. A codeno already used in pmnam
                    // is replaced with the next numeric code, and codeexist is left empty in both
                    // cases.
                    dView.RowFilter = "codeno='" + EscapeFilterValue(dRw1["codeno"].ToString().Trim()) + "'";
                    if (dView.Count > 0)
                    {
                        dRw1["codeno"] = newClntCode.ToString();
                        newClntCode++;
                    }

                    // Unlike the pan branch, status text that does not map is kept as it stands
                    // here, with no lookup fallback.
                    string StatusOrCompanyType = dRw1["status"].ToString().ToLower();
                    switch (StatusOrCompanyType)
                    {
                        case "individual":
                            dRw1["status"] = "01";
                            break;
                        case "aop":
                        case "aop(trust)":
                        case "aop (trusts)":
                            dRw1["status"] = "07";
                            break;
                        case "private company":
                            dRw1["status"] = "14";
                            break;
                        case "co-operative society":
                            dRw1["status"] = "11";
                            break;
                        case "firm":
                            dRw1["status"] = "05";
                            break;
                        case "trust/institution regd u/s 12a":
                            dRw1["status"] = "08";
                            break;
                        case "huf":
                            dRw1["status"] = "03";
                            break;
                        case "local authority":
                            dRw1["status"] = "16";
                            break;
                    }
                }
            }

            // Clearing the filter before ToTable returns every row rather than only the last pan
            // group. Sorting by pan places the rows of one pan next to each other.
            dView1.RowFilter = "";
            dView1.Sort = "pan";
            return dView1.ToTable();

        }

        /// <summary>
        /// Builds the preview grid for the current source. It returns
        /// {"status":"success","data":...} wrapped around the Ds2Json output. Each source case
        /// renames its columns to the shared names, projects them with RemoveExTraCol and runs
        /// MatchSetWithSoft. An unknown key, or "xml" with an action other than "load", returns an
        /// empty string.
        /// </summary>
        public string LoadPage()
        {
            string strRes = "";

            switch (SoftwareName)
            {
                case "xml":
                    ImportTaxXMLData ObjImpTaxXMLData = new ImportTaxXMLData();
                    if (Action2Fire == "load")
                    {
                        // Reads the master data from the file at filepath. The FileName column
                        // becomes UniqueKey, and an empty codeexist column is added because
                        // MatchSetWithSoft reads that column.
                        DataTable TblXml = ObjImpTaxXMLData.getMasterDataFromXML(filepath);
                        TblXml.Columns["FileName"].ColumnName = "UniqueKey";
                        TblXml.Columns.Add("codeexist");

                        TblXml = MatchSetWithSoft(TblXml);
                        // Stores the matched table in session under XML2IMP. Bank rows are stored
                        // under XML2IMP_Bank only when there is at least one.
                        contxt.Session["XML2IMP"] = TblXml;

                        if (ObjImpTaxXMLData.DtBankAccountDtls.Rows.Count > 0)
                        contxt.Session["XML2IMP_Bank"] = ObjImpTaxXMLData.DtBankAccountDtls;

                        DsXls = new DataSet();
                        TblXml.TableName = "TblGrid";
                        // The grid works on a copy, so the table in session keeps its own column
                        // names. Only the copy is renamed to the lower-case grid names and given a
                        // tan column.
                        DataTable TblXml1 = TblXml.Copy();
                        TblXml1.Columns["Name"].ColumnName = "name"; 
                        TblXml1.Columns["PAN"].ColumnName = "pan";
                        TblXml1.Columns["Address"].ColumnName = "address"; 
                        TblXml1.Columns.Add("tan");
                        TblXml1.Columns["Assyear"].ColumnName = "year";

                        // The xml grid has ten columns. Unlike the other cases, it has no
                        // FromTable or othrSwCode column.
                        DsXls.Tables.Add(RemoveExTraCol(TblXml1, new string[] { "name", "pan", "address", 
                            "status", "tan", "year", "fileFullName", "codeno", "codeexist", "ITDPassword"}));
                        strRes = Ds2Json(DsXls);
                        strRes = @"{""status"":""success"",""data"":" + strRes + "}";
                    }
                    break;

                case "software3":
                    // The column renames run only when a list is returned; without one, an empty
                    // table stands in, as in the other source cases.
                    ImportGeniusTaxData geniusObj = new ImportGeniusTaxData(((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("dbName").Value).ToString());
                    // The source list's code, name, pan and address columns are renamed to the
                    // shared names before projection.
                    DataTable dtbPartyList = geniusObj.GetPartiesList();
                    if (dtbPartyList != null)
                    {
                        dtbPartyList.Columns["Code_No"].ColumnName = "codeno";
                        dtbPartyList.Columns["fullName"].ColumnName = "Name";
                        dtbPartyList.Columns["PAN"].ColumnName = "PAN";
                        dtbPartyList.Columns["FullAddress"].ColumnName = "Address";
                    }
                    else
                        dtbPartyList = new DataTable();
                    dtbPartyList.TableName = "TblGrid";

                    // Projection runs before matching here, so MatchSetWithSoft receives the
                    // twelve shared columns, including the codeexist column it reads.
                    dtbPartyList = RemoveExTraCol(dtbPartyList, new string[] { "name", "pan", "address", "status", 
                        "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"});

                    dtbPartyList = MatchSetWithSoft(dtbPartyList);
                    DsXls.Tables.Add(dtbPartyList);
                    strRes = Ds2Json(DsXls);
                    strRes = @"{""status"":""success"",""data"":" + strRes + "}"; 
                    break;

                case "software2":
                    // Builds the reader from dbName, username and an optional password. A missing
                    // password property is passed as an empty string.
                    ImportWebtelTaxData webTelObj = new ImportWebtelTaxData(((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("dbName").Value).ToString(), ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("username").Value).ToString(), jsonObjRec.Property("password") == null ? "" : ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("password").Value).ToString());
                    DataTable dtbPartyListW = webTelObj.GetPartiesList();
                    if (dtbPartyListW != null)
                    {
                        // Renames the source's ID, display name, pan and address columns to the
                        // shared names. The other grid columns fill only where the source already
                        // uses those names.
                        dtbPartyListW.Columns["ID"].ColumnName = "codeno";
                        dtbPartyListW.Columns["DisplayName_C"].ColumnName = "Name";
                        dtbPartyListW.Columns["PAN_C"].ColumnName = "PAN";
                        dtbPartyListW.Columns["FullAddress"].ColumnName = "Address";
                    }
                    else
                        dtbPartyListW = new DataTable();
                    dtbPartyListW.TableName = "TblGrid";

                    dtbPartyListW = RemoveExTraCol(dtbPartyListW, new string[] { "name", "pan", "address", "status",
                        "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"});

                    dtbPartyListW = MatchSetWithSoft(dtbPartyListW);
                    DsXls.Tables.Add(dtbPartyListW);
                    strRes = Ds2Json(DsXls);
                    strRes = @"{""status"":""success"",""data"":" + strRes + "}"; 
                    break;

                case "software35":
                    String DbName = ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("dbName").Value).ToString();
                    ImportMDAData mdaObj = new ImportMDAData();

                    ImportCommonTDS._currentStatus = "Fetching Records";
                    ImportCommonTDS.WriteLog();
                    // Fetches the list through the parameterless reader. Only Address and IdName
                    // are renamed, so name, pan and status come through only if the source already
                    // uses those column names.
                    DataTable dtbPartyListM = mdaObj.getDataList_SQL2005();
                
                    if (dtbPartyListM != null)
                    {
                        dtbPartyListM.Columns["Address"].ColumnName = "address";
                        dtbPartyListM.Columns["IdName"].ColumnName = "codeno";
                    }
                    else
                        dtbPartyListM = new DataTable();
                    dtbPartyListM.TableName = "TblGrid";

                    ImportCommonTDS._currentStatus = "Removing Extra Columns";
                    ImportCommonTDS.WriteLog();
                    // Projects the list onto the twelve shared grid columns before matching.
                    dtbPartyListM = RemoveExTraCol(dtbPartyListM, new string[] { "name", "pan", "address", "status",
                        "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"});

                    dtbPartyListM = MatchSetWithSoft(dtbPartyListM);
                    DsXls.Tables.Add(dtbPartyListM);
                    strRes = Ds2Json(DsXls);
                    strRes = @"{""status"":""success"",""data"":" + strRes + "}"; 
                    break;

                case "software44": //TaxPro
                case "software45":
                    // Both keys share one reader type. software44 passes a fixed database name,
                    // and software45 passes the posted dbName. Only IdName is renamed to codeno.
                    ImportTaxProTaxData taxProObj = new ImportTaxProTaxData
                        (SoftwareName == "software44" ? "TaxProIT" : ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("dbName").Value).ToString());
                    DataTable dtbPartyListT = taxProObj.getDataListSQL();
                    if (dtbPartyListT != null)
                    {
                        dtbPartyListT.Columns["IdName"].ColumnName = "codeno";
                    }
                    else
                        dtbPartyListT = new DataTable();
                    dtbPartyListT.TableName = "TblGrid";

                    dtbPartyListT = RemoveExTraCol(dtbPartyListT, new string[] { "name", "pan", "address", "status",
                        "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"});

                    dtbPartyListT = MatchSetWithSoft(dtbPartyListT);
                    DsXls.Tables.Add(dtbPartyListT);
                    strRes = Ds2Json(DsXls);
                    strRes = @"{""status"":""success"",""data"":" + strRes + "}"; 
                    break;

                case "DorlavanGST":
                    // Path.GetFileName drops any folder part of the posted filepath. The file is
                    // then searched for only inside XlsPostedFile under the mapped application
                    // path, which is created when absent.
                    String xlsFileName = Path.GetFileName(((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("filepath").Value).ToString());
                    String xlsFilePath = contxt.Server.MapPath("XlsPostedFile\\");
                    if (!Directory.Exists(xlsFilePath))
                        Directory.CreateDirectory(xlsFilePath);

                    // The leading wildcard matches saved copies that have any prefix before the
                    // posted name. .xlsx is tried first, then .xls, and the first match wins. When
                    // nothing matches, DsExcel stays empty and an empty grid is returned below.
                    string[] xlsFiles = Directory.GetFiles(xlsFilePath, "*" + xlsFileName + ".xlsx");
                    if (xlsFiles.Length == 0)
                        xlsFiles = Directory.GetFiles(xlsFilePath, "*" + xlsFileName + ".xls");

                    DataSet DsExcel = new DataSet();
                    if (xlsFiles.Length > 0)
                    {
                        xlsFilePath = xlsFiles[0];
                        ClsExcel2007 objExcel = new ClsExcel2007();
                        // The newer-format reader is chosen whenever the path contains ".xlsx"
                        // anywhere, ignoring case. Its sheets are copied one by one into DsExcel.
                        if (xlsFilePath.ToLower().IndexOf(".xlsx") >= 0)
                        {
                            DataSet DsRead = objExcel.GetDataFromExcel2007(xlsFilePath, false);
                            GC.Collect();
                            for (int t1 = 0; t1 < DsRead.Tables.Count; t1++)
                            {
                                DataTable tblSheet = DsRead.Tables[t1];
                                // A DataSet cannot hold two tables with the same name, so a
                                // repeated sheet name gets an underscore and a random four-digit
                                // suffix. For example, "Sheet1" could become "Sheet1_4821".
                                if (DsExcel.Tables.Count > 0 && DsExcel.Tables[tblSheet.TableName] != null)
                                    tblSheet.TableName = tblSheet.TableName + "_" + new Random().Next(1000, 9999).ToString();
                                // Adds a copy, because a DataTable can belong to only one DataSet
                                // at a time.
                                DsExcel.Tables.Add(tblSheet.Copy());
                            }
                        }
                        else
                        {
                            // For other files, the native reader is tried first with a helper file
                            // from the application folder. Any exception from it switches to the
                            // workbook library below.
                            try
                            {
                                string appPath = contxt.Server.MapPath("");
                                DataSet DsNative = objExcel.GetDsNativeXls2(Path.Combine(appPath, "NativeExcel2.d__"), appPath, xlsFilePath);
                                for (int t2 = 0; t2 < DsNative.Tables.Count; t2++)
                                {
                                    DataTable tblNative = DsNative.Tables[t2];
                                    if (DsExcel.Tables.Count > 0 && DsExcel.Tables[tblNative.TableName] != null)
                                        tblNative.TableName = tblNative.TableName + "_" + new Random().Next(1000, 9999).ToString();
                                    DsExcel.Tables.Add(tblNative.Copy());
                                }
                            }
                            catch (Exception)
                            {
                                ImportTax.IWorkbook objBook = null;
                                objBook = ImportTax.Factory.OpenWorkbook(xlsFilePath);
                                for (int s1 = 0; s1 < objBook.Worksheets.Count; s1++)
                                {
                                    DataTable tblWorkSheet = new DataTable();
                                    // The worksheets are addressed from 1 here, hence s1 + 1. Each
                                    // sheet's used range is read starting at cell 1,1, sized by
                                    // its used row and column counts.
                                    int rowCount = objBook.Worksheets[s1 + 1].UsedRange.Rows.Count;
                                    int colCount = objBook.Worksheets[s1 + 1].UsedRange.Columns.Count;
                                    tblWorkSheet = objBook.Worksheets[s1 + 1].UsedRange[1, 1, rowCount, colCount].GetDataTable(true, true);
                                    if (DsExcel.Tables.Count > 0 && DsExcel.Tables[tblWorkSheet.TableName] != null)
                                        tblWorkSheet.TableName = tblWorkSheet.TableName + "_" + new Random().Next(1000, 9999).ToString();
                                    DsExcel.Tables.Add(tblWorkSheet.Copy());
                                }
                            }
                        }
                    }

                    // When no workbook was found or no sheet was read, an empty grid with the
                    // twelve shared columns is returned and matching is skipped.
                    if (DsExcel.Tables.Count == 0)
                    {
                        DsXls.Tables.Add(RemoveExTraCol(new DataTable(), new string[] { "name", "pan", "address", "status",
                            "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"}));
                        strRes = @"{""status"":""success"",""data"":" + Ds2Json(DsXls) + "}";
                        break;
                    }

                    // Only the first sheet is used.
                    DataTable dtbPartyListS = DsExcel.Tables[0];

                    // Skip rows above the header row and take the column names from it
                    for (int r1 = 0; r1 < dtbPartyListS.Rows.Count; r1++)
                    {
                        DataRow dRwHead = dtbPartyListS.Rows[r1];
                        // Removes every row before the one whose first cell is exactly "File Name
                        // *". The r1-- step keeps the index on the row that moved up into the
                        // removed row's place. If no row has that text, every row is removed and
                        // the column names stay as read.
                        if (dRwHead[0].ToString() != "File Name *")
                        {
                            dtbPartyListS.Rows.Remove(dRwHead);
                            r1--;
                        }
                        else
                        {
                            for (int c1 = 0; c1 < dtbPartyListS.Columns.Count; c1++)
                            {
                                // An empty header cell drops its column, and c1-- makes sure the
                                // column that shifts into its place is still examined. Any other
                                // header text becomes the column name.
                                if (string.IsNullOrEmpty(dRwHead[c1].ToString()))
                                    dtbPartyListS.Columns.RemoveAt(c1--);
                                else
                                    dtbPartyListS.Columns[c1].ColumnName = dRwHead[c1].ToString();
                            }
                            // The header row is removed once its text has become the column names,
                            // and the loop stops.
                            dtbPartyListS.Rows.Remove(dRwHead);
                            break;
                        }
                    }

                    if (dtbPartyListS != null)
                    {
                        // Each row's codeno becomes its Pan text. A row with no Pan gets a random
                        // number from 100000 to 999998, which MatchSetWithSoft replaces only if
                        // that code is already used in pmnam.
                        dtbPartyListS.Columns.Add("codeno");
                        Random rndCode = new Random();
                        for (int n1 = 0; n1 < dtbPartyListS.Rows.Count; n1++)
                        {
                            DataRow dRwParty = dtbPartyListS.Rows[n1];
                            if (string.IsNullOrEmpty(dRwParty["Pan"].ToString()))
                                dRwParty["codeno"] = rndCode.Next(100000, 999999);
                            else
                                dRwParty["codeno"] = dRwParty["Pan"].ToString();
                        }
                    }

                    // These header texts must be present in the sheet's header row. A missing one
                    // makes Columns return null, and the rename then throws.
                    dtbPartyListS.Columns["Assessee Name *"].ColumnName = "name";
                    dtbPartyListS.Columns["status *"].ColumnName = "status";
                    dtbPartyListS.Columns["Financial Year (yyyy-yyyy) *"].ColumnName = "year";
                    dtbPartyListS.Columns["Password"].ColumnName = "ITDPassword";
                    dtbPartyListS.TableName = "TblGrid";

                    dtbPartyListS = RemoveExTraCol(dtbPartyListS, new string[] { "name", "pan", "address", "status",
                        "tan", "year", "fileFullName", "codeno", "codeexist", "FromTable", "ITDPassword", "othrSwCode"});

                    dtbPartyListS = MatchSetWithSoft(dtbPartyListS);
                    // The matched table is added as a copy, and the dataset is serialised with the
                    // same success wrapper as the other cases.
                    DsXls.Tables.Add(dtbPartyListS.Copy());
                    strRes = Ds2Json(DsXls);
                    strRes = @"{""status"":""success"",""data"":" + strRes + "}";
                    break;
            }
            return strRes;
        }
        
        /// <summary>
        /// Runs the single-record import for the current source. The xml and spreadsheet keys have
        /// no case here and do nothing. strRes is never assigned, so the method always returns an
        /// empty string, and any result shows only in the data written. software44 and software45
        /// reach the same method with different impType strings.
        /// </summary>
        public string ImportRecords()
        {
            string strRes = "";

            switch (SoftwareName)
            {
                case "software3":
                    ImportGenius();
                    break;
                case "software2":
                    ImportWebtel();
                    break;
                case "software35":
                    ImportMDATaxData();
                    break;
                case "software44":
                    ImportTaxProTaxData("TaxProITSQL");
                    break;
                case "software45":
                    ImportTaxProTaxData("TaxProTDS");
                    break;
            }
            return strRes;
        }

        /// <summary>
        /// Reads a JSON property as text. GetValue is tried first, and if it gives null or empty
        /// text, the Property path is tried. Both lookups use the exact property name. Any
        /// exception is caught and the empty string is returned, for example an absent property
        /// (whose null Property result makes .Value throw), a value that is not a JValue, or a null
        /// jsonObjRec.
        /// </summary>
        private string getJsonValue(string PropertyName)
        {
            String sRes = "";
            try
            {
                sRes = Convert.ToString(jsonObjRec.GetValue(PropertyName));
                if (string.IsNullOrEmpty(sRes))
                {
                    sRes = ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property(PropertyName).Value).ToString();
                }
                return sRes;
            }
            catch { return sRes; }
        }

        /// <summary>
        /// Imports one software3 party. It reads the posted codes and flags, loads the party
        /// through the source reader, and either creates the client by status code with its bank
        /// rows and address or updates it under codeno. It then saves the login data. Nothing is
        /// written when the party row does not match othrswcode or when codeno is already a client.
        /// </summary>
        private void ImportGenius()
        {
            ImportCommonTDS obCommonObj = new ImportCommonTDS();
            ClientCreation ObjClntCrt = new ClientCreation();
            Function ObjFuncn = new Function();

            string codeno = getJsonValue("codeno");

            string dbname = getJsonValue("dbname");
            ImportGeniusTaxData obGeniusObj = new ImportGeniusTaxData(dbname);

            string iscodeexist = getJsonValue("iscodeexist");
            string clientstatus = getJsonValue("clientstatus");
            string othrswcode = getJsonValue("othrswcode");
            string rowindx = getJsonValue("rowindx");
            string password = getJsonValue("password");

            bool isOwnr = false;
            string statusid = getJsonValue("statusid");
            string RecFrm = "";

            // The reader is passed rowindx plus one. An empty or non-numeric rowindx makes
            // Convert.ToInt32 throw before anything is read.
            DataSet Ds = obGeniusObj.GetPartyData(othrswcode, Convert.ToInt32(rowindx) + 1);

            // IsOwnr is a static flag on the reader class and is read after GetPartyData. RecFrm
            // becomes the column prefix, "owner" or "Main", for every field read below. For
            // example, "Main" + "PAN" reads the column MainPAN.
            if (ImportGeniusTaxData.IsOwnr == true)
            {
                isOwnr = true;
                RecFrm = "owner";
            }
            else
                RecFrm = "Main";

            DataRow dRwPartyDetails = null;

            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                dRwPartyDetails = Ds.Tables[0].Rows[0];
            }
        
            // The row is used only when its PartyId equals othrswcode, ignoring case and outer
            // spaces.
            if (dRwPartyDetails != null && dRwPartyDetails["PartyId"].ToString().Trim().ToUpper().Equals(othrswcode.Trim().ToUpper()))
            {
                var PartyType = statusid;
                var Action = "Insert";
                
                // The check comes before any save call, so an existing codeno stops the method
                // before anything is written.
                if (obCommonObj.IsClientExist(codeno))
                    return;

                String BankAccType = "";
                Boolean ECS = false;
                String PmtFrstName = "";
                String clntName = "";
                String DispName1 = "";
                String PAN = "";
                String TAN = "";
                String BldgName = "";
                String FlatRoomNo = "";
                String Road = "";
                String Area = "";
                String City = "";
                String PmtPIN = "";
                String PmtPhoneNo = "";
                String SelfEmailId1 = "";
                String PmtEmailId = "";
                String PmtMobileNo = "";
                String ITOPassword = "";

                // An empty statusid defaults to "01", which selects the individual save below.
                if (PartyType.Trim() == "")
                    PartyType = "01";

                String AckFrstName = "";
                String AckMidlName = "";
                String AckLastName = "";
                String FathersFrstName = "";
                String Sex = "";
                String Nationality = "";
                String FathersMidlName = "";
                String FathersLastName = "";
                String dob = "";
                String PmtMidlName = "";
                String PmtLastName = "";

                // Main records supply one client name and a date. Owner records supply split
                // names, nationality, sex, date of birth and father's names. Each read uses the
                // RecFrm prefix.
                if (!isOwnr)
                {
                    clntName = dRwPartyDetails[RecFrm + "Nm"].ToString().Trim();
                    dob = dRwPartyDetails[RecFrm + "doi"].ToString().Trim();
                    String AccNo = dRwPartyDetails[RecFrm + "acc_no"].ToString().Trim();
                }
                else
                {
                    PmtFrstName = dRwPartyDetails[RecFrm + "F_nm"].ToString().Trim();
                    PmtMidlName = dRwPartyDetails[RecFrm + "m_nm"].ToString().Trim();
                    PmtLastName = dRwPartyDetails[RecFrm + "L_nm"].ToString().Trim();
                    Nationality = dRwPartyDetails[RecFrm + "nation"].ToString().Trim();
                    Sex = dRwPartyDetails[RecFrm + "Sex"].ToString().Trim();
                    dob = dRwPartyDetails[RecFrm + "dob"].ToString().Trim();
                    String AccName = dRwPartyDetails[RecFrm + "acc_nm"].ToString().Trim();
                    FathersFrstName = dRwPartyDetails[RecFrm + "fat_F_nm"].ToString().Trim();
                    FathersMidlName = dRwPartyDetails[RecFrm + "fat_m_nm"].ToString().Trim();
                    FathersLastName = dRwPartyDetails[RecFrm + "fat_L_nm"].ToString().Trim();
                }

                // The pan is kept only when isValidPAN accepts it. Otherwise PAN stays empty and
                // is passed as empty to the save calls.
                if (obCommonObj.isValidPAN(dRwPartyDetails[RecFrm + "PAN"].ToString()))
                    PAN = dRwPartyDetails[RecFrm + "PAN"].ToString().Trim();

                // A posted password overrides the ITDPassword column of the party row.
                ITOPassword = (password == "") ? dRwPartyDetails["ITDPassword"].ToString() : password;

                String BankName = dRwPartyDetails[RecFrm + "bnk_nm"].ToString().Trim();
                String BankCity = dRwPartyDetails[RecFrm + "bnk_add"].ToString().Trim();
                BankAccType = dRwPartyDetails[RecFrm + "acc_typ"].ToString().Trim();
                String MICRCode = dRwPartyDetails[RecFrm + "micr_code"].ToString().Trim();
                // ECS stays false unless the text parses as a Boolean, such as "True" or "false".
                Boolean.TryParse(dRwPartyDetails[RecFrm + "ECS"].ToString(), out ECS);

                TAN = dRwPartyDetails[RecFrm + "Tan"].ToString().Trim();

                FlatRoomNo = dRwPartyDetails[RecFrm + "h_no"].ToString().Trim();
                Road = dRwPartyDetails[RecFrm + "street"].ToString().Trim();
                Area = dRwPartyDetails[RecFrm + "Area"].ToString().Trim();
                City = dRwPartyDetails[RecFrm + "city"].ToString().Trim();
                BldgName = dRwPartyDetails[RecFrm + "h_nm"].ToString().Trim();
                PmtPIN = dRwPartyDetails[RecFrm + "Pin"].ToString().Trim();
            
                // State text is turned into a numeric state code by the name lookup. The country
                // is fixed at 1.
                int PmtStateCode = ObjFuncn.GetStateCodeByName(dRwPartyDetails[RecFrm + "State"].ToString());

                PmtPhoneNo = dRwPartyDetails[RecFrm + "Phone1"].ToString().Trim();
                int PmtCountry = 1;

                SelfEmailId1 = dRwPartyDetails[RecFrm + "email"].ToString().Trim();
                PmtEmailId = "";

                // Phone4 is optional in the source table. When present, every '|' is removed from
                // it to form the mobile number.
                if (dRwPartyDetails.Table.Columns.Contains(RecFrm + "Phone4"))
                    PmtMobileNo = dRwPartyDetails[RecFrm + "Phone4"].ToString().Trim().Replace("|","");

                // Sex is reduced to "M", "F" or empty, ignoring case.
                if (Sex.ToUpper() == "MALE")
                    Sex = "M"; 
                else if (Sex.ToUpper() == "FEMALE")
                    Sex = "F"; 
                else Sex = "";

                // TryParse uses the current culture, so the day and month order of the text
                // depends on it. Text that fails to parse leaves DateTime.MinValue. That value, or
                // any date not later than the fixed cut-off, gives an empty dob. A later date is
                // written as two-digit day, short month name and four-digit year.
                DateTime dtTemp;
                DateTime.TryParse(dob, out dtTemp);
                if(dtTemp > Convert.ToDateTime("01/01/1900")) 
                    dob = dtTemp.ToString("dd-MMM-yyyy"); 
                else dob ="";

                // Any non-empty account type other than exactly "Savings" becomes "Current".
                if(!BankAccType.Equals(""))
                    BankAccType = BankAccType == "Savings" ? "Saving" : "Current";

                String retRes = "";
                // An empty or "0" iscodeexist creates a new client under codeno. Any other value
                // takes the update branch with codeno as the client key.
                if (iscodeexist == "" || iscodeexist == "0")
                {
                    // The save method is picked by status code: "01" uses the individual saver,
                    // the five-code group uses SaveClientDetailsHUF and the six-code group uses
                    // the company saver. Any other code saves no client, so retRes stays empty for
                    // the bank and address calls that follow.
                    if (PartyType == "01")
                        retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, codeno, 1, Sex, PartyType.ToString().Trim(), Nationality, dob, "", PmtFrstName, 
                            PmtMidlName, PmtLastName, "", FathersFrstName, FathersMidlName, FathersLastName, "", "", "", "", "", "", "", DispName1, "", PAN, TAN, 
                            "", "", "", "", AckFrstName, AckMidlName, AckLastName, "", "", "", "", "", "");

                    else if (PartyType == "03" || PartyType == "05" || PartyType == "10" || PartyType == "09" || PartyType == "16")
                        retRes = ObjClntCrt.SaveClientDetailsHUF(Action, codeno, 1, PartyType.ToString().Trim(), "", dob, clntName, "", "", "", DispName1, PAN, TAN, "", "", "", "", AckFrstName, 
                            AckMidlName, AckLastName, "");
                    
                    else if (PartyType == "07" || PartyType == "08" || PartyType == "11" || PartyType == "12" || PartyType == "13" || PartyType == "14")
                        retRes = ObjClntCrt.SaveClientDetailsCompany(Action, codeno, 1, PartyType.ToString().Trim(), "", dob, clntName.Trim(), "", "", DispName1, "", PAN, TAN, "", "", "", "", AckFrstName, 
                            AckMidlName, AckLastName, "", "", "", "", "", "", 0, "", "", "", "");

                    // Bank rows come from the static TblBankDetails table on the reader class,
                    // selected by the source code. An ECS value of "-1" is passed as false, and
                    // any other value as true.
                    DataRow[] dRws = ImportGeniusTaxData.TblBankDetails.Select("Code_No='" + EscapeFilterValue(othrswcode) + "'");
                    for (int m = 0; m < dRws.Length; m++)
                    {
                        ObjClntCrt.SaveBankDetail(retRes, dRws[m]["BankNm"].ToString(), dRws[m]["BankAdd"].ToString(), dRws[m]["AcNo"].ToString(), (dRws[m]["ECS"].ToString()=="-1" ? false : true),
                            dRws[m]["AcTyp"].ToString(), dRws[m]["Micr"].ToString(), "", "", "");
                    }


                    // The address is saved with type 2 and country 1, and includes the mobile
                    // number.
                    ObjClntCrt.SaveClientAddress(Action, retRes, PmtCountry, 2, "", BldgName, FlatRoomNo, Road, Area, "", City, "", "", PmtPIN, PmtStateCode, PmtPhoneNo, "", PmtMobileNo, "", SelfEmailId1, "", "", PmtEmailId, "", "", "", "", "", "");

                }
                else
                {
                    // Update
                    retRes = codeno;

                    // The acknowledgement name joins the display and person names. The update is
                    // written through UpdateParmanentInformation with "TAX" as the last argument.
                    var ConcatAckNm = obCommonObj.ConcatenateString(new string[] {DispName1, PmtFrstName, PmtMidlName, PmtLastName});

                    //// Update Parmanent Info
                    obCommonObj.UpdateParmanentInformation(retRes, DispName1, PmtFrstName, PmtMidlName, PmtLastName, ConcatAckNm, "", "", FathersFrstName, 
                        FathersMidlName, FathersLastName, FathersFrstName, "", "", "", "", "", Sex, dob, "", "", "", PAN, TAN, "", "", "", ConcatAckNm, "", "", "",
                        "", "", "", "", AckFrstName, AckMidlName, AckLastName,
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "", "TAX");

                    //Save Bank Data
                    DataRow[] dRws = ImportGeniusTaxData.TblBankDetails.Select("Code_No='" + EscapeFilterValue(othrswcode) + "'");
                    // Existing clients receive bank rows through SaveUpdateBankDetail, which takes
                    // the account number before the bank address, the reverse of the insert call.
                    // They receive an address only when none of type 2 exists yet.
                    for (int m = 0; m < dRws.Length; m++)
                    {
                        obCommonObj.SaveUpdateBankDetail(retRes, dRws[m]["BankNm"].ToString(), dRws[m]["AcNo"].ToString(), dRws[m]["BankAdd"].ToString(), (dRws[m]["ECS"].ToString()=="-1" ? false : true),
                            dRws[m]["AcTyp"].ToString(), dRws[m]["Micr"].ToString(), "", "", "", "");
                    }

                    //// Add Address
                    if (obCommonObj.IsAddressExist(retRes, 2) == 0)
                        ObjClntCrt.SaveClientAddress(Action, retRes, PmtCountry, 2, "", BldgName, FlatRoomNo, Road, Area, "", City, 
                        "", "", PmtPIN, PmtStateCode, PmtPhoneNo, "", "", "", SelfEmailId1, "", "", PmtEmailId, "", "", "", "", "", "");
                }

                // Login data is saved when either the pan or the password is non-empty, using the
                // normalised dob.
                if (PAN.Trim() != "" || ITOPassword.Trim() != "")
                {
                    obCommonObj.SaveTaxUserIdBelvanex(retRes, PAN, ITOPassword, dob);
                }
            }
        }

        /// <summary>
        /// Imports one software35 party. It reads the source row, uses the office address fields
        /// unless all of them are blank, and creates the client by status code or updates the
        /// client that already has the same pan. The address and the row's UserName and Password
        /// are then saved. It returns without writing when no row is found or when codeno is
        /// already a client.
        /// </summary>
        private void ImportMDATaxData()
        {
            ImportCommonTDS obCommonObj = new ImportCommonTDS();
            ClientCreation ObjClntCrt = new ClientCreation();
            Function ObjFuncn = new Function();

            String codeno = getJsonValue("codeno");
            String dbname = getJsonValue("dbname");           
            string folderpath = getJsonValue("folderpath");
            ImportMDAData obMDAObj;
            // Only software35 reaches this method from ImportRecords, so the parameterless reader
            // and GetPartyData_SQL2005 serve that key. The folderpath reader and GetPartyData
            // serve any other key.
            if (SoftwareName == "software35")
                obMDAObj = new ImportMDAData();
            else
                obMDAObj = new ImportMDAData(folderpath);

            string iscodeexist = getJsonValue("iscodeexist");
            string clientstatus = getJsonValue("clientstatus");
            string othrswcode = getJsonValue("othrswcode");
            string rowindx = getJsonValue("rowindx");
            string password = getJsonValue("password");
            string statusid = getJsonValue("statusid");
            
            DataRow dRw = null;

            DataSet Ds = new DataSet();
            if (SoftwareName == "software35")
                Ds = obMDAObj.GetPartyData_SQL2005(othrswcode);
            else
                Ds = obMDAObj.GetPartyData(othrswcode);

            // With no table or no row, the method returns without writing anything.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                dRw = Ds.Tables[0].Rows[0];
            else return;

            var Action = "Insert";

            // Stops before any write when the posted codeno is already a client.
            if (obCommonObj.IsClientExist(codeno))
                return;

            String DispName1 = dRw["title"].ToString();

            String PmtFrstName = "";
            // The company name is used as the first name when f_name is blank.
            if (dRw["f_name"].ToString().Trim() != "")
                PmtFrstName = dRw["f_name"].ToString();
            else
                PmtFrstName = dRw["comp_name"].ToString();

            String PmtMidlName = dRw["m_name"].ToString();
            String PmtLastName = dRw["l_name"].ToString();
            String fathersName = dRw["father"].ToString();
            String PmtAddr1 = dRw["add_o1"].ToString().Trim(); //Office Address
            String PmtAddr2 = dRw["add_o2"].ToString().Trim();
            String PmtAddr3 = dRw["add_o3"].ToString().Trim();
            String PmtAddr4 = dRw["add_o4"].ToString().Trim();
            String PmtCity = dRw["city_o"].ToString().Trim();
            int PmtStateCode = ObjFuncn.GetStateCodeByName(dRw["state_o"].ToString());
            String PmtPIN = dRw["pin_o"].ToString();
            String PmtPhoneNo = dRw["tel_o1"].ToString();

            // The residential fields replace the office ones only when all four office lines and
            // the office city are blank. The state, pin and phone switch along with them.
            if (PmtAddr1 == "" && PmtAddr2 == "" && PmtAddr3 == "" && PmtAddr4 == "" && PmtCity == "")
            {
                PmtAddr1 = dRw["add_r1"].ToString(); //Resi Address
                PmtAddr2 = dRw["add_r2"].ToString();
                PmtAddr3 = dRw["add_r3"].ToString();
                PmtAddr4 = dRw["add_r4"].ToString();
                PmtCity = dRw["city_r"].ToString();
                PmtStateCode = ObjFuncn.GetStateCodeByName(dRw["state_r"].ToString());
                PmtPIN = dRw["pin_r"].ToString();
                PmtPhoneNo = dRw["tel_r1"].ToString();
            }

            String PmtMobileNo = dRw["mobile"].ToString();
            String PmtFax = dRw["fax"].ToString();
            String PmtEmailId = dRw["email"].ToString();

            String PAN = dRw["pan"].ToString();
            String TAN = "";

            String Sex = "F";
            // Sex is "M" for "-1" or for "True" in any case, and "F" for anything else, including
            // empty.
            if (dRw["sex"].ToString().Trim() == "-1" || dRw["sex"].ToString().Trim().Equals("True",StringComparison.OrdinalIgnoreCase))
                Sex = "M";

            String dob = "";
            // software35 takes BirthDate as stored. The other path keeps d_o_b only when it is
            // later than the fixed cut-off date, and Convert.ToDateTime throws on text it cannot
            // read.
            if (SoftwareName == "software35")
            {
                dob = dRw["BirthDate"].ToString();
            }
            else if (dRw["d_o_b"].ToString().Trim() != "" && 
                Convert.ToDateTime(dRw["d_o_b"]) > Convert.ToDateTime("01/01/1900"))
                dob = dRw["d_o_b"].ToString();

            String AckCompanyName = dRw["comp_name"].ToString();
            String AckFrstName = dRw["name"].ToString();

            String DbPartyId = "";
            String retRes = "";

            // A non-empty pan is looked up among the existing clients. A match makes this an
            // update of the client whose code is returned, in place of a new client under codeno.
            if (PAN.Trim() != "")
                DbPartyId = obCommonObj.GetClientCodeByPan(PAN);

            if (DbPartyId == "")
            {
                // Status codes outside the listed groups fall back to the individual saver, with
                // statusid passed as it is.
                if (statusid == "01")
                {
                    retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, codeno, 1, Sex, statusid.ToString().Trim(), "", dob, "", PmtFrstName,
                        PmtMidlName, PmtLastName, DispName1, fathersName, "", "", "", "", "", "", "", AckCompanyName, "", "", "",
                        PAN, TAN, "", "", "", "", AckFrstName, "", "", "", "", "", "", "", "");
                }
                else if (statusid == "03" || statusid == "05" || statusid == "10" || statusid == "09" || statusid == "16")
                {
                    retRes = ObjClntCrt.SaveClientDetailsHUF(Action, codeno, 1, statusid.ToString().Trim(), "", dob, PmtFrstName, "", AckCompanyName, "",
                        DispName1, PAN, TAN, "", "", "", "", AckFrstName, "", "", "");
                }
                else if (statusid == "07" || statusid == "08" || statusid == "11" || statusid == "12" || statusid == "13" || statusid == "14")
                {
                    retRes = ObjClntCrt.SaveClientDetailsCompany(Action, codeno, 1, statusid.ToString().Trim(), "", dob, PmtFrstName.Trim(), "", AckCompanyName,
                        DispName1, "", PAN, TAN, "", "", "", "", AckFrstName, "", "", "", "", "", "", "", "", 0, "", "", "", "");
                }
                else
                {
                    retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, codeno, 1, Sex, statusid.ToString().Trim(), "", dob, "", PmtFrstName,
                        PmtMidlName, PmtLastName, DispName1, fathersName, "", "", "", "", "", "", "", AckCompanyName, "", "", "",
                        PAN, TAN, "", "", "", "", AckFrstName, "", "", "", "", "", "", "", "");
                }
            }
            else
            {
                retRes = DbPartyId;
                // The update name joins first, middle and last names with single spaces and trims
                // the ends. For example, "A", an empty middle name and "C" give "A  C" with two
                // spaces.
                obCommonObj.UpdateParmanentInformation(retRes, DispName1, PmtFrstName, PmtMidlName, PmtLastName, (PmtFrstName + " " + PmtMidlName + " " + PmtLastName).Trim(), "", "", fathersName, "",
                    "", "", "", "", "", "", "", Sex, dob, "", "", "",
                    PAN, TAN, "", "", "", AckCompanyName, "", "", "", "", "", "", "", AckFrstName,
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "TAX");
            }

            //Add Address
            ObjClntCrt.SaveClientAddress(Action, retRes, 1, 2, PmtAddr1, PmtAddr2, "", PmtAddr3, PmtAddr4, "", PmtCity, "", "", PmtPIN, PmtStateCode, PmtPhoneNo, "", PmtMobileNo, PmtFax, PmtEmailId, "", "", "", "", "", "", "", "", "");
            
            //Save User Id and Password
            obCommonObj.SaveTaxUserIdBelvanex(retRes, dRw["UserName"].ToString(), dRw["Password"].ToString(), dob);
        }

        /// <summary>
        /// Imports one party for software44 or software45. impType chooses the database name, the
        /// query and the column names: for the software44 type the first name in each pair is used
        /// (for example DOB), and for any other value the second (Date_of_Birth). The client is
        /// matched by pan or tan, given a free code when needed, then created or updated, followed
        /// by the address, bank and login saves. One further impType value also imports deductees
        /// and employees.
        /// </summary>
        private void ImportTaxProTaxData(String impType)
        {
            ImportCommonTDS obCommonObj = new ImportCommonTDS();
            ClientCreation ObjClntCrt = new ClientCreation();
            Function ObjFuncn = new Function();

            String codeno = getJsonValue("codeno");
            // The software44 type uses a fixed database name, and others take the posted dbname.
            String dbname = impType=="TaxProITSQL" ? "TaxProIT" : getJsonValue("dbname");
            String folderpath = getJsonValue("folderpath");
            ImportTaxProTaxData obTaxProObj = new ImportTaxProTaxData(dbname);

            string iscodeexist = getJsonValue("iscodeexist");
            string clientstatus = getJsonValue("clientstatus");
            string othrswcode = getJsonValue("othrswcode");
            string rowindx = getJsonValue("rowindx");
            string password = getJsonValue("password");
            string statusid = getJsonValue("statusid");

            DataRow dRw = null;

            // The software44 type reads through GetPartyDataSQL and a second named type through
            // GetPartyDataTDSSQL. Any other value, including the one ImportRecords passes for
            // software45, reads through GetPartyData.
            DataSet Ds = impType == "TaxProITSQL" ? obTaxProObj.GetPartyDataSQL(othrswcode) : (impType == "TaxProTDSSQL" ? obTaxProObj.GetPartyDataTDSSQL(othrswcode) : obTaxProObj.GetPartyData(othrswcode));

            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                dRw = Ds.Tables[0].Rows[0];
            else return;

            var Action = "Insert";

            // clntCode starts as the posted code and may be replaced by the pan, the tan or a
            // random code below.
            String clntCode = codeno;

            String DispName1 = dRw["Name_Prefix"].ToString();

            String PmtFrstName = dRw["FirstName"].ToString().Trim();
            String PmtMidlName = dRw["MiddleName"].ToString().Trim();
            String PmtLastName = dRw["LastName"].ToString().Trim();

            String fathersName = dRw[impType == "TaxProITSQL" ? "FatherName" : "Father_Name"].ToString().Trim();
            // A blank first name is rebuilt from the other parts. Middle "B" and last "C" give "B
            // C", and with no middle name only the last name is used.
            if (PmtFrstName.Trim() == "")
            {
                PmtFrstName = PmtMidlName.Trim() == "" ? PmtLastName : PmtMidlName + " " + PmtLastName;
            }

            // Built from the untrimmed joins of the raw columns, so blank parts leave extra
            // spaces. For example, only a last name "C" gives "  C".
            String AckCompanyName = dRw["FirstName"].ToString().Trim() + " " + dRw["MiddleName"].ToString().Trim() + " " + dRw["LastName"].ToString().Trim();
            String dob = dRw[impType == "TaxProITSQL" ? "DOB" : "Date_of_Birth"].ToString().Trim();
            String Aadhaar = dRw[impType == "TaxProITSQL" ? "AadharNo" : "AsdhaarNo"].ToString();
            String Status = dRw[impType == "TaxProITSQL" ? "ResidentialStatus" : "Residential_Status"].ToString();
            // The residential status becomes "Y" only for exactly "Resident" after trimming, and
            // "N" for anything else.
            if (Status.Trim() == "Resident") Status = "Y";
            else Status = "N";

            // dob is split on '/'. For text a/b/c, the software44 type reads day a, month b, year
            // c, and other types read month a, day b, year c. If that throws, month-first order is
            // tried once more, and a second failure clears dob. Dates before the fixed cut-off are
            // also cleared.
            if (dob.Trim() != "" && dob.Replace("/", "") != "")
            {
                var dateSplitted = dob.Split('/');
                try
                {
                    DateTime dtbTemp;
                    dtbTemp = default(DateTime);
                    if (impType == "TaxProITSQL")
                        dtbTemp = new DateTime(Convert.ToInt32(dateSplitted[2]), Convert.ToInt32(dateSplitted[1]), Convert.ToInt32(dateSplitted[0]));
                    else
                        dtbTemp = new DateTime(Convert.ToInt32(dateSplitted[2]), Convert.ToInt32(dateSplitted[0]), Convert.ToInt32(dateSplitted[1]));

                    if (Convert.ToDateTime("01/01/1900") > dtbTemp) dob = "";
                    else dob = dtbTemp.ToString("dd-MMM-yyyy");
                }
                catch
                {
                    try
                    {
                        DateTime dtbTemp = new DateTime(Convert.ToInt32(dob.Split('/')[2]), Convert.ToInt32(dob.Split('/')[0]), Convert.ToInt32(dob.Split('/')[1]));
                        if (Convert.ToDateTime("01/01/1900") > dtbTemp) dob = "";
                        else dob = dtbTemp.ToString("dd-MMM-yyyy");
                    }
                    catch { dob = ""; }
                }
            }

            String CorpPmtAckCompanyName = dRw[impType == "TaxProITSQL" ? "OfficeName" : "Office_Name"].ToString().Trim();
            // For the software44 type the address takes the flat and premises columns. For other
            // types the flat line is empty and the premises line receives PmtFrstName as rebuilt
            // above.
            String PmtAddr1 = impType == "TaxProITSQL" ? dRw["PAFlat"].ToString() : "";
            String PmtAddr2 = impType == "TaxProITSQL" ? dRw["PAPremises"].ToString() : PmtFrstName;
            String PmtAddr3 = dRw[impType == "TaxProITSQL" ? "PARoad" : "Address1"].ToString().Trim();
            String PmtAddr4 = dRw[impType == "TaxProITSQL" ? "PAArea" : "Address2"].ToString().Trim();
            String PmtCity = dRw[impType == "TaxProITSQL" ? "PATown" : "City"].ToString().Trim();
            String PmtDistrict = impType == "TaxProITSQL" ? dRw["PADistrict"].ToString().Trim() : "";
            int PmtStateCode = ObjFuncn.GetStateCodeByName(dRw[impType == "TaxProITSQL" ? "PaState" : "State"].ToString());
            String TAN = dRw["TAN"].ToString();
            String PmtPIN = dRw[impType == "TaxProITSQL" ? "PaPIN" : "PIN"].ToString();
            String PmtPhoneNo = "";
            String PmtPhone = dRw[impType == "TaxProITSQL" ? "PaPhone" : "Phone"].ToString();
            String PmtSTD = dRw[impType == "TaxProITSQL" ? "PaSTDCode" : "STDCode"].ToString();
            String PmtMobileNo = dRw[impType == "TaxProITSQL" ? "PaMobileNo" : "MobileNo"].ToString();
            String PmtFax = "";
            String PmtEmailId = dRw[impType == "TaxProITSQL" ? "eFileMail" : "eMail"].ToString().Trim();
            int PmtCountry = 1;

            String PAN = dRw["PAN"].ToString().Trim();

            String Sex = "";
            // Sex accepts "0" or "Male" for "M" and "1" or "Female" for "F"; any other text leaves
            // it empty.
            if (dRw["Sex"].ToString().Trim() == "0")
                Sex = "M";
            else if (dRw["Sex"].ToString().Trim() == "1")
                Sex = "F";
            else if (dRw["Sex"].ToString().Trim() == "Female")
                Sex = "F";
            else if (dRw["Sex"].ToString().Trim() == "Male")
                Sex = "M";

            String DbPartyId = "";
            String retRes = "";

            // An existing client is looked up by pan first, and by tan only when the pan is empty.
            if (PAN.Trim() != "")
                DbPartyId = obCommonObj.GetClientCodeByPan(PAN);
            else if (TAN.ToString().Trim() != "")
                DbPartyId = obCommonObj.GetClientCodeByTan(TAN);

            // When no existing client matched but the posted code is taken, a new code is chosen.
            // The pan is used if free, otherwise the tan if free; failing that, random numbers
            // from 1000 to 99998 are drawn until IsClientExist reports one free. With neither pan
            // nor tan, the taken code is kept.
            if (DbPartyId == "" && obCommonObj.IsClientExist(clntCode))
            {
                if (PAN.Trim() != "")
                {
                    if (!obCommonObj.IsClientExist(PAN)) 
                        clntCode = PAN;
                    else
                    {
                        do
                        {
                            clntCode = new Random().Next(1000, 99999).ToString();
                        }while (obCommonObj.IsClientExist(clntCode));
                    }
                }
                else if (TAN.Trim() != "")
                {
                    if (!obCommonObj.IsClientExist(TAN)) 
                        clntCode = TAN;
                    else
                    {
                        do
                        {
                            clntCode = new Random().Next(1000, 99999).ToString();
                        }while (obCommonObj.IsClientExist(clntCode));
                    }
                }
            }

            if (DbPartyId == "")
            {
                // The Aadhaar number travels through a property that is set before the save call,
                // not as an argument.
                ObjClntCrt.AadharCardNo = Aadhaar;

                if (statusid == "01")
                {
                    // The third argument is 1 for the software44 type and 2 otherwise. A status
                    // code outside the listed groups is saved as an individual with status "01".
                    retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, clntCode, impType=="TaxProITSQL" ? 1 : 2, Sex, statusid.ToString().Trim(), Status, dob, "",
                            PmtFrstName, PmtMidlName, PmtLastName, DispName1, fathersName, "", "", "", "", "", "", "", CorpPmtAckCompanyName, "", DispName1,
                            "", PAN, TAN, PmtPhoneNo, "", "", "", AckCompanyName, fathersName, "", "", "", "", "", "", "");
                }
                else if (statusid == "03" || statusid == "05" || statusid == "10" || statusid == "09" || statusid == "16")
                {
                    retRes = ObjClntCrt.SaveClientDetailsHUF(Action, clntCode, impType == "TaxProITSQL" ? 1 : 2, statusid.ToString().Trim(), Status, dob, PmtFrstName, "",
                        "", "", DispName1, PAN, TAN, PmtPhoneNo, "", "", "", AckCompanyName, fathersName, "", "");
                }
                else if (statusid == "07" || statusid == "08" || statusid == "11" || statusid == "12" || statusid == "13" || statusid == "14")
                {
                    retRes = ObjClntCrt.SaveClientDetailsCompany(Action, clntCode, impType == "TaxProITSQL" ? 1 : 2, statusid.ToString().Trim(), Status, dob, PmtFrstName.Trim(), "", CorpPmtAckCompanyName,
                        DispName1, "", PAN, TAN, PmtPhoneNo, "", "", "", AckCompanyName, fathersName, "", "", "", "", "", "", "", 0, "", "", "", "");
                }
                else
                {
                    retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, clntCode, impType == "TaxProITSQL" ? 1 : 2, Sex, "01", Status, dob, "",
                            PmtFrstName, PmtMidlName, PmtLastName, DispName1, fathersName, "", "", "", "", "", "", "", CorpPmtAckCompanyName, "", DispName1,
                            "", PAN, TAN, PmtPhoneNo, "", "", "", AckCompanyName, fathersName, "", "", "", "", "", "", "");
                }
            }
            else
            {
                retRes = DbPartyId;
                obCommonObj.AadharCardNo = Aadhaar;
                var ConcatNm = obCommonObj.ConcatenateString(new string[] { PmtFrstName, PmtMidlName, PmtLastName });
                // The update ends with "TAX" for the software44 type and "TDS" otherwise. The
                // Aadhaar number is again set as a property first.
                obCommonObj.UpdateParmanentInformation(DbPartyId, "", PmtFrstName, PmtMidlName, PmtLastName, ConcatNm, "", "", fathersName,
                    "", "", "", "", "", "", "", "", "", "", "", Status, "", PAN, TAN, PmtPhoneNo, "", "", CorpPmtAckCompanyName,
                    "", "", "", "", "", "", "", AckCompanyName, fathersName, "", Sex,
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "",
                    impType == "TaxProITSQL" ? "TAX" : "TDS");
            }

            // The address uses PmtPhone and the STD code, with PmtAddr2 passed before PmtAddr1.
            ObjClntCrt.SaveClientAddress(Action, retRes, PmtCountry, 2, "", PmtAddr2, PmtAddr1, PmtAddr3, PmtAddr4, "", PmtCity, "", "", PmtPIN, PmtStateCode, PmtPhone, "", PmtMobileNo, PmtFax, PmtEmailId, "", "", PmtSTD, "", "", "", "", "", "");

            // A bank row is saved only when Bank_Name is not blank. ECS is always false here, and
            // the IFSC code is passed as a trailing extra argument.
            if (dRw["Bank_Name"].ToString().Trim() != "")
            {
                ObjClntCrt.SaveBankDetail(retRes, dRw["Bank_Name"].ToString(), 
                    dRw["Branch_Address"].ToString(), dRw["Account_Number"].ToString(), false,
                    dRw["Account_Type"].ToString(), dRw["MICR_Code"].ToString(), "", "", "", 
                    dRw["IFSCCode"].ToString());
            }

            //Save User Id and Password
            obCommonObj.SaveTaxUserIdBelvanex(retRes, PAN, dRw["eFileBelvanex"].ToString(), dob);

            // Deductees and employees are imported only for this one impType value. The year text
            // joins finYrFrom and the following year with a hyphen.
            if(impType == "TaxProTDSSQL")
            {
                //Import Deductee List
                DataView dVwDedctList = obTaxProObj.getDeducteeListTDS(othrswcode).DefaultView;
                int finYrFrom = 2016;
                try 
                {
                    // Rows whose FormNo is not 24Q go through ImportDeductee, with the status read
                    // from getStatus on their pan. 24Q rows become employees. A failure on one row
                    // is swallowed so the remaining rows still run. A failure outside the row
                    // calls ends both loops without any message.
                    dVwDedctList.RowFilter = "FormNo<>'24Q'";
                    for (int nd = 0; nd < dVwDedctList.Count; nd++)
                    {
                        try
                        {
                            obCommonObj.ImportDeductee(retRes, dVwDedctList[nd]["FormNo"].ToString(),
                                dVwDedctList[nd]["DeducteeName"].ToString(),
                                "", 0, 0, dVwDedctList[nd]["Pan"].ToString(), Convert.ToInt32(obCommonObj.getStatus(dVwDedctList[nd]["Pan"].ToString(), "")), finYrFrom + "-" + (finYrFrom + 1));
                        }
                        catch { }
                    }

                    dVwDedctList.RowFilter = "FormNo='24Q'";
                    for (int nd = 0; nd < dVwDedctList.Count; nd++)
                    {
                        try
                        {
                            obCommonObj.CreateEmployee(retRes, dVwDedctList[nd]["DeducteeName"].ToString(), "", "", "", "", 
                                "", "", "", "", "", dVwDedctList[nd]["Pan"].ToString(), "", "", "", true, "", "", "", "", "", "", 
                                "", "", 0, 0, "", "", "", "", "", "", "", "", "", "", false, false, true, "", "", false);
                        }
                        catch { }
                    }
                }
                catch{}
            }
        }

        /// <summary>
        /// Imports one software2 party. It reads the party row and an optional bank row and checks
        /// that the row's ID matches othrswcode. It then creates the client or updates the one
        /// matched by pan or tan, and saves the address and, when a bank row exists, the bank
        /// details. It returns without writing when no row is found, the ID differs or the posted
        /// code is already a client.
        /// </summary>
        private void ImportWebtel()
        {
            DataRow dRwPartyDetails, dRwPartyBank;
            string retRes = "";
            ClientCreation ObjClntCrt = new ClientCreation();

            string dbname = ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("dbName").Value).ToString();
            string username = ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("username").Value).ToString();
            string password = jsonObjRec.Property("password") == null ? "" : ((Newtonsoft.Json.Linq.JValue)jsonObjRec.Property("password").Value).ToString();
            ImportWebtelTaxData webTelObj = new ImportWebtelTaxData(dbname, username, password);

            String iscodeexist = getJsonValue("iscodeexist");
            String clientstatus = getJsonValue("clientstatus");
            String othrswcode = getJsonValue("othrswcode");
            String statusid = getJsonValue("statusid");
            
            // othrswcode must be a number within the Int16 range, -32768 to 32767. Any other text
            // makes Convert.ToInt16 throw before the read.
            var Ds = webTelObj.GetPartyData(System.Convert.ToInt16(othrswcode));
            String codeno1 = getJsonValue("codeno");
            // Returns when there is no table or no row, so the first table is always present after
            // these checks.
            if (Ds.Tables.Count == 0)
            {
                return;
            }
            if (Ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            dRwPartyBank = null;
            dRwPartyDetails = null;
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                    dRwPartyDetails = Ds.Tables[0].Rows[0];
            }
            // A second table, when returned, supplies the first bank row.
            if (Ds.Tables.Count > 1)
            {
                if (Ds.Tables[1].Rows.Count > 0)
                    dRwPartyBank = Ds.Tables[1].Rows[0];
            }

            // The ID is compared with othrswcode after trimming and ignoring case.
            if (dRwPartyDetails != null && dRwPartyDetails["ID"].ToString().Trim().ToUpper().Equals(othrswcode.Trim().ToUpper()))
            {
                String PartyType="";
                ImportCommonTDS obCommonObj = new ImportCommonTDS();
                var Action = "Insert";
                String codeno = codeno1;
                
                // Stops before any write when the posted code is already a client.
                if (obCommonObj.IsClientExist(codeno))
                return;

                String PmtFrstName = "";
                String clntName = "";
                String DispName1 = "";
                String PAN = "";
                String TAN = "";
                String premises = "";
                String FlatRoomNo = "";
                String Road = "";
                String Area = "";
                String City = "";
                String PmtPIN = "";
                String PmtPhoneNo = "";
                String EmailId = "";
                String STDCode = "";
                
                // PartyType starts empty, so it becomes "01" here and the individual saver is the
                // one used below.
                if (PartyType.Trim() == "")
                    PartyType = "01";

                String AckFrstName = "";
                String FathersFrstName = "";
                String AckLastName = "";

                // DisplayName_C serves as both the client name and the first name.
                clntName = dRwPartyDetails["DisplayName_C"].ToString().Trim();
                PmtFrstName = dRwPartyDetails["DisplayName_C"].ToString().Trim();
                FathersFrstName = dRwPartyDetails["FatherName"].ToString().Trim();
                AckFrstName = dRwPartyDetails["AckName_C"].ToString().Trim();
                DispName1 = "";

                PAN = dRwPartyDetails["PAN_C"].ToString().Trim();
                TAN = dRwPartyDetails["TanNo_C"].ToString().Trim();

                FlatRoomNo = dRwPartyDetails["HouseNo_C"].ToString().Trim();
                Road = dRwPartyDetails["Road_C"].ToString().Trim();
                Area = dRwPartyDetails["Area_C"].ToString().Trim();
                City = dRwPartyDetails["CompanyCity_C"].ToString().Trim();
                premises = dRwPartyDetails["Premises_C"].ToString().Trim();
                PmtPIN = dRwPartyDetails["PinCode_C"].ToString().Trim();

                // State_C is taken directly as a numeric state code, or 0 when blank. Non-numeric
                // text makes Convert.ToInt16 throw.
                int StateCode = (dRwPartyDetails["State_C"].ToString().Trim() != "" ? Convert.ToInt16(dRwPartyDetails["State_C"]) : 0);

                PmtPhoneNo = dRwPartyDetails["PhoneNumber_C"].ToString().Trim();

                int PmtCountry = 1;

                String Sex = dRwPartyDetails["Gender"].ToString().Trim();
                EmailId = dRwPartyDetails["Email_C"].ToString().Trim();
                STDCode = dRwPartyDetails["StdCode_C"].ToString().Trim();

                // Gender "1" gives "M", "2" gives "F", and anything else gives empty.
                if (Sex.Equals("1"))
                    Sex = "M";
                else if (Sex.Equals("2"))
                    Sex = "F";
                else Sex = "";

                String ResidentialStatus = dRwPartyDetails["Residentstatus_N"].ToString().Trim();
                // Residentstatus_N "1" gives "Y", and any other value gives "N".
                if (ResidentialStatus.Equals("1"))
                    ResidentialStatus = "Y";
                else ResidentialStatus = "N";

                var incDt = dRwPartyDetails["IncorporateDate_N"].ToString().Trim();
                DateTime dtbBirthDate;
                dtbBirthDate = default(DateTime);
                if (!incDt.Trim().Equals(""))
                {
                    try
                    {
                        // The source date is yyyyMMdd text. For example "20150401" becomes
                        // "01/04/2015" before conversion, which is read as day/month/year in
                        // every culture. If the text is shorter or fails to convert, today's
                        // date is used. If it is empty, the default date is kept and is formatted
                        // as "01-Jan-0001".
                        incDt = incDt.Substring(6, 2) + "/" + incDt.Substring(4, 2) + "/" + incDt.Substring(0, 4);
                        dtbBirthDate = DateTime.ParseExact(incDt, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        dtbBirthDate = DateTime.Today;
                    }
                }

                #region Bank Account
                String BankName = "";
                String BankCity = "";
                String AccNo = "";
                String AccTyp = "";
                String MICRCode = "";
                Boolean ECS = false;

                if (dRwPartyBank != null)
                {
                    BankName = dRwPartyBank["BankName_C"].ToString().Trim();
                    BankCity = dRwPartyBank["BankAddress_C"].ToString().Trim();
                    AccNo = dRwPartyBank["AccountNo_C"].ToString().Trim();
                    AccTyp = dRwPartyBank["AccountType_C"].ToString().Trim();
                    MICRCode = dRwPartyBank["MICRCode_N"].ToString().Trim();
                    // Convert.ToBoolean throws on DBNull or on text it does not recognise as a
                    // Boolean.
                    ECS = Convert.ToBoolean(dRwPartyBank["ECS_B"]);
                } 

                // Any non-empty account type other than exactly "Savings" becomes "Current".
                if (!AccTyp.Equals(""))
                    AccTyp = AccTyp == "Savings" ? "Saving" : "Current";

                #endregion Bank Account

                String DbPartyId = "";

                // A client found by pan, or by tan when the pan is empty, is updated in place,
                // with lower-case "tax" as the last argument.
                if (PAN.Trim() != "")
                    DbPartyId = obCommonObj.GetClientCodeByPan(PAN);
                else if (TAN.ToString().Trim() != "")
                    DbPartyId = obCommonObj.GetClientCodeByTan(TAN);

                if (DbPartyId == "")
                {
                    if (PartyType == "01")
                        retRes = ObjClntCrt.SaveClientDetailsIndivdual(Action, codeno, 1, Sex, PartyType.ToString().Trim(), ResidentialStatus, dtbBirthDate.ToString("dd-MMM-yyyy"), "", PmtFrstName, "", "",
                            "", FathersFrstName, "", "", "", "", "", "", "", "", "",
                            DispName1, "", PAN, TAN, "", "", "", "", AckFrstName, FathersFrstName, AckLastName, "", "", "", "", "", "");
                    
                    else if (PartyType == "03" || PartyType == "05" || PartyType == "10" || PartyType == "09" || PartyType == "16")
                        retRes = ObjClntCrt.SaveClientDetailsHUF(Action, codeno, 1, PartyType.ToString().Trim(), "", dtbBirthDate.ToString("dd-MMM-yyyy"), clntName, "", "", "", DispName1, PAN, TAN, "", "", "", "", AckFrstName,
                            FathersFrstName, AckLastName, "");
                    
                    else if (PartyType == "07" || PartyType == "08" || PartyType == "11" || PartyType == "12" || PartyType == "13" || PartyType == "14")
                        retRes = ObjClntCrt.SaveClientDetailsCompany(Action, codeno, 1, PartyType.ToString().Trim(), "", dtbBirthDate.ToString("dd-MMM-yyyy"), clntName.Trim(), "", "", DispName1, "", PAN, TAN, "", "", "", "", AckFrstName,
                            FathersFrstName, AckLastName, "", "", "", "", "", "", 0, "", "", "", "");

                }
                else
                {
                    retRes = DbPartyId;
                    obCommonObj.UpdateParmanentInformation(retRes, DispName1, PmtFrstName, "", "", PmtFrstName, "", "", FathersFrstName, "",
                        "", "", "", "", "", "", "", Sex, dtbBirthDate.ToString("dd-MMM-yyyy"), "", ResidentialStatus, "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "",
                        AckFrstName, FathersFrstName, AckLastName,
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "", "tax");

                }

                // The address is saved under the created or matched code, with country 1, type 2,
                // the premises as the second line and the STD code.
                ObjClntCrt.SaveClientAddress(Action, retRes, PmtCountry, 2, "", premises, FlatRoomNo, Road, Area, "", City, "", "", PmtPIN, StateCode, PmtPhoneNo, "", "", "", EmailId, "", "", STDCode, "", "", "", "", "", "");

                // Bank details are saved only when the second table supplied a row.
                if (dRwPartyBank != null)
                    ObjClntCrt.SaveBankDetail(retRes, BankName, BankCity, AccNo, ECS, AccTyp, MICRCode, "", "", "");
            }
        }

    }
}
