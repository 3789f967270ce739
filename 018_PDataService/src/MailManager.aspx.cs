/*
 * Edits an HTML mail body and its attachment list for either a contact (ContactId) or a calendar
 * event (CalenderEventId, kept as MainId), with EventId as a further key. Every load reads the
 * query string into fields. On the first load the page fills the editor from the database, loads
 * the attachment list and fills the template box. Save writes the editor text back, and the Attach
 * and Remove buttons change rows in tbl_DMS_MailAttachmentDetail and files under
 * ~/MelveVo/MailAttachment. A non-zero ContactId always takes precedence over MainId. Each
 * database call picks its Express or Compact method from Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class MelveVo_MailManager : System.Web.UI.Page
{
    /// <summary>
    /// Shared by all methods; each one overwrites it before running, and WriteQueryLog logs
    /// whatever was built last.
    /// </summary>
    private string SqlQry = string.Empty;
    private dmsutil _objDMSUtil = new dmsutil();

    private string FieldName = string.Empty;
    private string FolderName = string.Empty;
    /// <summary>
    /// 10,485,760 bytes is 10 × 1024 × 1024; CopyToFolder compares the total of stored and new
    /// attachments against it.
    /// </summary>
    private long TotalUploadableSize = 10485760;//10 MB
    /// <summary>
    /// These stay 0 when their query keys are absent, and 0 is taken to mean "not this kind of
    /// record".
    /// </summary>
    private int ContactId;
    private int MainId;
    private int EventId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with one argument ends the response, so the code below does not run
        // for an expired session.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        if (Request.QueryString["FieldName"] != null)
            FieldName = System.Text.RegularExpressions.Regex.Replace(Request.QueryString["FieldName"].ToString(), "[^A-Za-z0-9_]", "");

        if (Request.QueryString["ContactId"] != null)
            ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
        if (Request.QueryString["CalenderEventId"] != null)
            MainId = Convert.ToInt32(Request.QueryString["CalenderEventId"]); 

        // With no EventId in the query string, Convert.ToInt32(null) gives 0 and that value is
        // still used as a key.
        EventId = Convert.ToInt32(Request.QueryString["EventId"]);

        if (!IsPostBack)
        {
            // A contact wins when both IDs are given; when both are 0 nothing is loaded, but the
            // templates are still filled.
            if (ContactId != 0)
                LoadMailMessage();
            else if (MainId != 0)
                LoadEventMessage();
            FillTemplates();
        }
    }

    protected void BttnSave_Click(object sender, EventArgs e)
    {
        // Every quote and comma is turned into a break in the literal, so "it's" becomes
        // it'+Char(39)+'s, and SQL Server rebuilds the original text through string concatenation.
        string MailData = FCKeditor1.Value.Replace("'", "'+Char(39)+'").Replace(",", "'+Char(44)+'");

        if (ContactId != 0)
        {
            // Writes to the contact column named by the filtered FieldName, the same column
            // LoadMailMessage reads.
            SqlQry = "UPDATE tbl_DMS_ContactMaster SET " + FieldName + " = '" + MailData + "' WHERE ContactId=" + ContactId;
        }
        else if (MainId != 0)
        {
            SqlQry = "UPDATE tbl_DMS_CalenderEvents SET EventMail = '" + MailData + "' WHERE AutoId=" + MainId;
        }

        // When both IDs are 0, SqlQry is still the empty string from field initialization on this
        // postback, and that empty string is what gets passed on.
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
        // Runs in the browser after the save and closes the dialog window, setting returnValue to
        // null.
        ClientScript.RegisterStartupScript(this.GetType(), "Js", "window.returnValue = null; window.close();", true);
    }

    private void LoadEventMessage()
    {
        // The two SELECTs run as one batch and come back as two result tables: the mail body in
        // Tables[0] and its attachments in Tables[1].
        SqlQry = "SELECT EventMail FROM tbl_DMS_CalenderEvents WHERE AutoId=" + MainId;
        SqlQry += "SELECT * FROM tbl_DMS_MailAttachmentDetail WHERE MainId = " + MainId + " AND AttachFrom = 'E' AND EventId = " + EventId;

        object fieldValue = null;
        DataSet ds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // An AutoId with no matching event row makes Rows[0] throw.
        DataRow dr = ds.Tables[0].Rows[0];
        fieldValue = dr["EventMail"];

        if (fieldValue != null && fieldValue != DBNull.Value)
            FCKeditor1.Value = fieldValue.ToString();
        LoadAttachmentList(ds.Tables[1]);
    }

    private void LoadMailMessage()
    {
        // Reads the chosen mail column together with the name and date columns that fill the
        // hidden fields below.
        SqlQry = "SELECT " + FieldName +
                    ",NickName,FirstName,FullName,AnniversaryDate,BirthDate" +
                    " FROM tbl_DMS_ContactMaster WHERE ContactId=" + ContactId;

        SqlQry += "SELECT * FROM tbl_DMS_MailAttachmentDetail WHERE MainId = " + ContactId + " AND AttachFrom = 'C' AND EventId = " + EventId;

        object fieldValue = null;
        DataSet ds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        DataRow dr = ds.Tables[0].Rows[0];
        fieldValue = dr[FieldName];

        if (fieldValue != null && fieldValue != DBNull.Value)
            FCKeditor1.Value = fieldValue.ToString();

        HdnNickName.Value = dr["NickName"].ToString();
        HdnFirstName.Value = dr["FirstName"].ToString();
        HdnFullName.Value = dr["FullName"].ToString();
        // A single pass turns each double space into one space, so "A  B" becomes "A B", while
        // three spaces become two.
        HdnFullName.Value = HdnFullName.Value.Replace("  ", " ");

        if (dr["AnniversaryDate"] != DBNull.Value && dr["AnniversaryDate"] != null)
            HdnAnniversaryDate.Value = Convert.ToDateTime(dr["AnniversaryDate"]).ToString("dd/MM/yyyy");
        if (dr["BirthDate"] != DBNull.Value && dr["BirthDate"] != null)
            HdnBirthDate.Value = Convert.ToDateTime(dr["BirthDate"]).ToString("dd/MM/yyyy");

        LoadAttachmentList(ds.Tables[1]);
    }

    private void FillTemplates()
    {
        // EventId is cast directly to dmsutil.EventType, so its number selects which templates are
        // listed.
        _objDMSUtil.FillMailTemplates(CboMailTemplate, FCKeditor1, (dmsutil.EventType)EventId);
        // Appends a client call to whatever onChange handler already exists, passing 'N' for
        // events and 'Y' for contacts.
        if(ContactId == 0)
            CboMailTemplate.Attributes["onChange"] = CboMailTemplate.Attributes["onChange"] + "; UpdateTemplateDataField('N');";
        else
            CboMailTemplate.Attributes["onChange"] = CboMailTemplate.Attributes["onChange"] + "; UpdateTemplateDataField('Y');";
    }

    protected void BttnRemove_Click(object sender, EventArgs e)
    {
        // Each guard shows a browser alert and returns before any query is built.
        if (LstAttachment.Items.Count <= 0)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "Js", "alert('No attachment found to delete.');", true);
            return;
        }
        if (LstAttachment.SelectedIndex == -1)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "Js", "alert('Please select an attachment to delete.');", true);
            return;
        }

        // Doubles any quote so the attachment name can sit inside a SQL string literal.
        string SelectedFileName = LstAttachment.SelectedValue.Replace("'", "''");
        string AttachFrom = (ContactId != 0 ? "C" : "E");
        int MainIdFrom = (ContactId != 0 ? ContactId : MainId);

        // The batch saves the stored file name into a variable before the DELETE removes the row,
        // then returns that name as the scalar result so the file on disk can be found.
        SqlQry = "DECLARE @AttEncName Varchar(255);";
        SqlQry += "SELECT @AttEncName=AttachmentEncName FROM tbl_DMS_MailAttachmentDetail WHERE MainId=" + MainIdFrom + " AND EventId=" + EventId +
                  " AND AttachFrom='" + AttachFrom + "' AND AttachmentName='" + SelectedFileName + "';";
        SqlQry += "DELETE FROM tbl_DMS_MailAttachmentDetail WHERE MainId=" + MainIdFrom + " AND EventId=" + EventId +
                  " AND AttachFrom='" + AttachFrom + "' AND AttachmentName='" + SelectedFileName + "';";
        SqlQry += "SELECT @AttEncName AS AttEncName;";
        string AttEncName = null;
        if (Session["SoftLevel"].ToString().Equals("Express"))
            AttEncName = _objDMSUtil.GetDataScalerExpress(SqlQry).ToString();
        else
            AttEncName = _objDMSUtil.GetDataScalerCompact(SqlQry).ToString();
        _objDMSUtil.WriteQueryLog(SqlQry);
        // With an empty name, for example when no row matched, the disk file is left untouched and
        // only the list is reloaded.
        if (AttEncName != null && !AttEncName.Trim().Equals(string.Empty))
            File.Delete(Server.MapPath("~/MelveVo/MailAttachment/" + AttEncName));
        LoadAttachmentList();
    }

    protected void BttnAttach_Click(object sender, EventArgs e)
    {
        if (!FlAttachment.FileName.Equals(""))
        {
            // Creates the attachment folder on first use so SaveAs has a place to write.
            if (!Directory.Exists(Server.MapPath("~/MelveVo/MailAttachment")))
                Directory.CreateDirectory(Server.MapPath("~/MelveVo/MailAttachment"));

            string FileName = FlAttachment.FileName;
            // The stored name is the current tick count in hexadecimal, so a tick count of 255
            // gives "ff", followed by "_" and the record ID.
            string EncFileName = DateTime.Now.Ticks.ToString("x");
            // Takes everything from the last dot, so "report.v2.pdf" gives ".pdf" and a name with
            // no dot gives an empty extension.
            string FileExtension = FileName.LastIndexOf(".") >= 0 ? FileName.Substring(FileName.LastIndexOf("."), FileName.Length - FileName.LastIndexOf(".")) : string.Empty;
            // For server-executable or script extensions the dot is replaced, so ".aspx" becomes
            // "_aspx" and the saved file carries no such extension.
            if (System.Text.RegularExpressions.Regex.IsMatch(FileExtension, @"^\.(aspx?|as[hmc]x|asax?|axd|master|config|cshtml|vbhtml|svc|soap|rem|xamlx|shtml?|stm|exe|bat|cmd)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                FileExtension = FileExtension.Replace(".", "_");
            int MainIdFrom = (ContactId != 0 ? ContactId : MainId);
            string AttachFrom = (ContactId != 0 ? "C" : "E");
            long FileSize = FlAttachment.PostedFile.ContentLength;

            // The new file is saved only if CopyToFolder accepts its size; the database row is
            // inserted only after a successful save.
            string CopyFileStatus = CopyToFolder(Server.MapPath("~/MelveVo/MailAttachment"), EncFileName + "_" + MainIdFrom + FileExtension);
            if (CopyFileStatus.Equals("Size_Exceed"))
                ClientScript.RegisterStartupScript(this.GetType(), "JsSizeExceed", "alert('Total size of attachment(s) can not greater then 10 MB.');", true);
            else if (CopyFileStatus.Contains("Upload_Error"))
                ClientScript.RegisterStartupScript(this.GetType(), "JsUploadError", "alert('Error occured while uploading attachment. Error # " + CopyFileStatus.Split('#')[1] + ".');", true);
            else
            {
                //Insert Attachment Detail
                SqlQry = "INSERT INTO tbl_DMS_MailAttachmentDetail(MainId,EventId,AttachFrom,AttachmentName,AttachmentEncName,AttachmentSize)";
                // Stores the original name for display and the generated name for locating the
                // file, along with the byte size that later size checks add up.
                SqlQry += "VALUES(" + MainIdFrom + "," + EventId + ",'" + AttachFrom + "','" + FileName.Replace("'", "''") + "','" + EncFileName + "_" + MainIdFrom + FileExtension.Replace("'", "''") + "'," + FileSize + ");";

                if (Session["SoftLevel"].ToString().Equals("Express"))
                    _objDMSUtil.UpdateDataExpress(SqlQry);
                else
                    _objDMSUtil.UpdateDataCompact(SqlQry);
            }

            // The list is reloaded whatever the outcome, so it always shows the current rows.
            LoadAttachmentList();
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "JsAttachError", "alert('Please select a file to attach.');", true);
        }
    }

    /// <summary>
    /// Copy to the desination only if the attachments of this mail do not exceed 10 MB.
    /// </summary>
    /// <param name="DestinationFolderPath">Physical File Path</param>
    /// <param name="FileName">File Name to Save on that path.</param>
    /// <returns></returns>
    private string CopyToFolder(string DestinationFolderPath, string FileName)
    {
        string Status = string.Empty;
        // Starts with the new file's size and adds every size already stored for this record, so
        // the cap covers all of its attachments together.
        long folderSize = FlAttachment.PostedFile.ContentLength;
        foreach (DataRow dr in AttachmentTable().Rows)
        {
            long _Size = 0;
            long.TryParse(dr["AttachmentSize"].ToString(), out _Size);
            folderSize += _Size;
        }

        // The check uses >=, so a total of exactly 10 MB is refused; 9 MB stored plus a 1 MB file
        // equals 10,485,760 bytes and returns Size_Exceed.
        if (folderSize >= TotalUploadableSize)
            Status = "Size_Exceed";
        else
        {

            try
            {
                FlAttachment.SaveAs(DestinationFolderPath + "/" + FileName);
                Status = "Upload_Done";
            }
            catch (Exception ex)
            {
                // Quotes become backticks and line breaks are removed, because the message is
                // later placed inside a JavaScript alert string.
                Status = "Upload_Error#" + ex.Message.Replace("'", "`").Replace("\r", "").Replace("\n", "");
            }
        }
        return Status;
    }

    /// <summary>
    /// Adds up the lengths of the files directly in the folder; files in subfolders are not
    /// counted.
    /// </summary>
    private long GetDirectorySize(string DirectoryPath)
    {
        string[] Files = Directory.GetFiles(DirectoryPath);
        long folderSize = 0;

        for (int i = 0; i < Files.Length; i++)
        {
            FileInfo fi = new FileInfo(Files[i]);
            folderSize += fi.Length;
        }

        return folderSize;
    }

    private void LoadAttachmentList()
    {
        // Reads the rows again from the database before rebuilding the list, as the Attach and
        // Remove handlers need.
        LoadAttachmentList(AttachmentTable());
    }

    private DataTable AttachmentTable()
    {
        // Uses the same key choice as the handlers: 'C' with ContactId when one is set, otherwise
        // 'E' with MainId.
        string AttachFrom = (ContactId != 0 ? "C" : "E");
        int MainIdFrom = (ContactId != 0 ? ContactId : MainId);

        SqlQry = "SELECT * FROM tbl_DMS_MailAttachmentDetail WHERE MainId = " + MainIdFrom + " AND AttachFrom = '" + AttachFrom + "' AND EventId = " + EventId;
        DataSet ds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        return ds.Tables[0];
    }

    private void LoadAttachmentList(DataTable Tbl)
    {
        // Clears the list first so a reload does not repeat items.
        LstAttachment.Items.Clear();
        foreach (DataRow dr in Tbl.Rows)
        {
            double _Size = 0;
            double.TryParse(dr["AttachmentSize"].ToString(), out _Size);
            string FileName = dr["AttachmentName"].ToString();
            // Sizes over 1024 bytes show whole kilobytes rounded down, so 2,500 bytes shows as "2
            // KB" and 1,024 shows as "1024 bytes". The item value is the plain name that
            // BttnRemove_Click uses.
            if (_Size > 1024)
                LstAttachment.Items.Add(new ListItem(FileName + " " + (Int64)(_Size / 1024) + " KB", FileName));
            else
                LstAttachment.Items.Add(new ListItem(FileName + " " + (Int64)_Size + " bytes", FileName));
        }
    }
}
