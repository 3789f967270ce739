/*
 * Lets a user upload a password-protected zip export, check that its EXPORT.XML header matches the
 * chosen software and year, list the parties it holds, and restore the checked parties into the
 * database. Page_Load settles Session["FinancialYear"] and answers ajax calls. Picking a file
 * posts back through BttnLoadList: the zip is saved under ~/Backup, and viewFileList validates it
 * with IsValidXML and binds the party list from GetImportList to GridView1.
 * Session["BackFilePath"] carries the saved path to BttnImport_Click, which unzips into a fresh
 * folder, restores each checked party through a RestoreUserData overload, then cleans up and
 * reports. A second route downloads an export from the CMS list in grvCMS and feeds it to the same
 * viewFileList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Xml;

using System.Data.Sql;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.IO;
using DBBackupRestore;
using CalriMex.CommFunctions;
using System.Web.Services;

using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;

public partial class Master_BackupRestore_frmImport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Exit target taken from the ExitForm query value; on exit it is reloaded from
    /// Session["ExitUrl_Import"].
    /// </summary>
    string RedirectPath;
    /// <summary>
    /// "yyyy-yyyy" text built on first load only to preselect cboYear; for SwId 1 and 2 it is one
    /// year ahead of the session year.
    /// </summary>
    private string _fyear;
    /// <summary>
    /// Year an export header must carry, from GetBackupYear for the current SwId; IsValidXML
    /// compares against it for every software except 11.
    /// </summary>
    private int AssYear;
    private int UserId;
    /// <summary>
    /// Holds the page's SwId while SwId is switched to 2 or 99 during a restore; RestoreUserData
    /// reads it when SwId is 99.
    /// </summary>
    private int iTempSwId;
    /// <summary>
    /// Stays -1 when the query string has no SwId.
    /// </summary>
    private int SwId = -1;

    /// <summary>
    /// Both helpers are created anew in Page_Load on every request.
    /// </summary>
    commonDataFunctions comFunc;
    RestoreDataBase ResDb;

    frontEndFunctions frn = new frontEndFunctions();
    dataConnSQL dcn = new dataConnSQL();

    protected void Page_Load(object sender, EventArgs e)
    {
        comFunc = new commonDataFunctions();
        ResDb = new RestoreDataBase();

        // Opened from the utility menu, before a module has set the session's year: the user's year of the software, as
        // its ribbon sets it (tax and TDS keep assessment years, whose financial year ends in them).
        if (Session["FinancialYear"] == null)
        {
            // Example: if GetYear gives 2024, swId 1 stores "2023-2024" while swId 16 stores
            // "2024-2025".
            int swId = Convert.ToInt32(Request.QueryString["SwId"]), swYear = SwYear.GetYear(swId);
            if (swId == 1 || swId == 2) swYear--;
            Session["FinancialYear"] = swYear + "-" + (swYear + 1);
        }
        // Runs before the ajax branch so the party lookup already sees the session year.
        comFunc.SetYear(Session["FinancialYear"].ToString());

        // client script to calling functions
        if (Request.QueryString["action"] != null &&
            Request.QueryString["action"].ToString() == "ajax")
        {
            // Every branch of processAjaxRequest ends in WriteResponse, whose Response.End stops
            // the request, so the rest of Page_Load only runs for normal page requests.
            processAjaxRequest();
        }

        if (Session["userid"] != null) UserId = Convert.ToInt32(Session["userid"]);

        // get return url to go after exit
        if (Request.QueryString["ExitForm"] != null)
        {
            RedirectPath = Request.QueryString["ExitForm"].ToString().Trim();
            // An exit URL that fails IsLocalUrl is never stored, so BttnExit then does nothing.
            if (IsLocalUrl(RedirectPath))
                Session["ExitUrl_Import"] = RedirectPath;
        }

        // get software id
        if (Request.QueryString["SwId"] != null)
            SwId = Convert.ToInt32(Request.QueryString["SwId"]);

        if (Session["FinancialYear"] != null)
            AssYear = comFunc.GetBackupYear((SoftwareforBackup)SwId);

        LblHead.Text = "Import Data [" + comFunc.GetSoftWareNameById(SwId) + "]";

        // The select-all box and the import button call client functions that receive the grid's
        // client id.
        ChkAll.Attributes.Add("onclick", "SelectAll(this," + GridView1.ClientID + ")");
        string clientEventRef = Page.ClientScript.GetPostBackEventReference(this.BttnLoadList, "");
        // Choosing a file posts back as if BttnLoadList were clicked, so the upload and listing
        // start as soon as a file is picked.
        FluRestore.Attributes.Add("onchange", clientEventRef);
        
        // attach check sript to import button
        BttnImport.Attributes.Add("onClick", "return CheckClientSelection(" + GridView1.ClientID + ")");
        // set item control style to none
        BttnImport.Style.Add("display", "none");
        // Both controls are hidden on every request; viewFileList shows them again only when the
        // list has rows.
        ChkAll.Style.Add("visibility", "hidden");
        // Stretches the divDisable overlay to the size of the page body on each load.
        ClientScript.RegisterStartupScript(GetType(), "JsPage", divDisable.ClientID + ".style.width=document.body.clientWidth;" + divDisable.ClientID + ".style.height=document.body.clientHeight;", true);

        if (!IsPostBack)
        {
            _fyear = Session["FinancialYear"].ToString();
            // Example: session "2023-2024" gives "2023"; for SwId 1 or 2 it becomes "2024", so
            // _fyear ends as "2024-2025", the inverse of the shift at the top of Page_Load.
            _fyear = _fyear.Substring(0, 4);

            // SoftId: CompuTax
            if (SwId == 1 || SwId == 2)
                _fyear = Convert.ToInt16(_fyear) + 1 + "";

            _fyear += "-" + (int.Parse(_fyear) + 1);

            // Runs only on first load; the dropdown's items then survive postbacks through view
            // state.
            fillYearList();
        }
    }

    private void fillYearList()
    {
        dataConnSQL dcn = new dataConnSQL(0, 0);

        // Lists, newest first, only the years whose database for this SwId exists on the server
        // (Db_Id is not null).
        DataSet ds = dcn.FillDataset("Select [Year] From dbo.tbl_co_AppDatabases " +
                    "Where SoftId = " + SwId + " And Db_Id(DataBaseNm) Is Not Null " +
                    "Order By [year] Desc", CommandType.Text);
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            int _year = Convert.ToInt16(dr["Year"]);
            // A stored Year of 2024 gives both the text and the value "2024-2025".
            string yearStr = _year + "-" + (_year + 1);
            cboYear.Items.Add(
                new ListItem(yearStr, yearStr));
        }
        cboYear.SelectedValue = _fyear;

        // With just one year there is nothing to choose, so the label and the dropdown are hidden.
        if (ds.Tables[0].Rows.Count == 1)
            yearText.Visible = cboYear.Visible = false;
    }

    protected void cboYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        _fyear = cboYear.SelectedValue;
        // Inverse of the first-load shift: for SwId 1 or 2 a choice of "2024-2025" stores
        // "2023-2024" in the session.
        _fyear = _fyear.Substring(0, 4);

        // SoftId: CompuTax
        if (SwId == 1 || SwId == 2)
            _fyear = Convert.ToInt16(_fyear) - 1 + "";

        _fyear += "-" + (int.Parse(_fyear) + 1);
        Session["FinancialYear"] = _fyear;

        // Redirecting rather than staying on the postback reloads the page as a first visit, so
        // the year list, AssYear and _fyear are rebuilt from the new session year. Query keys are
        // matched without regard to case, so SWID is read back as SwId.
        Response.Redirect("frmImport.aspx?SWID=" + SwId + "&ExitForm=" + Request.QueryString["ExitForm"]);
   }
    
    private void processAjaxRequest()
    {
        string actionId = Request.QueryString["actionId"].ToString();
        // R01 is the only recognised action; any other id gets an error text instead of page
        // output.
        switch (actionId)
        {
            case "R01":
                CheckPartyExists();
                break;
            default:
                WriteResponse("Invalid use of Url !");
                break;
        }
    }

    private void CheckPartyExists()
    {
        string data = "Sure to Continue ?";
        // postData is a comma-separated list of party codes sent by the client.
        string ci = Request.Params["postData"];

        string[] codeList = (ci ?? string.Empty).Split(',');
        for (int i = 0; i < codeList.Length; i++)
            codeList[i] = "'" + codeList[i].Trim().Trim('\'').Replace("'", "''") + "'";

        dcn = new dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("SELECT DISTINCT CodeNo FROM pmnam WHERE CodeNo IN(" + string.Join(",", codeList) + ")", CommandType.Text);
        if (dcn.LastError != null)
        {
            // A failed query answers with text starting "Error#" in place of the confirmation
            // question.
            data = "Error#" + dcn.LastError;
        }
        else
        {
            string codes = string.Empty;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                codes += "," + dr["CodeNo"];
            }
            if (!string.IsNullOrEmpty(codes))
            {
                // Drops the leading comma, so ",A1,B2" becomes "A1,B2".
                codes = codes.Substring(1);
                data = "Following code(s) already exists, existing data will be clear.\r\n\r\n" + codes + "\r\n\r\nWould you like to continue ?";
            }
        }

        WriteResponse(data);
    }

    private void WriteResponse(string data)
    {
        // Clearing first drops any page output already buffered, so the client receives only the
        // plain text.
        Response.Clear();
        Response.Write(data);
        // Ends the request at once, so the page never renders after an ajax answer.
        Response.End();
    }

    protected void BttnLoadList_Click(object sender, EventArgs e)
    {
        // Uploads are saved and listed with the logged-in user's id; UserId stays 0 when the
        // session has none.
        RestoreDatabase(UserId.ToString());
    }

    private void RestoreDatabase(string userId)
    {
        string _loc = "~\\Backup";
        string _filename = "";
        string sFileVPath = "";
        string _backupFolder = Server.MapPath(_loc);
        frn.createFolder(_backupFolder);
        // GetFileName keeps only the file name part of what the browser sent, dropping any client
        // folders.
        _filename = Path.GetFileName(FluRestore.FileName);
        _filename = _loc + "\\" + _filename;
        sFileVPath = Server.MapPath(_filename);
        // Names that still resolve outside ~/Backup are refused with an alert and never saved.
        if (!IsInsideFolder(_backupFolder, sFileVPath))
        {
            ClientScript.RegisterStartupScript(GetType(), "Js_Invalid_File", "alert('Invalid Export File Selected. Please Select Valid Export File.');", true);
            return;
        }
        FluRestore.SaveAs(sFileVPath);
        // The saved copy, not the upload stream, is what viewFileList opens and what the import
        // later unzips.
        viewFileList(sFileVPath);
    }

    private static bool IsInsideFolder(string baseFolder, string path)
    {
        try
        {
            // Example: base "C:\site\Backup" gives root "C:\site\Backup\", so
            // "C:\site\Backup\x.zip" passes but "C:\site\BackupOld\x.zip" fails because of the
            // trailing separator.
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            // A path that GetFullPath cannot resolve counts as outside.
            return false;
        }
    }

    private static bool IsLocalUrl(string url)
    {
        // Empty text or any control character makes the URL non-local.
        if (string.IsNullOrEmpty(url) || url.Any(char.IsControl))
            return false;
        // A leading backslash, "//" or "/\" is refused because browsers read these as a reference
        // to another host.
        if (url[0] == '\\' || (url.Length > 1 && url[0] == '/' && (url[1] == '/' || url[1] == '\\')))
            return false;
        Uri absolute;
        return url[0] == '/' || !Uri.TryCreate(url, UriKind.Absolute, out absolute);
    }

    private void viewFileList(string sFileVPath)
    {
        string _backupPath = "";

        MemoryStream outPutMemoryStream = new MemoryStream();
        byte[] data = new byte[4096];

        // set global var
        Session["BackFilePath"] = sFileVPath;

        // The zip stream is opened with the same password that BttnImport_Click gives to the unzip
        // helper.
        using (ZipInputStream s = new ZipInputStream(new FileStream(sFileVPath, FileMode.Open)))
        {
            bool IsZipValid = false;
            s.Password = "pwdexpfl";

            ZipEntry entry;
            // Entries are scanned until one named EXPORT.XML in any case; GetNextEntry leaves the
            // stream on that entry's data, so the copy below reads only it.
            while ((entry = s.GetNextEntry()) != null)
            {
                if (entry.Name.ToUpper() == "EXPORT.XML")
                {
                    IsZipValid = true;
                    break;
                }
            }

            if (!IsZipValid)
            {
                ClientScript.RegisterStartupScript(GetType(), "Js_Invalid_File", "alert('Invalid Export File Selected. Please Select Valid Export File.');", true);
            }
            else
            {
                // Copies the whole EXPORT.XML entry into memory through a 4096-byte buffer so it
                // can be read twice.
                StreamUtils.Copy(s, outPutMemoryStream, data);
                outPutMemoryStream.Position = 0;

                // An empty string means the header matched; any other text is shown as an alert
                // and no list is bound.
                string validMessage = IsValidXML(outPutMemoryStream, SwId, AssYear);
                if (!validMessage.Equals(string.Empty))
                {
                    ClientScript.RegisterStartupScript(GetType(), "Js_Invalid_Import", "alert('" + validMessage + "');", true);
                }
                else
                {
                    // IsValidXML has read the memory stream, so it is rewound before GetImportList
                    // reads it again from the start.
                    outPutMemoryStream.Position = 0;
                    s.Close();

                    DataTable dtList = GetImportList(outPutMemoryStream, Server.MapPath(_backupPath));
                    GridView1.DataSource = dtList;
                    GridView1.DataBind();

                    /* if there are any recordset then
                     * make import button visible */
                    BttnImport.Style.Add("display", (dtList.Rows.Count <= 0) ? "none" : "inline");
                    ChkAll.Style.Add("visibility", (dtList.Rows.Count <= 0) ? "hidden" : "visible");
                }
            }
        }
    }

    private string IsValidXML(Stream Strm, int SwId, int AssYear)
    {
        string validMessage = string.Empty;

        XmlTextReader reader = new XmlTextReader(Strm);
        // A null resolver stops the reader from fetching external resources named in the uploaded
        // XML.
        reader.XmlResolver = null;
        reader.ReadStartElement();
        // After the root start tag, the first inner XML is the software header; GetImportList
        // reads the same header and then the party list that follows it.
        DataSet SoftwareDetail = ResDb.GetDatasetFromXMLString(reader.ReadInnerXml());

        string _softwareName = "";
        int _softwareAssYear = 0;
        int _financialyear = 0;

        if (SoftwareDetail.Tables.Count > 0 && SoftwareDetail.Tables[0].Rows.Count > 0)
        {
            // The header's first row must have SoftwareName and AssYear; without a header, the
            // name stays empty and the year 0.
            _softwareName = SoftwareDetail.Tables[0].Rows[0]["SoftwareName"].ToString().Trim();
            _softwareAssYear = Convert.ToInt32(SoftwareDetail.Tables[0].Rows[0]["AssYear"]);
        }

        string _fileSoftName = comFunc.GetSoftWareNameById(SwId).ToUpper();

        /*            0 - Valid Import File
                      1 - Invalid Software
                      2 - Invalid AssYear 
                      3 - Invalid Software and AssYear */

        int errorMsg = 0;
        // Software 11 checks against the session year instead of AssYear: session "2024-2025"
        // gives 2025, which the header's AssYear must equal.
        if (SwId == 11)
        {
            _financialyear = Convert.ToInt16(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            if (_softwareName.ToUpper().Equals(_fileSoftName) && _financialyear == _softwareAssYear)
            {
                errorMsg = 0;
            }
            else
            {
                if (!(_softwareName.ToUpper().Equals(_fileSoftName)))
                {
                    errorMsg = 1;
                }
                else if (!(_softwareAssYear == _financialyear))
                {
                    errorMsg = 2;
                }
                else
                {
                    errorMsg = 3;
                }
            }
        }
        else
        {
            if (_softwareName.ToUpper().Equals(_fileSoftName))
            {
                // For other software a header year of 0 is accepted with any year; for example
                // AssYear 2025 against a header year of 2024 with a matching name gives code 2.
                if (AssYear == _softwareAssYear || _softwareAssYear == 0)
                {
                    errorMsg = 0;
                }
                else
                {
                    if (!(_softwareName.ToUpper().Equals(_fileSoftName)))
                    {
                        errorMsg = 1;
                    }
                    else if (!(AssYear == _softwareAssYear))
                    {
                        errorMsg = 2;
                    }
                    else
                    {
                        errorMsg = 3;
                    }
                }
            }
            else
            {
                if (!_softwareName.ToUpper().Equals(_fileSoftName))
                {
                    errorMsg = 1;
                }
                else if (AssYear != _softwareAssYear)
                {
                    errorMsg = 2;
                }
                else
                {
                    errorMsg = 3;
                }
            }
        }

        if (errorMsg != 0)
        {
            // Messages use "\\n" so the text holds a backslash-n, which becomes a line break
            // inside the JavaScript alert string it is placed in.
            validMessage = "Selected Software Detail : " + _fileSoftName;
            // The year line shows the page's AssYear, and only when the header carried a year and
            // the software is not 11.
            if (_softwareAssYear != 0 && SwId != 11)
                validMessage += "   Year : " + AssYear + "\\n\\n"; // Selected Assessment Year Detail :
            else
                validMessage += "\\n\\n";

            if (errorMsg == 1 || errorMsg == 2)
            {
                if (_softwareAssYear != 0)
                    validMessage += "Export File Detail : " + HttpUtility.JavaScriptStringEncode(_softwareName) + "   Year : " + _softwareAssYear + "\\n\\n";
                else
                    validMessage += "Export File Detail : " + HttpUtility.JavaScriptStringEncode(_softwareName) + "\\n\\n";

                if (errorMsg == 1)
                    validMessage += "Please Select Appropriate Software.\\n\\n";
                else if (errorMsg == 2)
                    validMessage += "Please Select Appropriate Year.\\n\\n";
            }
            else
            {
                // Used for code 3, when neither a software nor a year mismatch is recorded.
                validMessage += "Unknown Error Occured While Loading Party List.\\n\\n";
            }
        }

        return validMessage;
    }
    
    private DataTable GetImportList(Stream Strm, string RestorePath)
    {
        XmlTextReader reader = new XmlTextReader(Strm);
        reader.XmlResolver = null;
        reader.ReadStartElement();
        // The first inner XML is the header, read only to move past it; the second is the party
        // list.
        DataSet SoftwareDetail = ResDb.GetDatasetFromXMLString(reader.ReadInnerXml());
        DataSet PartyList = ResDb.GetDatasetFromXMLString(reader.ReadInnerXml());

        reader.Close();

        // The first table of the party list becomes the grid's data, so its columns must match the
        // grid's bound columns.
        return PartyList.Tables[0];
    }

    protected void BttnImport_Click(object sender, EventArgs e)
    {
        // store list of importing party
        ArrayList aList = new ArrayList();

        // Depends on the path viewFileList stored in the session during the upload postback.
        string importFile = Session["BackFilePath"].ToString().Trim();
        // The current tick count in hex names a fresh extraction folder, so each import unzips
        // into a folder of its own.
        string restorePath = Server.MapPath("~/Backup/" + DateTime.Now.Ticks.ToString("x"));
        string lastMsg = string.Empty;
        string restoreResult = string.Empty;

        int impSuccess = 0;

        // get/write scriptmanager timeout
        int scTimeout = Server.ScriptTimeout;
        // Restoring many parties can run long, so the request timeout is lifted until the loop
        // ends.
        Server.ScriptTimeout = int.MaxValue;

        // check whether restore folder is exist
        if (!Directory.Exists(restorePath))
            Directory.CreateDirectory(restorePath);

        // unzip
        ZipUnzipFileFolder.UnZipFileFolder ZipUnZipFnc = new ZipUnzipFileFolder.UnZipFileFolder();
        ZipUnZipFnc.setPassword = "pwdexpfl";
        // Extracts the whole archive with the same password used to read EXPORT.XML.
        ZipUnZipFnc.UnZip(importFile, restorePath);

        for (int row = 0; row < GridView1.Rows.Count; row++)
        {
            // The checkbox is taken as the second control of each row's first cell; the party code
            // is the plain text of the second cell.
            CheckBox chkBox = (CheckBox)GridView1.Rows[row].Cells[0].Controls[1];
            if (chkBox.Checked)
            {
                // get external party code
                string _drCode = GridView1.Rows[row].Cells[1].Text;

                // also add to arraylist of selected list
                // for future use
                aList.Add(_drCode);

                // Per-party file names inside the archive; a single "<code>Back.xml" file replaces
                // the set of separate files.
                string _softXmlFile = _drCode + "_Backup.xml";
                string _masterXmlFile = _drCode + "_Master.xml";
                string _compuTdsXmlFile = _drCode + "_Backup_Tds.xml";
                string _compuDataXmlFile = _drCode + "_CompuData.xml";
                string _CommonData = _drCode + "Back.xml";

                restoreResult = string.Empty;

                // The combined file takes priority; the separate files are tried only when it is
                // absent.
                if (File.Exists(restorePath + "/" + _CommonData) && IsInsideFolder(restorePath, restorePath + "/" + _CommonData))
                {
                    BufferedStream commonDataBstream = new BufferedStream(File.Open(restorePath + "/" + _CommonData, FileMode.Open));
                    commonDataBstream.Position = 0;
                    restoreResult = RestoreUserData(commonDataBstream);
                }
                else if (File.Exists(restorePath + "/" + _softXmlFile) && IsInsideFolder(restorePath, restorePath + "/" + _softXmlFile))
                {
                    string softXmlFile = Path.Combine(restorePath, _softXmlFile);
                    string masterXmlFile = Path.Combine(restorePath, _masterXmlFile);
                    string compuTdsXmlFile = Path.Combine(restorePath, _compuTdsXmlFile);
                    string compuDataXmlFile = Path.Combine(restorePath, _compuDataXmlFile);

                    // Any file that is missing becomes null, so the restore receives null for
                    // parts the export lacks.
                    if (!File.Exists(softXmlFile) || !IsInsideFolder(restorePath, softXmlFile)) { softXmlFile = null; }
                    if (!File.Exists(masterXmlFile) || !IsInsideFolder(restorePath, masterXmlFile)) { masterXmlFile = null; }
                    if (!File.Exists(compuTdsXmlFile) || !IsInsideFolder(restorePath, compuTdsXmlFile)) { compuTdsXmlFile = null; }
                    if (!File.Exists(compuDataXmlFile) || !IsInsideFolder(restorePath, compuDataXmlFile)) { compuDataXmlFile = null; }

                    // Only this first restore imports master data; the follow-up restores below
                    // pass false so the master is not imported again.
                    restoreResult = RestoreUserData(softXmlFile, masterXmlFile, _drCode, true);

                    if (compuTdsXmlFile != null && restoreResult.Equals("RESTORE_OK"))
                    {
                        // Salary data is restored as software 2, and only if the previous step
                        // returned RESTORE_OK; SwId is put back right after.
                        iTempSwId = SwId;

                        // for salary data
                        SwId = 2;
                        restoreResult = RestoreUserData(compuTdsXmlFile, masterXmlFile, _drCode, false);

                        // restore swId
                        SwId = iTempSwId;
                    }

                    if (compuDataXmlFile != null && restoreResult.Equals("RESTORE_OK"))
                    {
                        iTempSwId = SwId;

                        // With SwId 99, RestoreUserData reports the saved page software as
                        // ImportSoftwareId while the restore itself is cast from 99.
                        SwId = 99;
                        restoreResult = RestoreUserData(compuDataXmlFile, masterXmlFile, _drCode, false);

                        // restore swId
                        SwId = iTempSwId;
                    }
                }

                // The first failed party stops the loop; parties restored before it stay restored.
                if (!restoreResult.Equals("RESTORE_OK"))
                {
                    impSuccess = 0;
                    lastMsg = "Error Occured While Importing Party : " + _drCode;
                    lastMsg += "Error Description :- " + restoreResult;

                    break;
                }

                // impSuccess ends as 1 only when at least one party was checked and none failed.
                impSuccess = 1;
                lastMsg = "Data Import Completed.";

                string pathDMSUploadedMain = Path.Combine(restorePath, "CompuDMS/uploadedFiles");
                if (Directory.Exists(pathDMSUploadedMain))
                {
                    string pathDMSUploadedServer = Server.MapPath("~/CompuDMS/uploadedFiles");
                    if (!Directory.Exists(pathDMSUploadedServer))
                    {
                        Directory.CreateDirectory(pathDMSUploadedServer);
                    }

                    // copy files for CompuDMS
                    string[] files = Directory.GetFiles(pathDMSUploadedMain, "*_" + _drCode + "_*");
                    foreach (var srcFile in files)
                    {
                        string trgtFile = Path.Combine(pathDMSUploadedServer, new FileInfo(srcFile).Name);
                        if (File.Exists(trgtFile))
                        {
                            File.SetAttributes(trgtFile, FileAttributes.Normal);
                            File.Delete(trgtFile);
                        }
                        File.Move(srcFile, trgtFile);
                    }
                }

                // fix digital signature
                new RestoreDataBase().MapDigitalSignature(_drCode);
            }
        }
        
        // restore asp.net scriptmanager timeout
        Server.ScriptTimeout = scTimeout;

        // Cleanup failures are ignored so the result is still reported.
        try
        {
            if (File.Exists(importFile))
                File.Delete(importFile);
            if (Directory.Exists(restorePath))
                Directory.Delete(restorePath, true);
        }
        catch {}

        // Removing the path means a further import needs a new upload.
        Session.Remove("BackFilePath");
        ClearGrid();

        ChkAll.Checked = false;

        if (impSuccess == 0)
        {
            // On failure, or when no party was checked, the message overwrites the log file and
            // the user is sent to the exit page.
            string path = Server.MapPath(@"~\Backup");
            // check backup folder exists
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // delete previous notification if any
            if (File.Exists(path + @"\ImportExport_Log.txt"))
                File.Delete(path + @"\ImportExport_Log.txt");

            // write to report file
            File.WriteAllText(path + @"\ImportExport_Log.txt", lastMsg);

            Response.Redirect("FrmRestoreExit.aspx?ImportStatus=1");
        }
        else
        {
            // For one imported party of these software ids, cookies hold the code and SwId and the
            // user is asked whether to open that party.
            if (aList.Count == 1
                && (SwId == 1 || SwId == 3 || SwId == 16 || SwId == 11 || SwId == 17 || SwId == 21 || SwId == 7 || SwId == 17))
            {
                Response.Cookies["ck_code"].Value = aList[0].ToString();
                Response.Cookies["ck_swID"].Value = SwId.ToString();

                string href = string.Empty;
                string code = aList[0].ToString();
                // The start year of the session year, e.g. "2024" from "2024-2025", goes into the
                // party page's YearId.
                string year = Session["FinancialYear"].ToString().Substring(0, 4);

                switch (SwId)
                {
                    case 1:
                        href = "../../Tax/frmComputation.aspx?CodeNo=" + code + "&RefCodeNo=" + code;
                        break;
                    case 3:
                        href = "../../QuareVex/Default.aspx?swId=3&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=1";
                        break;
                    case 7:
                        href = "../../CompuRoc/Default.aspx?swId=7&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=1";
                        break;
                    case 11:
                        href = "../../Payroll/Default.aspx?swId=11&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=1";
                        break;
                    case 16:
                        href = "../../CompuGST/GstHome.aspx?swId=16&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=1";
                        break;
                    case 17:
                        href = "../../CompuSft/Default.aspx?swId=17&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=1";
                        break;
                    case 21:
                        // Software 21 opens the same page as 16, with swId 16 and optionId 7.
                        href = "../../CompuGST/GstHome.aspx?swId=16&CodeNo=" + code + "&RefCodeNo=" + code + "&YearId=" + year + "&PeriodId=&optionId=7";
                        break;
                    default:
                        break;
                }

                ScriptManager.RegisterStartupScript(
                    this.Page, this.GetType(),
                    "js_status_open_que",
                    "if(confirm('Data import completed. would you like to open party ?')) { window.location.replace('" + href + "');  }",
                    true);
            }
            else
            {
                // Several parties, or software not listed above, just get the completion alert.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_status", "alert('" + lastMsg + "');", true);
            }
        }
    }

    private void ClearGrid()
    {
        GridView1.DataSource = null;
        GridView1.DataBind();
    }

    private string RestoreUserData(string xmlFilePath_Software, string xmlFilePath_Master, string drCode, bool ImportMaster)
    {
        // Each call builds its own RestoreDataBase rather than using the page's ResDb, so the
        // settings below apply only to this restore.
        RestoreDataBase ResDb = new RestoreDataBase();

        ResDb.ImportMaster = ImportMaster;

        // SwId 99 is the temporary id used for the extra data file, so the software recorded for
        // the import is the saved page id.
        if (SwId == 99)
            ResDb.ImportSoftwareId = iTempSwId;
        else
            ResDb.ImportSoftwareId = SwId;

        string Result = ResDb.RestoreBackup((SoftwareforBackup)SwId, xmlFilePath_Software, xmlFilePath_Master, Session["FinancialYear"].ToString(), drCode);
        return Result;
    }

    private string RestoreUserData(BufferedStream bStreamSoft, BufferedStream bStreamMaster, string drCode)
    {
        RestoreDataBase ResDb = new RestoreDataBase();
        // Restores from separate software and master streams for the current SwId and session
        // year.
        string Result = ResDb.RestoreBackup((SoftwareforBackup)SwId, bStreamSoft, bStreamMaster, Session["FinancialYear"].ToString(), drCode);
        return Result;
    }

    private String RestoreUserData(BufferedStream bStream)
    {
        RestoreDataBase ResDb = new RestoreDataBase();
        // Restores a party from one combined stream for the current SwId and session year.
        string Result = ResDb.RestoreBackup((SoftwareforBackup)SwId, bStream, Session["FinancialYear"].ToString());
        return Result;
    }

    protected void BttnExit_Click(object sender, EventArgs e)
    {
        // Redirects only when Page_Load stored a local exit URL; otherwise the click leaves the
        // user on the page.
        if (Session["ExitUrl_Import"] != null)
        {
            RedirectPath = Session["ExitUrl_Import"].ToString();
            // The stored URL is removed before redirecting, so it is used once.
            Session.Remove("ExitUrl_Import");

            Response.Redirect(RedirectPath);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void btnImportCMS_Click(object sender, EventArgs e)
    {        
        DataTable dt = CalriMex.CoSettings.DownloadFileFromCMS(SwId, false);
        // The grid is cleared first, so an empty or failed download leaves no old rows on show.
        grvCMS.DataSource = null;
        grvCMS.DataBind();
        if (dt != null && dt.Rows.Count > 0)
        {
            pnlCms.Visible = true;
            grvCMS.DataSource = dt;
            grvCMS.DataBind();
            Label1.Text = "Total Records : " + dt.Rows.Count.ToString();            
        }
        else 
        {
            Label1.Text = "Files Not abailable";
        }


    } 
    protected void grvCMS_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        string path = "";
        var row = grvCMS.Rows[e.NewSelectedIndex];
        var ID = 0;
        if (row.FindControl("hdnID") != null)
        {
            // Prefixing "0" lets an empty hidden value parse as 0, which skips the row; "12"
            // becomes "012", which is 12.
            ID =  Convert.ToInt32("0" + ((HiddenField)row.FindControl("hdnID")).Value);
        }        
        if (ID > 0)
        {
            // A path saved in the session for this ID is reused when the row is already marked
            // "Down", so reselecting does not download again.
            string storedPath = Convert.ToString(Session["CmsDownPath_" + ID]);
            if (((HiddenField)row.FindControl("hdnDown")).Value == "Down" && storedPath != "")
            {
                path = storedPath;
            }
            else 
            {
                var val = CalriMex.CoSettings.DownloadFileFromCMS(SwId, ID);
                Label1.Style.Add(HtmlTextWriterStyle.Display, "none");
                Label1.Text = val;
                // The text after the last '~' of the download result is taken as the local file
                // path; with no '~' the whole text is used.
                string[] val2 = val.Split('~');
                ((HiddenField)row.FindControl("hdnDown")).Value = "Down";
                ((HiddenField)row.FindControl("hdnDownPath")).Value = val2[val2.Length - 1];
                Session["CmsDownPath_" + ID] = val2[val2.Length - 1];
                path = ((HiddenField)row.FindControl("hdnDownPath")).Value;
            }
            if (path != "")
            {
                // The downloaded file goes through the same validation and listing as an upload,
                // and its path becomes the one the import button unzips.
                viewFileList(path);
            }
        }

    }

}
