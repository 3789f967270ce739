/*
 * Serves an office-document editor over AJAX, where the "dispatch" request parameter picks one
 * action: send a letter or template file, send a placeholder replacement string, send the editor
 * tool, or save an uploaded document. Page_Load copies the request parameters into string fields,
 * and the chosen handler parses them and writes its reply straight to the response. Saving stores
 * the bytes and extracted text through stored procedures and also writes copies to disk folders.
 * Reading goes through getTempData, which fills the shared bt buffer that getofficeeditor_docfile
 * then sends. getreplacestring gathers party details from several databases into
 * "[TAG]<P>value<R>" pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;

public partial class DepartmentalLetter_ajaxofficeeditor : System.Web.UI.Page
{
    string source = "";
    string strParm = "";
    System.Collections.Specialized.NameValueCollection nvc;
    Dictionary<string, string> dicParam = new Dictionary<string,string>();
    string json;
    /// <summary>
    /// Raw request values are kept as lower-cased, trimmed strings; the "0" defaults stand when the
    /// parameter is absent, and the handlers parse them to the int fields below as needed.
    /// </summary>
    string _UserId = "0";
    string _EditFormId = "0";
    string _FormId = "0";
    string _SoftId = "0";
    string _IsDefault = "0";
    string _CatId = "0";
    string LetterName = "";
    /// <summary>
    /// Returned in every savedoc reply; it stays "0" unless the party-letter save procedure returns
    /// a value.
    /// </summary>
    string dmsdocid = "0";
    /// <summary>
    /// "0" selects party letters; savedoc treats any other value as a template, while
    /// getofficeeditor_docfile treats only "1" as a template.
    /// </summary>
    string DLFORTEMP = "0";
    string NeworModi = "";
    /// <summary>
    /// Values from here down are filled by getreplacestring and its helpers; each one left empty
    /// still emits its tag, with an empty value.
    /// </summary>
    string UserName = "";
    string UserFather = "";
    string UserAddr = "";
    string UserCity = "";
    string UserPan = "";
    string AssYear = "";
    string UserWard = "";
    string EMail = "";
    /// <summary>
    /// Has no default, so it is null when "codeno" is not sent; the inline SQL queries substitute
    /// "" for null and double any single quote.
    /// </summary>
    string codeNo;
    string AadharNo = "";
    string DMSDOCID = "";
    string str_Content = "";
    string AssYr = "";
    string BussName = "";
    string TIN = "";
    string SignName = "";
    string SignFather = "";
    string SignStaus = "";
    string signPanNo = "";
    string UserSTCNo = "";
    string UserService = "";
    string SignName_1 = "";
    string SignName_2 = "";
    string SignName_3 = "";
    string SignStaus_1 = "";
    string SignStaus_2 = "";
    string SignStaus_3 = "";
    string SignAddr_1 = "";
    string SignAddr_2 = "";
    string SignAddr_3 = "";
    string SignDOB_1 = "";
    string SignDOB_2 = "";
    string SignDOB_3 = "";
    string AssYear1 = "";
    string AssYear1dtfl = "";
    string AssYear1ack = "";
    string AssYear2 = "";
    string AssYear2dtfl = "";
    string AssYear2ack = "";
    string FinYear1 = "";
    string FinYear1dtfl = "";
    string FinYear1ack = "";
    string FinYear2 = "";
    string FinYear2dtfl = "";
    string FinYear2ack = "";

    /// <summary>
    /// Parsed forms of the string fields, set by int.TryParse in savedoc; an unparsable value
    /// leaves 0.
    /// </summary>
    int lpi;
    int CatId;
    int FormId;
    int TempletId;
    int ItemId;
    int SoftId;
    int isDefaultTemp;
    int EditFormId;
    int UserId;
    /// <summary>
    /// Document bytes shared between methods: readpostfile_inbytearray or getTempData fills it, and
    /// savedoc or getofficeeditor_docfile reads it.
    /// </summary>
    byte[] bt;
    /// <summary>
    /// Set by several database-existence checks and overwritten by each one, so it only reflects
    /// the most recent check.
    /// </summary>
    bool isExist = false;
    /// <summary>
    /// Both are opened on (0,0) in Page_Load; methods that need a year-specific database declare a
    /// local dcn that hides this field.
    /// </summary>
    CommFunctions.dataConnSQL dcn;
    CommFunctions.dataConnSQL dcm;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);
        // Response.End inside WriteToEnd stops the page, so a missing dispatch never reaches the
        // switch below.
        if (string.IsNullOrEmpty(nvc["dispatch"]))
        {
            json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}";
            WriteToEnd(json);
        }
        dcn = new CommFunctions.dataConnSQL(0,0);
        dcm = new CommFunctions.dataConnSQL(0,0);

        // A parameter that is present always replaces the default, even when empty, because only
        // null is tested.
        if (nvc["UserId"] != null) _UserId = nvc["UserId"].ToLower().Trim();
        if (nvc["EditFormId"] != null) _EditFormId = nvc["EditFormId"].ToLower().Trim();
        if (nvc["FormId"] != null) _FormId = nvc["FormId"].ToLower().Trim();
        if (nvc["SoftId"] != null) _SoftId = nvc["SoftId"].ToLower().Trim();
        if (nvc["IsDefault"] != null) _IsDefault = nvc["IsDefault"].ToLower().Trim();
        if (nvc["CatId"] != null) _CatId = nvc["CatId"].ToLower().Trim();
        if (nvc["AssYr"] != null) AssYr = nvc["AssYr"].ToLower().Trim();
        if (nvc["codeno"] != null) codeNo = nvc["codeno"].ToLower().Trim();
        if (nvc["NeworModi"] != null) NeworModi = nvc["NeworModi"].ToLower().Trim();
        if (nvc["DLFORTEMP"] != null) DLFORTEMP = nvc["DLFORTEMP"].ToLower().Trim();
        if (nvc["LetterName"] != null) LetterName = nvc["LetterName"].ToLower().Trim();

        // Dispatch is matched case-insensitively; each pair of aliases runs one handler, which
        // checks dispatch again to choose between binary and text output.
        switch (nvc["dispatch"].ToLower().Trim())
        {
            case "officeeditorcmd": officeeditorcmd(); break;
            case "getofficeeditorcmdfile": 
            case "getofficeeditorcmdfile_byte": getofficeeditorcmdfile(); break;
            case "getofficeeditor_docfile": 
            case "getofficeeditor_docfile1": getofficeeditor_docfile(); break;
            case "vbtool": vbtool(); break;
            case "savedoc": savedoc(); break;

            default: json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}"; 
                WriteToEnd(json);break;
        }
    }
    /// <summary>
    /// Requires at least one uploaded file and CatId already parsed, because the temporary file's
    /// extension depends on it.
    /// </summary>
    private void readpostfile_inbytearray()
    {
        // A GUID name keeps concurrent uploads from colliding; the file only lives long enough to
        // be read back into bt.
        string fpath = HttpContext.Current.Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
        if (CatId == 6)
        {
            fpath = Path.ChangeExtension(fpath, ".xls");
        }
        Request.Files[0].SaveAs(fpath);
        bt = File.ReadAllBytes(fpath);
        File.Delete(fpath);
    }
    /// <summary>
    /// Replies with "sucess~&lt;id&gt;~&lt;dmsdocid&gt;" or
    /// "Notsucess~&lt;id&gt;~&lt;dmsdocid&gt;", so the client always receives the current id pair.
    /// </summary>
    private void savedoc()
    {
        if (Request.Files.Count <= 0)
        {
            Response.Clear();

            Response.Write("Notsucess~" + _EditFormId + "~" + dmsdocid);
            Response.End();
            return;
        }
        // The date is formatted as dd-MMM-yyyy before being passed to the save procedure as
        // @CreationDate.
        DateTime curdate = DateTime.Now;
        string strDate = curdate.ToString();
        strDate = Convert.ToDateTime(strDate).ToString("dd-MMM-yyyy");
        // An EditFormId of 0 or less means a new document, which is logged as a code access;
        // Convert.ToInt32 throws if the value is not numeric.
        if (Convert.ToInt32(_EditFormId) <= 0)
            UserPermission.AddCodeAccessLog((int)LPage.DPDLEditor, 0, codeNo);
        // CatId must be parsed before readpostfile_inbytearray, which picks .xls over .doc when it
        // is 6.
        int.TryParse(_CatId, out CatId);
        if (Convert.ToInt32(_EditFormId) <= 0)
            UserPermission.AddCodeAccessLog((int)LPage.DPDLEditor, 0, codeNo);

        string strWard = "";
        string strRange = "";
        string strWardNo = "";
        string fileType = "false";

        readpostfile_inbytearray();

        int.TryParse(_CatId, out CatId);
        int.TryParse(_EditFormId, out EditFormId);
        int.TryParse(_SoftId, out SoftId);
        int.TryParse(_UserId, out UserId);
        int.TryParse(_IsDefault, out isDefaultTemp);

        int.TryParse(_IsDefault, out isDefaultTemp);
        int.TryParse(_FormId, out FormId);

        // Category 6 content is read as a spreadsheet and every other category as a Word document;
        // the extracted text is saved with the file as @content_Data.
        if (CatId == 6)
            str_Content = ClsCL.ocrexcel(bt);
        else
            str_Content = ClsCL.ocrword(bt);

        // "0" stores a letter for a party under its assessment year and code; anything else stores
        // a reusable template.
        if (DLFORTEMP == "0")
        {
            // Ward, range and ward number are only looked up for category 1 with SoftId "1"; in
            // every other case they are saved as empty strings.
            if (CatId == 1 && _SoftId == "1")
            {
                // Computes the start year of the current April-to-March year: in February 2015
                // startYr becomes 2014, and in May 2015 it stays 2015. Years before 2007 are
                // raised to 2007.
                int intYr = DateTime.Today.Year;

                string curYr = intYr.ToString();
                int startYr = Convert.ToInt32(curYr);
                if (DateTime.Today.Month <= 3 && DateTime.Today.Month >= 1) startYr = startYr - 1;
                if (startYr < 2007)
                    startYr = 2007;

                // The year-specific Tax database is only queried when it exists; otherwise the
                // ward fields stay empty.
                isExist = DBConnect.IsDBAvailable(Convert.ToInt32(CommFunctions.sSoftwares.Tax), startYr);
                if (isExist)
                {
                    dataConnSQL dcn = new dataConnSQL(Convert.ToInt32(CommFunctions.sSoftwares.Tax), startYr);
                    DataSet dt = dcn.FillDataset("Select * from tblpm where clientid='" + (codeNo ?? "").Replace("'", "''") + "' ", CommandType.Text);
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        strWard = dt.Tables[0].Rows[0]["WARD"].ToString();
                        strRange = dt.Tables[0].Rows[0]["RANGE"].ToString();
                        strWardNo = dt.Tables[0].Rows[0]["WDNO"].ToString();
                    }
                }
            }

            // Re-parses IsDefault with Convert.ToInt32, which throws on non-numeric text, unlike
            // the TryParse call above.
            if (_IsDefault != "" && _IsDefault.Length > 0)
                isDefaultTemp = Convert.ToInt32(_IsDefault);
            string strDocname = "";
            string strAssyear = AssYr;
            string strPCode = codeNo;           

            DataSet dsT = new DataSet();

            // QryType 7 returns the file name for this document; slashes and backslashes become
            // hyphens so the name cannot add subfolders.
            dsT = dcn.FillDataset("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@DocId~@CategoryID~@QryType~@DocName", _UserId, strAssyear, strPCode, _EditFormId, _CatId, 7, LetterName);
            if (dsT.Tables[0].Rows.Count > 0)
                strDocname = dsT.Tables[0].Rows[0][0].ToString().Replace("/", "-").Replace("\\", "-");
            // Rejects the save when the resolved target path leaves PData\DepartMentalLetter, for
            // example through ".." in the year or party code.
            if (!IsUnderFolder(Server.MapPath(@"~\PData\DepartMentalLetter"), Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode) + "\\" + strDocname))
            {
                Response.Clear();

                Response.Write("Notsucess~" + _EditFormId + "~" + dmsdocid);
                Response.End();
                return;
            }
            bool isMoveDms = false;
            isMoveDms = ClsCL.isMoveDmsFileExist();
            decimal docSize = 0;
            // Creates the year folder first and then the party folder inside it, because the party
            // folder path depends on the year folder.
            if (!Directory.Exists(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear)))
                Directory.CreateDirectory(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear));

            if (!Directory.Exists(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode)))
                Directory.CreateDirectory(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode));

            // Any earlier file with the same name is removed so the upload replaces it.
            if (File.Exists(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode + "\\" + strDocname)))
                File.Delete(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode + "\\" + strDocname));
            File.WriteAllBytes(Server.MapPath(@"~\PData\DepartMentalLetter\" + strAssyear + "\\" + strPCode) + "\\" + strDocname, bt);
            // Size is measured by writing a second copy at the name mapped relative to the page,
            // reading its length, and deleting that copy.
            File.WriteAllBytes(Server.MapPath(strDocname), bt);

            FileInfo info = new FileInfo(Server.MapPath(strDocname));
            docSize = info.Length;
            info.Delete();
               
            // The procedure returns one row whose first column is the document id and second the
            // DMS document id; both go back to the client.
            DataSet dts = dcn.FillDataset("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile~@CategoryID~@WardName~@Range~@WardNo~@isDefault~@content_Data~@ContentFilePath~@isMoveDms~@Doc_Size~@chkisNoteGet", _UserId, strAssyear, codeNo, strDate, _FormId, LetterName, _EditFormId, _SoftId, bt, _CatId, strWard, strRange, strWardNo, isDefaultTemp, str_Content, strDocname, isMoveDms, docSize, fileType);
            _EditFormId = dts.Tables[0].Rows[0][0].ToString();
            dmsdocid = dts.Tables[0].Rows[0][1].ToString();
        }

        else
        {
            // In template mode EditFormId holds the template id; ItemId is passed as 0 because
            // nothing in this class assigns it.
            int.TryParse(_EditFormId, out TempletId);
            // Saves the template and returns its id in the first column, which replaces
            // _EditFormId for the reply and for the name lookup below.
            DataSet dts = dcn.FillDataset("Usp_dpt_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile~@content_Data", LetterName, CatId, ItemId, TempletId, 0, SoftId, bt, str_Content);
            _EditFormId = dts.Tables[0].Rows[0][0].ToString();
            string strDocname = "";

            dts = new DataSet();
            // QryType 10 returns the template's stored file name, cleaned of path separators like
            // the party-letter name.
            dts = dcn.FillDataset("usp_dpt_PartyForm", "@DocId~@CategoryID~@QryType~@DocName",
            _EditFormId, CatId, 10, LetterName);
            if (dts.Tables[0].Rows.Count > 0)
                strDocname = dts.Tables[0].Rows[0][0].ToString().Replace("/", "-").Replace("\\", "-");

            // The template is written to two places: the PData template folder and the Formats
            // folder that getTempData reads templates from.
            if (!Directory.Exists(Server.MapPath(@"~\PData\DepartMentalLetter\template")))
                Directory.CreateDirectory(Server.MapPath(@"~\PData\DepartMentalLetter\template"));
            File.WriteAllBytes(Server.MapPath(@"~\PData\DepartMentalLetter\template") + "\\" + strDocname, bt);

            if (!Directory.Exists(Server.MapPath(@"~\DepartmentalLetter\Formats")))
                Directory.CreateDirectory(Server.MapPath(@"~\DepartmentalLetter\Formats"));
            File.WriteAllBytes(Server.MapPath(@"~\DepartmentalLetter\Formats") + "\\" + strDocname, bt);
        }        
        Response.Clear();

        Response.Write("sucess~" + _EditFormId + "~" + dmsdocid);
    }
    /// <summary>
    /// Resolves both paths to full form and checks for a prefix. With base "X\Data", the path
    /// "X\Data\..\Other\f" becomes "X\Other\f" and fails. The separator appended to root keeps
    /// "X\DataOld" from passing as a child of "X\Data".
    /// </summary>
    private static bool IsUnderFolder(string baseDir, string path)
    {
        string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    private void vbtool()
    {
        // inttype is fixed at 1, so only the officeEditor.exe case is reached.
        int inttype = 1;
        string basepath = string.Empty;

        switch (inttype)
        {
            case 1:
                basepath = Server.MapPath("~/Master/Common/officeEditor.exe");
                break;
            default:
                {
                    WriteToEnd("error:Invalid use of url !");
                    break;
                }
        }

        // WriteToEnd ends the response, so the read below only runs when the tool file exists.
        if (!File.Exists(basepath))
            WriteToEnd("error:Tool is missing !");
        // The executable is sent as Base64 text rather than as raw bytes.
        byte[] bt = File.ReadAllBytes(basepath);

        WriteToEnd(Convert.ToBase64String(bt));
    }
    private void getofficeeditor_docfile()
    {

        DataSet dt = new DataSet();

        bool isForTemp = false;

        // Any DLFORTEMP other than "1" leaves isForTemp false and takes the party-letter path.
        if (DLFORTEMP == "0")
            isForTemp = false;
        if (DLFORTEMP == "1")
            isForTemp = true;

        bool isNew = NeworModi == "New" ? true : false;
        bool isOld = NeworModi == "Modi" ? true : false;

        // Party letters with an id above 0 come from the saved party form, and id 0 or less from
        // the form master; templates with id 0 are new and others are existing. Convert.ToInt32
        // throws on non-numeric ids.
        if (!isForTemp)
        {
            if (Convert.ToInt32(_EditFormId) > 0)
                openFromPartyForm();
            else
                openFromFormMaster();
        }
        else
        {
            if (Convert.ToInt32(_EditFormId) == 0)
                FillNewTemplets();
            else
                FillOldTemplets();
        }
        // bt was filled by getTempData through one of the four wrappers; it is not set when the
        // lookup returns no row.
        byte[] bt = this.bt;
        Response.Clear();
        // The "_docfile1" alias sends Base64 text, and the plain alias sends raw bytes.
        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditor_docfile1")
            Response.Write(Convert.ToBase64String(bt));
        else
            Response.BinaryWrite(bt);
        Response.End();
    }

    /// <summary>
    /// New template: the template query, reading the file through the template-file branch.
    /// </summary>
    private void FillNewTemplets()
    {

        getTempData(false, true);

    }
    /// <summary>
    /// Existing template: the template query, reading the file from the Formats folder or the
    /// stored blob.
    /// </summary>
    private void FillOldTemplets()
    {
        getTempData(true, true);
    }
    /// <summary>
    /// Same arguments as FillNewTemplets, so a new party letter starts from its form-master
    /// template.
    /// </summary>
    private void openFromFormMaster()
    {
        getTempData(false, true);
    }
    /// <summary>
    /// Reads the saved party letter from the party-form query.
    /// </summary>
    private void openFromPartyForm()
    {
        getTempData(true, false);
    }


    private void officeeditorcmd()
    {

    }

    private void getofficeeditorcmdfile()
    {
        string result = "";
        result = "";
        // Party letters get the placeholder pairs followed by the "@~@" marker; templates get only
        // the marker, since they have no party data to fill.
        if (DLFORTEMP == "0")
        {
            result = getreplacestring();
            result += "@~@";
        }
        else
            result = "@~@";
        // The "_byte" alias sends the same text as file bytes; File.WriteAllText writes UTF-8
        // without a byte order mark, so those bytes are the text's UTF-8 encoding.
        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditorcmdfile_byte")
        {
            string fpath = "";
            fpath = Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(fpath, result);
            byte[] bt = File.ReadAllBytes(fpath);
            File.Delete(fpath);
            Response.Clear();
            Response.BinaryWrite(bt);
            Response.End();
            return;
        }
        json = result;
        WriteToEnd(json);
    }

    /// <summary>
    /// Collects party, address, filing and signatory details into fields, then joins them into the
    /// replacement string at the end. It returns "" when DeductorDetail finds no row.
    /// </summary>
    private string getreplacestring()
    {
        string result = "";

        DataRow dr = dcn.FillDeductorFromArray(codeNo, 7, _UserId);
        // The display name is the Prefix and Name columns joined by a space; a service-tax record
        // flagged IsBusinessNm replaces it later with the business name.
        UserName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        Pridedor coffice = new Pridedor();
        System.Data.IDataReader r = coffice.GetClientDetail("Name", codeNo, 0, true);
        if (r.Read())
        {

            BussName = r["Businessnm"].ToString().Trim();
            AadharNo = r["AadharNo"].ToString().Trim();
            UserFather = r["FName"].ToString().Trim();
        }
        AssYr = AssYr;
        // Convert.ToInt32 throws if AssYr is missing or not numeric. With AssYr 2020: AssYear
        // "2020-2021", AssYear1 "2018-2019", AssYear2 "2017-2018", FinYear1 "2017-2018" and
        // FinYear2 "2016-2017".
        AssYear = AssYr + "-" + Convert.ToString(Convert.ToInt32(AssYr) + 1);
        int InitYr = Convert.ToInt32(AssYr) - 3;
        int FnTwoInitYr = Convert.ToInt32(AssYr) - 4;
        int InitYr3 = InitYr + 1;
        int InitYr4 = FnTwoInitYr + 1;
        AssYear1 = InitYr3.ToString() + "-" + Convert.ToString(InitYr3 + 1);
        AssYear2 = InitYr4.ToString() + "-" + Convert.ToString(InitYr4 + 1);

        FinYear1 = InitYr.ToString() + "-" + Convert.ToString(InitYr + 1);
        FinYear2 = FnTwoInitYr.ToString() + "-" + Convert.ToString(FnTwoInitYr + 1);

        // Filing date and acknowledgement number for AssYear1, taken from the first matching
        // software-1 row; they stay empty when no row is found.
        DataSet dsT = dcm.FillDataset ("select * FROM tblReturnFilingMaster where CodeNo='" + (codeNo ?? "").Replace("'", "''") + "' and SoftwareId=1 and yr='" + AssYear1 + "'", CommandType.Text);
        
        if (dsT.Tables.Count > 0 && dsT.Tables[0].Rows.Count > 0)
        {
            DataRow drT = dsT.Tables[0].Rows[0];
            AssYear1dtfl = drT["FilingDate"].ToString();
            AssYear1ack = drT["SNo"].ToString();
        }

        dsT = dcm.FillDataset("select * FROM tblReturnFilingMaster where CodeNo='" + (codeNo ?? "").Replace("'", "''") + "' and SoftwareId=1 and yr='" + AssYear2 + "'", CommandType.Text);
        
        if (dsT.Tables.Count > 0 && dsT.Tables[0].Rows.Count > 0)
        {
            DataRow drT2 = dsT.Tables[0].Rows[0];
            AssYear2dtfl = drT2["FilingDate"].ToString();
            AssYear2ack = drT2["SNo"].ToString();
        }

        // dsT now holds the DeductorDetail result, and the check before the result string is built
        // tests this dataset.
        dsT = dcm.FillDataset("DeductorDetail", "@DeductorCode", codeNo);

        if (dsT.Tables.Count > 0 && dsT.Tables[0].Rows.Count > 0)
        {
            DataRow drT3 = dsT.Tables[0].Rows[0];
            UserPan = drT3["paccno"].ToString();
        }

        // Address type 7 is tried first, with type 2 as the fallback when it gives no address;
        // each call clears and rebuilds UserAddr.
        GetAddressDetailByCode(codeNo, 7);

        if (UserAddr.Trim() == "")
        {           
            GetAddressDetailByCode(codeNo, 2);
        }

        // A second read of the client detail refreshes BussName and adds VAT number, signatory
        // name, father, designation and PAN.
        r = new Pridedor().GetClientDetail("Name", codeNo, 0, true);
        if (r.Read())
        {
           
            BussName = r["Businessnm"].ToString().Trim();
            TIN = r["VRN"].ToString().Trim();
            SignName = r["Namert"].ToString().Trim();
            SignFather = r["FNamert"].ToString().Trim();
            SignStaus = r["Desig"].ToString().Trim();
            signPanNo = r["signPanNo"].ToString().Trim();
        }

        // The assessment year selects which year-specific database is opened below.
        int AssYeard = Convert.ToInt32(AssYr);
        int period = 1;

        isExist = false;
        // SoftId "5" pulls registration, place, services and signatory from that year's Serve
        // database, when it exists.
        if (_SoftId == "5")
        {
            isExist = ClsCL.IsDataBaseExist(Convert.ToInt32(CommFunctions.sSoftwares.Serve), Convert.ToInt32(AssYeard));

            if (isExist)
            {
                dataConnSQL dcn = new dataConnSQL(Convert.ToInt32(CommFunctions.sSoftwares.Serve), AssYeard);
                DataSet ds = dcn.FillDataset("usp_srv_FormMaster", "@QryType~@CodeNo~@Period", "ST2", codeNo, period);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {                    
                    if (ds.Tables[0].Rows[0]["IsBusinessNm"].ToString().ToLower().Trim() == "true")
                        UserName = BussName;

                    int addrId = 0, addrType = 0;
                    int.TryParse(ds.Tables[0].Rows[0]["AddressId"].ToString(), out addrId);
                    int.TryParse(ds.Tables[0].Rows[0]["AddressTyp"].ToString(), out addrType);

                    UserSTCNo = ds.Tables[0].Rows[0]["STC"].ToString();
                    if (ds.Tables[0].Rows[0]["Decl_Place"].ToString().Length > 0)
                        UserCity = ds.Tables[0].Rows[0]["Decl_Place"].ToString();
                }
                // Service names are upper-cased and joined with " , ", and the last is followed by
                // two spaces: rows "a" and "b" give "A , B  ".
                string serv = "";
                if (ds.Tables[5].Rows.Count>0) {
                    for (int k = 0; k < ds.Tables[5].Rows.Count; k++)
                    {
                        if (k < ds.Tables[5].Rows.Count -1)
                            serv = serv + ds.Tables[5].Rows[k]["Services"].ToString().ToUpper() + " , ";
                        else
                            serv = serv + ds.Tables[5].Rows[k]["Services"].ToString().ToUpper() + "  ";
                    }
                }
                UserService = serv;
                // A non-empty AssName in the fifth table overrides the signatory name and
                // designation read from the client detail.
                if (ds.Tables[4].Rows.Count > 0 && ds.Tables[4].Rows[0]["AssName"].ToString().Length > 0)
                {
                    SignName = ds.Tables[4].Rows[0]["AssName"].ToString().ToUpper();
                    SignStaus = ds.Tables[4].Rows[0]["Desig"].ToString().ToUpper();
                }
            }
        }
        // SoftId "61" reads the client's address and up to three persons from database 61 for that
        // year.
        if (_SoftId == "61")
        {
            isExist = ClsCL.IsDataBaseExist(61, Convert.ToInt32(AssYeard));

            if (isExist)
            {

                dataConnSQL dcn = new dataConnSQL(61, AssYeard);
                DataSet dsdir = dcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID", 11, codeNo);

                // Takes the SRNO from the first row of the QryType 11 result, which the QryType 7
                // query below needs.
                string srno = dsdir.Tables[0].Rows[0]["SRNO"].ToString();

                DataSet ds = dcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SrNO", 7, codeNo, 0, srno);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    int addressid = 0;
                    if (ds.Tables[0].Rows[0]["addressid"].ToString() != "")
                        addressid = Convert.ToInt32(ds.Tables[0].Rows[0]["addressid"]);
                    UserAddr = GetAddressByAddrID(addressid);
                    // Persons go to slots _1, _2 and _3 by row order. A blank addressid reuses the
                    // previous row's id, so a person can inherit the address before it.
                    for (int k = 0; k < ds.Tables[2].Rows.Count; k++)
                    {
                        if (k == 0)
                        {
                            SignName_1 = ds.Tables[2].Rows[k]["PersonName"].ToString();
                            SignStaus_1 = ds.Tables[2].Rows[k]["Status"].ToString();
                            if (ds.Tables[2].Rows[k]["dob"].ToString().Length > 0)
                                SignDOB_1 = Convert.ToDateTime(ds.Tables[2].Rows[k]["dob"]).ToString("dd/MM/yyyy");
                            if (ds.Tables[2].Rows[k]["addressid"].ToString() != "")
                                addressid = Convert.ToInt32(ds.Tables[2].Rows[k]["addressid"]);
                            SignAddr_1 = GetAddressByAddrID(addressid);
                        }
                        else if (k == 1)
                        {
                            SignName_2 = ds.Tables[2].Rows[k]["PersonName"].ToString();
                            SignStaus_2 = ds.Tables[2].Rows[k]["Status"].ToString();
                            if (ds.Tables[2].Rows[k]["dob"].ToString().Length > 0)
                                SignDOB_2 = Convert.ToDateTime(ds.Tables[2].Rows[k]["dob"]).ToString("dd/MM/yyyy");
                            if (ds.Tables[2].Rows[k]["addressid"].ToString() != "")
                                addressid = Convert.ToInt32(ds.Tables[2].Rows[k]["addressid"]);
                            SignAddr_2 = GetAddressByAddrID(addressid);
                        }
                        else if (k == 2)
                        {
                            SignName_3 = ds.Tables[2].Rows[k]["PersonName"].ToString();
                            SignStaus_3 = ds.Tables[2].Rows[k]["Status"].ToString();
                            if (ds.Tables[2].Rows[k]["dob"].ToString().Length > 0)
                                SignDOB_3 = Convert.ToDateTime(ds.Tables[2].Rows[k]["dob"]).ToString("dd/MM/yyyy");
                            if (ds.Tables[2].Rows[k]["addressid"].ToString() != "")
                                addressid = Convert.ToInt32(ds.Tables[2].Rows[k]["addressid"]);
                            if (ds.Tables[2].Rows[k]["addressid"].ToString() != "")
                                addressid = Convert.ToInt32(ds.Tables[2].Rows[k]["addressid"]);
                            SignAddr_3 = GetAddressByAddrID(addressid);
                            // Setting k to the row count ends the loop after the third person, so
                            // later rows are ignored.
                            k = ds.Tables[2].Rows.Count;
                        }
                    }
                }
            }
        }
        if (dsT.Tables.Count > 0 && dsT.Tables[0].Rows.Count > 0)
        {
          

            // Each entry is "[TAG]<P>value" and entries are separated by "<R>", with a trailing
            // "<R>". SYSDATE uses the server culture's short date format, DAY has two digits, and
            // MONTH is the English month name. No code here assigns the FNYR dtfl and ack fields,
            // so those tags carry empty values.
            result = "[NAME]<P>" + UserName +
                    "<R>[FNAME]<P>" + UserFather +
                    "<R>[AadharNo]<P>" + AadharNo +
                    "<R>[PAN]<P>" + UserPan +
            "<R>[AYEAR]<P>" + AssYear + "<R>[ASYR]<P>" + AssYear + "<R>[ADDRESS]<P>" + UserAddr + "<R>[SYSDATE]<P>" + DateTime.Now.ToShortDateString() +
                "<R>[PLACE]<P>" + UserCity + "<R>[WARD]<P>" + UserWard + "<R>[EMAIL]<P>" + EMail +
    "<R>[BUSSNAME]<P>" + BussName +
                        "<R>[TIN]<P>" + TIN + "<R>[SIGNNAME]<P>" + SignName +
                        "<R>[SIGNFATHER]<P>" + SignFather + "<R>[SIGNSTATUS]<P>" + SignStaus +
                        "<R>[STCNO]<P>" + UserSTCNo + "<R>[SERVICENAME]<P>" + UserService + "<R>[SIGNPAN]<P>" + signPanNo +
                   "<R>" +
    "[SIGNNAME_1]<P>" + SignName_1 + "<R>[SIGNNAME_2]<P>" + SignName_2 +
                        "<R>[SIGNNAME_3]<P>" + SignName_3 +
                        "<R>[SIGNSTATUS_1]<P>" + SignStaus_1 +
                        "<R>[SIGNSTATUS_2]<P>" + SignStaus_2 +
                        "<R>[SIGNSTATUS_3]<P>" + SignStaus_3 +
                       "<R>" +
    "[SIGNDOB_1]<P>" + SignDOB_1 + "<R>[SIGNDOB_2]<P>" + SignDOB_2 +
                        "<R>[SIGNDOB_3]<P>" + SignDOB_3 +
                        "<R>[SIGNADDR_1]<P>" + SignAddr_1 +
                        "<R>[SIGNADDR_2]<P>" + SignAddr_2 +
                        "<R>[SIGNADDR_3]<P>" + SignAddr_3 +
                       "<R>" +
    "[DAY]<P>" + DateTime.Now.Day.ToString("00") + "<R>[MONTH]<P>" + getMonthName(DateTime.Now.Month) +
                        "<R>[YEAR]<P>" + DateTime.Now.Year.ToString("0000") +
                       "<R>" +
    "[ASYR_1]<P>" + AssYear1 + "<R>[ASYR_1_dtfl]<P>" + AssYear1dtfl + "<R>[ASYR_1_ack]<P>" + AssYear1ack +
                       "<R>" +
    "[ASYR_2]<P>" + AssYear2 + "<R>[ASYR_2_dtfl]<P>" + AssYear2dtfl + "<R>[ASYR_2_ack]<P>" + AssYear2ack +
                       "<R>" +
    "[FNYR_1]<P>" + FinYear1 + "<R>[FNYR_1_dtfl]<P>" + FinYear1dtfl + "<R>[FNYR_1_ack]<P>" + FinYear1ack +
                       "<R>" +
    "[FNYR_2]<P>" + FinYear2 + "<R>[FNYR_2_dtfl]<P>" + FinYear2dtfl + "<R>[FNYR_2_ack]<P>" + FinYear2ack +
                       "<R>";
        }
        return result;
    }


    /// <summary>
    /// Joins the non-empty parts in the order building, area, city, district, state, pin, separated
    /// by ", ". A blank district takes the city, so city "X" alone gives "X, X". A null row gives
    /// "".
    /// </summary>
    private string GetAddressByAddrID(int addressid)
    {
        string address = "";
        DataRow dr = new Pridedor().GetClientDetailAddressDro("Address", codeNo, addressid, 0);
        string bunm = "";
        string area = "";
        string city = "";
        string district = "";
        string state = "";
        string pin = "";
        if (dr != null)
        {
            if (dr["Bunm"].ToString().Trim() != "")
                bunm = dr["Bunm"].ToString();
            else
                bunm = "";

            if (dr["area"].ToString().Trim() != "")
                area = dr["area"].ToString();
            else
                area = "";

            if (dr["city"].ToString().Trim() != "")
                city = dr["city"].ToString().Trim();
            else
                city = "";
            if (dr["district"].ToString().Trim() != "")
                district = dr["district"].ToString().Trim();
            else
                district = city;

            if (dr["pin"].ToString().Trim() != "")
                pin = dr["pin"].ToString().Trim();
            else
                pin = "";
            if (dr["state"].ToString().Trim() != "")
                state = dr["state"].ToString().Trim();
            else
                state = "";
        }
        address = bunm;

        if (area.Length > 0)
            if (address.Length > 0)
                address = address + ", " + area;
            else
                address = area;

        if (city.Length > 0)
            if (address.Length > 0)
                address = address + ", " + city;
            else
                address = city;
        if (district.Length > 0)
            if (address.Length > 0)
                address = address + ", " + district;
            else
                address = district;
        if (state.Length > 0)
            if (address.Length > 0)
                address = address + ", " + state;
            else
                address = state;
        if (pin.Length > 0)
            if (address.Length > 0)
                address = address + ", " + pin;
            else
                address = pin;
        return address;
    }

    /// <summary>
    /// Rebuilds UserAddr, UserCity, UserWard and EMail for a client; AddrCode is only used as the
    /// address type when the client has no address row.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {

        string addressid = "0";
        string addresstyp = AddrCode.ToString();
        DataSet dsTcs = new DataSet();
        UserAddr = "";
        DateTime datet = DateTime.Today;
        int yr = datet.Year;

        string currYr = yr.ToString();

        // Same April-to-March start-year rule as in savedoc, with the same 2007 floor.
        int startYr = Convert.ToInt32(currYr);
        if (DateTime.Today.Month <= 3 && DateTime.Today.Month >= 1) startYr = startYr - 1;
        if (startYr < 2007)
            startYr = 2007;
        if (_SoftId == "1")
        {
            isExist = ClsCL.IsDataBaseExist(Convert.ToInt32(CommFunctions.sSoftwares.Tax), Convert.ToInt32(startYr));
            if (isExist)
            {
                dataConnSQL dcn = new dataConnSQL(Convert.ToInt32(CommFunctions.sSoftwares.Tax), startYr);
                dsTcs = dcn.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
                // The ward is written as "WARD RANGE(WDNO)"; it is only looked up for SoftId "1".
                if (dsTcs.Tables[0].Rows.Count > 0)
                    UserWard = dsTcs.Tables[0].Rows[0]["WARD"].ToString() + " " + dsTcs.Tables[0].Rows[0]["RANGE"].ToString() + "(" + dsTcs.Tables[0].Rows[0]["WDNO"].ToString() + ")";
            }
        }

        // The client's own address row supplies the id and type; otherwise id "0" and the type
        // passed in are used.
        DataRow dr = new Pridedor().GetClientDetailAddressDro(ClintId);
        if (dr != null)
        {
            addressid = dr["AddressId"].ToString();
            addresstyp = dr["Addresstyp"].ToString();
        }
        DataRow Drw = null;
        Pridedor cObj = new Pridedor();
        System.Data.IDataReader r = cObj.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(addressid), Convert.ToInt32(addresstyp), true);
        string strCSV = "";
        // Joins the non-empty, trimmed parts from flat number to pin with ", ", and also records
        // the city on its own for the [PLACE] tag.
        if (r.Read())
        {
            if (r["flatno"].ToString().Trim() != "")
                strCSV += r["flatno"].ToString().Trim();
            if (r["hno"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["hno"].ToString().Trim();
                else
                    strCSV += r["hno"].ToString().Trim();
            }
            if (r["bunm"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["bunm"].ToString().Trim();
                else
                    strCSV += r["bunm"].ToString().Trim();
            }
            if (r["street"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["street"].ToString().Trim();
                else
                    strCSV += r["street"].ToString().Trim();
            }
            if (r["area"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["area"].ToString().Trim();
                else
                    strCSV += r["area"].ToString().Trim();
            }
            if (r["postoffice"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["postoffice"].ToString().Trim();
                else
                    strCSV += r["postoffice"].ToString().Trim();
            }
            if (r["taluka"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["taluka"].ToString().Trim();
                else
                    strCSV += r["taluka"].ToString().Trim();
            }
            if (r["city"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["city"].ToString().Trim();
                else
                    strCSV += r["city"].ToString().Trim();
                this.UserCity = r["city"].ToString().Trim();
            }
            if (r["district"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["district"].ToString().Trim();
                else
                    strCSV += r["district"].ToString().Trim();
            }
            if (r["state"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["state"].ToString().Trim();
                else
                    strCSV += r["state"].ToString().Trim();
            }
            if (r["pin"].ToString().Trim() != "")
            {
                if (strCSV.Length > 0)
                    strCSV = strCSV + ", " + r["pin"].ToString().Trim();
                else
                    strCSV += r["pin"].ToString().Trim();
            }
            // When no ward came from the Tax database, a ward row is matched from the address
            // parts, and its eleventh column is used below.
            if (UserWard.ToString().Trim().Length <= 0)
            {
                CalriMex.Function.Function fun = new CalriMex.Function.Function();
                Drw = fun.GetWardRow(r["street"].ToString().Trim(), r["area"].ToString().Trim(), r["city"].ToString().Trim(),
                   r["district"].ToString().Trim(), r["state"].ToString().Trim(), r["pin"].ToString().Trim());
            }
            // Both mail ids are joined with two spaces, so the result is never empty even when
            // both are blank.
            EMail = r["mailid1"].ToString().Trim() + "  " + r["mailid2"].ToString().Trim();
        }

        // UserAddr was cleared at the start, so it always takes the joined address here.
        if (UserAddr.Length == 0)
            this.UserAddr = strCSV;
        // The reader is closed before returning, after all of its columns have been read.
        r.Close();
        if (Drw != null)
            if (UserWard.Trim().Length <= 0)
                UserWard = Drw[10].ToString();

    }
    /// <summary>
    /// Chooses the query by isForTemp and the file source by isOld, and leaves the bytes in bt. The
    /// returned DataSet is not used by the wrappers; bt stays unchanged when no row comes back.
    /// </summary>
    protected DataSet getTempData(bool isOld, bool isForTemp)
    {

        DataSet dt = new DataSet();
        if (isForTemp)
        {

            dt = dcn.FillDataset("Usp_dpt_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId~@IsDefault", 4, _FormId, _CatId, _SoftId, _IsDefault);
        }
        else
        {
            dt = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@FormID~@DocId~@PartyCode~@AssYear~@userId", 1, _FormId, _EditFormId, codeNo, AssYear, _UserId);
        }
        if (dt.Tables[0].Rows.Count > 0)
        {
            // New templates use the Formats folder; the stored name is cleaned of separators only
            // when IsDefault is "0". For category 6 ".doc" is swapped for ".xls". An empty
            // sDocFile falls back to the bDocFile blob.
            if (isForTemp && !isOld)
            {
                string filepath = Server.MapPath("~/DepartmentalLetter/Formats");

                if (_IsDefault == "0")
                    filepath = filepath + "\\" + dt.Tables[0].Rows[0]["sDocFile"].ToString().Replace("/", "-").Replace("\\", "-");
                else
                    filepath = filepath + "\\" + dt.Tables[0].Rows[0]["sDocFile"].ToString();
                if (_CatId == "6")
                    filepath = filepath.Replace(".doc", ".xls");
                if (dt.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                    bt = File.ReadAllBytes(filepath);
                else
                    bt = (byte[])dt.Tables[0].Rows[0]["bDocFile"];
            }
            else
            {
                // Party letters are looked for under PData\DepartMentalLetter\<year>\<code with
                // dots removed>; when the file is absent, the bytes stored in the database are
                // used.
                if (!isForTemp)
                {
                    DMSDOCID = dt.Tables[0].Rows[0]["dmsdocid"].ToString();
                    string ContentFilePath = "";
                    string Year = AssYear;
                    string partyCode = codeNo.Replace(".", "").Trim();
                    if (dt.Tables[0].Rows.Count > 0)
                        ContentFilePath = dt.Tables[0].Rows[0]["ContentFilePath"].ToString().Replace("/", "-").Replace("\\", "-");

                    if (File.Exists(Server.MapPath(@"~\PData\DepartMentalLetter\" + Year + "\\" + partyCode) + "\\" + ContentFilePath.Trim()))
                        bt = File.ReadAllBytes(Server.MapPath(@"~\PData\DepartMentalLetter\" + Year + "\\" + partyCode) + "\\" + ContentFilePath.Trim());
                    else
                        bt = (byte[])dt.Tables[0].Rows[0]["bDocFile"];
                }
                else
                {
                    // Existing templates read the separator-cleaned name from Formats, with the
                    // same .xls swap and blob fallback.
                    string filepath = Server.MapPath("~/DepartmentalLetter/Formats");

                    filepath = filepath + "\\" + dt.Tables[0].Rows[0]["sDocFile"].ToString().Replace("/", "-").Replace("\\", "-");
                    if (_CatId == "6")
                        filepath = filepath.Replace(".doc", ".xls");
                    if (dt.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                        bt = File.ReadAllBytes(filepath);
                    else
                        bt = (byte[])dt.Tables[0].Rows[0]["bDocFile"];
                }
            }
        }      

        return dt;
    }
    /// <summary>
    /// Months outside 1 to 12 match no case and return "".
    /// </summary>
    private string getMonthName(int monthid)
    {
        string name = "";
        switch (monthid)
        {
            case 1:
                name = "January";
                break;
            case 2:
                name = "February";
                break;
            case 3:
                name = "March";
                break;
            case 4:
                name = "April";
                break;
            case 5:
                name = "May";
                break;
            case 6:
                name = "June";
                break;
            case 7:
                name = "July";
                break;
            case 8:
                name = "August";
                break;
            case 9:
                name = "September";
                break;
            case 10:
                name = "October";
                break;
            case 11:
                name = "November";
                break;
            case 12:
                name = "December";
                break;
        }
        return name;
    }
    /// <summary>
    /// Clears buffered output, writes the content and ends the response; Response.End stops the
    /// remaining page processing with a ThreadAbortException.
    /// </summary>
    private void WriteToEnd(string Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
