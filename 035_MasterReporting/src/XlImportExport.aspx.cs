/*
 * Lets a user download a blank spreadsheet template for the current client, upload a filled-in
 * copy, check its rows and import them as partners, directors or trustees. Page_Load runs on every
 * request and reads the client code and status from session. From the status it picks the
 * template, the file-name prefix and the per-client working file, and every click handler relies
 * on these fields. An upload goes from BtnImport_Click through ExcelLib into a DataTable, then to
 * FillInDatabase, which picks a Collect method by status to check each row and build an output
 * table. A Save method then hands that table to the uspInsertPartnerFromXl stored procedure, as
 * XML or through a bulk copy into a tempdb table, while any failed check sets the shared IsError
 * flag, which blocks the save and raises a browser alert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ImportExportLibrary;
using CalriMex.Function;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using NativeExcel;

public partial class Master_MemberInfo_XlImportExport : System.Web.UI.Page
{
    /// <summary>
    /// Prefix of the per-client working file name; Page_Load replaces it for director and trustee
    /// statuses, so status 8 with client code "C1" gives XlTrusteeTaxC1.xls.
    /// </summary>
    string filetag = "XlMemberTax";
    /// <summary>
    /// Physical path of the ExcelUpload folder under Master/MemberInfo; Page_Load creates it when
    /// absent.
    /// </summary>
    private string ExcelUpload;
    /// <summary>
    /// TamplateFile first holds the template folder path and BtnOpenExcelFile_Click may swap in the
    /// working file path. CodeId is the session client code. Status keeps 5 when session has no
    /// TStatus; 5 matches neither the director group (12, 13, 14, 16) nor trustee (8), so the
    /// member template and partner import are used.
    /// </summary>
    string TamplateFile, CodeId = string.Empty;  private short Status = 5;
    /// <summary>
    /// Set by SavePartnerData and SaveDirectorData; SaveTrusteeData and the Collect methods declare
    /// locals of the same name that hide this field.
    /// </summary>
    DataTable TblGrid;
    /// <summary>
    /// Rebuilt on each Page_Load and used by the partner and director saves.
    /// </summary>
    private Database DbTax;
    /// <summary>
    /// Query-string value handed on to FrmTrustee, FrmPartners and FrmOpenExl so those pages
    /// receive it back.
    /// </summary>
    string ExitForm;
    /// <summary>
    /// Blank template workbook chosen by Status; btnNew_Click copies it and BtnOpenExcelFile_Click
    /// sends it when no working file exists.
    /// </summary>
    string _SourceName = "";
    /// <summary>
    /// Physical path of the client's working workbook; whether it exists decides if the Delete,
    /// Edit and Save buttons are enabled.
    /// </summary>
    string _DestinationFile="";
    /// <summary>
    /// Bare file name (prefix + client code + ".xls") used in client scripts and in the FrmOpenExl
    /// link.
    /// </summary>
    string FlNm = "";
    /// <summary>
    /// Set by any failed row check or collection exception and never cleared here; a new page
    /// object is created for each request, so each postback starts with it false.
    /// </summary>
    bool IsError = false;
    /// <summary>
    /// Shared by the validation methods; each check assigns a new Regex and Match before testing,
    /// so no state carries between checks.
    /// </summary>
    Regex reg;
    Match mch;
    /// <summary>
    /// Recomputes every field before any click handler runs, because the handlers depend on Status,
    /// file names and paths being set for this request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Builds an Enterprise Library database over the SQL Client provider using the connection
        // string from Function.GetDatabaseString(0, 0).
        DbTax = new GenericDatabase(new Function().GetDatabaseString(0, 0), System.Data.Common.DbProviderFactories.GetFactory("System.Data.SqlClient")); 
        if (Request.QueryString["ExitForm"] != null)
        {
            ExitForm = Request.QueryString["ExitForm"].ToString().Trim();
        }
        // The folder is created on demand so the later SaveAs and File.Copy calls have a target
        // directory.
        ExcelUpload = Server.MapPath("~//Master//MemberInfo//") + "ExcelUpload";
        if (!System.IO.Directory.Exists(ExcelUpload))
        {
            System.IO.Directory.CreateDirectory(ExcelUpload);
        }
        // Without a client code the page cannot name files or import; Response.Redirect(url) ends
        // the response, so the session reads below are not reached.
        if (Session["TCodeNo"] == null)
        {
            Response.Redirect("~/Tax/Default.aspx");
        }
        // Converted to short; a non-numeric session value throws here.
        if (Session["TStatus"] != null)
        {
            this.Status = Convert.ToInt16(Session["TStatus"]);
        }
        this.CodeId = Session["TCodeNo"].ToString();
        LblCode.Text = Session["TCodeNo"].ToString();
        TamplateFile = Server.MapPath("~//Tax//Partners//") + "TamplateFile//";
        if (!System.IO.Directory.Exists(TamplateFile))
        {
            System.IO.Directory.CreateDirectory(TamplateFile);
        }
        string tmpFilePath;
        if (System.IO.Directory.GetFiles(TamplateFile).Length == 0)
        {
            tmpFilePath = Server.MapPath("~//Tax//format//ShHelp.doc");
        }
        // Status picks the template and prefix: 12, 13, 14 and 16 use the director layout, 8 the
        // trustee layout, 3 the HUF member layout, and all others the plain member layout.
        if (Status == 12 || Status == 13 || Status == 14 || Status==16)
        {
            filetag = "XlDirTax";
            _SourceName = Server.MapPath("~/Tax/Format/Directorformat.xls");
        }
        else if (Status == 8)
        {
            filetag = "XlTrusteeTax";
            _SourceName = Server.MapPath("~/Tax/Format/Trusteeformat.xls");
        }
        else if (Status == 3||Status==8)
        {
            _SourceName = Server.MapPath("~/Tax/Format/MemberformatHUF.xls");
        }
        else
        {
            _SourceName = Server.MapPath("~/Tax/Format/Memberformat.xls");
        }
       
        // For example prefix XlMemberTax and client code "A12" give XlMemberTaxA12.xls.
        FlNm = filetag + Session["TCodeNo"].ToString() + ".xls";
        // Server.MapPath resolves this relative to the page's own folder.
        _DestinationFile = Server.MapPath("ExcelUpload\\"+FlNm);
        // With no working file yet, editing, saving and deleting stay disabled until btnNew_Click
        // copies the template.
        if (!System.IO.File.Exists(_DestinationFile))
        {
            btnDel.Enabled = false;
            btnEdit.Enabled = false;
            btnSave.Enabled = false;
        }

        // The help document is opened in the browser through the onclick attribute, so
        // BtnInst_Click itself does nothing.
        tmpFilePath = "TamplateFile/ShHelp.doc";
        BtnInst.Attributes.Add("onclick","window.open('" + tmpFilePath + "');");
        // The import button is hidden; choosing a file in FlUpFile fires its postback through
        // onchange, so the import starts as soon as a file is picked.
        BtnImport.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        string _jsSelectAll = this.ClientScript.GetPostBackEventReference(BtnImport, "");
        FlUpFile.Attributes.Add("onchange", _jsSelectAll);
        // The client Show() confirmation runs first; if it returns false, the delete postback is
        // cancelled.
        btnDel.Attributes.Add("onclick", "return Show();");
    }

    /// <summary>
    /// Saves the upload under the fixed per-client name, reads it into a DataTable and hands it to
    /// FillInDatabase.
    /// </summary>
    protected void BtnImport_Click(object sender, EventArgs e)
    {
        // Empties log.txt in the page's folder before each import.
        WFileName1();
        string sFolderPath = "";
        string sFName = "ExcelUpload";
        string fname = filetag + Session["TCodeNo"].ToString() + ".xls";
        string filePath = FlUpFile.FileName;
        // The upload is stored under the fixed per-client name, not the name it was uploaded with,
        // so a new upload replaces the previous one and the other handlers find it through FlNm.
        filePath = sFName + "\\" + fname;
        sFolderPath = Server.MapPath(filePath);
        FlUpFile.SaveAs(sFolderPath);
        // Stops the import when no file was chosen.
        if (FlUpFile.FileName.Trim() == "")
        {
            return;
        }
        ImportExportLibrary.ExcelLib objExcel = new ImportExportLibrary.ExcelLib();
        DataTable dt;

        // Only the last argument differs between layouts: 11 for directors, 14 for members and 13
        // for trustees; the director and member Collect methods read column indexes up to 10 and
        // 13 respectively.
        if (Status == 12 || Status == 13 || Status == 14 || Status == 16)
        {
            dt = objExcel.FillExcelInTable(sFolderPath, 2, 2, 1, 11, false);
        }
        else if (Status != 8)
        {
            dt = objExcel.FillExcelInTable(sFolderPath, 2, 2, 1, 14, false);
        }
        else
        {
            dt = objExcel.FillExcelInTable(sFolderPath, 2, 2, 1, 13, false);

        }
        // Drops header rows: if the first row's first cell is "name" (any case), one row is
        // removed; if it is the second row's, two rows are removed, for example a title row
        // followed by a "Name" header row. A table with a single row is left unchanged.
        if (dt.Rows.Count > 1)
        {
            if (dt.Rows[0][0].ToString().ToLower().Equals("name"))
            {
                dt.Rows.RemoveAt(0);
            }
            else if (dt.Rows[1][0].ToString().ToLower().Equals("name"))
            {
                dt.Rows.RemoveAt(0);
                dt.Rows.RemoveAt(0);
            }
        }
        FillInDatabase(dt);
    }
    /// <summary>
    /// Returns to the trustee list for status 8 and to the partner list otherwise, carrying
    /// ExitForm back.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        if (Status == 8)
        {
            Response.Redirect("~/Master/MemberInfo/FrmTrustee.aspx?ExitForm=" + ExitForm);
        }
        else
        {
            Response.Redirect("~/Master/MemberInfo/FrmPartners.aspx?ExitForm=" + ExitForm);
        }
    }
    /// <summary>
    /// Registers a client ShowMessage call with the return page; ExitForm is JavaScript-encoded so
    /// any quote in it stays inside the string literal.
    /// </summary>
    void GetReturn()
    {
        if (Status == 8)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "ShowMessage('FrmTrustee.aspx?ExitForm=" + HttpUtility.JavaScriptStringEncode(ExitForm) + "');", true);
        }
        else
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "ShowMessage('FrmPartners.aspx?ExitForm=" + HttpUtility.JavaScriptStringEncode(ExitForm) + "');", true);
        }
    }
    protected void BtnInst_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// hdnCheckAX, set in the browser, picks between handing the workbook to a client-side object
    /// and streaming it as a download.
    /// </summary>
    protected void BtnOpenExcelFile_Click(object sender, EventArgs e)
    {
        FlNm = filetag + Session["TCodeNo"].ToString() + ".xls";
        // The workbook bytes (the working file if present, else the blank template) go into
        // hdnExcelData as Base64. The startup script defines SaveOpenExcel, which passes those
        // bytes and FlNm to objCOUtil and then clears the hidden field so the data is not posted
        // back again.
        if (hdnCheckAX.Value.ToLower() == "true")
        {
            if (File.Exists(Server.MapPath("ExcelUpload\\" + FlNm)))
            {
                hdnExcelData.Value = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("ExcelUpload/" + FlNm)));
            }
            else
            {
                hdnExcelData.Value = Convert.ToBase64String(File.ReadAllBytes(_SourceName));
            }
            string _jsSelectAll1 = "function SaveOpenExcel() { objCOUtil.SaveOpenExcel(document.getElementById('hdnExcelData').value,'" + FlNm + "'); document.getElementById('hdnExcelData').value = ''; }";
            ClientScript.RegisterStartupScript(this.GetType(), "Script1", _jsSelectAll1, true);
        }
        else
        {
            // When a working file exists it replaces TamplateFile as the file to stream.
            if (System.IO.File.Exists(_DestinationFile))
            {
                TamplateFile = _DestinationFile;
            }
            OpenInNewWindow(TamplateFile);
        }
    }
    /// <summary>
    /// Opens the workbook with NativeExcel and writes it to the response as an attachment.
    /// </summary>
    protected void OpenInNewWindow(string FilePath)
    {
        IWorkbook wb = Factory.OpenWorkbook(FilePath);
        // The download name is the third part only when the path splits on '/' into exactly three
        // parts, e.g. "a/b/c.xls" gives "c.xls"; otherwise the name stays empty.
        string[] sPath = FilePath.Split('/');
        string sFile = "";
        if (sPath.Length == 3)
        {
            sFile = sPath[2];
        }
        if (wb != null)
        {
            // Clears buffered page output, sends the headers, writes the workbook straight into
            // the output stream, then Response.End stops the page so no markup is added after the
            // file.
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Type", "application/vnd.ms-excel");
            Response.AddHeader("Content-Disposition", "attachment;filename=" + sFile);
            Response.Flush();
            wb.SaveAs(Response.OutputStream);
            Response.End();
        }
    }
    /// <summary>
    /// Dispatches on the same status groups as Page_Load. Anything thrown out of a save is shown as
    /// an alert naming the page, taken as the URL text after its last '/'.
    /// </summary>
    protected void FillInDatabase(DataTable dt)
    {
        try
        {
            if (Status == 12 || Status == 13 || Status == 14 ||Status==16)
            {
                SaveDirectorData(dt);
            }
            else if (Status == 8)
            {
                SaveTrusteeData(dt);
            }
            else
            {
                SavePartnerData(dt);
            }

        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                "alert(\"Error occured in : '' method of '" +
                Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) +
                "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Trustee rows go through a bulk copy into a shared tempdb table and then the stored procedure
    /// with QryType InsertTrustee.
    /// </summary>
    private void SaveTrusteeData(DataTable dt)
    {
        try
        {
            DataTable TblGrid = CollectTrusteeData(dt);
            var ds = new DataSet();
            ds.Tables.Add(TblGrid);
            // Only a table that passed every row check is written.
            if (!IsError)
            {
                foreach (DataColumn col in ds.Tables[0].Columns)
                {                    
                    col.ColumnMapping = MappingType.Attribute;
                }
                Database database = new Function().GetDatabaseConnection(0, 0);
                string connectionStringnew = new Function().GetDatabaseString(0, 0);
                // Every trustee import uses the same fixed tempdb table name, so the lock keeps
                // imports in this process from dropping or filling each other's table between the
                // create, copy and procedure steps.
                lock (Master_MemberInfo_SaveExcelData.TrusteeImportLock)
                {
                string sTbleName = "tbltmpTrust";
                // Drops the table if present (an error when it is missing is swallowed by
                // TRY/CATCH), then recreates it with nine columns in the same order as
                // CollectTrusteeData's columns. It is a regular table in tempdb, not a # temp
                // table, so it stays visible to the separate connection the bulk copy opens.
                string str1 = "BEGIN TRY	EXEC ('DROP Table [tempdb].[dbo].[" + sTbleName + "]') END TRY" +
                    " BEGIN CATCH END CATCH " +
                    " CREATE TABLE [tempdb].[dbo].["
                   + sTbleName + "](PRid [int] NOT NULL,"+
                    "[prco] [varchar](10) NULL,[PRNM] [varchar](75) NULL,[PRAdd] [varchar](200) NULL,[PRcity] [varchar](50) NULL,[PRState] [int] NULL,"+
                    "[PRpin] [varchar](6) NULL,[PRPAN] [varchar](10) NULL,[prAadhar] [varchar](50) NULL)";
                DbCommand dbCommand1 = database.GetSqlStringCommand(str1);
                // int.MaxValue seconds gives the statement a practically unlimited time.
                dbCommand1.CommandTimeout = int.MaxValue;
                database.ExecuteNonQuery(dbCommand1);
                // SqlBulkCopy opens its own connection from the string; with no column mappings
                // set it matches columns by position, so names such as TCode and prco need not
                // agree.
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connectionStringnew))
                {
                    // "tempdb.." uses the default schema of the tempdb database.
                    bulkCopy.DestinationTableName = "tempdb.." + sTbleName;
                    bulkCopy.WriteToServer(TblGrid);
                    bulkCopy.Close();
                    DbCommand dbCommand = database.GetStoredProcCommand("uspInsertPartnerFromXl");
                    database.AddInParameter(dbCommand, "@ClientId", DbType.String, CodeId);
                    // Status is passed as 8 rather than the field. AssYear must be in session and
                    // numeric, otherwise the conversion throws into the catch below.
                    database.AddInParameter(dbCommand, "@Status", DbType.Int16, 8);
                    database.AddInParameter(dbCommand, "@QryType", DbType.String, "InsertTrustee");
                    database.AddInParameter(dbCommand, "@Ayear", DbType.Int16, Convert.ToInt16(Session["AssYear"].ToString()));
                    dbCommand.CommandTimeout = int.MaxValue;
                    database.ExecuteNonQuery(dbCommand);
                }
                }
                // Runs whenever the procedure completes without error, with no check of affected
                // rows.
                GetReturn();
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                "alert(\"Error occured in : '' method of SaveTrusteeData. Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Partner rows for statuses outside the director and trustee groups; the table goes to the
    /// procedure as XML with QryType InsertPartner.
    /// </summary>
    private void SavePartnerData(DataTable dt)
    {
        try
        {
            // Appends a "Status : n" line to the log under Master/OfficeAssistance.
            this.WriteWfile("Status : " + Status.ToString() + Environment.NewLine);
            // Status 3 uses the HUF sheet layout, which has no shares, dates or country.
            if (Status == 3 || Status == 8)
            {
                TblGrid = CollectPartnerDataHUF(dt);
            }
            else
            {
                TblGrid = CollectPartnerData(dt);
            }
            if (!IsError)
            {
                var ds = new DataSet();
                ds.Tables.Add(TblGrid);
                // Attribute mapping makes GetXml write each row as one element with the columns as
                // attributes, e.g. <TblPartner Name="..." City="..." /> inside <NewDataSet>.
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    col.ColumnMapping = MappingType.Attribute;
                }
                DbCommand dbCommand = DbTax.GetStoredProcCommand("uspInsertPartnerFromXl");
                DbTax.AddInParameter(dbCommand, "@ClientId", DbType.String, CodeId);
                DbTax.AddInParameter(dbCommand, "@QryType", DbType.String, "InsertPartner");
                DbTax.AddInParameter(dbCommand, "@Status", DbType.Int32, Status);
                DbTax.AddInParameter(dbCommand, "@Ayear", DbType.Int32, Convert.ToInt32(Session["AssYear"].ToString()));
                DbTax.AddInParameter(dbCommand, "@gridList", DbType.String, ds.GetXml());
                int ret = DbTax.ExecuteNonQuery(dbCommand);
                // ExecuteNonQuery returns the affected-row count; if the procedure suppresses
                // counts it returns -1 and no return message is shown.
                if (ret > 0)
                {
                    GetReturn();
                }
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                "alert(\"Error occured in : '' method of SavePartnerData . Error is : " + ex.Message + "\");", true);
        }
    } 
    /// <summary>
    /// Empties log.txt in the page's folder and returns its relative name.
    /// </summary>
    private string WFileName1()
    {
        string WstrFilePath = "log.txt";
        File.WriteAllText(HttpContext.Current.Server.MapPath(WstrFilePath), "");
        return WstrFilePath;
    }
    private string WFileName()
    {
        string WstrFilePath = "log.txt";
        return WstrFilePath;
    }
    /// <summary>
    /// Builds &lt;site root&gt;/Master/OfficeAssistance/log.txt, creating the folder when missing.
    /// </summary>
    private string WFilePath
    {
        get
        {
            string _Path = HttpContext.Current.Server.MapPath("~/");

            _Path = System.IO.Path.Combine(_Path, "Master");
            _Path = System.IO.Path.Combine(_Path, "OfficeAssistance");

            if (!System.IO.Directory.Exists(_Path))
            {
                System.IO.Directory.CreateDirectory(_Path);
            }

            _Path = System.IO.Path.Combine(_Path, WFileName());

            return _Path;
        }
    }
    /// <summary>
    /// Any I/O failure is swallowed so that logging can never stop an import.
    /// </summary>
    private void WriteWfile(string sValue)
    {
        try
        {
            System.IO.File.AppendAllText(WFilePath, sValue);
        }
        catch { }
    }
    /// <summary>
    /// Member layout by column index: 0 name, 1 address, 2 city, 3 state name, 4 country, 5 PIN, 6
    /// profit share, 7 loss share, 8 PAN, 9 join date, 10 retire date, 11 status text, 12 LLP id,
    /// 13 the value stored as prAadhar. Rows.Add fills columns by position, so the loss share lands
    /// in PRRTLS.
    /// </summary>
    private DataTable CollectPartnerData(DataTable dt)
    {
        DataTable TblGrid = null;
        string _Bdate="";
        string _rDate="";
        int iRows = 0;
        // Country list whose default view is filtered by name for each row to find the country id.
        DataTable tblCountry = new Function().ReturnCountryList();
        DataView view = tblCountry.DefaultView;
        try
        {
            TblGrid = GetTableStructure("TblPartner", "Name", "Address", "City", "StateCode",
                "PinCode", "Percent", "Pan", "JoinDate", "RetireDate", "prstatus", "PRLlpId", "prAadhar", "PRRTLS","country","countrycode");
            string sCountryId = "";
            for (iRows = 0; iRows < dt.Rows.Count; iRows++)
            {
                string PartnerName = dt.Rows[iRows][0].ToString().Trim();

                // The pattern is five letters, four digits and a letter, but unanchored, so the
                // length-10 test makes it cover the whole value: "abcde1234f" uppercases to a
                // match. The reported line is iRows + 2, and the first failure ends the loop with
                // IsError set.
                if (dt.Rows[iRows][8].ToString().Trim() != "")
                {
                    reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                    mch = reg.Match(dt.Rows[iRows][8].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][8].ToString().Length != 10) 
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PAN No. is not in correct format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string Pan = dt.Rows[iRows][8].ToString();
                string Add = dt.Rows[iRows][1].ToString();
                string sCity = dt.Rows[iRows][2].ToString();
                int int32 = new Function().GetStateCodeByName(dt.Rows[iRows][3].ToString().Trim());
                string country = dt.Rows[iRows][4].ToString();
                sCountryId = "";
                if (country.Trim() != "")
                {
                    view.RowFilter = "countryname='" + country + "'";
                }
                if (view.Count > 0)
                {
                    // The country id is the first column of the first matching country row.
                    sCountryId = view[0][0].ToString();
                }
                // PIN must be six digits and exactly six characters; "560001" passes, while
                // "56000" or "5600011" fails.
                if (dt.Rows[iRows][5].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[iRows][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][5].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PIN must be in 6 digit format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string PinNo = dt.Rows[iRows][5].ToString();
                // Percent signs are removed so "25%" becomes 25; an empty cell counts as 0, and
                // non-numeric text throws into the catch, which reports the row.
                string proftshares = dt.Rows[iRows][6].ToString().Replace("%", "");
                string lossshares = dt.Rows[iRows][7].ToString().Replace("%", "");
                decimal shareP = (!string.IsNullOrEmpty(proftshares) ? Convert.ToDecimal(proftshares) : 0);
                decimal shareL = (!string.IsNullOrEmpty(lossshares) ? Convert.ToDecimal(lossshares) : 0);
                // An empty DataRow cell holds DBNull rather than null, so ValidDate is called for
                // each row and skips empty text itself.
                if (dt.Rows[iRows][9] != null)
                {
                    // ValidDate rewrites the cell in place to day/month/year text before it is
                    // read.
                    this.ValidDate(dt, 9, iRows);
                    _Bdate = dt.Rows[iRows][9].ToString();
                }
                if (dt.Rows[iRows][10] != null)
                {
                    this.ValidDate(dt, 10, iRows);
                    _rDate = dt.Rows[iRows][10].ToString();
                }
                string PRLlpId = dt.Rows[iRows][12].ToString();
                string PRRTLSId = dt.Rows[iRows][13].ToString();

                // Status text becomes a one-letter code through Return_Status.
                string _status = Return_Status(dt.Rows[iRows][11].ToString());
                // A row is kept only if one of these fields is non-blank, which drops empty sheet
                // rows; shares, state and status do not count.
                if (PartnerName.Trim() != "" || Pan.Trim() != "" || Add.Trim() != "" || sCity.Trim() != ""
                    || PinNo.Trim() != "" || _Bdate.Trim() != "" || _rDate.Trim() != "")
                {
                    // Non-empty dates are parsed with the current culture and written as day,
                    // three-letter month and four-digit year.
                    TblGrid.Rows.Add(PartnerName, Add, sCity, int32, PinNo, shareP, Pan, (_Bdate == "" ? "" : Convert.ToDateTime(_Bdate).ToString("dd/MMM/yyyy")), (_rDate == "" ? "" : Convert.ToDateTime(_rDate).ToString("dd/MMM/yyyy")), _status, PRLlpId, PRRTLSId,shareL,country,sCountryId);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception marks the import as failed, reports the row as iRows + 2, and returns
            // the table as filled so far.
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " +
                (iRows + 2).ToString() + "');", true);
        }
        return TblGrid;
    }
    /// <summary>
    /// Trimmed, case-insensitive match of a status name to a letter code (a-k, then o-s); " trust "
    /// gives "i". Unknown or empty text gives "a", the same code as Individual.
    /// </summary>
    private string Return_Status(string sStatus)
    {
        if (sStatus.Trim().ToUpper().Equals("Individual".ToUpper()))
        {
            return "a";
        }
        else if (sStatus.Trim().ToUpper().Equals("HUF".ToUpper()))
        {
            return "b";
        }
        else if (sStatus.Trim().ToUpper().Equals("FIRM".ToUpper()))
        {
            return "c";
        }
        else if (sStatus.Trim().ToUpper().Equals("LLP".ToUpper()))
        {
            return "d";
        }
        else if (sStatus.Trim().ToUpper().Equals("Domestic Company".ToUpper()))
        {
            return "e";
        }
        else if (sStatus.Trim().ToUpper().Equals("Foreign Company".ToUpper()))
        {
            return "f";
        }
        else if (sStatus.Trim().ToUpper().Equals("Co-Operative Society".ToUpper()))
        {
            return "g";
        }
        else if (sStatus.Trim().ToUpper().Equals("Local Authority".ToUpper()))
        {
            return "h";
        }
        else if (sStatus.Trim().ToUpper().Equals("Trust".ToUpper()))
        {
            return "i";
        }
        else if (sStatus.Trim().ToUpper().Equals("AOP/BOI".ToUpper()))
        {
            return "j";
        }
        else if (sStatus.Trim().ToUpper().Equals("Any other Artificial Juridical Person".ToUpper()))
        {
            return "k";
        }
        else if (sStatus.Trim().ToUpper().Equals("PRINCIPAL_OFFICER".ToUpper()))
        {
            return "o";
        }
        else if (sStatus.Trim().ToUpper().Equals("EXECUTOR".ToUpper()))
        {
            return "p";
        }
        else if (sStatus.Trim().ToUpper().Equals("SETTLER".ToUpper()))
        {
            return "q";
        }
        else if (sStatus.Trim().ToUpper().Equals("TRUSTEE".ToUpper()))
        {
            return "r";
        }
        else if (sStatus.Trim().ToUpper().Equals("BENEFICIARY".ToUpper()))
        {
            return "s";
        }
        else
        {
            return "a";
        }

    }
    /// <summary>
    /// HUF layout by column index: 0 name, 1 address, 2 city, 3 state name, 4 PIN, 5 PAN, 6 status
    /// text, 7 LLP id, 8 Aadhar number. _Bdate and _rDate stay null, so only the text fields decide
    /// whether a row is kept.
    /// </summary>
    private DataTable CollectPartnerDataHUF(DataTable dt)
    {
        DataTable TblGrid = null;
        DateTime? _Bdate = null;
        DateTime? _rDate = null;
        int iRows = 0;
        try
        {
            TblGrid = GetTableStructure("TblPartner", "Name", "Address", "City", "StateCode",
                "PinCode", "Pan", "prstatus", "PRLlpId", "prAadhar");
            for (iRows = 0; iRows < dt.Rows.Count; iRows++)
            {
                string PartnerName = dt.Rows[iRows][0].ToString();

                // Same PAN rule as the member layout: the pattern match plus an exact length of
                // 10.
                if (dt.Rows[iRows][5].ToString().Trim() != "")
                {
                    reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                    mch = reg.Match(dt.Rows[iRows][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][5].ToString().Length != 10)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PAN No. is not in correct format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string Pan = dt.Rows[iRows][5].ToString();
                string AdharNo = dt.Rows[iRows][8].ToString();
                string LLPID = dt.Rows[iRows][7].ToString();
                string Add = dt.Rows[iRows][1].ToString();
                string sCity = dt.Rows[iRows][2].ToString();
                // Calls the state lookup directly, so a blank state name is also passed to it,
                // unlike GetStateCode.
                int int32 = new Function().GetStateCodeByName(dt.Rows[iRows][3].ToString().Trim());
                if (dt.Rows[iRows][4].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[iRows][4].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][4].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PIN must be in 6 digit format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string PinNo = dt.Rows[iRows][4].ToString();
                string _status = Return_Status(dt.Rows[iRows][6].ToString());

                if (PartnerName.Trim() != "" || Pan.Trim() != "" || Add.Trim() != "" || sCity.Trim() != ""
                    || PinNo.Trim() != "" || _Bdate.HasValue || _rDate.HasValue)
                {
                    TblGrid.Rows.Add(PartnerName, Add, sCity, int32, PinNo, Pan, _status, LLPID, AdharNo);
                }
            }
        }
        catch (Exception ex)
        {
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " +
                (iRows + 2).ToString() + "');", true);
        }
        return TblGrid;
    }
    /// <summary>
    /// Trustee layout by column index: 0 code, 1 name, 2 address, 3 city, 4 state name, 5 PIN, 6
    /// PAN, 7 Aadhar number. PRid and the state code are typed int to match the tempdb table. PAN
    /// is not checked here.
    /// </summary>
    private DataTable CollectTrusteeData(DataTable dt)
    {
        int iRows = 0;
        DataTable TblGrid = new DataTable("TblTrustee");
        int i = 0;
        try
        {
            TblGrid.Columns.Add("PRid", typeof(int));
            TblGrid.Columns.Add("TCode", typeof(string));
            TblGrid.Columns.Add("TName", typeof(string));
            TblGrid.Columns.Add("TAddress", typeof(string));
            TblGrid.Columns.Add("TCity", typeof(string));
            TblGrid.Columns.Add("TStateCode", typeof(int));
            TblGrid.Columns.Add("TPinCode", typeof(string));
            TblGrid.Columns.Add("TPan", typeof(string));
            TblGrid.Columns.Add("prAadhar", typeof(string));

            for (iRows = 0; iRows < dt.Rows.Count; iRows++)
            {
                string TCode = dt.Rows[iRows][0].ToString();
                string TName = dt.Rows[iRows][1].ToString();
                string TAddress = dt.Rows[iRows][2].ToString();
                string TCity = dt.Rows[iRows][3].ToString().Trim();
                // A blank state name yields 100 through GetStateCode.
                int TState = this.GetStateCode(dt.Rows[iRows][4].ToString().Trim());
                if (dt.Rows[iRows][5].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[iRows][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][5].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PIN must be in 6 digit format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string PinNo = dt.Rows[iRows][5].ToString();
                string TPAN = dt.Rows[iRows][6].ToString();
                string TAdharNo = dt.Rows[iRows][7].ToString();
                // PRid is the row's position in the sheet, so skipped blank rows leave gaps:
                // keeping rows 0 and 2 gives PRid 1 and 3.
                i = iRows + 1;
                // PIN is not part of the blank-row test.
                if (TCode.Trim() != "" || TName.Trim() != "" || TAddress.Trim() != "" || TCity.Trim() != ""
                    || TPAN.Trim() != "" || TAdharNo.Trim() != "")
                {
                    TblGrid.Rows.Add(i, TCode, TName, TAddress, TCity, TState, PinNo, TPAN, TAdharNo);
                }
            }
        }
        catch (Exception ex)
        {
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " +
                (iRows + 2).ToString() + "');", true);
        }
        return TblGrid;
    }
    /// <summary>
    /// Columns are created with no type, so they hold strings; values such as the int state code
    /// are converted when a row is added.
    /// </summary>
    private DataTable GetTableStructure(string TableName, params string[] ColumnNames)
    {
        DataTable TblGrid = new DataTable(TableName);
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            TblGrid.Columns.Add(ColumnNames[i]);
        }
        return TblGrid;
    }
    /// <summary>
    /// Returns 100 for a blank name and otherwise the looked-up code; CollectDirectorData treats
    /// 100 as "no state given".
    /// </summary>
    private int GetStateCode(string SName)
    {
        int iStateCode = 100;
        if (SName != "")
        {
            iStateCode = new Function().GetStateCodeByName(SName);
        }
        return iStateCode;

    }
    /// <summary>
    /// Maps a designation name, trimmed and in any case, to its short code; unknown text gives "".
    /// </summary>
    private string getDesig(string sdesig)
    {
        string rtn = "";
        if (sdesig.Trim().ToLower() == "Managing Director".ToLower())
        {
            rtn = "MD";
        }
        if (sdesig.Trim().ToLower() == "Director".ToLower())
        {
            rtn = "DIR";
        }
        if (sdesig.Trim().ToLower() == "Secretary".ToLower())
        {
            rtn = "SEC";
        }
        if (sdesig.Trim().ToLower() == "Chief Executive Officer".ToLower())
        {
            rtn = "CEO";
        }
        if (sdesig.Trim().ToLower() == "Chief Financial Officer".ToLower())
        {
            rtn = "CFO";
        }
        if (sdesig.Trim().ToLower() == "Manager".ToLower())
        {
            rtn = "MGR";
        }
        if (sdesig.Trim().ToLower() == "Any other Principal Officer".ToLower())
        {
            rtn = "OPO";
        }
        return rtn;
    }
    /// <summary>
    /// Director layout by column index: 0 name, 1 address, 2 city, 3 state name, 4 PIN, 5 PAN, 6
    /// designation, 7 join date, 8 retire date, 9 LLP id, 10 Aadhar number. Rows.Add order matches
    /// the table's column order.
    /// </summary>
    private DataTable CollectDirectorData(DataTable dt)
    {
        string sBdate = "";
        string srDate = "";
        int iRows = 0;
        DataTable TblGrid = null;
        try
        {
            TblGrid = GetTableStructure("TblDirector", "Designation", "Name", "Pan", "Address", "City", "StateCode",
                "PinCode", "JoinDate", "RetireDate", "PRLlpId", "prAadhar");
            for (iRows = 0; iRows < dt.Rows.Count; iRows++)
            {
                string DrName = dt.Rows[iRows][0].ToString();

                if (dt.Rows[iRows][5].ToString().Trim() != "")
                {
                    reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                    mch = reg.Match(dt.Rows[iRows][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][5].ToString().Length != 10)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PAN No. is not in correct format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string Pan = dt.Rows[iRows][5].ToString();
                string sAddress = dt.Rows[iRows][1].ToString();
                string sCity = dt.Rows[iRows][2].ToString();
                int iStateCode = GetStateCode(dt.Rows[iRows][3].ToString().Trim());
                if (dt.Rows[iRows][4].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[iRows][4].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[iRows][4].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                            "alert('PIN must be in 6 digit format at line no. " + (iRows + 2).ToString() + "');", true);
                        break;
                    }
                }
                string PinCode = dt.Rows[iRows][4].ToString().ToUpper();
                string Designation = this.getDesig(dt.Rows[iRows][6].ToString());
                string LLpId = dt.Rows[iRows][9].ToString();
                string AdharNo = dt.Rows[iRows][10].ToString();

                // As in the member layout, DBNull cells are never null, so ValidDate runs on both
                // date columns of each row.
                if (dt.Rows[iRows][7] != null)
                {
                    ValidDate(dt, 7, iRows);
                    sBdate = dt.Rows[iRows][7].ToString();
                }
                if (dt.Rows[iRows][8] != null)
                {
                    ValidDate(dt, 8, iRows);
                    srDate = dt.Rows[iRows][8].ToString();
                }
                // A state code other than 100 means a state was given, so a state name alone is
                // enough to keep the row.
                if ((Designation.Trim() != "" || DrName.Trim() != "" || Pan.Trim() != "" || sAddress.Trim() != "" || sCity.Trim() != ""
                    || iStateCode != 100 || PinCode.Trim() != "" || sBdate.Trim() != "" || srDate.Trim() != ""))
                {
                    TblGrid.Rows.Add(Designation, DrName, Pan, sAddress, sCity, iStateCode, PinCode,
                                    (sBdate == "" ? "" : Convert.ToDateTime(sBdate).ToString("dd/MMM/yyyy")),
                                    (srDate == "" ? "" : Convert.ToDateTime(srDate).ToString("dd/MMM/yyyy")), LLpId, AdharNo);
                }
            }
        }
        catch (Exception ex)
        {
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " +
                (iRows + 2).ToString() + "');", true);
        }
        return TblGrid;
    }
    /// <summary>
    /// Same XML path as partners with QryType InsertDirector; on success it shows an alert instead
    /// of calling GetReturn, so the user stays on this page.
    /// </summary>
    private void SaveDirectorData(DataTable dt)
    {
        try
        {
            TblGrid = CollectDirectorData(dt);
            var ds = new DataSet();
            ds.Tables.Add(TblGrid);
            if (!IsError)
            {
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    col.ColumnMapping = MappingType.Attribute;
                }
                DbCommand dbCommand = DbTax.GetStoredProcCommand("uspInsertPartnerFromXl");
                DbTax.AddInParameter(dbCommand, "@ClientId", DbType.String, CodeId);
                DbTax.AddInParameter(dbCommand, "@QryType", DbType.String, "InsertDirector");
                DbTax.AddInParameter(dbCommand, "@Status", DbType.Int32, Status);
                DbTax.AddInParameter(dbCommand, "@Ayear", DbType.Int32, Convert.ToInt32(Session["AssYear"].ToString()));
                DbTax.AddInParameter(dbCommand, "@gridList", DbType.String, ds.GetXml());
                int ret = DbTax.ExecuteNonQuery(dbCommand);
                if (ret > 0)
                {
                    ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('Import Succesfully Completed.');", true);
                }
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                "alert(\"Error occured in : '' method of SavePartnerData . Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Overwrites the working file with a fresh copy of the blank template and enables the file
    /// buttons.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        try
        {
            // From the next render on, New asks for confirmation through Show1 until btnDel_Click
            // removes the attribute.
            btnNew.Attributes.Add("onclick", "return Show1();");
            System.IO.File.Copy(_SourceName, _DestinationFile, true);
            // Resets attributes such as read-only that the copy takes from the template, so later
            // saves can overwrite the file.
            System.IO.File.SetAttributes(_DestinationFile, System.IO.FileAttributes.Normal);
            btnSave.Enabled = true;
            btnEdit.Enabled = true;
            btnDel.Enabled = true;
            // Calls the client Show2 with the file name and ExitForm, both JavaScript-encoded for
            // the quoted literals.
            this.ClientScript.RegisterClientScriptBlock(
                this.GetType(), "", "Show2('" + HttpUtility.JavaScriptStringEncode(FlNm) + "','" + HttpUtility.JavaScriptStringEncode(ExitForm) + "');", true);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1",
                "alert(\"Error occured in : '' method of '" +
                Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) +
                "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Deletes the working file and returns the buttons to the no-file state; the client Show()
    /// confirmation has already run.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        if (System.IO.File.Exists(_DestinationFile))
        {
            System.IO.File.Delete(_DestinationFile);
        }
        btnDel.Enabled = false;
        btnEdit.Enabled = false;
        btnSave.Enabled = false;
        btnNew.Attributes.Remove("onclick");
    }
    /// <summary>
    /// Opens the working file in FrmOpenExl, passing its name and ExitForm on the query string.
    /// </summary>
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmOpenExl.aspx?FName=" + FlNm + "&ExitForm=" + ExitForm);
    }

    /// <summary>
    /// Normalises a date cell in place: dots and dashes become slashes, then the text is parsed and
    /// rewritten as day/month/year. Failures set IsError and raise an alert, and a text that cannot
    /// be parsed throws to the calling Collect method's catch.
    /// </summary>
    private void ValidDate(DataTable dt, int colno, int rowCount)
    {
        if (dt.Rows[rowCount][colno].ToString() != "")
        {
            // IndexOf > 0 ignores a separator in the first position.
            if (dt.Rows[rowCount][colno].ToString().IndexOf(".") > 0)
            {
                dt.Rows[rowCount][colno] = dt.Rows[rowCount][colno].ToString().Replace(".", "/");
            }
            // Text with no dash or slash, such as a bare number, is rejected and the cell is left
            // unchanged.
            if (dt.Rows[rowCount][colno].ToString().IndexOf("-") < 0 && dt.Rows[rowCount][colno].ToString().IndexOf("/") < 0)
            {
                IsError = true;
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Date is not in correct format at line no. " + rowCount.ToString() + "');", true);
                return;
            }
            else
            {
                if (dt.Rows[rowCount][colno].ToString().IndexOf("-") > 0)
                {
                    dt.Rows[rowCount][colno] = dt.Rows[rowCount][colno].ToString().Replace("-", "/");
                }
                if (dt.Rows[rowCount][colno].ToString().IndexOf("/") > 0)
                {
                    // Convert.ToDateTime uses the current culture to parse the text; the day-first
                    // result is then split, so part 0 is read as the day and part 1 as the month.
                    dt.Rows[rowCount][colno] = Convert.ToDateTime(dt.Rows[rowCount][colno].ToString()).ToString("dd/MM/yyyy");
                    string dt1 = dt.Rows[rowCount][colno].ToString();
                    string[] sSPlit = dt1.Split('/');
                    if (Convert.ToInt16(sSPlit[0]) > 31 || Convert.ToInt16(sSPlit[1]) > 12)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Date is not in correct format at line no. " + rowCount.ToString() + "');", true);
                    }
                }
            }
        }
    }    
}
