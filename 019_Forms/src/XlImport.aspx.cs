/*
 * Lets a user keep one Excel workbook per party on the server, fetch it, upload a filled-in copy
 * and load its rows into SQL Server. Page_Load runs before every click handler and derives the
 * party code, assessment year and the working-file path ExcelUpload/Xl_<party>.xls from session,
 * then enables or wires buttons according to whether that file exists. btnNew copies a blank
 * template over the working file, btnDel removes it, and BtnOpenExcelFile hands it to the browser
 * either as base64 in a hidden field or as an attachment. Import runs BtnImport_Click, then
 * FillInDatabase, then SaveDataBulk, which calls CollectData to turn each sheet row into typed
 * codes through the Return* lookups. SaveDataBulk then bulk-copies the result into a tempdb table,
 * calls usp_Frm_Form61 with qryType 8 and registers a script pointing back to FORM61PartB.aspx.
 * Every field is recomputed per request, because the page object lives for one request only.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex;
using System.IO;
using ImportExportLibrary;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;


public partial class CompuForms_Forms_XlImport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Built in Page_Load on every request. Among the methods here, only SaveData calls it.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;

    /// <summary>
    /// File name of the working workbook, derived in Page_Load as "Xl_" plus the party code; for
    /// party P001 it is "Xl_P001.xls". It is also the download name and the name passed to the
    /// client-side save script.
    /// </summary>
    private string FlNm = "";

    /// <summary>
    /// Physical path of the blank template that btnNew copies over the working file.
    /// </summary>
    private string _SourceName = "";
    /// <summary>
    /// Physical path of the working workbook. It stays empty when Page_Load fails before it is set,
    /// and BtnImport_Click tests for that.
    /// </summary>
    private string _DestinationFile = "";
    /// <summary>
    /// Starts as "0" on each request. BtnExit_Click, SaveDataBulk and SaveData overwrite it from
    /// the EntryID query-string value, and GetRerun builds its URL from whatever value it holds by
    /// then.
    /// </summary>
    private string EntryID = "0";
    /// <summary>
    /// Physical path of the upload folder, resolved relative to this page's own directory because
    /// the MapPath argument has no leading "~/" or "/".
    /// </summary>
    private string ExcelUpload = "";
    /// <summary>
    /// Path handed to OpenInNewWindow. It is set only when the working file exists when the open
    /// button is clicked, and is otherwise left empty.
    /// </summary>
    private string TamplateFile = "";

    private string _partyCode = "";
    private string _assYear = "";

    /// <summary>
    /// Runs on first load and on every postback before the clicked button's handler, so the paths
    /// and button state that the handlers rely on are always rebuilt first.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            // Server.MapPath maps the bare relative name against the current page's folder, so the
            // upload folder sits beside this page.
            ExcelUpload = Server.MapPath("ExcelUpload");

            // Creating the folder on demand means the later File.Copy and SaveAs calls never fail
            // for want of a directory.
            if (!Directory.Exists(ExcelUpload))
                Directory.CreateDirectory(ExcelUpload);

            _SourceName = Server.MapPath("~/CompuForms/Forms/Format/FORM61PartB.xls");

            // If either session key is missing, calling ToString on null throws. The catch below
            // then reports it, and _partyCode and _DestinationFile keep their empty defaults.
            _partyCode = Session["FormsPartyCode"].ToString();
            _assYear = Session["FormsAssYear"].ToString();

            FlNm = "Xl_" + _partyCode + ".xls";

            // Resolves to a file inside the folder created above, and is the same path that
            // BtnImport_Click later rebuilds on its own.
            _DestinationFile = Server.MapPath("ExcelUpload//" + FlNm);

            // Without a working file there is nothing to delete or save, so those two buttons are
            // disabled. With one, btnNew gets a client onclick whose return value decides whether
            // its postback goes ahead.
            if (File.Exists(_DestinationFile) == false)
            {
                btnDel.Enabled = false;
                btnSave.Enabled = false;
            }
            else
                btnNew.Attributes.Add("onclick", "return Show1();");
            LblCode.Text = _partyCode;

            // The import button's own click first runs the client check CheckFlUpload on the file
            // input's client id, and returning false from it cancels the postback.
            BtnImport.Attributes.Add("onclick", "return CheckFlUpload(" + FlUpFile.ClientID + ");");
            // The button is hidden but still rendered, so the postback reference built below can
            // target it.
            BtnImport.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");

            // GetPostBackEventReference yields script that posts the form back as if BtnImport had
            // been clicked. Attached to the file input's onchange, it means choosing a file
            // submits straight away and raises BtnImport_Click, without going through the button's
            // onclick.
            String js = ClientScript.GetPostBackEventReference(BtnImport, "");
            FlUpFile.Attributes.Add("onchange", js);

            // Delete is also gated by a client-side function whose return value can cancel the
            // postback.
            btnDel.Attributes.Add("onclick", "return Show();");
        }
        catch (Exception ex)
        {
            // Shows the error as a browser alert. The page part is everything after the last '/'
            // of the full URL, query string included; for …/Forms/XlImport.aspx?EntryID=5 it is
            // "XlImport.aspx?EntryID=5". JavaScriptStringEncode escapes the message so it can sit
            // inside the double-quoted JavaScript literal.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + HttpUtility.JavaScriptStringEncode("Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message) + "\");", true);
        }
    }
    /// <summary>
    /// Returns to the form page, carrying this page's EntryID query-string value across unchanged.
    /// Response.Redirect ends the current response.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        EntryID = Request.QueryString["EntryID"].ToString();
        Response.Redirect("FORM61PartB.aspx?EntryID=" + EntryID);
    }

    /// <summary>
    /// Replaces the working file with a fresh copy of the template. The overwrite flag of true lets
    /// it run when a file already exists.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        try
        {
            // Page_Load ran before the file existed in this request, so it did not add the prompt.
            // Adding it here makes the re-rendered New button ask before overwriting next time.
            btnNew.Attributes.Add("onclick", "return Show1();");
            // Paths come from Page_Load. If it failed, both paths may be empty and the copy fails
            // into the catch below.
            File.Copy(_SourceName, _DestinationFile, true);
            // Resetting the attributes to Normal clears any read-only flag copied from the
            // template, so later uploads can overwrite the file and Delete can remove it.
            File.SetAttributes(_DestinationFile, FileAttributes.Normal);
            // The working file now exists, so the actions that need it are enabled for the
            // rendered page.
            btnSave.Enabled = true;
            btnDel.Enabled = true;

            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('New file created.');", true);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + HttpUtility.JavaScriptStringEncode("Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message) + "\");", true);
        }
    }
    /// <summary>
    /// Opens the workbook at FileName and writes it back to the same path in the Excel 97–2003
    /// (xlExcel8) format. When the factory returns null, the file on disk is left as it was.
    /// </summary>
    private void OpenBook(string FileName)
    {
        NativeExcel.IWorkbook wb = NativeExcel.Factory.OpenWorkbook(FileName);
        if (wb != null)
            wb.SaveAs(FileName, NativeExcel.XlFileFormat.xlExcel8);
    }

    /// <summary>
    /// Removes the working file and puts the buttons back in the no-file state that Page_Load would
    /// have chosen.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        if (File.Exists(_DestinationFile))
        {
            File.Delete(_DestinationFile);
        }
        btnDel.Enabled = false;
        btnSave.Enabled = false;

        // With no file left there is nothing to overwrite, so the New button's confirmation is
        // dropped for the re-rendered page.
        btnNew.Attributes.Remove("onclick");
    }
    /// <summary>
    /// Serves the working file in one of two ways, chosen by the hdnCheckAX hidden field. The text
    /// "true", in any letter case, selects the client-script route; any other value selects a
    /// direct download.
    /// </summary>
    protected void BtnOpenExcelFile_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnCheckAX.Value.ToLower() == "true")
            {
                // If the file is missing, hdnExcelData keeps whatever value was posted back.
                if (File.Exists(_DestinationFile))
                    hdnExcelData.Value = Convert.ToBase64String(File.ReadAllBytes(_DestinationFile));
                // The registered script only defines SaveOpenExcel and does not call it. When
                // called, it passes the base64 data and FlNm to objCOUtil and then empties the
                // hidden field, so the bytes are not posted back again on the next submit.
                string save_script = "function SaveOpenExcel() { objCOUtil.SaveOpenExcel(document.getElementById('hdnExcelData').value,'" + FlNm + "'); document.getElementById('hdnExcelData').value = ''; }";
                ClientScript.RegisterStartupScript(this.GetType(), "Script1", save_script, true);
            }
            else
            {
                // TamplateFile is set only when the working file exists. Otherwise the empty
                // string is what OpenInNewWindow receives.
                if (File.Exists(_DestinationFile))
                {
                    TamplateFile = _DestinationFile;
                }

                OpenInNewWindow(TamplateFile, FlNm);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + HttpUtility.JavaScriptStringEncode("Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message) + "\");", true);
        }
    }
    /// <summary>
    /// Sends the workbook at FilePath back as an attachment in the current response; no new window
    /// is opened from this server code. wb1 is loaded first, then OpenBook reopens the file and
    /// rewrites it on disk as xlExcel8. The bytes streamed to the browser come from wb1, the copy
    /// loaded before that rewrite.
    /// </summary>
    protected void OpenInNewWindow(string FilePath, string FName)
    {
        NativeExcel.IWorkbook wb1 = NativeExcel.Factory.OpenWorkbook(FilePath);
        if (wb1 != null)
        {
            OpenBook(FilePath);
            // Clearing the buffer discards any page output written so far, so only workbook bytes
            // follow the headers.
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            // The content type is set once through the property and once as a raw header, both to
            // the same Excel MIME type.
            Response.AddHeader("Content-Type", "application/vnd.ms-excel");
            // FName becomes the suggested download name, for example
            // attachment;filename=Xl_P001.xls.
            Response.AddHeader("Content-Disposition", "attachment;filename=" + FName);
            wb1.SaveAs(Response.OutputStream);
            // Ending the response stops the page from rendering its HTML after the workbook bytes.
            Response.End();
        }
    }

    /// <summary>
    /// Receives the postback triggered by the file input's onchange. It saves the upload over the
    /// working file, reads it into a DataTable and hands that to the database load, then reports
    /// the outcome in an alert.
    /// </summary>
    protected void BtnImport_Click(object sender, EventArgs e)
    {
        try
        {

            // An empty destination means Page_Load could not read the session values.
            if (_DestinationFile == "")
                return;

            string Folder = "";
            string filePath = "";

            string MapPath = "ExcelUpload";
            // The upload is always stored under the working-file name, never under the client's
            // own file name, so an import replaces Xl_<party>.xls.
            string FileName = "Xl_" + _partyCode + ".xls";
            Folder = FlUpFile.FileName;
            // Folder ends as "ExcelUpload\Xl_P001.xls" for party P001. Mapped against this page's
            // folder, that is the same file as _DestinationFile.
            Folder = MapPath + "\\" + FileName;
            filePath = Server.MapPath(Folder);
            // The empty-name check runs before the file is written, so an empty upload leaves the
            // working file untouched.
            if (FlUpFile.FileName.Trim() == "")
                return;
            FlUpFile.SaveAs(filePath);

            DataTable dt = new System.Data.DataTable();

            ExcelLib objExcelLib = new ExcelLib();

            // CollectData later reads columns 0 through 27 of each row of this table by position,
            // so the table must have at least 28 columns in the sheet's column order.
            dt = objExcelLib.FillExcelInTable(filePath, 1, 2, 1, 28, false);
            // A null table means the reader could not produce rows, and nothing is written to the
            // database. Any exception from the load goes to the catch below instead of the success
            // alert.
            if (dt != null)
            {
                FillInDatabase(dt);

                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('Import Succesfully Completed.');", true);
            }
            else
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('Unable to read file.');", true);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + HttpUtility.JavaScriptStringEncode("Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message) + "\");", true);
        }
    }
    /// <summary>
    /// Passes the sheet table to SaveDataBulk. Any exception is thrown on to BtnImport_Click, whose
    /// catch shows it as an alert.
    /// </summary>
    protected void FillInDatabase(DataTable dt)
    {
        try
        {
            SaveDataBulk(dt);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Maps an identification-type label to its two-digit code by comparing the trimmed,
    /// upper-cased input with each upper-cased label in turn. The whole label must match, so "
    /// 05-driving license " gives "05" while "05" alone matches nothing. No match gives "", and
    /// that empty string also counts as blank in CollectData's empty-row test. The code is two
    /// characters wide, which fits the varchar(2) IdentificationType column.
    /// </summary>
    private string ReturnIdentificationType(string idtype)
    {
        string idv;
        idv = "";
        if (idtype.ToUpper().Trim() == "01-AADHAR card".ToUpper())
            idv = "01";
        else if (idtype.ToUpper().Trim() == "02-Bank/Post office passbook bearing photograph of the person".ToUpper())
            idv = "02";
        else if (idtype.ToUpper().Trim() == "03-Electors photo identity card".ToUpper())
            idv = "03";
        else if (idtype.ToUpper().Trim() == "04-Ration/PDS card bearing photograph of the person".ToUpper())
            idv = "04";
        else if (idtype.ToUpper().Trim() == "05-Driving License".ToUpper())
            idv = "05";
        else if (idtype.ToUpper().Trim() == "06-Passport".ToUpper())
            idv = "06";
        else if (idtype.ToUpper().Trim() == "07-Pensioner Photo card".ToUpper())
            idv = "07";
        else if (idtype.ToUpper().Trim() == "08-NREGS Job card".ToUpper())
            idv = "08";
        else if (idtype.ToUpper().Trim() == "09-Caste or Domicile certificate bearing photo of the person".ToUpper())
            idv = "09";
        else if (idtype.ToUpper().Trim() == "10-Certificate of identity/address signed by a Member of Parliament or Member of Legislative Assembly or Municipal Councillor or a Gazetted Officer as per annexure A".Trim().ToUpper())
            idv = "10";
        else if (idtype.ToUpper().Trim() == "11-Certificate from employer as per annexure B prescribed in Form 49A".ToUpper())
            idv = "11";
        else if (idtype.ToUpper().Trim() == "12-Kisan passbook bearing photo".ToUpper())
            idv = "12";
        else if (idtype.ToUpper().Trim() == "13-Arms license".ToUpper())
            idv = "13";
        else if (idtype.ToUpper().Trim() == "14-CGHS/ECHS card".ToUpper())
            idv = "14";
        else if (idtype.ToUpper().Trim() == "15-Photo identity card issued by the govt./PSU".ToUpper())
            idv = "15";
        else if (idtype.ToUpper().Trim() == "16-Copy of trust deed or copy of certificate of registration issued by Charity Commissioner".ToUpper())
            idv = "16";
        else if (idtype.ToUpper().Trim() == "17-Copy of Agreement or copy of certificate of registration issued by Charity commissioner or Registrar of Cooperative society or any other competent authority or any other ".Trim().ToUpper())
            idv = "17";

        // Labels 10 and 17 also trim the literal itself, so the trailing space in label 17 is not
        // required in the input.
        return idv;
    }
    /// <summary>
    /// Maps a state name to its two-letter code in the same exact-label way. "tamil nadu" gives
    /// "TN", "Other" gives "XX", and any spelling not listed, including a different spelling of a
    /// listed name, gives "". Every result fits the varchar(2) PersonDetails_State column.
    /// </summary>
    private string ReturnStatecode(string stcode)
    {
        string sscode;
        sscode = "";
        if (stcode.ToUpper().Trim() == "Andaman & Nicobar".ToUpper())
            sscode = "AN";
        else if (stcode.ToUpper().Trim() == "Andhra Pradesh".ToUpper())
            sscode = "AP";
        else if (stcode.ToUpper().Trim() == "Arunachal Pradesh".ToUpper())
            sscode = "AR";
        else if (stcode.ToUpper().Trim() == "Assam".ToUpper())
            sscode = "AS";
        else if (stcode.ToUpper().Trim() == "Chandigarh".ToUpper())
            sscode = "CS";
        else if (stcode.ToUpper().Trim() == "Chattisgarh".ToUpper())
            sscode = "CG";
        else if (stcode.ToUpper().Trim() == "Dadra and Nagar Haveli".ToUpper())
            sscode = "DN";
        else if (stcode.ToUpper().Trim() == "Daman & Diu".ToUpper())
            sscode = "DD";
        else if (stcode.ToUpper().Trim() == "Delhi".ToUpper())
            sscode = "DL";
        else if (stcode.ToUpper().Trim() == "Goa".ToUpper())
            sscode = "GA";
        else if (stcode.ToUpper().Trim() == "Gujarat".ToUpper())
            sscode = "GJ";
        else if (stcode.ToUpper().Trim() == "Haryana".ToUpper())
            sscode = "HR";
        else if (stcode.ToUpper().Trim() == "Himachal Pradesh".ToUpper())
            sscode = "HP";
        else if (stcode.ToUpper().Trim() == "Jammu & Kashmir".ToUpper())
            sscode = "JK";
        else if (stcode.ToUpper().Trim() == "Jharkhand".ToUpper())
            sscode = "JH";
        else if (stcode.ToUpper().Trim() == "Karnataka".ToUpper())
            sscode = "KA";
        else if (stcode.ToUpper().Trim() == "Kerala".ToUpper())
            sscode = "KL";
        else if (stcode.ToUpper().Trim() == "Lakshadweep".ToUpper())
            sscode = "LD";
        else if (stcode.ToUpper().Trim() == "Madhya Pradesh".ToUpper())
            sscode = "MP";
        else if (stcode.ToUpper().Trim() == "Maharashtra".ToUpper())
            sscode = "MH";
        else if (stcode.ToUpper().Trim() == "Manipur".ToUpper())
            sscode = "MN";
        else if (stcode.ToUpper().Trim() == "Meghalaya".ToUpper())
            sscode = "ML";
        else if (stcode.ToUpper().Trim() == "Mizoram".ToUpper())
            sscode = "MZ";
        else if (stcode.ToUpper().Trim() == "Nagaland".ToUpper())
            sscode = "NL";
        else if (stcode.ToUpper().Trim() == "Orissa".ToUpper())
            sscode = "OR";
        else if (stcode.ToUpper().Trim() == "Pondicherry".ToUpper())
            sscode = "PY";
        else if (stcode.ToUpper().Trim() == "Punjab".ToUpper())
            sscode = "PB";
        else if (stcode.ToUpper().Trim() == "Rajasthan".ToUpper())
            sscode = "RJ";
        else if (stcode.ToUpper().Trim() == "Sikkim".ToUpper())
            sscode = "SK";
        else if (stcode.ToUpper().Trim() == "Tamil Nadu".ToUpper())
            sscode = "TN";
        else if (stcode.ToUpper().Trim() == "Tripura".ToUpper())
            sscode = "TR";
        else if (stcode.ToUpper().Trim() == "Uttar Pradesh".ToUpper())
            sscode = "UP";
        else if (stcode.ToUpper().Trim() == "Uttarakhand".ToUpper())
            sscode = "UA";
        else if (stcode.ToUpper().Trim() == "West Bengal".ToUpper())
            sscode = "WB";
        else if (stcode.ToUpper().Trim() == "OTHER".ToUpper())
            sscode = "XX";
        // The result is "" when no branch matched, and CollectData then counts the state as blank.
        return sscode;
    }
    /// <summary>
    /// Maps a country name to its two-letter code by exact trimmed, case-insensitive comparison.
    /// "india" gives "IN" and "other" gives "XX". The input must use the listed form, so "KOREA,
    /// REPUBLIC OF" matches while a shorter common name gives "".
    /// </summary>
    private string ReturnCountrycode(string ctcode)
    {
        string idv;
        idv = "";
        if (ctcode.ToUpper().Trim() == "AFGHANISTAN".ToUpper())
            idv = "AF";
        else if (ctcode.ToUpper().Trim() == "ALAND ISLANDS".ToUpper())
            idv = "AX";
        else if (ctcode.ToUpper().Trim() == "ALBANIA".ToUpper())
            idv = "AL";
        else if (ctcode.ToUpper().Trim() == "ALGERIA".ToUpper())
            idv = "DZ";
        else if (ctcode.ToUpper().Trim() == "ANDORRA".ToUpper())
            idv = "AD";
        else if (ctcode.ToUpper().Trim() == "ANGOLA".ToUpper())
            idv = "AO";
        else if (ctcode.ToUpper().Trim() == "ANGUILLA".ToUpper())
            idv = "AI";
        else if (ctcode.ToUpper().Trim() == "ANTARCTICA".ToUpper())
            idv = "AQ";
        else if (ctcode.ToUpper().Trim() == "ANTIGUA AND BARBUDA".ToUpper())
            idv = "AG";
        else if (ctcode.ToUpper().Trim() == "ARGENTINA".ToUpper())
            idv = "AR";
        else if (ctcode.ToUpper().Trim() == "ARMENIA".ToUpper())
            idv = "AM";
        else if (ctcode.ToUpper().Trim() == "ARUBA".ToUpper())
            idv = "AW";
        else if (ctcode.ToUpper().Trim() == "AUSTRALIA".ToUpper())
            idv = "AU";
        else if (ctcode.ToUpper().Trim() == "AUSTRIA".ToUpper())
            idv = "AT";
        else if (ctcode.ToUpper().Trim() == "AZERBAIJAN".ToUpper())
            idv = "AZ";
        else if (ctcode.ToUpper().Trim() == "BAHAMAS".ToUpper())
            idv = "BS";
        else if (ctcode.ToUpper().Trim() == "BAHRAIN".ToUpper())
            idv = "BH";
        else if (ctcode.ToUpper().Trim() == "BANGLADESH".ToUpper())
            idv = "BD";
        else if (ctcode.ToUpper().Trim() == "BARBADOS".ToUpper())
            idv = "BB";
        else if (ctcode.ToUpper().Trim() == "BELARUS".ToUpper())
            idv = "BY";
        else if (ctcode.ToUpper().Trim() == "BELGIUM".ToUpper())
            idv = "BE";
        else if (ctcode.ToUpper().Trim() == "BELIZE".ToUpper())
            idv = "BZ";
        else if (ctcode.ToUpper().Trim() == "BENIN".ToUpper())
            idv = "BJ";
        else if (ctcode.ToUpper().Trim() == "BERMUDA".ToUpper())
            idv = "BM";
        else if (ctcode.ToUpper().Trim() == "BHUTAN".ToUpper())
            idv = "BT";
        else if (ctcode.ToUpper().Trim() == "BOLIVIA, PLURINATIONAL STATE OF".ToUpper())
            idv = "BO";
        else if (ctcode.ToUpper().Trim() == "BONAIRE, SINT EUSTATIUS AND SABA".ToUpper())
            idv = "BQ";
        else if (ctcode.ToUpper().Trim() == "BOSNIA AND HERZEGOVINA".ToUpper())
            idv = "BA";
        else if (ctcode.ToUpper().Trim() == "BOTSWANA".ToUpper())
            idv = "BW";
        else if (ctcode.ToUpper().Trim() == "BOUVET ISLAND".ToUpper())
            idv = "BV";
        else if (ctcode.ToUpper().Trim() == "BRAZIL".ToUpper())
            idv = "BR";
        else if (ctcode.ToUpper().Trim() == "BRITISH INDIAN OCEAN TERRITORY".ToUpper())
            idv = "IO";
        else if (ctcode.ToUpper().Trim() == "BRUNEI DARUSSALAM".ToUpper())
            idv = "BN";
        else if (ctcode.ToUpper().Trim() == "BULGARIA".ToUpper())
            idv = "BG";
        else if (ctcode.ToUpper().Trim() == "BURKINA FASO".ToUpper())
            idv = "BF";
        else if (ctcode.ToUpper().Trim() == "BURUNDI".ToUpper())
            idv = "BI";
        else if (ctcode.ToUpper().Trim() == "CAMBODIA".ToUpper())
            idv = "KH";
        else if (ctcode.ToUpper().Trim() == "CAMEROON".ToUpper())
            idv = "CM";
        else if (ctcode.ToUpper().Trim() == "CANADA".ToUpper())
            idv = "CA";
        else if (ctcode.ToUpper().Trim() == "CAPE VERDE".ToUpper())
            idv = "CV";
        else if (ctcode.ToUpper().Trim() == "CAYMAN ISLANDS".ToUpper())
            idv = "KY";
        else if (ctcode.ToUpper().Trim() == "CENTRAL AFRICAN REPUBLIC".ToUpper())
            idv = "CF";
        else if (ctcode.ToUpper().Trim() == "CHAD".ToUpper())
            idv = "TD";
        else if (ctcode.ToUpper().Trim() == "CHILE".ToUpper())
            idv = "CL";
        else if (ctcode.ToUpper().Trim() == "CHINA".ToUpper())
            idv = "CN";
        else if (ctcode.ToUpper().Trim() == "CHRISTMAS ISLAND".ToUpper())
            idv = "CX";
        else if (ctcode.ToUpper().Trim() == "COCOS (KEELING) ISLANDS".ToUpper())
            idv = "CC";
        else if (ctcode.ToUpper().Trim() == "COLOMBIA".ToUpper())
            idv = "CO";
        else if (ctcode.ToUpper().Trim() == "COMOROS".ToUpper())
            idv = "KM";
        else if (ctcode.ToUpper().Trim() == "CONGO".ToUpper())
            idv = "CG";
        else if (ctcode.ToUpper().Trim() == "CONGO, THE DEMOCRATIC REPUBLIC OF THE".ToUpper())
            idv = "CD";
        else if (ctcode.ToUpper().Trim() == "COOK ISLANDS".ToUpper())
            idv = "CK";
        else if (ctcode.ToUpper().Trim() == "COSTA RICA".ToUpper())
            idv = "CR";
        else if (ctcode.ToUpper().Trim() == "COTE D'IVOIRE".ToUpper())
            idv = "CI";
        else if (ctcode.ToUpper().Trim() == "CROATIA".ToUpper())
            idv = "HR";
        else if (ctcode.ToUpper().Trim() == "CUBA".ToUpper())
            idv = "CU";
        else if (ctcode.ToUpper().Trim() == "CURACAO".ToUpper())
            idv = "CW";
        else if (ctcode.ToUpper().Trim() == "CYPRUS".ToUpper())
            idv = "CY";
        else if (ctcode.ToUpper().Trim() == "CZECH REPUBLIC".ToUpper())
            idv = "CZ";
        else if (ctcode.ToUpper().Trim() == "DENMARK".ToUpper())
            idv = "DK";
        else if (ctcode.ToUpper().Trim() == "DJIBOUTI".ToUpper())
            idv = "DJ";
        else if (ctcode.ToUpper().Trim() == "DOMINICA".ToUpper())
            idv = "DM";
        else if (ctcode.ToUpper().Trim() == "DOMINICAN REPUBLIC".ToUpper())
            idv = "DO";
        else if (ctcode.ToUpper().Trim() == "ECUADOR".ToUpper())
            idv = "EC";
        else if (ctcode.ToUpper().Trim() == "EGYPT".ToUpper())
            idv = "EG";
        else if (ctcode.ToUpper().Trim() == "EL SALVADOR".ToUpper())
            idv = "SV";
        else if (ctcode.ToUpper().Trim() == "EQUATORIAL GUINEA".ToUpper())
            idv = "GQ";
        else if (ctcode.ToUpper().Trim() == "ERITREA".ToUpper())
            idv = "ER";
        else if (ctcode.ToUpper().Trim() == "ETHIOPIA".ToUpper())
            idv = "ET";
        else if (ctcode.ToUpper().Trim() == "FALKLAND ISLANDS (MALVINAS)".ToUpper())
            idv = "FK";
        else if (ctcode.ToUpper().Trim() == "FAROE ISLANDS".ToUpper())
            idv = "FO";
        else if (ctcode.ToUpper().Trim() == "FIJI".ToUpper())
            idv = "FJ";
        else if (ctcode.ToUpper().Trim() == "FINLAND".ToUpper())
            idv = "FI";
        else if (ctcode.ToUpper().Trim() == "FRANCE".ToUpper())
            idv = "FR";
        else if (ctcode.ToUpper().Trim() == "FRENCH GUIANA".ToUpper())
            idv = "GF";
        else if (ctcode.ToUpper().Trim() == "FRENCH POLYNESIA".ToUpper())
            idv = "PF";
        else if (ctcode.ToUpper().Trim() == "FRENCH SOUTHERN TERRITORIES".ToUpper())
            idv = "TF";
        else if (ctcode.ToUpper().Trim() == "GABON".ToUpper())
            idv = "GA";
        else if (ctcode.ToUpper().Trim() == "GAMBIA".ToUpper())
            idv = "GM";
        else if (ctcode.ToUpper().Trim() == "GEORGIA".ToUpper())
            idv = "GE";
        else if (ctcode.ToUpper().Trim() == "GERMANY".ToUpper())
            idv = "DE";
        else if (ctcode.ToUpper().Trim() == "GHANA".ToUpper())
            idv = "GH";
        else if (ctcode.ToUpper().Trim() == "GIBRALTAR".ToUpper())
            idv = "GI";
        else if (ctcode.ToUpper().Trim() == "GREECE".ToUpper())
            idv = "GR";
        else if (ctcode.ToUpper().Trim() == "GREENLAND".ToUpper())
            idv = "GL";
        else if (ctcode.ToUpper().Trim() == "GRENADA".ToUpper())
            idv = "GD";
        else if (ctcode.ToUpper().Trim() == "GUADELOUPE".ToUpper())
            idv = "GP";
        else if (ctcode.ToUpper().Trim() == "GUAM".ToUpper())
            idv = "GU";
        else if (ctcode.ToUpper().Trim() == "GUATEMALA".ToUpper())
            idv = "GT";
        else if (ctcode.ToUpper().Trim() == "GUERNSEY".ToUpper())
            idv = "GG";
        else if (ctcode.ToUpper().Trim() == "GUINEA".ToUpper())
            idv = "GN";
        else if (ctcode.ToUpper().Trim() == "GUINEA-BISSAU".ToUpper())
            idv = "GW";
        else if (ctcode.ToUpper().Trim() == "GUYANA".ToUpper())
            idv = "GY";
        else if (ctcode.ToUpper().Trim() == "HAITI".ToUpper())
            idv = "HT";
        else if (ctcode.ToUpper().Trim() == "HEARD ISLAND AND MCDONALD ISLANDS".ToUpper())
            idv = "HM";
        else if (ctcode.ToUpper().Trim() == "HOLY SEE (VATICAN CITY STATE)".ToUpper())
            idv = "VA";
        else if (ctcode.ToUpper().Trim() == "HONDURAS".ToUpper())
            idv = "HN";
        else if (ctcode.ToUpper().Trim() == "HONG KONG".ToUpper())
            idv = "HK";
        else if (ctcode.ToUpper().Trim() == "HUNGARY".ToUpper())
            idv = "HU";
        else if (ctcode.ToUpper().Trim() == "ICELAND".ToUpper())
            idv = "IS";
        else if (ctcode.ToUpper().Trim() == "INDIA".ToUpper())
            idv = "IN";
        else if (ctcode.ToUpper().Trim() == "INDONESIA".ToUpper())
            idv = "ID";
        else if (ctcode.ToUpper().Trim() == "IRAN, ISLAMIC REPUBLIC OF".ToUpper())
            idv = "IR";
        else if (ctcode.ToUpper().Trim() == "IRAQ".ToUpper())
            idv = "IQ";
        else if (ctcode.ToUpper().Trim() == "IRELAND".ToUpper())
            idv = "IE";
        else if (ctcode.ToUpper().Trim() == "ISLE OF MAN".ToUpper())
            idv = "IM";
        else if (ctcode.ToUpper().Trim() == "ISRAEL".ToUpper())
            idv = "IL";
        else if (ctcode.ToUpper().Trim() == "ITALY".ToUpper())
            idv = "IT";
        else if (ctcode.ToUpper().Trim() == "JAMAICA".ToUpper())
            idv = "JM";
        else if (ctcode.ToUpper().Trim() == "JAPAN".ToUpper())
            idv = "JP";
        else if (ctcode.ToUpper().Trim() == "JERSEY".ToUpper())
            idv = "JE";
        else if (ctcode.ToUpper().Trim() == "JORDAN".ToUpper())
            idv = "JO";
        else if (ctcode.ToUpper().Trim() == "KAZAKHSTAN".ToUpper())
            idv = "KZ";
        else if (ctcode.ToUpper().Trim() == "KENYA".ToUpper())
            idv = "KE";
        else if (ctcode.ToUpper().Trim() == "KIRIBATI".ToUpper())
            idv = "KI";
        else if (ctcode.ToUpper().Trim() == "KOREA, DEMOCRATIC PEOPLE'S REPUBLIC OF".ToUpper())
            idv = "KP";
        else if (ctcode.ToUpper().Trim() == "KOREA, REPUBLIC OF".ToUpper())
            idv = "KR";
        else if (ctcode.ToUpper().Trim() == "KUWAIT".ToUpper())
            idv = "KW";
        else if (ctcode.ToUpper().Trim() == "KYRGYZSTAN".ToUpper())
            idv = "KG";
        else if (ctcode.ToUpper().Trim() == "LAO PEOPLE'S DEMOCRATIC REPUBLIC".ToUpper())
            idv = "LA";
        else if (ctcode.ToUpper().Trim() == "LATVIA".ToUpper())
            idv = "LV";
        else if (ctcode.ToUpper().Trim() == "LEBANON".ToUpper())
            idv = "LB";
        else if (ctcode.ToUpper().Trim() == "LESOTHO".ToUpper())
            idv = "LS";
        else if (ctcode.ToUpper().Trim() == "LIBERIA".ToUpper())
            idv = "LR";
        else if (ctcode.ToUpper().Trim() == "LIBYA".ToUpper())
            idv = "LY";
        else if (ctcode.ToUpper().Trim() == "LIECHTENSTEIN".ToUpper())
            idv = "LI";
        else if (ctcode.ToUpper().Trim() == "LITHUANIA".ToUpper())
            idv = "LT";
        else if (ctcode.ToUpper().Trim() == "LUXEMBOURG".ToUpper())
            idv = "LU";
        else if (ctcode.ToUpper().Trim() == "MACAO".ToUpper())
            idv = "MO";
        else if (ctcode.ToUpper().Trim() == "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF".ToUpper())
            idv = "MK";
        else if (ctcode.ToUpper().Trim() == "MADAGASCAR".ToUpper())
            idv = "MG";
        else if (ctcode.ToUpper().Trim() == "MALAWI".ToUpper())
            idv = "MW";
        else if (ctcode.ToUpper().Trim() == "MALAYSIA".ToUpper())
            idv = "MY";
        else if (ctcode.ToUpper().Trim() == "MALDIVES".ToUpper())
            idv = "MV";
        else if (ctcode.ToUpper().Trim() == "MALI".ToUpper())
            idv = "ML";
        else if (ctcode.ToUpper().Trim() == "MALTA".ToUpper())
            idv = "MT";
        else if (ctcode.ToUpper().Trim() == "MARSHALL ISLANDS".ToUpper())
            idv = "MH";
        else if (ctcode.ToUpper().Trim() == "MARTINIQUE".ToUpper())
            idv = "MQ";
        else if (ctcode.ToUpper().Trim() == "MAURITANIA".ToUpper())
            idv = "MR";
        else if (ctcode.ToUpper().Trim() == "MAURITIUS".ToUpper())
            idv = "MU";
        else if (ctcode.ToUpper().Trim() == "MAYOTTE".ToUpper())
            idv = "YT";
        else if (ctcode.ToUpper().Trim() == "MEXICO".ToUpper())
            idv = "MX";
        else if (ctcode.ToUpper().Trim() == "MICRONESIA, FEDERATED STATES OF".ToUpper())
            idv = "FM";
        else if (ctcode.ToUpper().Trim() == "MOLDOVA, REPUBLIC OF".ToUpper())
            idv = "MD";
        else if (ctcode.ToUpper().Trim() == "MONACO".ToUpper())
            idv = "MC";
        else if (ctcode.ToUpper().Trim() == "MONGOLIA".ToUpper())
            idv = "MN";
        else if (ctcode.ToUpper().Trim() == "MONTENEGRO".ToUpper())
            idv = "ME";
        else if (ctcode.ToUpper().Trim() == "MONTSERRAT".ToUpper())
            idv = "MS";
        else if (ctcode.ToUpper().Trim() == "MOZAMBIQUE".ToUpper())
            idv = "MZ";
        else if (ctcode.ToUpper().Trim() == "MYANMAR".ToUpper())
            idv = "MM";
        else if (ctcode.ToUpper().Trim() == "NAMIBIA".ToUpper())
            idv = "NA";
        else if (ctcode.ToUpper().Trim() == "NAURU".ToUpper())
            idv = "NR";
        else if (ctcode.ToUpper().Trim() == "NEPAL".ToUpper())
            idv = "NP";
        else if (ctcode.ToUpper().Trim() == "NETHERLANDS".ToUpper())
            idv = "NL";
        else if (ctcode.ToUpper().Trim() == "NEW CALEDONIA".ToUpper())
            idv = "NC";
        else if (ctcode.ToUpper().Trim() == "NEW ZEALAND".ToUpper())
            idv = "NZ";
        else if (ctcode.ToUpper().Trim() == "NICARAGUA".ToUpper())
            idv = "NI";
        else if (ctcode.ToUpper().Trim() == "NIGER".ToUpper())
            idv = "NE";
        else if (ctcode.ToUpper().Trim() == "NIGERIA".ToUpper())
            idv = "NG";
        else if (ctcode.ToUpper().Trim() == "NIUE".ToUpper())
            idv = "NU";
        else if (ctcode.ToUpper().Trim() == "NORFOLK ISLAND".ToUpper())
            idv = "NF";
        else if (ctcode.ToUpper().Trim() == "NORTHERN MARIANA ISLANDS".ToUpper())
            idv = "MP";
        else if (ctcode.ToUpper().Trim() == "NORWAY".ToUpper())
            idv = "NO";
        else if (ctcode.ToUpper().Trim() == "OMAN".ToUpper())
            idv = "OM";
        else if (ctcode.ToUpper().Trim() == "PAKISTAN".ToUpper())
            idv = "PK";
        else if (ctcode.ToUpper().Trim() == "PALAU".ToUpper())
            idv = "PW";
        else if (ctcode.ToUpper().Trim() == "PALESTINE, STATE OF".ToUpper())
            idv = "PS";
        else if (ctcode.ToUpper().Trim() == "PANAMA".ToUpper())
            idv = "PA";
        else if (ctcode.ToUpper().Trim() == "PAPUA NEW GUINEA".ToUpper())
            idv = "PG";
        else if (ctcode.ToUpper().Trim() == "PARAGUAY".ToUpper())
            idv = "PY";
        else if (ctcode.ToUpper().Trim() == "PERU".ToUpper())
            idv = "PE";
        else if (ctcode.ToUpper().Trim() == "PHILIPPINES".ToUpper())
            idv = "PH";
        else if (ctcode.ToUpper().Trim() == "PITCAIRN".ToUpper())
            idv = "PN";
        else if (ctcode.ToUpper().Trim() == "POLAND".ToUpper())
            idv = "PL";
        else if (ctcode.ToUpper().Trim() == "PORTUGAL".ToUpper())
            idv = "PT";
        else if (ctcode.ToUpper().Trim() == "PUERTO RICO".ToUpper())
            idv = "PR";
        else if (ctcode.ToUpper().Trim() == "QATAR".ToUpper())
            idv = "QA";
        else if (ctcode.ToUpper().Trim() == "REUNION".ToUpper())
            idv = "RE";
        else if (ctcode.ToUpper().Trim() == "ROMANIA".ToUpper())
            idv = "RO";
        else if (ctcode.ToUpper().Trim() == "RUSSIAN FEDERATION".ToUpper())
            idv = "RU";
        else if (ctcode.ToUpper().Trim() == "RWANDA".ToUpper())
            idv = "RW";
        else if (ctcode.ToUpper().Trim() == "SAINT BARTHELEMY".ToUpper())
            idv = "BL";
        else if (ctcode.ToUpper().Trim() == "SAINT HELENA, ASCENSION AND TRISTAN DA CUNHA".ToUpper())
            idv = "SH";
        else if (ctcode.ToUpper().Trim() == "SAINT KITTS AND NEVIS".ToUpper())
            idv = "KN";
        else if (ctcode.ToUpper().Trim() == "SAINT LUCIA".ToUpper())
            idv = "LC";
        else if (ctcode.ToUpper().Trim() == "SAINT MARTIN (FRENCH PART)".ToUpper())
            idv = "MF";
        else if (ctcode.ToUpper().Trim() == "SAINT PIERRE AND MIQUELON".ToUpper())
            idv = "PM";
        else if (ctcode.ToUpper().Trim() == "SAINT VINCENT AND THE GRENADINES".ToUpper())
            idv = "VC";
        else if (ctcode.ToUpper().Trim() == "SAMOA".ToUpper())
            idv = "WS";
        else if (ctcode.ToUpper().Trim() == "SAN MARINO".ToUpper())
            idv = "SM";
        else if (ctcode.ToUpper().Trim() == "SAO TOME AND PRINCIPE".ToUpper())
            idv = "ST";
        else if (ctcode.ToUpper().Trim() == "SAUDI ARABIA".ToUpper())
            idv = "SA";
        else if (ctcode.ToUpper().Trim() == "SENEGAL".ToUpper())
            idv = "SN";
        else if (ctcode.ToUpper().Trim() == "SERBIA".ToUpper())
            idv = "RS";
        else if (ctcode.ToUpper().Trim() == "SEYCHELLES".ToUpper())
            idv = "SC";
        else if (ctcode.ToUpper().Trim() == "SIERRA LEONE".ToUpper())
            idv = "SL";
        else if (ctcode.ToUpper().Trim() == "SINGAPORE".ToUpper())
            idv = "SG";
        else if (ctcode.ToUpper().Trim() == "SINT MAARTEN (DUTCH PART)".ToUpper())
            idv = "SX";
        else if (ctcode.ToUpper().Trim() == "SLOVAKIA".ToUpper())
            idv = "SK";
        else if (ctcode.ToUpper().Trim() == "SLOVENIA".ToUpper())
            idv = "SI";
        else if (ctcode.ToUpper().Trim() == "SOLOMON ISLANDS".ToUpper())
            idv = "SB";
        else if (ctcode.ToUpper().Trim() == "SOMALIA".ToUpper())
            idv = "SO";
        else if (ctcode.ToUpper().Trim() == "SOUTH AFRICA".ToUpper())
            idv = "ZA";
        else if (ctcode.ToUpper().Trim() == "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS".ToUpper())
            idv = "GS";
        else if (ctcode.ToUpper().Trim() == "SOUTH SUDAN".ToUpper())
            idv = "SS";
        else if (ctcode.ToUpper().Trim() == "SPAIN".ToUpper())
            idv = "ES";
        else if (ctcode.ToUpper().Trim() == "SRI LANKA".ToUpper())
            idv = "LK";
        else if (ctcode.ToUpper().Trim() == "SUDAN".ToUpper())
            idv = "SD";
        else if (ctcode.ToUpper().Trim() == "SURINAME".ToUpper())
            idv = "SR";
        else if (ctcode.ToUpper().Trim() == "SVALBARD AND JAN MAYEN".ToUpper())
            idv = "SJ";
        else if (ctcode.ToUpper().Trim() == "SWAZILAND".ToUpper())
            idv = "SZ";
        else if (ctcode.ToUpper().Trim() == "SWEDEN".ToUpper())
            idv = "SE";
        else if (ctcode.ToUpper().Trim() == "SWITZERLAND".ToUpper())
            idv = "CH";
        else if (ctcode.ToUpper().Trim() == "SYRIAN ARAB REPUBLIC".ToUpper())
            idv = "SY";
        else if (ctcode.ToUpper().Trim() == "TAIWAN".ToUpper())
            idv = "TW";
        else if (ctcode.ToUpper().Trim() == "TAJIKISTAN".ToUpper())
            idv = "TJ";
        else if (ctcode.ToUpper().Trim() == "TANZANIA, UNITED REPUBLIC OF".ToUpper())
            idv = "TZ";
        else if (ctcode.ToUpper().Trim() == "THAILAND".ToUpper())
            idv = "TH";
        else if (ctcode.ToUpper().Trim() == "TIMOR-LESTE".ToUpper())
            idv = "TL";
        else if (ctcode.ToUpper().Trim() == "TOGO".ToUpper())
            idv = "TG";
        else if (ctcode.ToUpper().Trim() == "TOKELAU".ToUpper())
            idv = "TK";
        else if (ctcode.ToUpper().Trim() == "TONGA".ToUpper())
            idv = "TO";
        else if (ctcode.ToUpper().Trim() == "TRINIDAD AND TOBAGO".ToUpper())
            idv = "TT";
        else if (ctcode.ToUpper().Trim() == "TUNISIA".ToUpper())
            idv = "TN";
        else if (ctcode.ToUpper().Trim() == "TURKEY".ToUpper())
            idv = "TR";
        else if (ctcode.ToUpper().Trim() == "TURKMENISTAN".ToUpper())
            idv = "TM";
        else if (ctcode.ToUpper().Trim() == "TURKS AND CAICOS ISLANDS".ToUpper())
            idv = "TC";
        else if (ctcode.ToUpper().Trim() == "TUVALU".ToUpper())
            idv = "TV";
        else if (ctcode.ToUpper().Trim() == "UGANDA".ToUpper())
            idv = "UG";
        else if (ctcode.ToUpper().Trim() == "UKRAINE".ToUpper())
            idv = "UA";
        else if (ctcode.ToUpper().Trim() == "UNITED ARAB EMIRATES".ToUpper())
            idv = "AE";
        else if (ctcode.ToUpper().Trim() == "UNITED KINGDOM".ToUpper())
            idv = "GB";
        else if (ctcode.ToUpper().Trim() == "UNITED STATES".ToUpper())
            idv = "US";
        else if (ctcode.ToUpper().Trim() == "UNITED STATES MINOR OUTLYING ISLANDS".ToUpper())
            idv = "UM";
        else if (ctcode.ToUpper().Trim() == "URUGUAY".ToUpper())
            idv = "UY";
        else if (ctcode.ToUpper().Trim() == "UZBEKISTAN".ToUpper())
            idv = "UZ";
        else if (ctcode.ToUpper().Trim() == "VANUATU".ToUpper())
            idv = "VU";
        else if (ctcode.ToUpper().Trim() == "VENEZUELA, BOLIVARIAN REPUBLIC OF".ToUpper())
            idv = "VE";
        else if (ctcode.ToUpper().Trim() == "VIET NAM".ToUpper())
            idv = "VN";
        else if (ctcode.ToUpper().Trim() == "VIRGIN ISLANDS, BRITISH".ToUpper())
            idv = "VG";
        else if (ctcode.ToUpper().Trim() == "VIRGIN ISLANDS, U.S.".ToUpper())
            idv = "VI";
        else if (ctcode.ToUpper().Trim() == "WALLIS AND FUTUNA".ToUpper())
            idv = "WF";
        else if (ctcode.ToUpper().Trim() == "WESTERN SAHARA".ToUpper())
            idv = "EH";
        else if (ctcode.ToUpper().Trim() == "YEMEN".ToUpper())
            idv = "YE";
        else if (ctcode.ToUpper().Trim() == "ZAMBIA".ToUpper())
            idv = "ZM";
        else if (ctcode.ToUpper().Trim() == "ZIMBABWE".ToUpper())
            idv = "ZW";
        else if (ctcode.ToUpper().Trim() == "OTHER".ToUpper())
            idv = "XX";
        // The result is "" when no name matched, and it fits the varchar(2)
        // PersonDetails_CountryCode column.
        return idv;
    }
    /// <summary>
    /// Maps a transaction-type label to its code "01" to "22" by exact trimmed, case-insensitive
    /// comparison. For example, "06-deposit in cash" gives "06". Label 15 ends with a comma, so the
    /// input must include it.
    /// </summary>
    private string ReturnTranType(string ctcode)
    {
        string tt = "";
        if (ctcode.ToUpper().Trim() == "01-Sale of immovable property".ToUpper())
            tt = "01";
        else if (ctcode.ToUpper().Trim() == "02-Purchase of immovable property".ToUpper())
            tt = "02";
        else if (ctcode.ToUpper().Trim() == "03-Sale of a motor vehicle".ToUpper())
            tt = "03";
        else if (ctcode.ToUpper().Trim() == "04-Purchase of motor vehicle".ToUpper())
            tt = "04";
        else if (ctcode.ToUpper().Trim() == "05-Investment in Time deposit".ToUpper())
            tt = "05";
        else if (ctcode.ToUpper().Trim() == "06-Deposit in cash".ToUpper())
            tt = "06";
        else if (ctcode.ToUpper().Trim() == "07-Sale of securities".ToUpper())
            tt = "07";
        else if (ctcode.ToUpper().Trim() == "08-Purchase of securities".ToUpper())
            tt = "08";
        else if (ctcode.ToUpper().Trim() == "09-Opening an account (other than savings and time deposit)".ToUpper())
            tt = "09";
        else if (ctcode.ToUpper().Trim() == "10-Account with balance exceeding Rs. 50,000".ToUpper())
            tt = "10";
        else if (ctcode.ToUpper().Trim() == "11-Purchase of bank drafts or pay orders".ToUpper())
            tt = "11";
        else if (ctcode.ToUpper().Trim() == "12-Application for issue of a credit or debit card".ToUpper())
            tt = "12";
        else if (ctcode.ToUpper().Trim() == "13-Payment to hotel".ToUpper())
            tt = "13";
        else if (ctcode.ToUpper().Trim() == "14-payment in connection with travel to any foreign country".ToUpper())
            tt = "14";
        else if (ctcode.ToUpper().Trim() == "15-payment for purchase, or remittance outside India,".ToUpper())
            tt = "15";
        else if (ctcode.ToUpper().Trim() == "16-Payment to Mutual Fund for purchase of its units".ToUpper())
            tt = "16";
        else if (ctcode.ToUpper().Trim() == "17-Payment for acquiring shares".ToUpper())
            tt = "17";
        else if (ctcode.ToUpper().Trim() == "18-Payment for acquiring debentures or bonds".ToUpper())
            tt = "18";
        else if (ctcode.ToUpper().Trim() == "19-Payment as life insurance premium".ToUpper())
            tt = "19";
        else if (ctcode.ToUpper().Trim() == "20-Sale of shares of a company".ToUpper())
            tt = "20";
        else if (ctcode.ToUpper().Trim() == "21-Purchase of shares of company".ToUpper())
            tt = "21";
        else if (ctcode.ToUpper().Trim() == "22-Not classified above".ToUpper())
            tt = "22";
        // The result is "" when no label matched, and CollectData then treats the transaction type
        // as blank.
        return tt;
    }
    /// <summary>
    /// Maps a transaction-mode label to "01" to "06" in the same exact-label way. "02-cheque" gives
    /// "02", and anything else gives "".
    /// </summary>
    private string ReturnTranMode(string ctcode)
    {
        string tt = "";
        if (ctcode.ToUpper().Trim() == "01-Cash".ToUpper())
            tt = "01";
        else if (ctcode.ToUpper().Trim() == "02-Cheque".ToUpper())
            tt = "02";
        else if (ctcode.ToUpper().Trim() == "03-Card".ToUpper())
            tt = "03";
        else if (ctcode.ToUpper().Trim() == "04-Draft/Bankers Cheque".ToUpper())
            tt = "04";
        else if (ctcode.ToUpper().Trim() == "05-Online transfers".ToUpper())
            tt = "05";
        else if (ctcode.ToUpper().Trim() == "06-Others".ToUpper())
            tt = "06";
        return tt;
    }
    /// <summary>
    /// Converts the sheet table into a 29-column table of strings for bulk copy. Each sheet row is
    /// read by column position, lookup labels are turned into codes, blanks are normalised and
    /// dates are reformatted, and rows left wholly blank are dropped. SqlBulkCopy is given no
    /// column mappings in SaveDataBulk, so the order of these columns must stay the same as the
    /// CREATE TABLE column order there.
    /// </summary>
    private DataTable CollectData(DataTable dt)
    {
        DataTable DTIDs = new DataTable("Tbl");

        DTIDs.Columns.Add("ReportSlNo");
        DTIDs.Columns.Add("OriginalRptSlNo");
        DTIDs.Columns.Add("CustomerID");
        DTIDs.Columns.Add("NameOfPerson");
        DTIDs.Columns.Add("DateOfBirthOrIncorp");
        DTIDs.Columns.Add("FathersName");
        DTIDs.Columns.Add("PANAckNum");
        DTIDs.Columns.Add("AadhaarNum");
        DTIDs.Columns.Add("IdentificationType");
        DTIDs.Columns.Add("IdentificationNum");
        DTIDs.Columns.Add("PersonDetails_HouseNo");
        DTIDs.Columns.Add("PersonDetails_BuildingName");
        DTIDs.Columns.Add("PersonDetails_Street");
        DTIDs.Columns.Add("PersonDetails_Locality");
        DTIDs.Columns.Add("PersonDetails_City");
        DTIDs.Columns.Add("PersonDetails_PostCode");
        DTIDs.Columns.Add("PersonDetails_State");
        DTIDs.Columns.Add("PersonDetails_CountryCode");
        DTIDs.Columns.Add("PersonDetails_MobileNo");
        DTIDs.Columns.Add("EsmtdAgricultureInc");
        DTIDs.Columns.Add("EsmtdNonAgricultureInc");
        DTIDs.Columns.Add("Remarks");
        DTIDs.Columns.Add("AcknowledgementNumber");
        DTIDs.Columns.Add("TransactionDate");
        DTIDs.Columns.Add("TransactionID");
        DTIDs.Columns.Add("TransactionType");
        DTIDs.Columns.Add("TransactionAmt");
        DTIDs.Columns.Add("TransactionMode");

        // Holds a 1-based sequence counting only the rows that are kept. If sheet rows 1 and 3
        // have data and row 2 is blank, they get 1 and 2. It fills the RowIndex int NOT NULL
        // column.
        DTIDs.Columns.Add("rowIndex");

        int st = 1;
        // An empty sheet table skips the loop and returns a table with columns but no rows.
        int total_rows = dt.Rows.Count;

        for (int lpCtr = 0; lpCtr < total_rows; lpCtr++)
        {

            DataRow dr = dt.Rows[lpCtr];

            string ReportSlNo = dr[0].ToString();
            string OriginalRptSlNo = dr[1].ToString();

            // A blank original serial number becomes "0", which is why the blank-row test below
            // compares it with "0" rather than "".
            if (OriginalRptSlNo.Trim() == "")
            {
                OriginalRptSlNo = "0";
            }

            string CustomerID = dr[2].ToString();
            string NameOfPerson = dr[3].ToString();
            string DateOfBirthOrIncorp = dr[4].ToString();
            string FathersName = dr[5].ToString();
            string PANAckNum = dr[6].ToString();
            string AadhaarNum = dr[7].ToString();
            // DBNull cells turn into "" through ToString, so the lookups never receive null.
            string IdentificationType = ReturnIdentificationType(dr[8].ToString());
            string IdentificationNum = dr[9].ToString();
            string PersonDetails_HouseNo = dr[10].ToString();
            string PersonDetails_BuildingName = dr[11].ToString();
            // Cut to 50 characters to fit the varchar(50) PersonDetails_BuildingName column. Other
            // values are passed on at their full length.
            if (PersonDetails_BuildingName.Length > 50)
                PersonDetails_BuildingName = PersonDetails_BuildingName.Substring(0, 50);

            string PersonDetails_Street = dr[12].ToString();
            string PersonDetails_Locality = dr[13].ToString();
            string PersonDetails_City = dr[14].ToString();
            string PersonDetails_PostCode = dr[15].ToString();
            string PersonDetails_State = ReturnStatecode(dr[16].ToString());
            string PersonDetails_CountryCode = ReturnCountrycode(dr[17].ToString());
            // Only the mobile number is trimmed. Other text fields keep their surrounding spaces.
            string PersonDetails_MobileNo = dr[18].ToString().Trim();
            string EsmtdAgricultureInc = dr[19].ToString();

            // Blank incomes become "0", and the blank-row test treats "0" as empty for these two
            // fields.
            if (EsmtdAgricultureInc.Trim() == "")
                EsmtdAgricultureInc = "0";
            string EsmtdNonAgricultureInc = dr[20].ToString();
            if (EsmtdNonAgricultureInc.Trim() == "")
                EsmtdNonAgricultureInc = "0";
            string Remarks = dr[21].ToString();
            string AcknowledgementNumber = dr[22].ToString();
            string TransactionDate = dr[23].ToString();
            string TransactionID = dr[24].ToString();
            string TransactionType = ReturnTranType(dr[25].ToString());
            string TransactionAmt = dr[26].ToString();
            string TransactionMode = ReturnTranMode(dr[27].ToString());

            // Convert.ToDateTime parses using the current culture and throws on text it cannot
            // parse. That abandons the whole import before anything is sent to the database. A
            // parsed value is rewritten as dd/MMM/yyyy, so "2016-03-05" becomes "05/Mar/2016"
            // under an English culture.
            if (DateOfBirthOrIncorp.Trim() != "")
                DateOfBirthOrIncorp = Convert.ToDateTime(DateOfBirthOrIncorp).ToString("dd/MMM/yyyy");

            if (TransactionDate.Trim() != "")
                TransactionDate = Convert.ToDateTime(TransactionDate).ToString("dd/MMM/yyyy");

            // Empty dates become null so their cells are left without a value. The blank-row test
            // below checks these two fields for null instead of "".
            if (DateOfBirthOrIncorp.Trim() == "")
                DateOfBirthOrIncorp = null;

            if (TransactionDate.Trim() == "")
                TransactionDate = null;

            // A row is kept when any field differs from its blank form. The tests use the values
            // after the steps above, so a whitespace-only name still counts as data. A row whose
            // only content is an unmatched lookup label counts as blank, because the lookup gave
            // "".
            if (ReportSlNo != "" || OriginalRptSlNo != "0" || CustomerID != "" || NameOfPerson != "" || DateOfBirthOrIncorp != null || FathersName != "" || PANAckNum != "" || AadhaarNum != "" || IdentificationType != "" || IdentificationNum != "" || PersonDetails_HouseNo != "" || PersonDetails_BuildingName != "" || PersonDetails_Street != "" || PersonDetails_Locality != "" || PersonDetails_City != "" || PersonDetails_PostCode != "" || PersonDetails_State != "" || PersonDetails_CountryCode != "" || PersonDetails_MobileNo != "" || EsmtdAgricultureInc != "0" || EsmtdNonAgricultureInc != "0" || Remarks != "" || AcknowledgementNumber != "" || TransactionDate != null || TransactionID != "" || TransactionType != "" || TransactionAmt != "" || TransactionMode != "")
            {
                // The values are listed in the column order declared above, with the counter last
                // for rowIndex.
                DTIDs.Rows.Add(ReportSlNo, OriginalRptSlNo, CustomerID, NameOfPerson, DateOfBirthOrIncorp, FathersName, PANAckNum, AadhaarNum, IdentificationType, IdentificationNum, PersonDetails_HouseNo, PersonDetails_BuildingName, PersonDetails_Street, PersonDetails_Locality, PersonDetails_City, PersonDetails_PostCode, PersonDetails_State, PersonDetails_CountryCode, PersonDetails_MobileNo, EsmtdAgricultureInc, EsmtdNonAgricultureInc, Remarks, AcknowledgementNumber, TransactionDate, TransactionID, TransactionType, TransactionAmt, TransactionMode, st);
                st++;
            }
        }
        return DTIDs;
    }
    /// <summary>
    /// Loads the prepared rows in three steps. It recreates a tempdb staging table, bulk-copies the
    /// rows into it, and then calls usp_Frm_Form61 with qryType 8 for this party, year and entry.
    /// CollectData runs first, so a bad date stops the import before the table is touched.
    /// </summary>
    private void SaveDataBulk(DataTable dt)
    {
        DataTable TmpDT = CollectData(dt);

        Database dbc = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        string objConstr = new CalriMex.Function.Function().GetDatabaseString(99, 0);
        string temp_table = "tbltmpForm61PartB";

        // The DROP runs inside EXEC within TRY/CATCH, so a missing table is ignored and the CREATE
        // that follows always starts from an empty table. The two-character varchar columns match
        // the codes the lookups return, and the two datetime columns take the reformatted date
        // strings.
        string qry_create_table_schema = @"BEGIN TRY " +
            "EXEC ('DROP Table [tempdb].[dbo].[" + temp_table + "]') " +
            "END TRY " +
            "BEGIN CATCH END CATCH " +
            " " +
            "CREATE TABLE [tempdb].[dbo].[" + temp_table + "](" +
            "[ReportSlNo] [varchar](100) NULL," +
            "[OriginalRptSlNo] [varchar](100) NULL," +
            "CustomerID [varchar](100) NULL," +
            "NameOfPerson [varchar](125) NULL," +
            "DateOfBirthOrIncorp [datetime] NULL," +
            "FathersName [varchar](125) NULL," +
            "PANAckNum [varchar](15) NULL," +
            "AadhaarNum [varchar](15) NULL," +
            "IdentificationType [varchar](2) NULL," +
            "IdentificationNum [varchar](100) NULL," +
            "PersonDetails_HouseNo [varchar](100) NULL," +
            "PersonDetails_BuildingName [varchar](50) NULL," +
            "PersonDetails_Street [varchar](100) NULL," +
            "PersonDetails_Locality [varchar](100) NULL," +
            "PersonDetails_City [varchar](50) NULL," +
            "PersonDetails_PostCode [varchar](10) NULL," +
            "PersonDetails_State [varchar](2) NULL," +
            "PersonDetails_CountryCode [varchar](2) NULL," +
            "PersonDetails_MobileNo [varchar](20) NULL," +
            "EsmtdAgricultureInc [varchar](100) NULL," +
            "EsmtdNonAgricultureInc [varchar](100) NULL," +
            "Remarks [varchar](500) NULL," +
            "AcknowledgementNumber [varchar](75) NULL," +
            "TransactionDate [datetime] NULL," +
            "TransactionID [varchar](125) NULL," +
            "TransactionType [varchar](2) NULL," +
            "TransactionAmt [varchar](125) NULL," +
            "TransactionMode  [varchar](2) NULL," +
            "[RowIndex] [int] NOT NULL" +
            ")";

        System.Data.Common.DbCommand dbCommand1 = dbc.GetSqlStringCommand(qry_create_table_schema);
        // Int32.MaxValue seconds sets no practical limit on how long the drop-and-create batch may
        // run.
        dbCommand1.CommandTimeout = Int32.MaxValue;
        dbc.ExecuteNonQuery(dbCommand1);

        using (SqlBulkCopy sbc = new SqlBulkCopy(objConstr))
        {
            // Targets the staging table just created. Columns are matched by position because no
            // ColumnMappings are added.
            sbc.DestinationTableName = "tempdb.." + temp_table;

            // Writes every row of TmpDT in one call. A value that cannot be converted to its
            // column type, or is too long for it, makes this call throw, and the stored procedure
            // is then not called.
            sbc.WriteToServer(TmpDT);
            sbc.Close();

            // @recId comes from the EntryID query-string value, which also ends up in the URL that
            // GetRerun builds.
            EntryID = Request.QueryString["EntryID"].ToString();

            // The procedure is called only after WriteToServer has returned.
            System.Data.Common.DbCommand dbCommand = dbc.GetStoredProcCommand("usp_Frm_Form61");
            dbc.AddInParameter(dbCommand, "@qryType", DbType.Int32, 8);
            dbc.AddInParameter(dbCommand, "@partyCode", DbType.String, _partyCode);
            dbc.AddInParameter(dbCommand, "@assYear", DbType.String, _assYear);
            dbc.AddInParameter(dbCommand, "@recId", DbType.String, EntryID);

            dbCommand.CommandTimeout = Int32.MaxValue;
            dbc.ExecuteNonQuery(dbCommand);
        }
        // Registers the client call that points back to the form page for the same EntryID.
        GetRerun();
    }
    /// <summary>
    /// Sends the prepared rows as XML instead of through a staging table, calling usp_Frm_Form61
    /// with qryType 6 through dcn. The parameter-name string lists names separated by '~' in the
    /// same order as the value array.
    /// </summary>
    private void SaveData(DataTable dt)
    {
        DataTable TmpDT = CollectData(dt);

        DataSet results = new DataSet();
        results.Tables.Add(TmpDT);
        // Attribute mapping makes GetXml write each row as one element carrying its values as
        // attributes. Columns holding no value, such as blank dates, are left out of that element.
        foreach (DataColumn col in results.Tables[0].Columns)
            col.ColumnMapping = MappingType.Attribute;

        EntryID = Request.QueryString["EntryID"].ToString();
        string str = dcn.ExecSclrQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@GrdData", new object[] { 6, _partyCode, _assYear, EntryID, results.GetXml() });
        // The scalar result must be numeric text. A null result converts to 0, and then no return
        // script is registered.
        if (Convert.ToInt16(str) > 0)
        {
            GetRerun();
        }
    }
    /// <summary>
    /// Registers a client call to ShowMessage with the URL FORM61PartB.aspx?EntryID=&lt;id&gt;, for
    /// example FORM61PartB.aspx?EntryID=5. JavaScriptStringEncode makes the URL safe inside the
    /// single-quoted JavaScript literal.
    /// </summary>
    private void GetRerun()
    {
        ClientScript.RegisterClientScriptBlock(GetType(), "", "ShowMessage('" + HttpUtility.JavaScriptStringEncode("FORM61PartB.aspx?EntryID=" + EntryID.ToString()) + "');", true);
    }
}
