/*
 * Manages one workbook file whose path comes from a helper object, letting the user replace it by
 * upload, recreate it from a source copy, delete it, open it in an editor page, or hand its bytes
 * to a client-side object. Page_Load rebuilds the helper and FilePath on every request, and
 * ASP.NET runs it before any postback handler, so every handler here relies on those two fields
 * being set for the current request. The delete, edit and save buttons are enabled only while the
 * file exists at FilePath. An import failure whose message starts with "Error~" carries XML that
 * is shown in an error grid; any other failure becomes a browser alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class Master_OfficeAssistance_xlImport : System.Web.UI.Page
{
    /// <summary>
    /// Plain fields are not kept between requests, so this value is only valid after Page_Load has
    /// set it in the same request.
    /// </summary>
    private string FilePath;
    private cls_CashTran_SaveExcelData _objExcel;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Hidden on every load so the error panels appear only in the response to a failed
            // import.
            dvError.Visible = false;
            dvErrorGrd.Visible = false;
            dvErrorGrdClose.Visible = false;
            string sDir = Server.MapPath("TamplateFile");
            if (!System.IO.Directory.Exists(sDir))
            {
                System.IO.Directory.CreateDirectory(sDir);
            }
            _objExcel = new cls_CashTran_SaveExcelData();
            _objExcel.ListAnnexure();
            FilePath = _objExcel.FilePath;
            if (System.IO.File.Exists(FilePath))
            {
                btnDel.Enabled = true;
                btnEdit.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
            }
            // Needs a ClientId in session; if it is missing, ToString throws and the catch below
            // shows the alert.
            LblCode.Text = Session["ClientId"].ToString();
            // The import button is hidden and never clicked directly; the upload control's
            // onchange below posts back on its behalf.
            BtnImport.Attributes.Add("onclick", "return CheckFlUpload(" + FlUpFile.ClientID + ");");
            BtnImport.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            string str1 = ClientScript.GetPostBackEventReference(BtnImport, "");
            string str2 = ClientScript.GetPostBackEventReference(BtnExit, "");
            // Choosing a file asks for confirmation: OK posts back as BtnImport, Cancel posts back
            // as BtnExit, which redirects away.
            string str = "if(confirm('All Data Will Be Deleted Are You Sure To Import?')==true) " + str1 + "; else " + str2 + ";";
            FlUpFile.Attributes.Add("onchange", str);
            btnDel.Attributes.Add("onclick", "return Show();");
            if (System.IO.File.Exists(FilePath))
            {
                BtnOpenExcelFile.Attributes.Add("onclick", "return Show1();");
            }
        }

        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "ex1", "alert(\"" + "Error occured in : '" + "" + "' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\r\n", "") + "\");", true);
        }
    }
    protected void BtnImport_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty file name means no file was chosen, so nothing is saved or imported.
            if (FlUpFile.FileName.Trim() != "")
            {
                // Overwrites whatever file is currently at FilePath before the helper imports it.
                FlUpFile.SaveAs(FilePath);
                string csImportStr = _objExcel.ImportExcel();
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", csImportStr, true);
            }
        }
        catch (Exception ex)
        {
            string strerror = ex.Message.ToString();
            // Expected format is "Error~<xml>". Because the XML may itself contain '~', the loop
            // rejoins every part after the first. For example, "Error~<a>x~y</a>" splits into
            // "Error", "<a>x" and "y</a>", the loop builds "~<a>x~y</a>", and Substring(1) yields
            // "<a>x~y</a>".
            string[] messages = strerror.Split('~');
            if (messages.Length > 0)
            {
                if (messages[0] == "Error")
                {
                    string strerrorclick = "";
                    for (int i = 1; i < messages.Length; i++)
                    {
                        strerrorclick = strerrorclick + "~" + messages[i];
                    }
                    strerrorclick = strerrorclick.Substring(1);
                    if (strerrorclick != "")
                    {
                        DataSet DSError = new DataSet();
                        System.IO.StringReader xmlSR = new System.IO.StringReader(strerrorclick);
                        System.Xml.XmlTextReader xmltr = new System.Xml.XmlTextReader(xmlSR);
                        // ReadXml infers tables from the XML, and the grid shows the first table
                        // of the DataSet.
                        DSError.ReadXml(xmltr);
                        grdvError.DataSource = DSError;
                        grdvError.DataBind();
                        dvError.Visible = true;
                        dvErrorGrd.Visible = true;
                        dvErrorGrdClose.Visible = true;
                    }
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this.Page, GetType(), "ex1", "alert(\"" + "Error occured in : '" + "" + "' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\r\n", "") + "\");", true);
                }
            }
        }
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect(_objExcel.RedirectPath);
    }
    protected void BtnOpenExcelFile_Click(object sender, EventArgs e)
    {
        try
        {
            BtnOpenExcelFile.Attributes.Add("onclick", "return Show1();");
            // Passing true replaces any existing file. Setting the attributes to Normal clears
            // flags such as read-only that the copy keeps from the source file.
            System.IO.File.Copy(_objExcel.sOrgFlPath, FilePath, true);
            System.IO.File.SetAttributes(FilePath, System.IO.FileAttributes.Normal);
            btnDel.Enabled = true;
            btnEdit.Enabled = true;
            btnSave.Enabled = true;
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('New file created.');", true);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "ex1", "alert(\"" + "Error occured in : '" + "" + "' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\r\n", "") + "\");", true);
        }
    }
    /// <summary>
    /// Sends the workbook at FilePath to the browser as a download named FileName. Response.End
    /// stops the rest of the request. If the workbook does not open, nothing is written.
    /// </summary>
    protected void OpenInNewWindow(string FilePath, string FileName)
    {
        NativeExcel.IWorkbook objWrkBook;
        objWrkBook = NativeExcel.Factory.OpenWorkbook(FilePath);
        if (objWrkBook != null)
        {
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Type", "application/vnd.ms-excel");
            Response.AddHeader("Content-Disposition", "attachment;filename=" + FileName);
            objWrkBook.SaveAs(Response.OutputStream);
            Response.End();
        }
    }
    protected void btnDel_Click(object sender, EventArgs e)
    {
        if (System.IO.File.Exists(FilePath))
        {
            System.IO.File.Delete(FilePath);
        }

        btnDel.Enabled = false;
        btnEdit.Enabled = false;
        btnSave.Enabled = false;
        // With the attribute removed, the open button no longer runs Show1 in this response.
        // Page_Load adds it again only while the file exists.
        BtnOpenExcelFile.Attributes.Remove("onclick");
    }
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        // Passes the type parameter on to the editor page only when it is present. The id
        // parameter must be present, or ToString throws.
        if (Request.QueryString["type"] != null)
        {
            Response.Redirect("FrmOpenExl.aspx?id=" + Request.QueryString["id"].ToString() + "&type=" + Request.QueryString["type"].ToString() + "");
        }
        else
        {
            Response.Redirect("FrmOpenExl.aspx?id=" + Request.QueryString["id"].ToString() + "");
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Goes ahead only when the hidden field holds "true" in any letter case; otherwise the
            // user is asked to install ActiveX.
            if (hdnCheckAX.Value.ToLower() == "true")
            {
                if (System.IO.File.Exists(FilePath))
                {
                    // Base64 lets the binary file travel inside a text hidden field.
                    hdnExcelData.Value = Convert.ToBase64String(System.IO.File.ReadAllBytes(FilePath));
                }

                // Defines SaveOpenExcel without calling it. It passes the encoded bytes and the
                // file name to objCOUtil, then clears the hidden field so the data is not posted
                // back again.
                string strScript = @"function SaveOpenExcel() { objCOUtil.SaveOpenExcel(document.getElementById('hdnExcelData').value,'" + _objExcel.FlNm + "'); document.getElementById('hdnExcelData').value = ''; }";

                ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScript, true);
            }
            else
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "key", "alert('Please Install ActiveX.');", true);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "ex1", "alert(\"" + "Error occured in : '" + "" + "' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\r\n", "") + "\");", true);
        }
    }
    protected void BtnInst_Click(object sender, EventArgs e)
    {
    }
}
