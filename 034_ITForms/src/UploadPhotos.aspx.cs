/*
 * Takes one uploaded image and writes it into the upload folder under a form-specific .png name.
 * It then stores the image bytes, base64-encoded, through one of two annexure stored procedures
 * chosen by the Form_type query value. Session and query values are copied into hidden fields on
 * the first load, so the save postback reads them from the form. The outcome is reported to the
 * browser by a startup script that calls a client-side Close function.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.Function;
using System.Data.Common;
using System.Data;
using System.IO;

public partial class ITForms_UPVAT_UploadPhotos : System.Web.UI.Page
{
    private string UserID = "";
    private string PartyCode = "";
    private string RowId = "0";
    private int SrNo;
    private string AssYear;
    private string CodeNo;
    private global::Microsoft.Practices.EnterpriseLibrary.Data.Database DbCon;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Server-only cacheability keeps the response out of client and proxy caches.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (!IsPostBack)
        {
            // These hidden fields carry the serial number, party, year and row id into the save
            // postback; saveData reads them from here rather than from the session.
            HdnSrNo.Value = Session["AnexSrNo"].ToString();
            hdnUserId.Value = Session["ITUserId"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnRowId.Value = Request.QueryString["RowId"].ToString();
        }
    }

    protected void BtnSaveFile_Click(object sender, EventArgs e)
    {
        if (!Directory.Exists(Server.MapPath("~/ITForms/Upvat/Uploaded/")))
            Directory.CreateDirectory(Server.MapPath("~/ITForms/Upvat/Uploaded/"));
        if (!string.IsNullOrEmpty(FileUpload1.FileName))
        {
            // Normalises the folder to a full path with exactly one trailing separator. That way
            // the StartsWith test in GetUploadPath cannot accept a sibling such as
            // "...\Uploaded2\x", which would match "...\Uploaded" without the separator.
            string uploadDir = Path.GetFullPath(Server.MapPath("~/ITForms/Upvat/Uploaded/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Path.GetFileName keeps only the client's file name and drops any directory part it
            // sent.
            string uploadFile = GetUploadPath(uploadDir, Path.GetFileName(FileUpload1.FileName));
            // The stored name is built from the session clientid, Form_type and rowId, and always
            // ends in .png whatever the upload contains.
            String FormFile = GetUploadPath(uploadDir, Session["clientid"].ToString() + "_" + Request.QueryString["Form_type"].ToString() + "_" + Request.QueryString["rowId"].ToString() + ".png");
            if (uploadFile == null || FormFile == null)
            {
                CloseAndReturn("Failed");
                return;
            }

            if (File.Exists(uploadFile))
                File.Delete(uploadFile);

            if (File.Exists(FormFile))
                File.Delete(FormFile);

            // The upload is saved, copied over the form-named file (overwrite allowed), and then
            // the temporary copy is removed. Only the FileBytes array is encoded for the database.
            FileUpload1.SaveAs(uploadFile);
            File.Copy(uploadFile, FormFile, true);
            byte[] bytes = FileUpload1.FileBytes;
            File.Delete(uploadFile);
            string imgdata;
            imgdata = Convert.ToBase64String(bytes);
            saveData(imgdata);
        }
        else
        {
            CloseAndReturn("Failed");
            return;
        }

        CloseAndReturn("SUCCESS");

    }

    /// <summary>
    /// Combines and normalises the path, then returns null if the result lies outside uploadDir or
    /// is the folder itself. For example, a name of "..\a.png" resolves one level up and is
    /// rejected.
    /// </summary>
    private string GetUploadPath(string uploadDir, string fileName)
    {
        string fullPath = Path.GetFullPath(Path.Combine(uploadDir, fileName));
        if (!fullPath.StartsWith(uploadDir, StringComparison.OrdinalIgnoreCase) || fullPath.Length == uploadDir.Length)
            return null;
        return fullPath;
    }

    private void saveData(string FileData)
    {
        try
        {
            DbCon = new Function().GetDatabaseConnection(62, Convert.ToInt32(HdnAssYear.Value));
            DbCommand cmd;
            if (Request.QueryString["Form_type"].ToString() == "UploadPhoto" || Request.QueryString["Form_type"].ToString() == "UploadThumb")
                cmd = DbCon.GetStoredProcCommand("usp_upvat_Form7_Annexure_A");
            else
                cmd = DbCon.GetStoredProcCommand("usp_upvat_Form7_Annexure_B");

            DbCon.AddInParameter(cmd, "@qryType", DbType.Int32, 8);
            DbCon.AddInParameter(cmd, "@PartyCode", DbType.String, HdnPartyCode.Value);
            DbCon.AddInParameter(cmd, "@RowID", DbType.String, HdnRowId.Value);
            DbCon.AddInParameter(cmd, "@SrNo", DbType.String, HdnSrNo.Value);

            if (Request.QueryString["Form_type"].ToString() == "UploadPhoto")
                DbCon.AddInParameter(cmd, "@Dealer_Photo", DbType.String, FileData);
            else if (Request.QueryString["Form_type"].ToString() == "UploadThumb")
                DbCon.AddInParameter(cmd, "@Dealer_Thumb", DbType.String, FileData);
            else if (Request.QueryString["Form_type"].ToString() == "UploadAuthPhoto")
                DbCon.AddInParameter(cmd, "@Dealer_Photo", DbType.String, FileData);
            else if (Request.QueryString["Form_type"].ToString() == "UploadSign")
                DbCon.AddInParameter(cmd, "@Dealer_Sign", DbType.String, FileData);

            int iRow = Convert.ToInt32(DbCon.ExecuteNonQuery(cmd));
        }
        catch (Exception)
        {
            CloseAndReturn("Failed");
        }
    }

    /// <summary>
    /// Registers a startup script under the key js_Close that passes the result text to the
    /// client-side Close function.
    /// </summary>
    private void CloseAndReturn(string sRes)
    {
        if (sRes.ToUpper() == "SUCCESS")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_Close", "Close('" + sRes + "');", true);
            return;
        }
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_Close", "Close('" + sRes + "');", true);
    }
}
