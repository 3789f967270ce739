/*
 * Lists e-filing queue entries for the chosen assessment year, filter and sort order, and
 * refreshes their status from a remote gateway. FillData is the single loader: Page_Load, every
 * dropdown and radio change, and each header link call it, and the links first move Rdoopt so its
 * value becomes the sort column. Btnok_Click sends the checked rows' queue ids to the gateway and
 * reads the XML reply. For each returned entry it may record a return filing, may unzip a PDF into
 * a per-year, per-code folder, and writes the status back before reloading the grid.
 * GridClient_RowCommand later opens one of those saved PDFs with a password built from row data,
 * re-encrypts it to allow printing, and passes it to client script as base64.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.IO;
using iTextSharp.text.pdf;
using System.Net;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;


public partial class Master_OfficeAssistance_GetEriStatus : System.Web.UI.Page
{
    
    /// <summary>
    /// Runs on every request, postbacks included, so the grid is rebound from the current
    /// selections before any control event handler here runs; handlers that call FillData bind it a
    /// second time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.frontEndFunctions Fn = new CalriMex.CommFunctions.frontEndFunctions(2);
        Fn.SetForCMSWindow(Btnpurchase, 10);
        FillData();
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsHi", "SetHeight();", true);
        TxtSearch.Attributes.Add("onfocus", "");

        // The client IDs of the grid, the radio list and the selected-row hidden field are baked
        // into the onkeyup script so the browser-side search can find those elements.
        TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," + GridClient.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");
        if (IsPostBack)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        }        
        // Exit navigates in the browser; returning false stops the button from posting back.
        BtnExit.Attributes.Add("onclick", "document.location.replace('default.aspx');return false;");
     }
    /// <summary>
    /// Reformats and marks each data row as it is bound. GridView renders an empty cell as
    /// "&amp;nbsp;", so stripping it is how a blank cell is detected.
    /// </summary>
    protected void GridClient_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DateTime ddate;

            if (e.Row.Cells[5].Text.Trim().Replace("&nbsp;", "") != "")
            {
                // Convert.ToDateTime parses with the server culture; a value such as 2014-07-31 is
                // shown as 31/07/2014.
                ddate = Convert.ToDateTime(e.Row.Cells[5].Text);
                e.Row.Cells[5].Text = ddate.ToString("dd/MM/yyyy");
            }
            e.Row.Cells[7].Text = "";
            // When the row's Hdnflname is blank, cell 8 gets class BLink and loses its text.
            if (((HiddenField)e.Row.Cells[9].FindControl("Hdnflname")).Value.Trim() == "")
            {
                e.Row.Cells[8].Attributes.Add("class", "BLink");
                e.Row.Cells[8].Attributes.Add("href", "#");
                e.Row.Cells[8].Text = "";
            }
            string statusstr = e.Row.Cells[6].Text.Trim().Replace("&nbsp;", "");

            // Rows with these status texts start checked, so Btnok_Click includes them in the bulk
            // status request unless the user unticks them.
            if (statusstr.IndexOf("ITR Filled (Ack. No.") >= 0 || statusstr.Trim() == "Not Uploaded Yet" || statusstr.Trim() == "ITR Uploaded")
            {
                ((CheckBox)e.Row.Cells[0].FindControl("CheckBox1")).Checked = true;
            }
        }
    }
    /// <summary>
    /// Handles the Select command: cell 1 gives the code number, cell 4 the year (Convert.ToInt32
    /// throws if it is not numeric) and cell 3 the start of the PDF password.
    /// </summary>
    protected void GridClient_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string codeno = "";
        string revised = "";
        string belvanex = "";
        int ayear = 0;
        string Dob = "";
        string formname = "";
        
        if (e.CommandName == "Select")
        {
            int Rowindex = Convert.ToInt32(e.CommandArgument);
            GridViewRow gvRow;
        
            gvRow = GridClient.Rows[Rowindex];
            codeno = gvRow.Cells[1].Text.ToString();
            
            ayear = Convert.ToInt32(gvRow.Cells[4].Text);
            belvanex = gvRow.Cells[3].Text.ToString().ToLower();
            HiddenField HDnDob = (HiddenField)gvRow.Cells[8].FindControl("HdnDob");
            if (HDnDob.Value != "")
            {
                DateTime dddob = System.Convert.ToDateTime(HDnDob.Value);
                // The date of birth becomes eight digits, e.g. 05/03/1980 gives "05031980", and is
                // appended to the lowercased cell 3 text to form the password.
                Dob = dddob.ToString("dd/MM/yyyy").Replace("/", "");
            }
            HiddenField HDnrevised = (HiddenField)gvRow.Cells[8].FindControl("HdnRevised");
            revised = HDnrevised.Value;
            //'attchment file reading
            formname = codeno + ".pdf";
            
            // A revised return is stored under a different name: code A101 with revised "True" and
            // year 2014 maps to ITRV/2014/A101/A101_Revised.pdf.
            if (revised == "1" || revised.Trim().ToLower() == "true")
            {
                formname = codeno + "_Revised.pdf";
            }
            string strfilename = Server.MapPath("../../Database/ITRV/" + ayear + "/" + codeno + "/" + formname);
            // If nothing was downloaded for this row, the user gets an alert and no script is
            // sent.
            if (!File.Exists(strfilename))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('File Not found.');", true);
                return;
            }
            MemoryStream m = new MemoryStream();
            try
            {
                byte[] imageBytes = System.IO.File.ReadAllBytes(strfilename);
                string strext = ".pdf";
                belvanex = belvanex + Dob;
                byte[] imagepwd = System.Text.Encoding.ASCII.GetBytes(belvanex);
                // The source PDF is opened with the derived password; a wrong password makes
                // PdfReader throw, and the finally block still disposes the stream.
                PdfReader reader = new PdfReader(imageBytes, imagepwd);
                // Re-encrypts into m with null user and owner passwords and only the printing
                // permission.
                PdfEncryptor.Encrypt(reader, m, true, null, null, PdfWriter.AllowPrinting);
                byte[] filebyte = m.GetBuffer();
                string base64String = Convert.ToBase64String(filebyte, 0, filebyte.Length);


                // The script puts the password text on the clipboard and hands the base64 PDF and
                // its extension to objCOUtil.OpenFile.
                string strscript = "window.clipboardData.setData('Text','" + belvanex + "');" + "objCOUtil.OpenFile('" + base64String + "','" + strext + "' );";
                
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", strscript, true);
            }
            finally
            {
                if (m != null)
                    m.Dispose();

            }

        }
    }
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData();
    }
    protected void DDLTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData();
    }

    protected void Rdoopt_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData();
    }


    protected void LnkCodeno_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex=0;
        FillData();
    }
    protected void Lnkname_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 1;
        FillData();
    }
    protected void LnkPan_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 2;
        FillData();
    }
    protected void LnkAssYear_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 3;
        FillData();
    }
    protected void LnkDtFile_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 4;
        FillData();
    }
    protected void LnkStatus_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 5;
        FillData();
    }

    /// <summary>
    /// Calls usp_tax_ERIFiling with QryType SELECT2, passing the year, sort and filter selections
    /// as Int16 parameters, and binds the first returned table to the grid.
    /// </summary>
    private void FillData()
    {
        Database DB = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand Cmd = DB.GetStoredProcCommand("usp_tax_ERIFiling");
        DB.AddInParameter(Cmd,"@QryType",DbType.String,"SELECT2");
		DB.AddInParameter(Cmd,"@ayear",DbType.Int16,DdlAssYear.SelectedValue);
		DB.AddInParameter(Cmd,"@sortcol",DbType.Int16,Rdoopt.SelectedValue);
		DB.AddInParameter(Cmd,"@Filter",DbType.Int16,DDLTypes.SelectedValue);
        DataSet DS = new DataSet();
        DS = DB.ExecuteDataSet(Cmd);
        GridClient.DataSource = DS.Tables[0];
        GridClient.DataBind();

     }

    protected void BtnGetCredit_Click(object sender, EventArgs e)
    {
       
        WebClient client = new WebClient();
        // Asks the gateway for the remaining credit using the CMS settings' user id and password;
        // the reply text is shown in an alert unchanged.
        string strResult = client.DownloadString("http://efilegateway.example/eFileGateway/Default.aspx?Action=GETCREDIT&CMSuser=" + CalriMex.CMSSettings.CmsUserId + "&CmsPassword=" + CalriMex.CMSSettings.CmsPassword);
        
         ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('" + strResult + "');", true);

    }
    /// <summary>
    /// Bulk status refresh. Order matters: ids are collected from the checked rows, sent in one
    /// request, and each reply row is recorded and written back before the grid is reloaded.
    /// </summary>
    protected void Btnok_Click(object sender, EventArgs e)
    {

        if (GridClient.Rows.Count <= 0)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('No record Selected.');", true);
            return;
        }
        string strBulkids="";        
        int i = 0;
        CheckBox chkcode;
        HiddenField HDnfileid;
        for (i = 0; i < GridClient.Rows.Count; i++)
        {

            chkcode = (CheckBox)GridClient.Rows[i].FindControl("CheckBox1");
            HDnfileid = (HiddenField)GridClient.Rows[i].FindControl("Hdnqueid");
            if (chkcode.Checked)
            {
                // Builds a comma-led list, e.g. ",12,15"; the leading comma is stripped below to
                // give "12,15".
                strBulkids = strBulkids + "," + HDnfileid.Value;
            }
        }
        
        if (strBulkids.Length > 0)
        {
            if (strBulkids.Substring(0, 1) == ",")
                strBulkids = strBulkids.Substring(1);
        }

        // Also reached when the grid has rows but none is checked.
        if (strBulkids.Length <= 0)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('no record selected');", true);
            return;
        }

        WebClient client = new WebClient();
        string strResult = client.DownloadString("http://efilegateway.example/eFileGateway/Default.aspx?Action=GETBULKSTATUS&CMSuser=" + CalriMex.CMSSettings.CmsUserId + "&CmsPassword=" + CalriMex.CMSSettings.CmsPassword + "&BulkIDs=" + strBulkids);
	string stratokenno = "";
        string stratokenno2;  //ReturnFileEntry
        string stratokenno3;  //Signed
        string stratokenno5; //DIT
        string stratokenno6;  //FSTATUS
        string stratokenno7;  //FNAME
        string stratokenno8;  //CMSUserID
        string stratokenno10; //RefID
        string stratokenno11;  //Reviesed
        string stratokenno12; //AssYear
        string stratokenno13; //Rmks
        string stratokenno15;  //FilingDt
        string stratokenno16;  //AckgNo

        DataSet ds = new DataSet();
        StringReader xmlSR = null;
        System.Xml.XmlTextReader Xmlreader = null;
        xmlSR = new StringReader(strResult);
        Xmlreader = new System.Xml.XmlTextReader(xmlSR);
        // With no resolver, the reader does not fetch external resources the reply might
        // reference.
        Xmlreader.XmlResolver = null;

        // ReadXml infers tables from the reply; only the first table is processed.
        ds.ReadXml(Xmlreader);
        if (ds.Tables.Count <= 0)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('no record received from server.');", true);
            return;
        }
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count <= 0)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('no record received from server.');", true);
            return;
        }
        DataTable table = ds.Tables[0];  
        WebClient Wclient;
        string downloaded;
        for (i = 0; i < table.Rows.Count; i++)
        {
            // Every field is reset per row so a column missing from the reply yields an empty
            // string instead of the previous row's value.
            stratokenno2 = "";
            stratokenno3 = "";
            stratokenno5 = "";
            stratokenno6 = "";
            stratokenno7 = "";
            stratokenno10 = "";
            stratokenno11 = "";
            stratokenno12 = "";
            stratokenno13 = "";
            stratokenno15 = "";
            stratokenno16 = "";
            stratokenno = "";
		    // Each column is read only if present, since the reply may omit any of them.
		    if (table.Columns.Contains("Status")==true) {stratokenno6 = table.Rows[i]["Status"].ToString(); }
		    
		    if (table.Columns.Contains("AckgNo")==true) {stratokenno16 = table.Rows[i]["AckgNo"].ToString(); }
		    
		    if (table.Columns.Contains("DateOfFile")==true) {stratokenno15 = table.Rows[i]["DateOfFile"].ToString(); }
		    
		    if (table.Columns.Contains("DITws_Msg")==true) {stratokenno5 = table.Rows[i]["DITws_Msg"].ToString(); }
		    
		    if (table.Columns.Contains("ITRVFileName")==true) {stratokenno7 = table.Rows[i]["ITRVFileName"].ToString(); }
		    
		    if (table.Columns.Contains("CMSUserID")==true) {stratokenno8 = table.Rows[i]["CMSUserID"].ToString(); }
		    
		    if (table.Columns.Contains("Remark")==true) {stratokenno13 = table.Rows[i]["Remark"].ToString(); }
		    
		    if (table.Columns.Contains("Year")==true) {stratokenno12 = table.Rows[i]["Year"].ToString(); }
		    
		    if (table.Columns.Contains("revised")==true) {stratokenno11 = table.Rows[i]["revised"].ToString(); }
		    
		    if (table.Columns.Contains("ID")==true) {stratokenno10 = table.Rows[i]["ID"].ToString(); }
		    
		    if (table.Columns.Contains("Signed")==true) {stratokenno3 = table.Rows[i]["Signed"].ToString(); }
		    
		    if (table.Columns.Contains("ResponseToken")==true) {stratokenno = table.Rows[i]["ResponseToken"].ToString(); }
		    
            // With both an acknowledgement number and a filing date, a return filing entry is
            // added (skipped if one already exists) and ReturnFileEntry is flagged "Y". The Remark
            // value is passed as the code number.
            if (stratokenno16.Trim() != "" && stratokenno15 != "")
            {

                InsertRetFillingStatus(stratokenno15, stratokenno16, stratokenno13, stratokenno12,stratokenno3);
                stratokenno2 = "Y";
            }

            downloaded = "N";
            // Downloads only when a file name was returned and Status is "4"; otherwise
            // FileDownloaded stays "N".
            if (stratokenno7.Trim() != "" && stratokenno6 == "4")
            {
                Wclient = new WebClient();
                string formname = stratokenno13 + ".pdf";
                if (stratokenno11 == "1" || stratokenno11.Trim().ToLower() == "true")
                { 
                    formname=stratokenno13+"_Revised.pdf";
                }

                // The first four characters of Year name the folder, e.g. "2014-15" gives 2014; a
                // Year shorter than four characters makes Substring throw.
                string filename = Server.MapPath("../../Database/ITRV/" + stratokenno12.Substring(0,4) + "/" + stratokenno13 + "/" + formname);
                string folderPath = Server.MapPath("../../Database/ITRV//" + stratokenno12.Substring(0,4) + "//" + stratokenno13);
                // Both paths must resolve inside the ITRV root; if not, this row is updated
                // without downloading.
                if (IsUnderFolder(folderPath, Server.MapPath("../../Database/ITRV")) && IsUnderFolder(filename, folderPath))
                {
                    if (! System.IO.Directory.Exists(folderPath))
                       System.IO.Directory.CreateDirectory(folderPath);
                    

                    byte[] b = Wclient.DownloadData("http://efilegateway.example//eFileGateway//ITRV//" + CalriMex.CMSSettings.CmsUserId + "//" + stratokenno7);
                    MemoryStream ms = new MemoryStream(b);
                     
                    MemoryStream outputStream = new MemoryStream();
                    byte[] dataBuffer = new byte[4096];
                    using (ZipInputStream zipInputStream = new ZipInputStream(ms))
                    {
                        ZipEntry zipEntry;
                        // Copies only the first entry whose name contains ".pdf" after its first
                        // character, then stops reading the archive.
                        while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                        {
                            if (zipEntry.Name.IndexOf(".pdf") > 0)
                            {
                                try
                                {
                                    StreamUtils.Copy(zipInputStream, outputStream, dataBuffer);
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // A copy failure ends the whole handler: later rows are not
                                    // updated, no completion alert appears and the grid is not
                                    // reloaded.
                                    outputStream.Position = 0;
                                    outputStream.Close();
                                    return;
                                }
                            }
                        }
                    }
                    outputStream.Position = 0 ;
                    outputStream.Close();

                    // FileMode.Create replaces any earlier copy of the same form.
                    BinaryWriter writer = new BinaryWriter(File.Open(filename, FileMode.Create));
                    writer.Write(outputStream.GetBuffer());
                    writer.Close();

                    downloaded = "Y";
                }
            }
            // Rows whose status is "0" are not written back. For status "3" a token is appended,
            // e.g. "Rejected" with token X9 becomes "Rejected Response Token No:X9".
            if (stratokenno6!="0")
            {
                if (stratokenno6 == "3" && stratokenno.Trim() != "")
                {
                    stratokenno5 = stratokenno5 + " Response Token No:" + stratokenno;
                }
                Database DB = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                DbCommand Cmd = DB.GetStoredProcCommand("usp_tax_ERIFiling");
                DB.AddInParameter(Cmd, "@QryType", DbType.String, "UPDATE");
                // ID and Status must be numeric here, or Convert.ToInt32 throws and the loop
                // stops.
                DB.AddInParameter(Cmd, "@queid", DbType.Int32, Convert.ToInt32(stratokenno10));
                DB.AddInParameter(Cmd, "@fstatus", DbType.Int32, Convert.ToInt32(stratokenno6));
                DB.AddInParameter(Cmd, "@flname", DbType.String, stratokenno7);
                DB.AddInParameter(Cmd, "@AcknowNo", DbType.String, stratokenno16);
                DB.AddInParameter(Cmd, "@DitwsMsg", DbType.String, stratokenno5);
                DB.AddInParameter(Cmd, "@FileDownloaded", DbType.String, downloaded);
                DB.AddInParameter(Cmd, "@ReturnFileEntry", DbType.String, stratokenno2);
                DB.AddInParameter(Cmd, "@Revised", DbType.String, stratokenno11);

                DB.ExecuteNonQuery(Cmd);
                
            }
        }
        
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('process completed.');", true);
        // Reload after the loop so the grid shows the statuses just written.
        FillData();

    }
    /// <summary>
    /// Normalises both paths with GetFullPath and adds a trailing separator to the root, so
    /// C:\db\ITRV\2014 counts as under C:\db\ITRV but C:\db\ITRV2 does not; the comparison ignores
    /// case.
    /// </summary>
    private static bool IsUnderFolder(string path, string folder)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Adds a filing record through InsertFilingEntry unless one with the same code number,
    /// software id 1 and acknowledgement number already exists, so repeated refreshes do not
    /// duplicate it.
    /// </summary>
    private void InsertRetFillingStatus(string fldt,string ackno,string codeno,string ayear,string Signed)
    {
        int iyear= Convert.ToInt32(ayear.Substring(0, 4));
        // The year string spans two years, e.g. "2014-15" gives 2014 and then "2014-2015".
        string str_Year = iyear.ToString() + "-" + Convert.ToString(iyear + 1);
        CalriMex.CommFunctions.dataConnSQL DBConn = new CalriMex.CommFunctions.dataConnSQL();
        // Single quotes are doubled because the values are inserted into the SQL text.
        string count = DBConn.ExecSclrQryText("SELECT count(CodeNo) FROM tblReturnFilingMaster WHERE CodeNo='" + codeno.Replace("'", "''") + "' AND SoftwareId=1 AND SNo='" + ackno.Replace("'", "''") + "'");
       
        if (Convert.ToInt16(count) > 0)
        {
            return;
        }

        Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand Cmd = Db.GetStoredProcCommand("InsertFilingEntry");
        Db.AddInParameter(Cmd, "@CodeNo", DbType.String, codeno);
        Db.AddInParameter(Cmd, "@Quarter", DbType.Int16, 5);
        Db.AddInParameter(Cmd, "@SoftwareId", DbType.Int16, 1);
        Db.AddInParameter(Cmd, "@ReturnType", DbType.Int16, (short)0);
        Db.AddInParameter(Cmd, "@FilingDate", DbType.DateTime, fldt);
        Db.AddInParameter(Cmd, "@SNo", DbType.String, ackno);        
        // Signed as "1" or "true" selects mode 2; any other value, including empty, selects mode
        // 3.
        if (Signed.Trim() == "1" || Signed.Trim().ToLower() == "true")
        {
            Db.AddInParameter(Cmd, "@ModeOfFiling", DbType.Int16, 2);
        }
        else
        {
            Db.AddInParameter(Cmd, "@ModeOfFiling", DbType.Int16, 3);
        }
        Db.AddInParameter(Cmd, "@FilledUnderSection", DbType.String, "139");
        Db.AddInParameter(Cmd, "@autoReturnId", DbType.Int16, 0);
        Db.AddInParameter(Cmd, "@FormNo", DbType.String, "----");
        Db.AddInParameter(Cmd, "@OperationType", DbType.String, "Insert");
        Db.AddInParameter(Cmd, "@Yr", DbType.String, str_Year);
        Db.ExecuteNonQuery(Cmd);

    }
    /// <summary>
    /// Prepares the tax session, then opens party selection with this page as the exit target so
    /// the user returns here.
    /// </summary>
    protected void LnkTax_Click(object sender, EventArgs e)
    {
        SetTaxsession();
        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx&ExitForm=../OfficeAssistance/GetEriStatus.aspx");
    }

    /// <summary>
    /// Fills the session values the tax screens read, based on the selected assessment year; a
    /// non-numeric selection makes Convert.ToInt16 throw.
    /// </summary>
    private void SetTaxsession()
    {
        short Shylastyear;
        
        Session["Soft"] = "TAX";
        Session["AssYear"] = DdlAssYear.SelectedValue;      
        Shylastyear = Convert.ToInt16(DdlAssYear.SelectedValue);
        // A zero year falls back to 2014, giving FinancialYear "2013-2014".
        if (Shylastyear == 0) { Shylastyear = 2014; }
        Session["FinancialYear"] = Convert.ToString((Shylastyear - 1)) + "-" + Shylastyear;
        Session["Software"] = "CYRAVEL";
        Session["SwRights"] = CalriMex.UserPermission.GetSwRightString(1, Convert.ToInt16(Session["UserId"]));
        // TaxUserId is -1 only when Log_Sys is present and false; otherwise it copies UserId.
        if (Session["Log_Sys"] != null && Convert.ToBoolean(Session["Log_Sys"]) == false)
        {
            Session["TaxUserId"] = -1;
        }
        else
        {
            Session["TaxUserId"] = Session["UserId"];
        }
        Session["ConDBSal"] = new CalriMex.Function.Function().GetDatabaseString((int)CalriMex.CommFunctions.sSoftwares.Tax, Shylastyear);
        // LicUpTo is one more than the installed year returned for software 1.
        Session["LicUpTo"] = CalriMex.UserPermission.getInstalledSwYear(1) + 1;

    }

}
