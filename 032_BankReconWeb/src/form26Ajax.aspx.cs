/*
 * Serves the AJAX calls of a Form 26AS reconciliation page. Each request names an action in the
 * dispatch query value, and the page writes back a JSON, HTML or zip reply. Files for a party and
 * financial year are kept under Data/<party code>/<year>: Excel or XML exports of the books become
 * Accounts.json, and the 26AS text is kept as Form26As.txt. PROCESS loads both into the database,
 * auto-maps 26AS deductors to book parties and reports whether manual mapping is still needed. The
 * MAPPING, ledger grouping, delete and RECON actions then work on the stored rows, while EXPORT
 * keeps a password-protected zip in session for a later DOWNLOAD, and IMPORT restores such a zip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using BankRecon;
using CalriMex;
using Excel;
using RenveVel;
using GalrezoIndustry;
using ISOLUtil = RenveVel.IXVIVIOUtil;
using DBBackupRestore;
using NativeExcel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TaxData;
using ZipUnzipFileFolder;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

public partial class Form26ASRecon_form26Ajax : System.Web.UI.Page
{
    /// <summary>
    /// Set only by doStartup from the request body; the database lookups throughout use
    /// ISOLUtil.PartyCode instead.
    /// </summary>
    private string sCodeno;
    /// <summary>
    /// Raw request body, read once as UTF-8 in Page_Load before dispatch; some handlers assign it
    /// to itself again before parsing.
    /// </summary>
    private string post;
    /// <summary>
    /// Read-only view of post that handlers parse as JSON; it is an empty string, not null, when no
    /// body was sent.
    /// </summary>
    private string InputData { get { return post; } }

    /// <summary>
    /// Rejects calls without dispatch with status 500, then reads the whole body and calls the
    /// handler named by dispatch, compared after ToUpper so any letter case works. An unknown
    /// dispatch value falls through the switch and returns an empty body typed as JSON. Handlers
    /// that return early still reach the Response.End below.
    /// </summary>
    protected void Page_Load(Object sender, EventArgs e)
    {
        var dispatch = Request.QueryString["dispatch"];
        if (String.IsNullOrEmpty(dispatch))
        {
            Response.Clear();
            Response.Write("Invalid use of url !");
            Response.StatusCode = 500;
            Response.End();
            return;
        }

        // Reset the response object
        Response.Clear();
        // Default content type for every action; transferPopup and doDownload replace it with
        // their own.
        Response.ContentType = "application/json";

        // The body must be read before the switch because every JSON handler reads InputData
        // rather than the request stream.
        using (Stream receiveStream = Request.InputStream)
        {
            Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
            StreamReader readStream = new StreamReader(receiveStream, encode);
            post = readStream.ReadToEnd();
        }

        switch (dispatch.ToUpper())
        {
            case "STARTUP":
                doStartup();
                break;

            case "PROCESS":
                doProcessfiles();
                break;

            case "ITDCRED":
                doProcessITDCred();
                break;

            case "MAPPING":
                doPartyMapping();
                break;

            case "RECON":
                doReconciliation();
                break;

            case "FCOPY":
                MovefileToImport();
                break;

            case "VIEWDTLS":
                doViewDetails();
                break;

            case "IMPOPUP":
                transferPopup();
                break;

            case "LEDGRPS":
                setLedgersGroupName();
                break;

            case "DELLEDGRP":
                deleteLedgerGroupName();
                break;

            case "DELLEDGRPITEM":
                deleteGroupLedgerName();
                break;

            case "LEDGRPLIST":
                getLedgersGroupName();
                break;

            case "DELBOOKS":
                doBooksDelete();
                break;

            case "DELBOOKRECS":
                doBookRecsDelete();
                break;

            case "EXPORT":
                doPartyExport();
                break;

            case "IMPORT":
                doPartyImport();
                break;

            case "DOWNLOAD":
                doDownload();
                break;

            case "EXCELMAPPING":
                doExcelMapping();
                break;
        }

        // Ends the response once the handler has written its reply; doDownload ends the response
        // itself before control gets back here.
        Response.End();
    }

    /// <summary>
    /// Three-step wizard for importing books from an Excel sheet, chosen by the step query value.
    /// Step 1 uploads the workbook and lists its sheets along with any saved mapping, step 2 lists
    /// the header cells of a chosen row, and step 3 saves the mapping and turns the data rows into
    /// Accounts.json. All steps work in the same party/year folder, so step 1 must run first to
    /// place Accounts.xlsx or Accounts.xls there. finYear is parsed to int up front, so a missing
    /// or non-numeric value throws before any folder is created.
    /// </summary>
    private void doExcelMapping()
    {
        string finYear = Request.Params["finYear"];
        int year = int.Parse(finYear);

        // Folders are created level by level: Data, then the party code, then the year, e.g.
        // Data/<code>/2023 for finYear 2023.
        string folder = Server.MapPath("~/IndustrySolution/Form26ASRecon/Data");
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        folder = Path.Combine(folder, ISOLUtil.PartyCode);
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        folder = Path.Combine(folder, finYear);
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);

        var step = Request.QueryString["step"];
        if (step == "1")
        {
            // The workbook is saved as Accounts.xlsx or Accounts.xls, never under the name's own extension.
            string ext = Path.GetExtension(Request.Files["fBooks"].FileName).ToLower() == ".xlsx" ? ".xlsx" : ".xls";
            string file = Path.Combine(folder, "Accounts" + ext);
            Request.Files["fBooks"].SaveAs(file);

            // Each sheet becomes a one-property object keyed by its zero-based position, e.g.
            // [{"0":"Sheet1"},{"1":"Ledger"}].
            JArray sheets = new JArray();
            if (ext.ToLower() == ".xlsx")
            {
                // The whole workbook is read into a DataSet only to get its table names; the
                // reader and the stream are closed before the names are used.
                using (var stream = File.Open(file, FileMode.Open, FileAccess.Read))
                {
                    IExcelDataReader excelReader = 
                        Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);
                    DataSet ds = excelReader.AsDataSet();
                    excelReader.Dispose();
                    stream.Close();

                    for (int i = 0; i < ds.Tables.Count; i++)
                    {
                        JObject obj = new JObject();
                        obj.Add(i.ToString(), ds.Tables[i].TableName);
                        sheets.Add(obj);
                    }
                }
            }
            else
            {
                IWorkbook workbook = Factory.OpenWorkbook(file);
                for (int i = 0; i < workbook.Worksheets.Count; i++)
                {
                    // The Worksheets collection is indexed from 1 here, so position i reads
                    // Worksheets[i + 1] while the JSON key stays zero-based.
                    sheets.Add(new JObject(new JProperty(i.ToString(), workbook.Worksheets[i + 1].Name)));
                }
            }

            DataTable tableMap = new DataTable("ImportDetails");
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                // The batch prefers the mapping saved for this party and year; when none exists,
                // it takes any earlier non-null mapping of the same party. With no Order By, which
                // one of several earlier mappings comes back is not fixed.
                string sql = $"Declare @xls Varchar(Max){Environment.NewLine}";
                sql += $"Select @xls=[excelMapping] From [dbo].[tbl_indus_F26AsRecon_ImportDetails] Where Codeno=@Codeno And [Finyear]=@Year;{Environment.NewLine}";
                sql += $"If (@xls Is Null) Begin {Environment.NewLine}";
                sql += $"Select Top 1 @xls=[excelMapping] From [dbo].[tbl_indus_F26AsRecon_ImportDetails] Where Codeno=@Codeno And [excelMapping] Is Not Null;{Environment.NewLine}";
                sql += $"End{Environment.NewLine}";
                sql += "Select @xls As [excelMapping]";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@Year", finYear));
                SqlDataAdapter rdr = new SqlDataAdapter(cmd);
                rdr.Fill(tableMap);
                con.Close();
            }

            // A stored mapping that is empty or not valid JSON is returned as null instead of
            // failing the request.
            JObject entityMap = null;
            if (tableMap != null && tableMap.Rows.Count > 0 &&
                !String.IsNullOrEmpty($"{tableMap.Rows[0]["excelMapping"]}"))
            {
                try
                {
                    entityMap = JsonConvert.DeserializeObject<JObject>($"{tableMap.Rows[0]["excelMapping"]}");
                }
                catch
                {
                    entityMap = null;
                }
            }


            JObject result = new JObject();
            // status headerRowMap marks the end of step 1; file holds the saved name that steps 2
            // and 3 expect back in their bodies.
            result.Add("status", "headerRowMap");
            result.Add("file", "Accounts" + ext);
            result.Add("sheets", sheets);
            result.Add("mapping", entityMap);

            Response.Write(JsonConvert.SerializeObject(result));
        }
        else if (step == "2")
        {
            // Step 2 body: {file, header_row, data_sheet}; header_row is one-based and data_sheet
            // is a sheet name, not a position.
            JObject jsn = JsonConvert.DeserializeObject<JObject>(InputData);
            string fname = jsn.Property("file").Value.ToObject<string>();
            int header_row = jsn.Property("header_row").Value.ToObject<int>();
            string data_sheet = jsn.Property("data_sheet").Value.ToObject<string>();
            string file = Path.Combine(folder, fname);
            // The client-supplied name is joined to the year folder and refused if the result
            // leaves it, e.g. "..\\x.xlsx".
            if (!IsWithinFolder(folder, file))
            {
                Response.Write("{ \"status\": \"error\", \"desc\": \"Invalid file name!\" }");
                return;
            }

            JArray jcols = new JArray();
            if (Path.GetExtension(file).ToLower() == ".xlsx")
            {
                using (var stream = File.Open(file, FileMode.Open, FileAccess.Read))
                {
                    IExcelDataReader excelReader =
                        Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);
                    DataSet ds = excelReader.AsDataSet();
                    excelReader.Dispose();
                    stream.Close();

                    // ds.Tables with a name returns null for an unknown sheet, and header_row
                    // selects the DataTable row at header_row - 1.
                    DataTable table = ds.Tables[data_sheet];
                    DataRow r = table.Rows[header_row - 1];

                    // index and cindex both advance on every column, including skipped blank
                    // headers, so each entry keeps the sheet's own column position. Example:
                    // headers Date, (blank), Party give {"0":"Date^0"} and {"2":"Party^2"}. The
                    // number after ^ is the position that step 3 expects in each column map's
                    // index.
                    int index = 0;
                    int cindex = 0;
                    foreach (DataColumn col in table.Columns)
                    {
                        JObject jc = new JObject();
                        if (String.IsNullOrEmpty($"{r[col.ColumnName]}"))
                        {
                            index++;
                            cindex++;
                            continue;
                        }
                            
                        jc.Add(index.ToString(), $"{r[col.ColumnName]}^{cindex}");
                        jcols.Add(jc);
                        index++;
                        cindex++;
                    }
                }
            }
            else
            {
                IWorkbook workbook = Factory.OpenWorkbook(file);
            }
                     
            JObject result = new JObject();
            result.Add("status", "success");
            result.Add("columns", jcols);
            
            Response.Write(JsonConvert.SerializeObject(result));
        }
        else if (step == "3")
        {
            // Step 3 body: {file, header_row, data_sheet, columns:[{field, column, index}],
            // ngval}. The whole body is stored as the party/year mapping before the workbook is
            // read, so step 1 can offer it again even if the conversion below fails.
            JObject jsn = JsonConvert.DeserializeObject<JObject>(InputData);

            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                // Insert-if-missing followed by an update keeps one ImportDetails row per party
                // and year; doProcessfiles uses the same pattern for its import dates.
                string sql = "If Not Exists(Select Codeno From dbo.tbl_indus_F26AsRecon_ImportDetails Where Codeno=@Codeno And Finyear=@finYear) Begin ";
                sql += "Insert Into dbo.tbl_indus_F26AsRecon_ImportDetails(Codeno, Finyear) Values(@Codeno, @finYear) End";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@finYear", finYear));
                cmd.ExecuteNonQuery();

                sql = "Update dbo.tbl_indus_F26AsRecon_ImportDetails Set excelMapping=@excelMapping Where Codeno=@Codeno And Finyear=@finYear";
                cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@finYear", finYear));
                cmd.Parameters.Add(new SqlParameter("@excelMapping", InputData));
                cmd.ExecuteNonQuery();
                con.Close();
            }

            string fname = null;
            string dateformat = null;
            int header_row = -1;
            bool ngval = false;
            JArray jcolmaps = null;

            if (jsn.Property("file") != null)
                fname = jsn.Property("file").Value.ToObject<string>();
            if (jsn.Property("header_row") != null)
                header_row = jsn.Property("header_row").Value.ToObject<int>();
            // The data_sheet value is kept in dateformat, and dateformat is used below as the
            // sheet name.
            if (jsn.Property("data_sheet") != null)
                dateformat = jsn.Property("data_sheet").Value.ToObject<string>();
            if (jsn.Property("columns") != null)
                jcolmaps = jsn.Property("columns").Value.ToObject<JArray>();
            if (jsn.Property("replace") != null)
            {
                var rplc = jsn.Property("replace").Value.ToObject<string>();
            }
            if (jsn.Property("ngval") != null)
                ngval = jsn.Property("ngval").Value.ToObject<bool>();

            // If the body has no file, fname stays null and Path.Combine throws
            // ArgumentNullException.
            string file = Path.Combine(folder, fname);
            if (!IsWithinFolder(folder, file))
            {
                Response.Write("{ \"status\": \"error\", \"desc\": \"Invalid file name!\" }");
                return;
            }
            // Output always goes to Accounts.json, which is the name doProcessfiles reads when
            // modeAcnt is X.
            string jfile = Path.Combine(folder, "Accounts.json");

            // ExportDtls has the same shape as the header of an XML books export. From and To are
            // replaced below with the real date range, while the other values stay as written;
            // LedgerName becomes the TaxLedgerName of every imported row in doProcessfiles.
            JObject root = new JObject();
            JObject dtls = new JObject();
            dtls.Add("Report", "Form 26As Reconciliation");
            dtls.Add("Company", "Company Name");
            dtls.Add("LedgerName", "Ledger Name");
            dtls.Add("From", "01/04/2023");
            dtls.Add("To", "31/03/2024");

            JArray jrecs = new JArray();
            List<string> guids = new List<string>();
            if (Path.GetExtension(file).ToLower() == ".xlsx")
            {
                using (var stream = File.Open(file, FileMode.Open, FileAccess.Read))
                {
                    IExcelDataReader excelReader =
                        Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);
                    DataSet ds = excelReader.AsDataSet();
                    excelReader.Dispose();
                    stream.Close();

                    DataTable table = ds.Tables[dateformat];
                    DataRow r = table.Rows[header_row - 1];

                    // The header is at row index header_row - 1, so data starts at index
                    // header_row and runs to the last row. For example, header_row 3 reads from
                    // the fourth DataTable row onward.
                    int rno = header_row;
                    int rows_to_process = table.Rows.Count;
                    int recIndex = 0;
                    for (; rno < rows_to_process; rno++)
                    {
                        DataRow rw = table.Rows[rno];

                        JObject jrec = new JObject();

                        // Every record starts with defaults, so an unmapped field stays empty,
                        // amounts are 0, DrCr is Dr and Parent is Sundry Debtors. The MAPPING
                        // query's BelongsTo like 'Sundry %' filter selects that Parent value.
                        jrec.Add("SlNo", ++recIndex);
                        jrec.Add("Date", "");
                        jrec.Add("Party", "");
                        jrec.Add("Tan", "");
                        jrec.Add("Section", "");
                        jrec.Add("Parent", "Sundry Debtors");
                        jrec.Add("Vchtype", "Journal");
                        jrec.Add("Vchno", "");
                        jrec.Add("MasterId", "");
                        jrec.Add("Guid", "");
                        jrec.Add("LedgerAmt", 0);
                        jrec.Add("DrCr", "Dr");

                        for (int mIndex = 0; mIndex < jcolmaps.Count; mIndex++)
                        {
                            string field = jcolmaps[mIndex].ToObject<JObject>().Property("field").Value.ToString();
                            string column = jcolmaps[mIndex].ToObject<JObject>().Property("column").Value.ToString();
                            // Maps whose column is empty are skipped; an index that is not a
                            // number parses as 0 and reads the first column.
                            if (String.IsNullOrEmpty(column)) continue;
                            var scndx = jcolmaps[mIndex].ToObject<JObject>().Property("index").Value.ToObject<string>();
                            int index = 0;
                            Int32.TryParse(scndx, out index);
                            switch (field)
                            {
                                case "date":
                                    jrec["Date"] = $"{rw[index]}";
                                    break;

                                case "name":
                                    jrec["Party"] = $"{rw[index]}";
                                    break;

                                case "tan":
                                    jrec["Tan"] = $"{rw[index]}";
                                    break;

                                case "amount":
                                    // A non-numeric amount becomes 0; with ngval every amount is
                                    // negated, e.g. 1500 is stored as -1500.
                                    decimal amount = 0;
                                    decimal.TryParse($"{rw[index]}", out amount);
                                    if (ngval) amount *= -1;
                                    jrec["LedgerAmt"] = amount;
                                    break;

                                case "section":
                                    jrec["Section"] = $"{rw[index]}";
                                    break;

                                case "drcr":
                                    jrec["DrCr"] = $"{rw[index]}";
                                    break;

                                case "id":
                                    // An index such as "0^3" builds a composite key from several
                                    // columns joined with "-", e.g. "INV01-2023". The key is used
                                    // for both MasterId and Guid, so the duplicate check below
                                    // sees it.
                                    if(scndx.Contains("^"))
                                    {
                                        string[] colNmbrs = scndx.Split(new char[] { '^' }, StringSplitOptions.RemoveEmptyEntries);
                                        string key = String.Empty;
                                        foreach(string sndx in colNmbrs)
                                        {
                                            key += (String.IsNullOrEmpty(key) ? "" : "-") + 
                                                rw[Convert.ToInt16(sndx)];
                                        }
                                        jrec["MasterId"] = key;
                                        jrec["Guid"] = key;
                                    }
                                    else
                                    {
                                        jrec["MasterId"] = $"{rw[index]}";
                                        jrec["Guid"] = $"{rw[index]}";
                                    }
                                    break;
                            }
                        }

                        // Guids are collected alongside jrecs for the duplicate check; records
                        // mapped without an id column all carry an empty Guid.
                        guids.Add($"{jrec.Property("Guid").Value}");
                        jrecs.Add(jrec);
                    }
                }
            }
            else
            {
                IWorkbook workbook = Factory.OpenWorkbook(file);
            }

            Utils util = new Utils();

            // Dates are parsed with the formats and culture held by Utils, and a date matching
            // none of them makes ParseExact throw. Min and Max each enumerate the sequence, and
            // with no data rows Min throws because the sequence is empty.
            var dateEnum = jrecs.Select(t => DateTime.ParseExact($"{t.ToObject<JObject>().Property("Date").Value}",
                util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None));
            var from = dateEnum.Min();
            var to = dateEnum.Max();

            // The header gets the real range in dd/MM/yyyy, e.g. 05/04/2023 to 28/03/2024, and
            // doProcessfiles checks that range against the selected financial year.
            dtls["From"] = from.ToString("dd/MM/yyyy");
            dtls["To"] = to.ToString("dd/MM/yyyy");
            root.Add("ExportDtls", dtls);


            // Groups the Guids that occur more than once, and every record of such a group is
            // removed, not just the extra ones. Example: Guids A, B, A leave only B in Voucher and
            // return both A records. Several records with an empty Guid count as duplicates too.
            var dupRecords = guids.GroupBy(x => new { Uid = x })
                .Where(c => c.Count() > 1)
                .Select(t => t).ToList();

            if (dupRecords.Count > 0)
            {
                JArray jdupRecs = new JArray();
                foreach (var dup in dupRecords)
                {
                    var toRemove = jrecs.Where(t => $"{t.ToObject<JObject>().Property("Guid").Value}" == dup.Key.Uid).Select(r => r).ToList();
                    foreach (var remove in toRemove)
                    {
                        jdupRecs.Add(remove);
                        jrecs.Remove(remove);
                    }
                }


                // The file is still written with the records that remain, and the reply lists the
                // removed ones under status duplicates; From and To were computed before the
                // removal.
                root.Add("Voucher", jrecs);
                File.WriteAllText(jfile, JsonConvert.SerializeObject(root));
                JObject jRetDups = new JObject();
                jRetDups.Add("status", "duplicates");
                jRetDups.Add("records", jdupRecs);
                Response.Write(JsonConvert.SerializeObject(jRetDups));

                return;
            }

            root.Add("Voucher", jrecs);
            File.WriteAllText(jfile, JsonConvert.SerializeObject(root));

            Response.Write("{ \"status\": \"success\" }");
        }
    }

    /// <summary>
    /// Loads the 26AS text, the books, or both into the database for one party and year, and
    /// decides whether party mapping is needed. modeSelvotec S saves an uploaded Form26As.txt, any
    /// other non-empty value reuses the file already in the folder, and an empty value skips 26AS.
    /// modeAcnt S saves an uploaded Accounts.json, D converts Accounts.xml, X reuses the wizard's
    /// Accounts.json, and an empty value skips the books. Both files are checked against the
    /// financial year before any data is written.
    /// </summary>
    private void doProcessfiles()
    {
        var finYear = Request.Params["finYear"];
        var modeSelvotec = Request.Params["modeSelvotec"];
        var modeAcnt = Request.Params["modeAcnt"];
        var fY = int.Parse(finYear);

        string folder = Server.MapPath("~/IndustrySolution/Form26ASRecon/Data");
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        folder = Path.Combine(folder, ISOLUtil.PartyCode);
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        folder = Path.Combine(folder, finYear);
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);

        string selvotecFile = Path.Combine(folder, "Form26As.txt");
        if (modeSelvotec == "S")
            Request.Files["f26As"].SaveAs(selvotecFile);

        string booksfile = Path.Combine(folder, "Accounts.json");
        if (modeAcnt == "S")
            Request.Files["fBooks"].SaveAs(booksfile);
        else if (modeAcnt == "D")
        {
            // Accounts.xml must already be in the year folder; processTallyXML writes
            // Accounts.json beside it and returns that path.
            string baseXml = Path.Combine(folder, "Accounts.xml");
            booksfile = processTallyXML(baseXml);
        }
        else if (modeAcnt == "X")
            booksfile = Path.Combine(folder, "Accounts.json");


        TaxData.Import26As objimp26AS;

        DataSet objDs = new DataSet();
        System.IO.FileStream fileStrem;
        string strErrMsg = string.Empty;
        bool blnIs26AS = false;
        bool isFY_MisMatching = false;

        string fileCreationDtStr = null;

        // Keeps the line that follows the one starting "File Creation Date^"; isFY_MisMatching
        // marks that the label line has been seen.
        if (!String.IsNullOrEmpty(modeSelvotec))
        {
            foreach (string sLine in File.ReadLines(selvotecFile))
            {
                if (isFY_MisMatching)
                {
                    fileCreationDtStr = sLine;
                    break;
                }

                if (sLine.StartsWith("File Creation Date^"))
                    isFY_MisMatching = true;
            }
        }

        if (!String.IsNullOrEmpty(fileCreationDtStr))
        {
            // The fourth ^-separated field must begin with the chosen year. For finYear 2023, a
            // field starting 2023 passes, while one starting 2024 is refused with the text
            // "financial year 2023-2024".
            var parts = fileCreationDtStr.Split(new string[] { "^" }, StringSplitOptions.None);
            var yearstr = parts[3].Substring(0, 4);
            if (yearstr != finYear)
            {
                JObject joutError = new JObject();
                joutError.Add("status", "error");
                joutError.Add("desc", "Please select Form 26AS of financial year " + fY + "-" + (fY + 1) + ".");
                Response.Write(JsonConvert.SerializeObject(joutError));

                return;
            }
        }

        if (!String.IsNullOrEmpty(modeAcnt))
        {
            // From and To in ExportDtls are dd/MM/yyyy values, and both must fall between 1 April
            // fY and 31 March fY+1. For fY 2023, a range of 01/04/2023 to 31/03/2024 passes and
            // one ending 01/04/2024 is refused. A file without ExportDtls skips this check and is
            // refused further down.
            JObject ret = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(booksfile));
            if(ret.Property("ExportDtls") != null)
            {
                JObject dtls = ret.Property("ExportDtls").Value.ToObject<JObject>();
                if (dtls.Property("From") != null && dtls.Property("To") != null)
                {
                    var sfrom = dtls.Property("From").Value.ToObject<string>();
                    var fromT = sfrom.Split('/');
                    var sto = dtls.Property("To").Value.ToObject<string>();
                    var toT = sto.Split('/');

                    var from = new DateTime(int.Parse(fromT[2]), int.Parse(fromT[1]), int.Parse(fromT[0]));
                    var to = new DateTime(int.Parse(toT[2]), int.Parse(toT[1]), int.Parse(toT[0]));

                    var fdt1 = new DateTime(fY, 4, 1);
                    var todt = new DateTime(fY + 1, 3, 31);

                    if(!(from >= fdt1 && from <= todt &&
                        to >= fdt1 && to <= todt))
                    {
                        JObject joutError = new JObject();
                        joutError.Add("status", "error");
                        joutError.Add("desc", "Please select Accounts data of financial year " + fY + "-" + (fY + 1) + ".");
                        Response.Write(JsonConvert.SerializeObject(joutError));

                        return;
                    }
                }
            }
            
        }

        if (!String.IsNullOrEmpty(modeSelvotec))
        {

            objimp26AS = new TaxData.Import26As();

            using (fileStrem = System.IO.File.OpenRead(selvotecFile))
            {
                // The reader's result and message decide the rest: only a true result with an
                // empty message leads to the import below.
                blnIs26AS = objimp26AS.Get26ASFromTxt(Path.GetExtension(selvotecFile), fileStrem, "01/01/0001", ref strErrMsg, ref objDs, false);
                fileStrem.Close();
            }
        }
        else
        {
            // Without a 26AS file the import runs on the books only, and a null objDs skips the
            // PART-A/PART-B block.
            blnIs26AS = true;
            strErrMsg = String.Empty;
            objDs = null;
        }

        if (blnIs26AS && String.IsNullOrEmpty(strErrMsg))
        {
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                
                // Drops the Assyear column from the TDS table when it still exists; the existence
                // check lets this run on every PROCESS call without error.
                SqlCommand cmd = new SqlCommand("if exists(Select name From sys.columns " +
                    "Where [object_id] = Object_Id('tbl_indus_F26AsRecon_TdsTcsData') "+
                    "And name='Assyear') Begin Alter Table tbl_indus_F26AsRecon_TdsTcsData "+
                    "Drop Column Assyear End", con);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                
                con.Close();
            }

            Form26DataHandler form26dh = new Form26DataHandler(ISOLUtil.PartyCode, Int32.Parse(finYear));

            DataTable dtA = null;
            DataTable dtB = null;

            // Table1 and Table2 from the text get the party code, year and a part label on every
            // row, and are then passed with that label to Form26DataHandler.
            if (objDs != null)
            {
                dtA = objDs.Tables["Table1"];
                dtB = objDs.Tables["Table2"];

                dtA.Columns.AddRange(new DataColumn[] {
                    new DataColumn("Codeno", typeof(String)),
                    new DataColumn("Finyear", typeof(Int32)),
                    new DataColumn("Partname", typeof(String)) });

                dtA.Select().ToList().ForEach(r =>
                {
                    r["Codeno"] = ISOLUtil.PartyCode;
                    r["Finyear"] = finYear;
                    r["Partname"] = "PART-A";
                });
                dtA.AcceptChanges();

                dtB.Columns.AddRange(new DataColumn[] {
                    new DataColumn("Codeno", typeof(String)),
                    new DataColumn("Finyear", typeof(Int32)),
                    new DataColumn("Partname", typeof(String)) });

                dtB.Select().ToList().ForEach(r =>
                {
                    r["Codeno"] = ISOLUtil.PartyCode;
                    r["Finyear"] = finYear;
                    r["Partname"] = "PART-B";
                });
                dtB.AcceptChanges();

                form26dh.DeleteForm26ASExistingData(ref dtA, "PART-A");
                form26dh.DeleteForm26ASExistingData(ref dtB, "PART-B");
            }

            // Maps each GSTIN to its trade and legal names; it is filled only when books are
            // loaded and is shared with AutoMapParty.
            Dictionary<string, CtinDetail> distinctCtinDtls = new Dictionary<string, CtinDetail>();
            if (!String.IsNullOrEmpty(modeAcnt))
            {
                // This logic is for ACCOUNTS
                string jsonContents = File.ReadAllText(booksfile);
                JObject jin = JsonConvert.DeserializeObject<JObject>(jsonContents);

                if(jin.Property("ExportDtls") == null)
                {
                    JObject jerrors = new JObject();
                    jerrors.Add("status", "error");
                    jerrors.Add("desc", "Element [ExportDtls] is missing. Please select a valid file!");
                    Response.Write(JsonConvert.SerializeObject(jerrors));

                    return;
                }
                JObject expDtl = jin.Property("ExportDtls").Value.ToObject<JObject>();
                if(jin.Property("Voucher") == null)
                {
                    JObject jerrors = new JObject();
                    jerrors.Add("status", "error");
                    jerrors.Add("desc", "No vouchers found in selected file!");
                    Response.Write(JsonConvert.SerializeObject(jerrors));

                    return;
                }
                JArray ledEntries = jin.Property("Voucher").Value.ToObject<JArray>();
                dtA = new DataTable("AccountsData");
                dtA.Columns.AddRange(new DataColumn[] {
                    new DataColumn("Codeno", typeof(string)),
                    new DataColumn("Date", typeof(DateTime)),
                    new DataColumn("Name", typeof(string)),
                    new DataColumn("Gstin", typeof(string)),
                    new DataColumn("tradeName", typeof(string)),
                    new DataColumn("legalName", typeof(string)),
                    new DataColumn("BelongsTo", typeof(string)),
                    new DataColumn("VchType", typeof(string)),
                    new DataColumn("VchNo", typeof(string)),
                    new DataColumn("MasterId",typeof(string)),
                    new DataColumn("GuId", typeof(string)),
                    new DataColumn("TaxLedgerName", typeof(string)),
                    new DataColumn("TaxLedgerAmount", typeof(decimal)),
                    new DataColumn("TaxLedgerDrCr", typeof(string)) });

                // Codeno and TaxLedgerName are column defaults, so every row gets the party code
                // and the LedgerName from ExportDtls.
                string taxLedgerName = expDtl.Property("LedgerName").Value.ToObject<string>();

                dtA.Columns["Codeno"].DefaultValue = ISOLUtil.PartyCode;
                dtA.Columns["TaxLedgerName"].DefaultValue = taxLedgerName;

                Utils util = new Utils();

                // One lookup is made per distinct Gstin value, keeping the first voucher of each
                // group, and only 15-character values are sent to GSTINDetails. A reply is kept
                // only when it parses as JSON with both lgnm and tradeNam. Any error while parsing
                // or adding is swallowed, and that GSTIN simply gets no names.
                var gstins = ledEntries.Where(e => e.ToObject<JObject>().Property("Gstin") != null)
                    .GroupBy(t => t.ToObject<JObject>().Property("Gstin").Value).Select(g => g.First()).ToList();

                GSTINDetails Gstn = new GSTINDetails();

                gstins.ForEach(v => {
                    string GSt = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Gstin"]);
                    string retStr = null;
                    if (GSt.Length == 15)
                    {
                        retStr = Gstn.GetGSTINDetails(GSt, false);
                        try
                        {
                            JObject jret = JsonConvert.DeserializeObject<JObject>(retStr);
                            if (jret.Property("lgnm") != null && jret.Property("tradeNam") != null)
                            {
                                CtinDetail cdtl = new CtinDetail();
                                cdtl.TradeName = jret.Property("tradeNam").Value.ToObject<string>();
                                cdtl.LegalName = jret.Property("lgnm").Value.ToObject<string>();

                                distinctCtinDtls.Add(GSt, cdtl);
                            }
                        }
                        catch
                        {
                        }
                    }
                });

                // Each voucher becomes one AccountsData row, and a Date matching no Utils format
                // makes ParseExact throw. A missing Gstin leaves the column null, which formats as
                // an empty string and so skips the name lookup.
                ledEntries.ToList().ForEach(v => {
                    var dr = dtA.NewRow();
                    dr["Date"] = DateTime.ParseExact(v.Value<string>("Date"),
                        util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None);
                    dr["Name"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Party"]);
                    if(v.ToObject<JObject>().Property("Gstin") != null)
                        dr["Gstin"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Gstin"]);

                    string gstin = $"{dr["Gstin"]}";
                    if(gstin.Length == 15 && distinctCtinDtls.ContainsKey(gstin))
                    {
                        dr["tradeName"] = distinctCtinDtls[gstin].TradeName;
                        dr["legalName"] = distinctCtinDtls[gstin].LegalName;
                    }

                    dr["BelongsTo"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Parent"]);
                    dr["VchType"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Vchtype"]);
                    dr["VchNo"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Vchno"]);
                    dr["MasterId"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["MasterId"]);
                    dr["GuId"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["Guid"]);
                    dr["TaxLedgerAmount"] = Newtonsoft.Json.Linq.Extensions.Value<decimal>(v["LedgerAmt"]);
                    dr["TaxLedgerDrCr"] = Newtonsoft.Json.Linq.Extensions.Value<string>(v["DrCr"]);
                    dtA.Rows.Add(dr);

                });

                // The finished table is handed to DeleteAccountsExistingData together with the tax
                // ledger name, just as the 26AS tables were handed over above.
                form26dh.DeleteAccountsExistingData(ref dtA, taxLedgerName);
            }

            // Both import dates are stamped with server time even when only one source was loaded;
            // transferPopup shows these values.
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                string sql = "If Not Exists(Select Codeno From dbo.tbl_indus_F26AsRecon_ImportDetails Where Codeno=@Codeno And Finyear=@finYear) Begin ";
                sql += "Insert Into dbo.tbl_indus_F26AsRecon_ImportDetails(Codeno, Finyear) Values(@Codeno, @finYear) End";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@finYear", finYear));
                cmd.ExecuteNonQuery();

                sql = "Update dbo.tbl_indus_F26AsRecon_ImportDetails Set Form26AsImpDate=GetDate(), BooksImpDate=GetDate() Where Codeno=@Codeno And Finyear=@finYear";
                cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@finYear", finYear));
                cmd.ExecuteNonQuery();

                con.Close();
            }



            // Check Party Match 
            DataSet rsLParty = new DataSet("rsLParty");
            // Runs two result sets: the distinct book parties with their GSTIN, and the distinct
            // 26AS deductors that have no master-list entry for this party yet. Both are filtered
            // by party only, not by year.
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                string sql = "Select Distinct [Name], [Gstin] From [dbo].[tbl_indus_F26AsRecon_AccountsData] Where Codeno=@Codeno;";
                sql += "Select Distinct tds.[Name], tds.[Tan] From [dbo].[tbl_indus_F26AsRecon_TdsTcsData] tds Left Join tbl_indus_F26AsRecon_masterList mast On mast.Codeno=tds.Codeno And mast.form26AsName=tds.[Name] And mast.form26AsTan=tds.[Tan] Where tds.Codeno=@Codeno And mast.Codeno is Null;";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                SqlDataAdapter rdr = new SqlDataAdapter(cmd);
                rdr.Fill(rsLParty);
            }

            // These counts feed the reply: when either side has no parties there is nothing to
            // map.
            int cntAcnt = rsLParty.Tables[0].Rows.Count;
            int cnt26As = rsLParty.Tables[1].Rows.Count;

            // Pairs found by AutoMapParty are appended to the master list; the 26AS side already
            // excludes deductors that were mapped before.
            DataTable tableMatch = AutoMapParty(rsLParty, distinctCtinDtls);
            if (tableMatch.Rows.Count > 0)
            {
                using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
                {
                    con.Open();

                    using (SqlBulkCopy bulkInst = new SqlBulkCopy(con))
                    {
                        bulkInst.DestinationTableName = "tbl_indus_F26AsRecon_masterList";
                        bulkInst.ColumnMappings.Add("Codeno", "Codeno");
                        bulkInst.ColumnMappings.Add("form26AsName", "form26AsName");
                        bulkInst.ColumnMappings.Add("form26AsTan", "form26AsTan");
                        bulkInst.ColumnMappings.Add("accountsName", "accountsName");
                        bulkInst.ColumnMappings.Add("accountsGstin", "accountsGstin");
                        bulkInst.ColumnMappings.Add("tradeName", "tradeName");
                        bulkInst.ColumnMappings.Add("legalName", "legalName");

                        bulkInst.WriteToServer(tableMatch);
                    }

                    con.Close();
                }
            }

            // Counts every master-list row of the party after the automatic insert.
            int cntMaster = 0;
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();

                string getTotalCnt = "Select Count(Codeno) [mCount] From dbo.tbl_indus_F26AsRecon_masterList Where Codeno=@Codeno";
                cntMaster = Convert.ToInt32(new SqlCommand(getTotalCnt, con)
                {
                    CommandType = CommandType.Text,
                    Parameters = { new SqlParameter("@Codeno", ISOLUtil.PartyCode) }
                }.ExecuteScalar());

                con.Close();
            }

            JObject jOut = new JObject();
            // Replies mapping only when the party has no master-list row at all and both sides
            // have parties. For example, 40 book parties, 25 unmapped deductors and no automatic
            // match give mapping, while a single stored pair gives success.
            if (cntMaster > 0 || cntAcnt == 0 || cnt26As == 0)
                jOut.Add("status", "success");
            else
                jOut.Add("status", "mapping");

            Response.Write(JsonConvert.SerializeObject(jOut));

            return;
        }

        // Reached when the 26AS text could not be read; desc carries the reader's message.
        JObject jout = new JObject();
        jout.Add("status", "error");
        jout.Add("desc", strErrMsg);
        Response.Write(JsonConvert.SerializeObject(jout));
    }


    /// <summary>
    /// Restores party data from a zip in the layout doPartyExport writes. The upload is saved under
    /// ~/Backup, and its Export.xml must report SoftwareName IndustrySolution. The whole zip is
    /// then extracted to a temporary folder, and its files are restored client by client, with one
    /// reply object written for each client whose backup file is present. The temporary folder and
    /// the saved zip are removed at the end, and deletion errors are ignored.
    /// </summary>
    private void doPartyImport()
    {
        string bpath = Server.MapPath("~/Backup");
        if (!Directory.Exists(bpath))
            Directory.CreateDirectory(bpath);

        string zipPath = Path.Combine(bpath, "ISOL_" + (DateTime.Now).ToString("ddmmyy_hhMMss") + ".zip");
        Request.Files[0].SaveAs(zipPath);

        using (ZipFile zip = new ZipFile(File.OpenRead(zipPath)))
        {
            // The password set here must match the one doPartyExport uses and the one given to the
            // extraction below.
            zip.Password = "pwdexpfl";
            int statEntry = zip.FindEntry("Export.xml", true);
            if (statEntry != -1)
            {
                ZipEntry entry1 = zip.GetEntry("Export.xml");
                using (Stream zipStream = zip.GetInputStream(entry1))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        StreamUtils.Copy(zipStream, ms, new byte[4096]);
                        ms.Position = 0;

                        RestoreDataBase rdb = new RestoreDataBase();
                        var loXmlR = new System.Xml.XmlTextReader(ms);
                        // A null XmlResolver stops the reader from resolving external resources.
                        // ReadStartElement steps into ClientExportDetail, so the first
                        // ReadInnerXml reads the BackUpInfo element.
                        loXmlR.XmlResolver = null;
                        loXmlR.ReadStartElement();

                        DataSet BackUpInfo = rdb.GetDatasetFromXMLString(loXmlR.ReadInnerXml());

                        string software = null;
                        string assyear = null;
                        if (BackUpInfo != null && BackUpInfo.Tables.Count > 0 && BackUpInfo.Tables[0].Rows.Count > 0)
                        {
                            software = $"{BackUpInfo.Tables[0].Rows[0]["SoftwareName"]}";
                            assyear = $"{BackUpInfo.Tables[0].Rows[0]["AssYear"]}";
                        }

                        // A file whose first table lacks SoftwareName IndustrySolution is refused;
                        // the reply still uses status success and carries the message in msg.
                        if (software != "IndustrySolution")
                        {
                            Response.Write("{ \"status\":\"success\", \"msg\": \"Invalid file !!!\" }");
                        }
                        else
                        {
                            // The stream is rewound and read again: the first ReadInnerXml moves
                            // past BackUpInfo, so the second returns the ClientList content.
                            ms.Position = 0;
                            loXmlR = new System.Xml.XmlTextReader(ms);
                            loXmlR.XmlResolver = null;
                            loXmlR.ReadStartElement();
                            DataSet tmp = rdb.GetDatasetFromXMLString(loXmlR.ReadInnerXml());
                            DataSet dsClientList = rdb.GetDatasetFromXMLString(loXmlR.ReadInnerXml());
                            loXmlR.Close();

                            // The folder is named after the current tick count in hex, so each
                            // import extracts into its own folder.
                            string bTempPath = Path.Combine(bpath, $"{DateTime.Now.Ticks:x}");
                            if(!Directory.Exists(bTempPath))
                                Directory.CreateDirectory(bTempPath);

                            (new UnZipFileFolder() { setPassword = "pwdexpfl" }).UnZip(zipPath, bTempPath);

                            foreach(DataRow r in dsClientList.Tables[0].Rows)
                            {
                                string code = $"{r["Code"]}";
                                string name = $"{r["Name"]}";

                                string soft = code + "_Backup.xml";
                                string master = code + "_Master.xml";
                                string soft1 = code + "_CompuData.xml";

                                // A client is restored only when <code>_Backup.xml was extracted;
                                // _Master.xml and _CompuData.xml are optional and are passed as
                                // null when absent.
                                if (File.Exists(Path.Combine(bTempPath, soft)))
                                {
                                    soft = Path.Combine(bTempPath, soft);
                                    master = Path.Combine(bTempPath, master);
                                    soft1 = Path.Combine(bTempPath, soft1);

                                    if (!File.Exists(soft))
                                        soft = null;

                                    if (!File.Exists(master))
                                        master = null;

                                    if (!File.Exists(soft1))
                                        soft1 = null;

                                    // The backup is restored first with id 81 and its masters.
                                    // _CompuData.xml is restored second, with ids 99 and 81 and
                                    // without masters, and only when the first restore returned
                                    // RESTORE_OK.
                                    var responseMessage = RestoreUserData(soft, master, code, assyear, 81, 0, true);
                                    if(soft1 != null && responseMessage.Equals("RESTORE_OK"))
                                    {
                                        responseMessage = RestoreUserData(soft1, master, code, assyear, 99, 81, false);
                                    }
                                    if (responseMessage.Equals("RESTORE_OK"))
                                    {
                                        JObject jret = new JObject();
                                        jret.Add("status", "success");
                                        jret.Add("msg", $"File import successfully !{Environment.NewLine}{Environment.NewLine}Party Code: {code}{Environment.NewLine}Party Name: {name}");
                                        Response.Write(JsonConvert.SerializeObject(jret));
                                    }
                                    else
                                        Response.Write("{ \"status\":\"success\", \"msg\": \"File import failed !\" }");
                                }
                            }

                            if(Directory.Exists(bTempPath))
                            {
                                try
                                {
                                    Directory.Delete(bTempPath, true);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            else
            {
                Response.Write("{ \"status\":\"success\", \"msg\": \"Invalid file !!!\" }");
            }

            zip.Close();

        }

        // The attributes are reset to Normal so that a read-only flag does not stop File.Delete;
        // any failure is ignored.
        if (File.Exists(zipPath))
        {
            try
            {
                File.SetAttributes(zipPath, FileAttributes.Normal);
                File.Delete(zipPath);
            }
            catch { }
        }
    }
    /// <summary>
    /// Configures one RestoreDataBase and runs a single restore. ImportSoftwareId is SwId2 when
    /// SwId1 is 99 and SwId1 otherwise, while RestoreBackup always receives SwId1 as its software
    /// type. For example, (99, 81) restores as type 99 with import id 81. Returns the restorer's
    /// status string, which callers compare with RESTORE_OK.
    /// </summary>
    private string RestoreUserData(string soft, string master, string drCode, string year, int SwId1, int SwId2, bool ImportMaster)
    {
        RestoreDataBase RB = new RestoreDataBase();
        RB.ImportMaster = ImportMaster;
        if (SwId1 == 99)
            RB.ImportSoftwareId = SwId2;
        else
            RB.ImportSoftwareId = SwId1;

        return RB.RestoreBackup((SoftwareforBackup)SwId1, soft, master, year, drCode);
    }

    /// <summary>
    /// Builds the export zip in memory and keeps it in session for DOWNLOAD. The body is {codeNo,
    /// year, name}, and year is read both as text for the backup and the file name and as a number
    /// for Export.xml. BackupData writes the party's entries into the zip, then Export.xml is added
    /// with the backup info and a one-row client list, in the layout doPartyImport reads back.
    /// </summary>
    private void doPartyExport()
    {
        JObject jsn = JsonConvert.DeserializeObject<JObject>(InputData);
        var odCodeNo = jsn.Property("codeNo").Value.ToObject<string>();
        var year = jsn.Property("year").Value.ToObject<string>();
        var assyear = jsn.Property("year").Value.ToObject<int>();
        var name = jsn.Property("name").Value.ToObject<string>();

        byte[] buffer = new byte[4096];

        MemoryStream MS = new MemoryStream();
        ZipOutputStream zip = new ZipOutputStream(MS);
        zip.SetLevel(9);
        // Entries added after this line are encrypted with this password, which doPartyImport must
        // also use.
        zip.Password = "pwdexpfl";

        BackupData loBackupData = new BackupData(year)
        {
            ExportSoftwareId = 81,
            AddComment = "Created By Industry Solution",
            AddCreationDate = true,
        };

        loBackupData.CreateBackUp(SoftwareforBackup.IndustrySolution, odCodeNo, zip);

        // Pan is declared but left empty; only Code and Name are filled.
        DataTable TblExport = new DataTable("TblExportUser");
        TblExport.Columns.AddRange(new DataColumn[] {
            new DataColumn("Code", typeof(string)),
            new DataColumn("Name", typeof(string)),
            new DataColumn("Pan", typeof(string))});

        DataRow r = TblExport.NewRow();
        r["Code"] = odCodeNo;
        r["Name"] = name;
        TblExport.Rows.Add(r);

        MemoryStream Mtemp = AddExportClientList(TblExport, assyear, "IndustrySolution");
        Mtemp.Position = 0;
        zip.PutNextEntry(new ZipEntry("Export.xml"));

        StreamUtils.Copy(Mtemp, zip, buffer);
        zip.CloseEntry();
        zip.Finish();

        // Capacity is trimmed to Length while the stream is still open, so GetBuffer returns
        // exactly the zip bytes. zip.Close afterwards also closes MS, because ZipOutputStream owns
        // its base stream by default.
        MS.Capacity = (int)MS.Length;
        MS.Position = 0;
        byte[] tmpVar = MS.GetBuffer();
        Mtemp.Close();
        zip.Close();

        // The name uses year from its third character on, e.g. year "2024" gives
        // Export_ISOL24.zip.
        string fname = "Export_ISOL" + year.Substring(2)+ ".zip";
 
        // The bytes and the name stay in session until a DOWNLOAD call sends them, and a new
        // EXPORT replaces them.
        Session["data-array"] = tmpVar;

        Session["file-name"] = fname;

        Response.Write("{ \"status\":\"success\" }");

    }
    /// <summary>
    /// Sends the bytes and name left in session by the last EXPORT as a zip attachment. It clears
    /// the JSON setup from Page_Load, writes and flushes the headers, then writes the body and ends
    /// the response itself.
    /// </summary>
    private void doDownload()
    {
        byte[] tmpVar = (byte[])Session["data-array"];
        string fname = $"{Session["file-name"]}";

        System.Web.HttpContext.Current.Response.Clear();
        System.Web.HttpContext.Current.Response.ContentType = "application/x-zip-compressed";
        System.Web.HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=\"" +fname+ "\"");
        System.Web.HttpContext.Current.Response.Flush();
        System.Web.HttpContext.Current.Response.BinaryWrite(tmpVar);
        System.Web.HttpContext.Current.Response.End();
    }

    /// <summary>
    /// Writes ClientExportDetail holding BackUpInfo/IBackUp (SoftwareName, AssYear), followed by
    /// ClientList with the DataSet's XML written raw, and returns the stream rewound to 0.
    /// doPartyImport relies on this order, with BackUpInfo first and ClientList second. TblExport
    /// is added to a new DataSet, so it must not already belong to another one, or Tables.Add
    /// throws.
    /// </summary>
    private MemoryStream AddExportClientList(DataTable TblExport, int Assyear, string SoftName)
    {

        MemoryStream MloMemoryStream = new MemoryStream();
        DataSet loExportDs = new DataSet("ExportList");
        loExportDs.Tables.Add(TblExport);

        System.Xml.XmlTextWriter loXw = new System.Xml.XmlTextWriter(MloMemoryStream, null);
        loXw.WriteStartDocument();

        commonDataFunctions objcommon = new commonDataFunctions();
        objcommon.SetYear(Assyear.ToString());

        loXw.WriteStartElement("ClientExportDetail");
        //Export information
        loXw.WriteStartElement("BackUpInfo");
        loXw.WriteStartElement("IBackUp");
        WriteXmlRowElement(loXw, "SoftwareName", SoftName);
        WriteXmlRowElement(loXw, "AssYear", Assyear.ToString());
        loXw.WriteEndElement();
        loXw.WriteEndElement();

        loXw.WriteStartElement("ClientList");
        loXw.WriteRaw(loExportDs.GetXml());
        loXw.WriteEndElement();
        loXw.WriteEndElement();

        loXw.Flush();
        MloMemoryStream.Position = 0;

        return MloMemoryStream;
    }

    /// <summary>
    /// Writes &lt;sNodeName&gt;sNodeData&lt;/sNodeName&gt;; the writer escapes the text.
    /// </summary>
    private void WriteXmlRowElement(System.Xml.XmlTextWriter loXw, string sNodeName, string sNodeData)
    {
        loXw.WriteStartElement(sNodeName);
        loXw.WriteString(sNodeData);
        loXw.WriteEndElement();
    }

    /// <summary>
    /// Deletes selected book records for the party and year through usp_indus_F26AsRecon_util with
    /// DelBookRecords. The body is a JSON array turned into a DataTable and bulk-copied into
    /// #tableRecs. Only acntId, tan and name are mapped, so each item must carry those columns, and
    /// accountsName stays null. The temp table, the copy and the procedure share one connection and
    /// transaction, so the procedure can read the temp table and any failure rolls everything back
    /// with status failed.
    /// </summary>
    private void doBookRecsDelete()
    {
        int selYear = Convert.ToInt32(Request.QueryString["finYear"]);
        string codeNo = ISOLUtil.PartyCode;
        // Financial-year bounds are passed as @Date1 and @Date2, e.g. selYear 2023 gives 1 April
        // 2023 to 31 March 2024.
        DateTime dt1 = new DateTime(selYear, 4, 1);
        DateTime dt2 = new DateTime(selYear + 1, 3, 31);
        DataTable recsList = JsonConvert.DeserializeObject<DataTable>(InputData);
        string runSql = null;
        string retStr = null;
        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();
            SqlTransaction tran = con.BeginTransaction();
            try
            {
                SqlCommand cmd = null;
                runSql = "Create Table #tableRecs( [acntId] int, [name] varchar(255), [tan] varchar(10), [accountsName] varchar(255) )";
                cmd = new SqlCommand(runSql, con, tran);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                using (SqlBulkCopy bulkInst = new SqlBulkCopy(con, SqlBulkCopyOptions.Default, tran))
                {
                    bulkInst.DestinationTableName = "#tableRecs";
                    bulkInst.ColumnMappings.Add("acntId", "acntId");
                    bulkInst.ColumnMappings.Add("tan", "tan");
                    bulkInst.ColumnMappings.Add("name", "name");

                    bulkInst.WriteToServer(recsList);
                }

                cmd = new SqlCommand("usp_indus_F26AsRecon_util", con, tran);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@Codeno", codeNo));
                cmd.Parameters.Add(new SqlParameter("@dispatch", (int)Dispatch.DelBookRecords));
                cmd.Parameters.Add(new SqlParameter("@finYear", selYear));
                cmd.Parameters.Add(new SqlParameter("@Date1", dt1));
                cmd.Parameters.Add(new SqlParameter("@Date2", dt2));

                cmd.ExecuteNonQuery();
                tran.Commit();
                retStr = JsonConvert.SerializeObject(new JObject
                {
                    { "status", "success" },
                    { "message", "Deleted Successfully !" }
                });
            }
            catch (Exception ex)
            {
                retStr = JsonConvert.SerializeObject(new JObject
                {
                    { "status", "failed" },
                    { "error", ex.Message }
                });

                tran.Rollback();
            }
            finally
            {
                con.Close();
            }
        }

        Response.Write(retStr);
    }

    /// <summary>
    /// Works the same way as doBookRecsDelete, but with dispatch DelBooks and temp table #table.
    /// Each item must carry name, tan, f26Count and acntCount, and accountsName stays null. All
    /// steps run in one transaction that is rolled back on any error.
    /// </summary>
    private void doBooksDelete()
    {
        int selYear = Convert.ToInt32(Request.QueryString["finYear"]);
        string codeNo = ISOLUtil.PartyCode;
        DateTime dt1 = new DateTime(selYear, 4, 1);
        DateTime dt2 = new DateTime(selYear + 1, 3, 31);
        DataTable recsList = JsonConvert.DeserializeObject<DataTable>(InputData);
        string runSql = null;
        string retStr = null;
        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();
            SqlTransaction tran = con.BeginTransaction();
            try
            {
                SqlCommand cmd = null;
                runSql = "Create Table #table([name] varchar(255), [tan] varchar(10), [accountsName] varchar(255), "
                    + "[f26Count] int, [acntCount] int)";
                cmd = new SqlCommand(runSql, con, tran);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                using (SqlBulkCopy bulkInst = new SqlBulkCopy(con, SqlBulkCopyOptions.Default, tran))
                {
                    bulkInst.DestinationTableName = "#table";
                    bulkInst.ColumnMappings.Add("name", "name");
                    bulkInst.ColumnMappings.Add("tan", "tan");
                    bulkInst.ColumnMappings.Add("f26Count", "f26Count");
                    bulkInst.ColumnMappings.Add("acntCount", "acntCount");

                    bulkInst.WriteToServer(recsList);
                }

                cmd = new SqlCommand("usp_indus_F26AsRecon_util", con, tran);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@Codeno", codeNo));
                cmd.Parameters.Add(new SqlParameter("@dispatch", (int)Dispatch.DelBooks));
                cmd.Parameters.Add(new SqlParameter("@finYear", selYear));
                cmd.Parameters.Add(new SqlParameter("@Date1", dt1));
                cmd.Parameters.Add(new SqlParameter("@Date2", dt2));

                cmd.ExecuteNonQuery();
                tran.Commit();
                retStr= JsonConvert.SerializeObject(new JObject
                    {
                        { "status", "success" },
                        { "message", "Deleted Successfully !" }
                    });
            }
            catch(Exception ex)
            {
                retStr = JsonConvert.SerializeObject(new JObject{
                        { "status", "failed" },
                        { "error", ex.Message }
                    });

                tran.Rollback();
            }
            finally
            {
                con.Close();
            }
        }

        Response.Write(retStr);
    }

    /// <summary>
    /// Removes one ledger from a custom group. Body: {itemName, groupName}. Rows of the party with
    /// that Name whose CustomName equals groupName get CustomName cleared, and the reply is success
    /// however many rows changed.
    /// </summary>
    private void deleteGroupLedgerName()
    {
        JObject jsonObj = JsonConvert.DeserializeObject<JObject>(InputData);

        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            var itemName = jsonObj.Property("itemName").Value.ToObject<string>();
            var grpName = jsonObj.Property("groupName").Value.ToObject<string>();

            string runSql = "Update dbo.tbl_indus_F26AsRecon_AccountsData Set CustomName=Null " +
                "Where Codeno=@Codeno And Name=@Name And CustomName=@groupName";

            if (!String.IsNullOrEmpty(runSql))
            {
                SqlCommand cmd = new SqlCommand(runSql, con)
                {
                    CommandType = CommandType.Text,
                    Parameters = {
                        new SqlParameter("@Codeno", ISOLUtil.PartyCode),
                        new SqlParameter("@Name", itemName),
                        new SqlParameter("@groupName", grpName)
                    }
                };

                cmd.ExecuteNonQuery();
            }

            con.Close();
        }

        Response.Write("{ \"status\":\"success\" }");
    }

    /// <summary>
    /// Dissolves a custom group with three statements whose order matters. First, TDS rows matched
    /// to the group's book rows are unmatched, because that join needs the book rows' MatchID and
    /// CustomName. Next, the book rows lose both values. Last, master-list entries whose
    /// accountsName is the group name are deleted.
    /// </summary>
    private void deleteLedgerGroupName()
    {
        JObject jsonObj = JsonConvert.DeserializeObject<JObject>(InputData);

        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            var grpName = jsonObj.Property("groupName").Value.ToObject<string>();

            string runSql = "Update t Set t.MatchID=Null From tbl_indus_F26AsRecon_TdsTcsData t " 
                + "Join tbl_indus_F26AsRecon_AccountsData a On t.Codeno=a.Codeno "
                + "And t.MatchID=a.MatchID Where a.Codeno=@Codeno And a.CustomName=@GName;" 
                + "Update a Set a.MatchID=Null, a.CustomName=Null From tbl_indus_F26AsRecon_AccountsData a "
                + "Where a.Codeno=@Codeno And a.CustomName=@GName;"
                + "Delete from tbl_indus_F26AsRecon_masterList Where Codeno=@Codeno And accountsName=@GName;";

            if (!String.IsNullOrEmpty(runSql))
            {
                SqlCommand cmd = new SqlCommand(runSql, con)
                {
                    CommandType = CommandType.Text,
                    Parameters = {
                        new SqlParameter("@Codeno", ISOLUtil.PartyCode),
                        new SqlParameter("@GName", grpName)
                    }
                };

                cmd.ExecuteNonQuery();
            }

            con.Close();
        }

        Response.Write("{ \"status\":\"success\" }");
    }

    /// <summary>
    /// Returns an object keyed by group name, each listing the distinct ledger names in that group,
    /// e.g. {"Group A":[{"name":"Ledger 1"},{"name":"Ledger 2"}]}. Rows with no CustomName are left
    /// out by the query.
    /// </summary>
    private void getLedgersGroupName()
    {
        DataTable tableLed = new DataTable("ledGrpList");
        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            string sql = "Select CustomName, Name From tbl_indus_F26AsRecon_AccountsData Where Codeno=@Codeno And IsNull(Customname,'') <> '' Order By Customname";

            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
            SqlDataAdapter rdr = new SqlDataAdapter(cmd);
            rdr.Fill(tableLed);

            con.Close();
        }

        JObject jout = new JObject();
        var dView = tableLed.DefaultView;
        var dissTble = dView.ToTable(true, "CustomName");

        foreach (DataRow r in dissTble.Rows)
        {
            string grpName = $"{r["CustomName"]}";
            JArray jArr = new JArray();
            // Single quotes are doubled for the RowFilter expression, so a group named O'Neil is
            // filtered as 'O''Neil'.
            dView.RowFilter = String.Format("CustomName = '{0}'", grpName.Replace("'", "''"));
            var lstTable = dView.ToTable(true, "name");
            foreach (DataRow lR in lstTable.Rows)
            {
                JObject j = new JObject();
                j.Add("name", $"{lR["name"]}");
                jArr.Add(j);
            }
            jout.Add(grpName, jArr);
        }

        Response.Write(JsonConvert.SerializeObject(jout));
    }

    private void setLedgersGroupName()
    {
        JObject jsonObj = JsonConvert.DeserializeObject<JObject>(InputData);

        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            string runSql = "";
            List<SqlParameter> itemParams = new List<SqlParameter>();
            int paramIndex = 0;
            foreach (var prop in jsonObj.Properties())
            {
                JArray list = jsonObj[prop.Name].Value<JArray>();
                foreach (JObject itm in list)
                {
                    runSql += String.Format("Update tbl_indus_F26AsRecon_AccountsData Set CustomName=@grpName{0} " +
                        "Where Codeno=@Codeno And Name=@itmName{0};", paramIndex);
                    itemParams.Add(new SqlParameter("@grpName" + paramIndex, prop.Name));
                    itemParams.Add(new SqlParameter("@itmName" + paramIndex,
                        (object)itm.Property("name").Value.ToObject<string>() ?? String.Empty));
                    paramIndex++;
                }
            }

            if (!String.IsNullOrEmpty(runSql))
            {
                SqlCommand cmd = new SqlCommand(runSql, con)
                {
                    CommandType = CommandType.Text,
                    Parameters = { new SqlParameter("@Codeno", ISOLUtil.PartyCode) }
                };
                cmd.Parameters.AddRange(itemParams.ToArray());

                cmd.ExecuteNonQuery();
            }

            con.Close();
        }

        Response.Write("{ \"status\":\"success\" }");
    }

    /// <summary>
    /// Fills importPopup.html with the last 26AS and books import times of the party and year,
    /// formatted dd/MM/yyyy HH:mm:ss. It leaves __/__/____ where no time was stamped or no row
    /// exists, and the reply is HTML, not JSON.
    /// </summary>
    private void transferPopup()
    {
        var finYear = Request.QueryString["finYear"];

        DataTable tableInfo = new DataTable("ImportDetails");
        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            string sql = "Select [Form26AsImpDate], [BooksImpDate] From [dbo].[tbl_indus_F26AsRecon_ImportDetails] Where Codeno=@Codeno And [Finyear]=@Year;";

            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
            cmd.Parameters.Add(new SqlParameter("@Year", finYear));
            SqlDataAdapter rdr = new SqlDataAdapter(cmd);
            rdr.Fill(tableInfo);

            con.Close();
        }

        var date26As = "__/__/____";
        var dateAccnts = "__/__/____";

        if (tableInfo != null && tableInfo.Rows.Count > 0)
        {
            DataRow r = tableInfo.Rows[0];
            if (r["Form26AsImpDate"] != DBNull.Value)
                date26As = r.Field<DateTime>("Form26AsImpDate").ToString("dd/MM/yyyy HH:mm:ss");

            if (r["BooksImpDate"] != DBNull.Value)
                dateAccnts = r.Field<DateTime>("BooksImpDate").ToString("dd/MM/yyyy HH:mm:ss");
        }

        var html = File.ReadAllText(Server.MapPath("importPopup.html"));
        html = html.Replace("{date-26as-import}", date26As);
        html = html.Replace("{date-books-import}", dateAccnts);

        Response.ContentType = "text/html";
        Response.Write(html);
    }

    /// <summary>
    /// Returns the book rows and 26AS rows behind one mapped party as the tables acnt and tds.
    /// Body: {year, partyDtls:{tan, name}}. With a TAN, the book name comes from the master-list
    /// entry for that TAN; without one, the given name is used directly. Book rows match on Name or
    /// on a CustomName group of that name, and dates use SQL Server style 103 (dd/mm/yyyy).
    /// </summary>
    private void doViewDetails()
    {
        
        JObject jsn = JsonConvert.DeserializeObject<JObject>(InputData);
        var year = jsn.Property("year").Value.ToObject<int>();
        JObject partyDtls = jsn.Property("partyDtls").Value.ToObject<JObject>();
        var tanNo = partyDtls.Property("tan").Value.ToObject<string>();
        var name = partyDtls.Property("name").Value.ToObject<string>();

        DataSet ds = new DataSet("data");

        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
        {
            con.Open();

            // If the TAN has no master-list entry, @acntName stays null and the book query returns
            // no rows.
            string sql = "Declare @acntName Varchar(255);";
            if (String.IsNullOrEmpty(tanNo))
                sql += $"Set @acntName = @tAcntName;";
            else
                sql += $"Select @acntName = accountsName From [dbo].[tbl_indus_F26AsRecon_masterList] Where Codeno=@Codeno And [form26AsTan]=@Tan;";

            sql += "Select Convert(Varchar(10),[Date],103) As Date, [Name], [TaxLedgerAmount], [MatchID], [Id] From dbo.tbl_indus_F26AsRecon_AccountsData "
                + "Where [Codeno]=@Codeno And ( [Name]=@acntName Or ([Customname] Is Not Null And [Customname]=@acntName) );";

            // Without a TAN, the 26AS query filters on a fixed literal instead of @Tan, and @Tan
            // is then not added. The statement still runs, so Tables[1] exists for the renaming
            // below.
            if (String.IsNullOrEmpty(tanNo))
                sql += $"Select [Section], Convert(Varchar(10),[Date],103) As [Date], [TdsTcs], [MatchID], [Id] From dbo.tbl_indus_F26AsRecon_TdsTcsData "
                    + "Where [Codeno]=@Codeno And [Finyear]=@Year And [Tan]='fake_tan_number';";
            else
                sql += $"Select [Section], Convert(Varchar(10),[Date],103) As [Date], [TdsTcs], [MatchID], [Id] From dbo.tbl_indus_F26AsRecon_TdsTcsData "
                    + "Where [Codeno]=@Codeno And [Finyear]=@Year And [Tan]=@Tan;";

            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
            if (!String.IsNullOrEmpty(tanNo))
                cmd.Parameters.Add(new SqlParameter("@Tan", tanNo));
            cmd.Parameters.Add(new SqlParameter("@Year", year));
            cmd.Parameters.Add(new SqlParameter("@tAcntName", name));

            SqlDataAdapter rdr = new SqlDataAdapter(cmd);
            rdr.Fill(ds);
            ds.Tables[0].TableName = "acnt";
            ds.Tables[1].TableName = "tds";
        }

        Response.Write("{ \"status\":\"success\", \"data\": " + JsonConvert.SerializeObject(ds) + " }");
    }
    /// <summary>
    /// Copies a .txt file named by a site-relative url to
    /// Data/&lt;codeNo&gt;/&lt;year&gt;/Form26As.txt, overwriting any file already there.
    /// doProcessfiles reads it from there when modeSelvotec is a value other than S. codeNo and
    /// year come from the body, and each must keep the path inside its parent folder; for example,
    /// codeNo "..\\other" is refused as an invalid party code.
    /// </summary>
    private void MovefileToImport()
    {
        JObject jsn = JsonConvert.DeserializeObject<JObject>(InputData);
        var codeNo = jsn.GetValue("codeNo").ToObject<string>();
        var year = jsn.GetValue("year").ToObject<string>();
        var url = jsn.GetValue("url").ToObject<string>();

        string dataFolder = Server.MapPath("~/IndustrySolution/Form26ASRecon/Data");
        string folder = dataFolder;
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        folder = Path.Combine(folder, codeNo);
        if (!IsWithinFolder(dataFolder, folder))
        {
            Response.Write("{ \"status\":\"error\", \"desc\": \"Invalid party code!\" }");
            return;
        }
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        string partyFolder = folder;
        folder = Path.Combine(folder, year);
        if (!IsWithinFolder(partyFolder, folder))
        {
            Response.Write("{ \"status\":\"error\", \"desc\": \"Invalid year!\" }");
            return;
        }
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
      
        string file26As = Path.Combine(folder, "Form26As.txt");

        string srcFile = Server.MapPath(url);
        // Only the extension of the mapped source is checked; a relative url is resolved by
        // Server.MapPath against this page's folder.
        if (!Path.GetExtension(srcFile).Equals(".txt", StringComparison.OrdinalIgnoreCase))
        {
            Response.Write("{ \"status\":\"error\", \"desc\": \"Invalid file!\" }");
            return;
        }
        File.Copy(srcFile, file26As, true);

        Response.Write("{ \"status\":\"success\" }");
    }

    /// <summary>
    /// Compares full paths case-insensitively after trimming trailing separators, and is true when
    /// path equals baseFolder or lies below it. The separator after the root is required, so
    /// C:\Data\P10 is not within C:\Data\P1. Likewise, C:\Data\P1\..\P2 resolves to C:\Data\P2 and
    /// is refused.
    /// </summary>
    private static bool IsWithinFolder(string baseFolder, string path)
    {
        string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        return full.Equals(root, StringComparison.OrdinalIgnoreCase) ||
            full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Body {ledger, year}; runs Form26AsReconciliation for the party, that ledger and that year,
    /// and returns whatever JObject Start produces.
    /// </summary>
    private void doReconciliation()
    {
        post = InputData;
        JObject jsn = JsonConvert.DeserializeObject<JObject>(post);
        string codeNo = ISOLUtil.PartyCode;
        var ledgerName = jsn.Property("ledger").Value.ToObject<string>();
        var finYear = jsn.Property("year").Value.ToObject<int>();

        Form26AsReconciliation recon = new Form26AsReconciliation(codeNo, ledgerName, finYear);
        JObject jret = recon.Start();
        Response.Write(JsonConvert.SerializeObject(jret));
    }
    /// <summary>
    /// GET returns three lists: the distinct 26AS name/TAN pairs, the book parties under groups
    /// starting with "Sundry ", and the current master list. Book parties show their CustomName
    /// when set and are flagged isCustomName Y. POST replaces the whole master list with the posted
    /// one inside a transaction. It first unmatches the reconciled rows of every deductor whose
    /// mapping was removed or changed.
    /// </summary>
    private void doPartyMapping()
    {
        if (Request.HttpMethod.ToUpper() == "GET")
        {
            DataSet dsState = new DataSet("result");
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                string sql = "Select Distinct [Name], [Tan] From dbo.tbl_indus_F26AsRecon_TdsTcsData WHERE [Codeno]=@CodeNo Order by Name;";
                sql += "Select Distinct Coalesce(CustomName, [Name]) [Name], [Gstin], [tradeName], [legalName], Case When Len(IsNull(CustomName,'')) > 0 Then 'Y' Else 'N' End As isCustomName From dbo.tbl_indus_F26AsRecon_AccountsData WHERE [Codeno]=@CodeNo And BelongsTo like 'Sundry %' Order by Name;";
                sql += "Select [form26AsName], [form26AsTan], [accountsName], [accountsGstin], [tradeName], [legalName] From dbo.tbl_indus_F26AsRecon_masterList WHERE [Codeno]=@CodeNo Order by 1;";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                SqlDataAdapter rdr = new SqlDataAdapter(cmd);
                rdr.Fill(dsState);
                con.Close();
            }
            dsState.Tables[0].TableName = "table26AS";
            dsState.Tables[1].TableName = "tableAcnt";
            dsState.Tables[2].TableName = "tableList";

            Response.Write("{ \"status\":\"success\", \"data\": " + JsonConvert.SerializeObject(dsState) + " }");
        }
        else if (Request.HttpMethod.ToUpper() == "POST")
        {
            // This works for HTTP.POST
            post = InputData;
            JArray jin = JsonConvert.DeserializeObject<JArray>(post);
            // Posted items use the client's field names (f26ASname, f26AStan, fAcntname,
            // fAcntGstin, fGstinTradename, fGstinLegalname), which are renamed here to the
            // master-list column names used by the bulk copy mappings.
            var recset = jin.Select(t => new {
                Codeno = ISOLUtil.PartyCode,
                form26AsName = t.Value<string>("f26ASname"),
                form26AsTan = t.Value<string>("f26AStan"),
                accountsName = t.Value<string>("fAcntname"),
                accountsGstin = t.Value<string>("fAcntGstin"),
                tradeName = t.Value<string>("fGstinTradename"),
                legalName = t.Value<string>("fGstinLegalname")
            });

            var dt = (new Utils()).LINQResultToDataTable(recset.ToList());

            string retStr = null;
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    string sql = "Select [form26AsName], [form26AsTan], [accountsName], [accountsGstin], [tradeName], [legalName] From dbo.tbl_indus_F26AsRecon_masterList Where [Codeno]=@CodeNo;";

                    SqlCommand cmd = new SqlCommand(sql, con, tran);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                    DataTable curRows = new DataTable();
                    SqlDataAdapter rdr = new SqlDataAdapter(cmd);
                    rdr.Fill(curRows);

                    // Existing rows are compared with the posted ones by form26AsName and
                    // form26AsTan. No posted match marks the name Deleted, a different
                    // accountsName marks it Modified, and an unchanged row is left out. Example: A
                    // mapped to X and now posted as A to Y gives A Modified, while B missing from
                    // the post gives B Deleted. The result is keyed by the 26AS name alone.
                    Dictionary<string, string> items = new Dictionary<string, string>();
                    curRows.AsEnumerable().ToList().ForEach(r =>
                    {
                        var actions = dt.AsEnumerable().Where(p => p.Field<string>("form26AsName") == r.Field<string>("form26AsName")
                        && p.Field<string>("form26AsTan") == r.Field<string>("form26AsTan"));

                        if (actions.Count() == 0)
                        {
                            items[r.Field<string>("form26AsName")] = "Deleted";
                            return;
                        }

                        var first = actions.First();
                        if (r.Field<string>("accountsName") != first.Field<string>("accountsName"))
                            items[r.Field<string>("form26AsName")] = "Modified";
                    });

                    // For each changed name, book rows sharing a MatchID with that deductor's 26AS
                    // rows are unmatched first, because the second statement clears the 26AS
                    // MatchID the join relies on.
                    foreach(string str in items.Keys)
                    {
                        sql = "Update book Set book.MatchId=Null From tbl_indus_F26AsRecon_TdsTcsData selvotec Join tbl_indus_F26AsRecon_AccountsData book "
                            + "On book.Codeno=selvotec.Codeno And book.MatchID=selvotec.MatchID Where selvotec.Codeno=@Codeno And selvotec.Name=@Name And selvotec.MatchID Is Not Null;"
                            + "Update selvotec Set selvotec.MatchId=Null From tbl_indus_F26AsRecon_TdsTcsData selvotec Where selvotec.Codeno=@Codeno And selvotec.Name=@Name And selvotec.MatchID Is Not Null";

                        cmd = new SqlCommand(sql, con, tran);
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                        cmd.Parameters.Add(new SqlParameter("@Name", str));
                        cmd.ExecuteNonQuery();
                    }

                    // The master list is replaced as a whole: every row of the party is deleted
                    // and the posted set is inserted, so an empty post leaves it empty.
                    sql = "Delete From dbo.tbl_indus_F26AsRecon_masterList Where [Codeno]=@CodeNo;";
                    cmd = new SqlCommand(sql, con, tran);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                    cmd.ExecuteNonQuery();

                    if (dt.Rows.Count > 0)
                    {
                        using (SqlBulkCopy bulkInst = new SqlBulkCopy(con, SqlBulkCopyOptions.Default, tran))
                        {
                            bulkInst.DestinationTableName = "tbl_indus_F26AsRecon_masterList";

                            bulkInst.ColumnMappings.Add("Codeno", "Codeno");
                            bulkInst.ColumnMappings.Add("form26AsName", "form26AsName");
                            bulkInst.ColumnMappings.Add("form26AsTan", "form26AsTan");
                            bulkInst.ColumnMappings.Add("accountsName", "accountsName");
                            bulkInst.ColumnMappings.Add("accountsGstin", "accountsGstin");
                            bulkInst.ColumnMappings.Add("tradeName", "tradeName");
                            bulkInst.ColumnMappings.Add("legalName", "legalName");

                            bulkInst.WriteToServer(dt);
                        }

                    }

                    tran.Commit();
                    retStr = JsonConvert.SerializeObject(new JObject{{ "status", "success" }});
                }
                catch (Exception ex)
                {
                    retStr = JsonConvert.SerializeObject(new JObject
                    {
                        { "status", "failed" },
                        { "error", ex.Message }
                    });

                    tran.Rollback();
                }
                finally
                {
                    con.Close();
                }
            }

            Response.Write(retStr);
        }
    }
    /// <summary>
    /// GET returns the stored ITD and CPC login fields of the party plus the form26AsLargeCase flag
    /// for the year, or status missing when the party has no miscInfo row. POST saves those login
    /// fields.
    /// </summary>
    private void doProcessITDCred()
    {
        var method = Request.HttpMethod.ToUpper();
        if (method == "GET")
        {
            var year = Request.QueryString["finYear"];


            DataTable tableInfo = new DataTable("miscInfo");
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();

                // The left join keeps the party's miscInfo row even when no ImportDetails row
                // exists for the year; form26AsLargeCase is then null and is reported as false.
                string sql = "Select a.*, b.form26AsLargeCase From dbo.tbl_indus_F26AsRecon_miscInfo a " 
                + "Left Join dbo.tbl_indus_F26AsRecon_ImportDetails b On b.Codeno=a.Codeno And b.Finyear=@finYear WHERE a.[Codeno]=@Codeno;";

                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@finYear", year));

                SqlDataAdapter rdr = new SqlDataAdapter(cmd);
                rdr.Fill(tableInfo);
                con.Close();
            }

            JObject jret = new JObject();

            if (tableInfo.Rows.Count <= 0)
            {
                jret.Add("status", "missing");
                Response.Write(JsonConvert.SerializeObject(jret));
                return;
            }

            jret.Add("status", "success");
            var jrow = tableInfo.Rows[0];
            string dobdodStr = $"{jrow["ITD_dobdod"]}";
            jret.Add("userid", $"{jrow["ITD_userid"]}");
            jret.Add("passwd", $"{jrow["ITD_passwd"]}");
            // dobdod is sent as dd/MM/yyyy, or as null when not stored; Convert.ToDateTime parses
            // the column's text form with the current culture.
            if (!String.IsNullOrEmpty(dobdodStr))
                jret.Add("dobdod", Convert.ToDateTime(dobdodStr).ToString("dd/MM/yyyy"));
            else
                jret.Add("dobdod", null);
            jret.Add("tracesuserid", $"{jrow["CPC_userid"]}");
            jret.Add("tracespasswd", $"{jrow["CPC_passwd"]}");
            if (jrow["form26AsLargeCase"] != DBNull.Value)
                jret.Add("form26Large", Convert.ToBoolean(jrow["form26AsLargeCase"]));
            else
                jret.Add("form26Large", false);

            Response.Write(JsonConvert.SerializeObject(jret));

            return;
        }
        else if(method == "POST")
        {
            post = InputData;
            JObject jsn = JsonConvert.DeserializeObject<JObject>(post);
            string userid = jsn.Property("userid").Value.ToObject<string>();
            string passwd = jsn.Property("passwd").Value.ToObject<string>();
            DateTime dobdod = jsn.Property("dobdod").Value.ToObject<DateTime>();
            string tracesuserid = jsn.Property("tracesuserid").Value.ToObject<string>();
            string tracespasswd = jsn.Property("tracespasswd").Value.ToObject<string>();
            using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionString))
            {
                con.Open();
                // Inserts when the party has no row and updates otherwise, keeping one miscInfo
                // row per party. userid is stored upper-cased, and empty TRACES fields are stored
                // as NULL.
                string sql = "If Not Exists(Select Codeno From dbo.tbl_indus_F26AsRecon_miscInfo WHERE [Codeno]=@CodeNo) " +
                    "Begin Insert Into dbo.tbl_indus_F26AsRecon_miscInfo([Codeno], [ITD_userid], [ITD_passwd], [ITD_dobdod], [CPC_userid], [CPC_passwd]) " +
                    "Values( @Codeno, @userid, @passwd, @dobdod, @tracesuserid, @tracespasswd ) End Else Begin " +
                    "Update dbo.tbl_indus_F26AsRecon_miscInfo Set [ITD_userid]=@userid, [ITD_passwd]=@passwd, [ITD_dobdod]=@dobdod, " +
                    "[CPC_userid]=@tracesuserid, [CPC_passwd]=@tracespasswd " +
                    "Where [Codeno]=@Codeno End";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@userid", userid.ToUpper()));
                cmd.Parameters.Add(new SqlParameter("@passwd", passwd));
                cmd.Parameters.Add(new SqlParameter("@dobdod", dobdod));

                if(String.IsNullOrEmpty(tracesuserid))
                    cmd.Parameters.Add(new SqlParameter("@tracesuserid", DBNull.Value));
                else
                    cmd.Parameters.Add(new SqlParameter("@tracesuserid", tracesuserid));

                if (String.IsNullOrEmpty(tracespasswd))
                    cmd.Parameters.Add(new SqlParameter("@tracespasswd", DBNull.Value));
                else
                    cmd.Parameters.Add(new SqlParameter("@tracespasswd", tracespasswd));

                cmd.ExecuteNonQuery();
                con.Close();
            }

            JObject jret = new JObject();
            jret.Add("status", "success");
            Response.Write(JsonConvert.SerializeObject(jret));
        }
    }

    /// <summary>
    /// Pairs names from the first result set (book parties with Gstin) with rows of the second
    /// (26AS Name and Tan), both sorted by Name. Each book name is tried first, then the GSTIN's
    /// trade and legal names when known. For each candidate, the 26AS rows are scanned for an exact
    /// match ignoring case, then equal SimplifyName forms, then those forms with spaces and dots
    /// removed. The first hit wins, and that 26AS row is removed so it cannot be paired twice.
    /// </summary>
    private DataTable AutoMapParty(DataSet rsLParty, Dictionary<string, CtinDetail> distinctCtinDtls)
    {
        DataTable table26As = rsLParty.Tables[0];
        DataTable tableAcnt = rsLParty.Tables[1];

        DataTable tableMatch = new DataTable();
        tableMatch.Columns.AddRange(new DataColumn[] {
            new DataColumn("Codeno", typeof(string)),
            new DataColumn("form26AsName", typeof(string)),
            new DataColumn("form26AsTan", typeof(string)),
            new DataColumn("accountsName", typeof(string)),
            new DataColumn("accountsGstin", typeof(string)),
            new DataColumn("tradeName", typeof(string)),
            new DataColumn("legalName", typeof(string))
        });
        tableMatch.Columns["Codeno"].DefaultValue = ISOLUtil.PartyCode;
        tableMatch.AcceptChanges();

        // Sorting both sides by Name fixes which row is found first when several would match.
        var dView = table26As.DefaultView;
        dView.Sort = "Name";
        table26As = dView.ToTable();

        dView = tableAcnt.DefaultView;
        dView.Sort = "Name";
        tableAcnt = dView.ToTable();

        foreach (DataRow r in table26As.Rows)
        {
            CtinDetail cdtl = null;
            DataRow selDr = null;
            string acntName = $"{r["Name"]}";
            string gstin = $"{r["Gstin"]}";
            if (gstin.Length == 15 && distinctCtinDtls.ContainsKey(gstin))
                cdtl = distinctCtinDtls[gstin];

            string[] serachStrings = new string[] { acntName };
            if(cdtl != null)
            {
                Array.Resize(ref serachStrings, serachStrings.Length + 1);
                serachStrings[serachStrings.Length - 1] = cdtl.TradeName;
                Array.Resize(ref serachStrings, serachStrings.Length + 1);
                serachStrings[serachStrings.Length - 1] = cdtl.LegalName;
            }

            // The loop stops at the first search string that finds a row. "ABC PVT LTD" and
            // "A.B.C. Private Limited" differ as text and as simplified forms ("ABC PRIVATE
            // LIMITED" against "A B C PRIVATE LIMITED"). Both give "ABCPRIVATELIMITED" once spaces
            // are removed, so they pair.
            for(int schIndex = 0; schIndex < serachStrings.Length && selDr == null; schIndex ++)
            {
                string schStr = serachStrings[schIndex];
                foreach (DataRow a in tableAcnt.Rows)
                {
                    string acNme = $"{a["Name"]}";
                    if (schStr.ToUpper() == acNme.ToUpper())
                    {
                        selDr = a;
                        break;
                    }

                    string acntSimple = SimplifyName(schStr);
                    string acntSimple1 = SimplifyName(acNme);
                    if (acntSimple == acntSimple1)
                    {
                        selDr = a;
                        break;
                    }

                    string part1 = acntSimple.Replace(" ", "").Replace(".", "");
                    string part2 = acntSimple1.Replace(" ", "").Replace(".", "");
                    if (part1 == part2)
                    {
                        selDr = a;
                        break;
                    }
                }
            }

            if(selDr != null)
            {
                // The 26AS side goes into form26AsName and form26AsTan, and the book name into
                // accountsName. GSTIN names are added only when the lookup had them, and Codeno
                // comes from the column default.
                DataRow newR = tableMatch.NewRow();
                newR["form26AsName"] = selDr["Name"];
                newR["form26AsTan"] = selDr["Tan"];
                newR["accountsName"] = r["Name"];
                if(cdtl != null)
                {
                    newR["accountsGstin"] = gstin;
                    newR["tradeName"] = cdtl.TradeName;
                    newR["legalName"] = cdtl.LegalName;
                }

                tableMatch.Rows.Add(newR);
                tableAcnt.Rows.Remove(selDr);
            }
        }

        // ToTable with distinct set to true drops rows that are identical in all seven columns
        // before they are bulk-inserted.
        var dv = tableMatch.DefaultView;
        tableMatch = dv.ToTable(true, new string[] {
            "Codeno",
            "form26AsName",
            "form26AsTan",
            "accountsName",
            "accountsGstin",
            "tradeName",
            "legalName"
        });

        return tableMatch;
    }

    /// <summary>
    /// Upper-cases the name, splits it on spaces and dots, and joins the words with single spaces.
    /// Along the way it expands (P) and PVT to PRIVATE, LTD to LIMITED, CO to COMPANY and &amp; to
    /// AND. Example: "Shah &amp; Co." becomes "SHAH AND COMPANY", the same as "Shah and Company".
    /// </summary>
    private string SimplifyName(string Name)
    {
        string[] words = Name.ToUpper().Split(new string[] { " ", "." }, StringSplitOptions.RemoveEmptyEntries);
        string retStr = string.Empty;
        foreach (string wd in words)
        {
            switch (wd)
            {
                case ".":
                    continue;

                case "(P)":
                case "PVT":
                case "PVT.":
                    retStr += "PRIVATE";
                    break;

                case "LTD":
                case "LTD.":
                    retStr += "LIMITED";
                    break;

                case "CO":
                case "CO.":
                    retStr += "COMPANY";
                    break;
                case "&":
                    retStr += "AND";
                    break;

                default:
                    retStr += wd;
                    break;
            }

            retStr += " ";
        }

        return retStr.Trim();
    }

    /// <summary>
    /// Converts the XML export at file into the Accounts.json layout. The text is wrapped in a List
    /// element so that a file with several top-level elements (ExportDtls followed by many Voucher
    /// elements) loads as one document. The indented JSON is written beside the input with a .json
    /// extension, e.g. Accounts.xml gives Accounts.json, and that path is returned.
    /// </summary>
    private string processTallyXML(string file)
    {
        string strIn = "<List>" + File.ReadAllText(file) + "</List>";
        System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
        xDoc.XmlResolver = null;
        xDoc.LoadXml(strIn);
        //Assigns the namespace to be used.
        System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(xDoc.NameTable);

        //Locate the node.
        System.Xml.XmlNode xnode = xDoc.DocumentElement.SelectSingleNode("ExportDtls", nsmgr);
        JObject jexp = new JObject();
        // Each child of ExportDtls becomes a string property, e.g. <From>01/04/2023</From> gives
        // "From":"01/04/2023", which doProcessfiles later splits on '/'.
        foreach (System.Xml.XmlNode node in xnode.ChildNodes)
            jexp.Add(node.Name, node.InnerText);

        System.Xml.XmlNodeList xnodes = xDoc.DocumentElement.SelectNodes("Voucher", nsmgr);
        JArray jarr = new JArray();
        foreach (System.Xml.XmlNode node in xnodes)
        {
            // Json.NET turns an XmlNode into an object keyed by the element name, e.g.
            // {"Voucher":{...}}, so the inner object is unwrapped; attributes appear with an @
            // prefix.
            var s1 = JsonConvert.SerializeObject(node);
            var j = JsonConvert.DeserializeObject<JObject>(s1);
            var partA = j.Property("Voucher").Value.ToObject<JObject>();
            jarr.Add(partA);
        }

        var jTop = new JObject();
        jTop.Add("ExportDtls", jexp);
        jTop.Add("Voucher", jarr);

        var jsonSettings = new JsonSerializerSettings();
        jsonSettings.Formatting = Formatting.Indented;
        jsonSettings.NullValueHandling = NullValueHandling.Include;

        string json = JsonConvert.SerializeObject(jTop, jsonSettings);
        string outFile = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".json");

        File.WriteAllText(outFile, json);

        return outFile;
    }

    /// <summary>
    /// Stores codeNo from the body in sCodeno and Session["CodeNo"], then looks up the party's name
    /// in the pmnam table of the CalriMex database, taking only rows whose changedt is empty or
    /// null. The lookup is keyed by ISOLUtil.PartyCode, and the reply carries the first name found,
    /// trimmed and upper-cased, or an empty string.
    /// </summary>
    private void doStartup()
    {
        post = InputData;
        JObject jsn = JsonConvert.DeserializeObject<JObject>(post);
        sCodeno = jsn.Property("codeNo").Value.ToObject<string>();
        Session["CodeNo"] = sCodeno;

        DataTable dtName = new DataTable("pmnam");
        using (SqlConnection con = new SqlConnection(ISOLUtil.ConnectionStringCalriMex))
        {
            con.Open();

            string sql = "SELECT name FROM dbo.pmnam WHERE [CodeNo]=@CodeNo And IsNull(changedt,'') = '';";

            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
            SqlDataAdapter rdr = new SqlDataAdapter(cmd);
            rdr.Fill(dtName);

            con.Close();
        }

        JObject jret = new JObject();
        jret.Add("status", "success");
        jret.Add("party", dtName.Rows.Count > 0 ? $"{dtName.Rows[0]["name"]}".Trim().ToUpper() : "");
        Response.Write(JsonConvert.SerializeObject(jret));
    }
}
