/*
 * Receives a Word or Excel document posted as one URL-encoded body: a file name, the separator
 * ###, then the Base64 content. The number after the underscore in the file name is a document id.
 * If it is above 0, that tbl_DMS_DocumentMain row gets a new extension and file name; otherwise a
 * row is created with the next id and default security levels from tbl_DMS_MainSetup. The bytes
 * are saved under uploadedFiles, encrypted when the CerPath setting names an existing key file,
 * and their size and extracted text are recorded. The reply is "Ok".
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MelveVo_frmSaveNewDoc : System.Web.UI.Page
{
    string NotesText = "";
    string Headid = "";
    dmsutil obj = new dmsutil();
    int userid;
    string CmdText;
    private static readonly object DocIdLock = new object();

    protected void Page_Load(object sender, EventArgs e)
    {
        NotesText = Request.Form.ToString();
        
        NotesText = HttpUtility.UrlDecode(NotesText);

        userid = Convert.ToInt32(Session["UserId"]);
        // For example, "Report_25.doc###..." gives flname "Report_25.doc", id 25 and Headid "doc".
        // Any extension other than "doc" is treated as "xls". A body without ### makes Substring
        // throw.
        string flname = NotesText.Substring(0, NotesText.IndexOf("###"));
        int id = 0;
        string fltoget = flname.Substring(0, flname.IndexOf("."));
        id = Convert.ToInt32(fltoget.Substring(fltoget.IndexOf("_") + 1));
        if (flname.Substring(flname.IndexOf(".") + 1) == "doc")
            Headid = "doc";
        else
            Headid = "xls";
        NotesText = NotesText.Substring(NotesText.IndexOf("###") + 3);
        // UrlDecode turns '+' into a space, so Base64 '+' characters are expected to arrive as '#'
        // and are restored here.
        NotesText = NotesText.Replace('#', '+');
        byte[] bt = Convert.FromBase64String(NotesText);

        // Empty content decodes to no bytes. Nothing is stored in that case, but "Ok" is still
        // written.
        if (NotesText.Length > 0) InsertData(id, bt);
        Response.Write("Ok");
    }
    private void InsertData(int retval, byte[] bt)
    {
        string ext = Headid;
        string fname = "";
        if (retval > 0)
        {
            // A DMS session names the file "Dmsdoc_<user>_<id>.<ext>", for example
            // "Dmsdoc_7_25.doc"; any other session uses "Dmsdoc25.doc".
            fname = "Dmsdoc_" + userid.ToString() + "_" + retval.ToString() + "." + ext;
            if (Session["STYPE"].ToString() != "DMS")
                fname = "Dmsdoc" + retval.ToString() + "." + ext;
            CmdText = "update tbl_DMS_DocumentMain set Doc_Ext='." + ext + "',Doc_flname='" + fname + "' where Doc_id=" + retval;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
        else
        {
            // The lock is static and shared by all requests in this application domain. This keeps
            // two of them from reading the same MAX and inserting the same id.
            lock (DocIdLock)
            {
            CmdText = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
            if (Session["SoftLevel"].ToString() == "Express")
                retval = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                retval = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            // An empty table yields 0, which becomes id 1; a maximum of 40 gives id 41.
            if (retval <= 0)
                retval = 1;
            else
                retval += 1;
            fname = "Dmsdoc_" + userid.ToString() + "_" + retval.ToString() + "." + ext;
            if (Session["STYPE"].ToString() != "DMS")
                fname = "Dmsdoc" + retval.ToString() + "." + ext;
            DataTable dt = getdefaultsetup();
            int seclevel, seclavel1;
            seclevel = 1;
            seclavel1 = 1;
            // Both levels default to 1 when no setup row exists, and any stored value of 0 or
            // below is raised to 1.
            if (dt.Rows.Count > 0)
            {
                seclevel = Convert.ToInt32(dt.Rows[0]["DocDefaultSecLevel"]);
                seclavel1 = Convert.ToInt32(dt.Rows[0]["DocDefaultLevel"]);
            }
            if (seclevel <= 0)
                seclevel = 1;
            if (seclavel1 <= 0)
                seclavel1 = 1;
            // The new row starts as version 1, unapproved and unshared, with the session user as
            // both owner and capturer.
            CmdText = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId,Doc_CreateDt,Doc_CaptureBy,Doc_PrepDate,Doc_Ext,Doc_flname,Doc_IsApprove,Doc_Type,Doc_SecurityLevel,Doc_Validity,Doc_Tempid,Doc_IsShared,Doc_CaptureBynm) VALUES(" + retval + ",1," + userid + "," + Session["ASSID"].ToString() + ",'" + DateTime.Now.ToString("dd/MMM/yyyy") + "'," + userid + ",'" + DateTime.Now.ToString("dd/MMM/yyyy") + "','." + ext + "','" + fname + "',0," + seclavel1 + "," + seclevel + ",1,0,0,'" + Session["UserNm"].ToString().Replace("'", "''") + "'  )";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
            }
        }
        // If the CerPath setting is missing, the exception is ignored, CerPath stays empty, and
        // the file is written unencrypted.
        string newpath = Server.MapPath("uploadedFiles/");
        string CerPath = "";
        try
        {
            CerPath = ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }
        string strOcrTxt = "";
        MemoryStream ms = new MemoryStream(bt);
        ms.Position = 0;
        if (ext.ToUpper() == "DOC")
            strOcrTxt = obj.GetOcrText(ms, ".DOC").Replace("'", "`");
        else
            strOcrTxt = obj.GetOcrText(ms, ".XLS").Replace("'", "`");
        if (CerPath != "" && File.Exists(CerPath))
        {
            string key;
            key = File.ReadAllText(CerPath);
            // The user name is padded with 'a' to at least eight characters, so "sam" becomes
            // "samaaaaa"; longer names are used unchanged.
            obj.EncryptFile1(ms, newpath + fname, key, Session["UserNm"].ToString().PadRight(8, 'a'));
        }
        else
            System.IO.File.WriteAllBytes(newpath + fname, bt);
        // The size is read from the file as written to disk, so for an encrypted file it is the
        // encrypted size.
        FileInfo TheFile = new FileInfo(newpath + fname);
        Double filesize = TheFile.Length;
        if (filesize > 0)
        {
            CmdText = "update tbl_DMS_DocumentMain set Doc_Size=" + filesize + " where Doc_id=" + retval;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
        // Both the delete of earlier non-attachment content and the new content insert run only
        // when SoftLevel is Express.
        CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + retval + " and isnull(Doc_IsAttach,0)=0";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);

        CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES(" + retval + ",1,'" + strOcrTxt + "'," + userid + "," + Session["ASSID"].ToString() + ",0 )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
    }
    /// <summary>
    /// The setup row is read for the user under DMS or for ParentId under TMPL; with neither flag
    /// set, all rows are read and the caller uses the first. This method overwrites CmdText.
    /// </summary>
    private DataTable getdefaultsetup()
    {
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";
        if (CalriMex.CoSettings.IsDMSApplicable)
            CmdText += "where UserId=" + userid;
        else if (CalriMex.CoSettings.IsTMPLApplicable)
            CmdText += "where UserId=" + Session["ParentId"].ToString();
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        return dt;
    }
}
