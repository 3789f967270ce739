/*
 * Manages the send-mail attachment list for one page id. Query requests remove an attachment or
 * return the list as " attList=" JSON. A posted file is added through
 * MM.Att.AddUploadedAttachment, and the browser is told by a startup script. The page id comes
 * from the pgId query value and the hdnPageId field, and a removal goes ahead only when the row
 * carries that id. AddUploadedAttachment saves a file under a fresh name and records it with a
 * size text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Net.Mail;
using System.Data;
using System.Net.Mime;
using System.IO;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.CommFunctions;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI.WebControls;

public partial class MailManager_frmSendMail_Attachment : System.Web.UI.Page
{
    private System.Collections.Specialized.NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The copy keeps the query string's case-insensitive lookup, so "actType" and "ActType"
        // read the same key.
        q =new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        DataRow dr;

        if (q.Count > 0 && q["actType"] != null)
        {
            if (q["ActType"] == "REMATT")
            {
                dr = MM.Att.getAttachmentRow(Convert.ToInt32(q["unicol"]));
                if (dr != null && dr["pgid"].ToString() != q["pgId"]) dr = null; // only an attachment of this page
                // Only for attType "2" is the stored file ../filePath//attguid.fl deleted before
                // the row is removed.
                if (dr != null && dr["attType"].ToString()=="2")
                {
                    String sFilePath = Server.MapPath("../" + dr["filePath"] + "//" + dr["attguid"].ToString() + ".fl");
                    if (File.Exists(sFilePath))
                        File.Delete(sFilePath);
                }
                if (dr != null) MM.Att.RemoveAttachment(Convert.ToInt32(q["unicol"]));
            }
            // A removal also returns the updated list, so one request both removes an attachment
            // and reports what remains.
            if (q["ActType"] == "GETATTLIST" || q["ActType"] == "REMATT")
            {
                String sJson = MM.Att.getAttachmentJson(q["pgId"]);
                sJson = " attList=" + sJson;
                Response.Clear();
                Response.Write(sJson);
                Response.End();
            }
        }
        if (q.Count > 0 && q["pgId"]!=null)
        {
            hdnPageId.Value = q["pgId"];
        }
        String sParams = "pgId=" + hdnPageId.Value + "";
        String completeFunc = "completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All Files&fileSizeLimit=20971520&uploadPage=frmSendMail_AttUploader.aspx?" + sParams;
    }
    protected void btnUploadFile_Click(object sender, EventArgs e)
    {
        try
        {
            String pgId = hdnPageId.Value;
            HttpPostedFile hFile = flUpload.PostedFile;
            // Any non-empty string from the add call counts as an error, and a missing file gives
            // "No file". Errors are caught and shown as an alert; success runs AttachmenetAdded()
            // in the page.
            string err = hFile == null || hFile.FileName == "" ? "No file" : MM.Att.AddUploadedAttachment(pgId, hFile,HttpContext.Current.Server.MapPath("../"));
            if (err != "") throw new Exception(err);
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "AttachmenetAdded();", true);
        }
        catch (Exception)
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('The attachment could not be uploaded.');", true);
        }
    }
    public static string AddUploadedAttachment(string pgId, HttpPostedFile hFile,string sRootPath)
    {
        string savePath = Path.Combine(sRootPath,MM.Att.TemporaryDirectory);
        if (!Directory.Exists(savePath))
            Directory.CreateDirectory(savePath);
        Guid g = Guid.NewGuid();
        string attGuid = g.ToString().Replace("-", "");
        string saveFileName = attGuid + ".fl";
        string fileName = Path.GetFileName(hFile.FileName);
        // The type is the text after the last dot; a name with no dot gives the whole name.
        string attType = fileName.Substring(fileName.LastIndexOf(".") + 1);
        int iSize = hFile.ContentLength;
        // The size is shown in KB with two decimals unless the MB figure, rounded to two decimals,
        // is at least 1. For 512000 bytes this gives "500.00 KB", since the MB figure is 0.49. For
        // 1048000 bytes the MB figure rounds to 1.00, so "1.00 MB" is used.
        decimal Size1 = Convert.ToDecimal((Convert.ToDecimal(iSize) / Convert.ToDecimal(1024)));
        string sSize = Size1.ToString("##0.00") + " KB";
        Size1 = Convert.ToDecimal(Convert.ToDecimal(iSize) / Convert.ToDecimal(1048576));
        string sSize2 = Size1.ToString("##0.00");
        if (Convert.ToDecimal(sSize2) < 1)
        {
            sSize2 = null;
        }
        else
        {
            sSize = sSize2 + " MB";
        }
        // The file is stored under a new GUID with hyphens removed and ".fl" added, so the
        // upload's own name never sets the path. The original name goes only to AddAttachment.
        hFile.SaveAs(Path.Combine(savePath, saveFileName));
        MM.Att.AddAttachment(pgId, fileName, MM.Att.TemporaryDirectory, attGuid, attType, sSize, iSize.ToString());
        return "";
    }
}
