/*
 * Receives multi-file uploads sent with a FlashSave query value and records each stored file in
 * the DMS tables. Page_Load reads the ActiveApproval setting for the session's user, or for the
 * parent user in TMPL sessions. On a first request it then calls UploadMultiFiles when FlashSave
 * is "main", or UploadMultiFilesAttach for any other value. Every statement goes through the one
 * dmsutil instance, using its Express or Compact method according to Session SoftLevel, and the
 * CmdText field is overwritten for each statement in turn. Files are encrypted with the key file
 * named by the CerPath setting when that file exists, and otherwise saved as posted. Errors are
 * appended to UploadError.Log.
 */
using System;
using System.Web;
using System.Web.SessionState;

public class MelveVo_UploadNewFiles : System.Web.UI.Page, IReadOnlySessionState, IRequiresSessionState {
    private dmsutil obj = new dmsutil();
    private int userid;
    private string CmdText;
    private string CerPath = "";

    protected void Page_Load(object sender, System.EventArgs e) {
        // A missing UserId session value converts to 0, and that 0 is then written into every row
        // this page creates.
        userid = Convert.ToInt32(Session["UserId"]);
        CmdText = "SELECT ActiveApproval FROM tbl_DMS_MainSetup ";
        // STYPE TMPL filters by ParentId and DMS filters by UserId; any other STYPE leaves the
        // query without a WHERE clause.
        if (Session["STYPE"].ToString() == "TMPL") {
            CmdText = CmdText + " WHERE UserId=" + Session["ParentId"].ToString();
        }
        else if (Session["STYPE"].ToString() == "DMS") {
            CmdText = CmdText + " WHERE UserId=" + Convert.ToInt32(Session["UserId"]);
        }
        Boolean chk = false;
        if (Session["SoftLevel"].ToString() == "Express")
            chk = dmsutil.cBool(obj.GetDataScalerExpress(CmdText));
        else
            chk = dmsutil.cBool(obj.GetDataScalerCompact(CmdText));

        // Uploads run only on a first request that carries FlashSave, so a postback of this page
        // stores nothing.
        if (!this.IsPostBack && Request.QueryString["FlashSave"] != null) {
            if (Request.QueryString["FlashSave"].Equals("main")) {
                // An ActiveApproval of false passes 0, which makes UploadMultiFiles mark each new
                // document approved at once; true passes 1 and leaves them unapproved.
                if (chk == false) {
                    UploadMultiFiles(0);
                }
                else if (chk == true) {
                    UploadMultiFiles(1);
                }
            }
            else {
                UploadMultiFilesAttach();
            }
        }
    }

    /// <summary>
    /// Escapes a text value for use inside a quoted SQL literal
    /// </summary>
    private static string SafeSql(string value) {
        // Doubles every apostrophe so the text can sit inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Static, so one lock is shared by every request in the application domain; it keeps reading
    /// MAX(Doc_id) and inserting rows under that id together, so two uploads in this process cannot
    /// take the same id.
    /// </summary>
    private static readonly object DocIdLock = new object();

    /// <summary>
    /// Returns the file name without its last extension, or the whole name when it has none
    /// </summary>
    private static string NameWithoutExt(string name) {
        // For "report.v2.pdf" this returns "report.v2"; for a name starting with its only dot,
        // such as ".profile", it returns an empty string.
        int i = name.LastIndexOf(".");
        return i < 0 ? name : name.Substring(0, i);
    }

    private static readonly string[] BlockedExtensions = {
        ".exe", ".cmd", ".bat", ".aspx", ".asp", ".ashx", ".asmx", ".ascx", ".asax", ".asa", ".axd",
        ".master", ".config", ".cshtml", ".vbhtml", ".svc", ".soap", ".rem", ".xamlx", ".shtml", ".shtm", ".stm"
    };

    /// <summary>
    /// Tells whether an uploaded file extension must not be stored under the web folders
    /// </summary>
    private static bool IsBlockedExtension(string ext) {
        // Cuts the text at the first colon, trims it, strips trailing dots and spaces and
        // lowercases it, so ".ASPX. " and ".aspx:x" both match ".aspx"; a null extension becomes
        // "" and is not blocked.
        string e = (ext ?? "").Split(':')[0].Trim().TrimEnd('.', ' ').ToLowerInvariant();
        return Array.IndexOf(BlockedExtensions, e) >= 0;
    }

    /// <summary>
    /// Uploads new files and creates a new Doc_id
    /// in tbl_DMS_DocumentMain for each of them
    /// </summary>
    private void UploadMultiFiles(int unapprov) {
        // A missing or zero DocType is stored as -1.
        int doctyp = 0;
        if (Session["DocType"] != null) doctyp = Convert.ToInt32(Session["DocType"].ToString());
        if (doctyp == 0) doctyp = -1;
        double FileSize = 0;
        // New documents always start at version 1, and every content and metadata statement below
        // targets that version.
        int vers = 1;
        //Looping for Multiple Files in Request.Files.
        try {
            // When CerPath is absent the null ToString throws and is swallowed, leaving CerPath
            // empty so files are saved unencrypted.
            CerPath = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }

        HttpContext hc = HttpContext.Current;
        try {
            if (hc.Request.Files.Count > 0) {
                string filepth = hc.Server.MapPath(hc.Request.ApplicationPath + "/MelveVo/uploadedFiles/");
                for (int fl = 0; fl < hc.Request.Files.Count; fl++) {
                    HttpPostedFile hpf1 = hc.Request.Files[fl];
                    // Empty entries and blocked extensions are skipped silently, and no rows are
                    // written for them.
                    if (hpf1.ContentLength <= 0) continue;
                    string fltyp = System.IO.Path.GetExtension(hpf1.FileName).ToLower();
                    if (IsBlockedExtension(fltyp)) continue;
                    int max;
                    lock (DocIdLock) {
                    CmdText = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
                    if (Session["SoftLevel"].ToString() == "Express")
                        max = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
                    else
                        max = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

                    // MAX returns 0 on an empty table, giving id 1; otherwise the next id is used,
                    // e.g. a current maximum of 41 gives 42.
                    if (max <= 0) max = 1; else max++;

                    // Links the session's DmsGuid to the new id with a dd/MMM/yyyy date, a
                    // different date format from the dd-MMM-yyyy used in the metadata update.
                    CmdText = "INSERT INTO tbl_DMS_DocList(DmsGuid,DocId,UserID,DocAddDt) VALUES('" + Session["DmsGuid"].ToString() + "'," + max + "," + userid + ",'"
                        + System.DateTime.Now.ToString("dd/MMM/yyyy") + "' )";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);
                    else
                        obj.UpdateDataCompact(CmdText);

                    // Creates only the key columns; type, size, names and dates are filled in by
                    // the update further down.
                    CmdText = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId) VALUES("
                        + max + ",1," + userid + "," + Session["ASSID"].ToString() + " )";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);
                    else
                        obj.UpdateDataCompact(CmdText);
                    obj.InsertInLog(CmdText); //DMS-HIST [ INSERT ]
                    }


                    // DMS sessions get names such as Dmsdoc_7_42; every other STYPE gets Dmsdoc42.
                    // The extension is appended when saving.
                    string flpath = "Dmsdoc_" + userid.ToString() + "_" + max.ToString();
                    if (Session["STYPE"].ToString() != "DMS") {
                        flpath = "Dmsdoc" + max.ToString();
                    }
                    // Apostrophes in the extracted text become backticks so the text can be placed
                    // in the quoted Doc_Content literal.
                    string ocrText = obj.GetOcrText(hpf1.InputStream, fltyp).Replace("'", "`");

                    if (CerPath != "" && System.IO.File.Exists(CerPath)) {
                        string key = System.IO.File.ReadAllText(CerPath);
                        // The key file is read again for every file. The user name is padded to 8
                        // characters with 'a', so "bob" becomes "bobaaaaa"; longer names are
                        // passed unchanged.
                        obj.EncryptFile1(hpf1.InputStream, filepth + flpath + fltyp, key, Session["UserNm"].ToString().PadRight(8, 'a'));
                    }
                    else {
                        hpf1.SaveAs(filepth + flpath + fltyp);
                    }
                    FileSize = hpf1.ContentLength;

                    // The content delete and insert have no Compact branch, so Compact
                    // installations store no extracted text.
                    CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + max + " and Doc_Versionid=" + vers + " and isnull(Doc_IsAttach,0)=0";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);

                    CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES("
                    + max + "," + vers + ",'" + ocrText + "'," + userid + "," + Session["ASSID"].ToString() + ",0 )";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);

                    // Doc_Title and Doc_Name both take the posted file name without its extension,
                    // and Doc_Size is the posted byte count.
                    CmdText = "update tbl_DMS_DocumentMain set  Doc_Type= " + doctyp + ", Doc_Ext= '" + SafeSql(fltyp) + "',  Doc_SessionId= '" + Session["DmsGuid"].ToString()
                    + "',  Doc_Size=" + FileSize + ", Doc_DepttLevel= " + 1 + ", Doc_Title= '"
                        + SafeSql(NameWithoutExt(hpf1.FileName)) + "', Doc_CaptureBy= " + userid + ", Doc_IsShared= 0, Doc_Name= '"
                        + SafeSql(NameWithoutExt(hpf1.FileName)) + "', Doc_CreateDt= '"
                    + System.DateTime.Now.ToString("dd-MMM-yyyy") + "', Doc_CaptureBynm= '" + Session["UserNm"].ToString() + "' where Doc_id=" + max +
                        " and Doc_Versionid=" + vers;
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);
                    else
                        obj.UpdateDataCompact(CmdText);

                    // sqlLastError is checked only after this update. A non-empty error throws to
                    // the catch below, which stops the remaining files while leaving the rows
                    // already written for this one.
                    if (obj.sqlLastError == null || obj.sqlLastError.Equals(string.Empty))
                        obj.InsertInLog(CmdText);    //DMS-HIST [ INSERT ]
                    else {
                        Exception ex = new Exception("Error:" + obj.sqlLastError);
                        throw ex;
                    }
                    // Applies only when ActiveApproval was false; see Page_Load.
                    if (unapprov == 0) {
                        CmdText = "update tbl_DMS_DocumentMain set  Doc_IsApprove=1 where Doc_id=" + max + " and Doc_Versionid=" + vers;
                        if (Session["SoftLevel"].ToString() == "Express")
                            obj.UpdateDataExpress(CmdText);
                        else
                            obj.UpdateDataCompact(CmdText);
                        obj.InsertInLog(CmdText);
                    }
                }
            }
        }
        catch (Exception ex) {
            // Only the message and the time are logged, and nothing about the failure is sent back
            // to the caller.
            string message = "Error at Uploading Files:" + ex.Message + " Time:" + System.DateTime.Now.ToString() + Environment.NewLine;
            System.IO.File.AppendAllText(System.Web.HttpContext.Current.Server.MapPath("~/MelveVo/UploadError.Log"), message);
        }
        // A single space is written as the response body once the upload has finished or failed.
        Response.Write(" ");
    }

    private void UploadMultiFilesAttach() {
        // An empty DocId returns before anything is written to the response; a missing DocId
        // throws NullReferenceException here, outside the try.
        if (Session["DocId"].ToString().Trim() == "") return;
        userid = Convert.ToInt32(Session["UserId"]);
        int docid = Convert.ToInt32(Session["DocId"].ToString());
        double FileSize = 0;
        //Looping for Multiple Files in Request.Files.
        try {
            CerPath = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }
        HttpContext hc = HttpContext.Current;
        try {
            if (hc.Request.Files.Count > 0) {
                // The attachment id is read once per parent document before the loop, then
                // increased after each stored file. For example, a current maximum of 3 gives the
                // attachments 4, 5 and so on. Skipped files do not use up an id.
                CmdText = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + docid;
                int max;
                if (Session["SoftLevel"].ToString() == "Express")
                    max = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
                else
                    max = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

                if (max <= 0) max = 1; else max++;
                string filepth = hc.Server.MapPath(hc.Request.ApplicationPath + "/MelveVo/Attachmnet/");
                for (int fl = 0; fl < hc.Request.Files.Count; fl++) {
                    HttpPostedFile hpf1 = hc.Request.Files[fl];
                    if (hpf1.ContentLength <= 0) continue;
                    string fltyp = System.IO.Path.GetExtension(hpf1.FileName).ToLower();
                    if (IsBlockedExtension(fltyp)) continue;
                    // Names follow Attach_<user>_<doc>_<attachment>, e.g. Attach_7_42_4; the same
                    // base name is stored in Attach_Desc.
                    string flpath = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + max.ToString();
                    string flnm = NameWithoutExt(hpf1.FileName);
                    CmdText = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId) VALUES("
                       + max + "," + docid + ",'" + flpath + "'," + userid + ",'" + SafeSql(fltyp) + "','" + SafeSql(flnm) + "'," + Session["ASSID"].ToString() + "  )";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);
                    else
                        obj.UpdateDataCompact(CmdText);
                    obj.InsertInLog(CmdText);

                    // Backticks replace apostrophes here for the same quoted literal as in
                    // UploadMultiFiles.
                    string ocrText = obj.GetOcrText(hpf1.InputStream, fltyp).Replace("'", "`");

                    if (CerPath != "" && System.IO.File.Exists(CerPath)) {
                        string key = System.IO.File.ReadAllText(CerPath);
                        obj.EncryptFile1(hpf1.InputStream, filepth + flpath + fltyp, key, Session["UserNm"].ToString().PadRight(8, 'a'));
                    }
                    else {
                        hpf1.SaveAs(filepth + flpath + fltyp);
                    }
                    FileSize = hpf1.ContentLength;
                    if (FileSize > 0) {
                        CmdText = "update tbl_dms_DocAttachment set Doc_Size=" + FileSize + " where Attach_Id=" + max + " and Attach_PId=" + docid;
                        if (Session["SoftLevel"].ToString() == "Express")
                            obj.UpdateDataExpress(CmdText);
                        else
                            obj.UpdateDataCompact(CmdText);
                        obj.InsertInLog(CmdText);
                    }
                    // As for main documents, the content rows are written only on Express; the
                    // Doc_IsAttach and Doc_AttachID filters keep the main document's own content
                    // row untouched.
                    CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_AttachID=" + max + " and isnull(Doc_IsAttach,0)=1";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);

                    CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_AttachID,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES("
                                          + docid + ",1," + max + ",'" + ocrText + "'," + userid + "," + Session["ASSID"].ToString() + ",1 )";
                    if (Session["SoftLevel"].ToString() == "Express")
                        obj.UpdateDataExpress(CmdText);
                    // Incremented only after a file is stored, so each stored attachment gets the
                    // next id in sequence.
                    max = max + 1;
                }
            }
        }
        catch (Exception ex) {
            string message = "Error at Uploading Files:" + ex.Message + " Time:" + System.DateTime.Now.ToString() + Environment.NewLine;
            System.IO.File.AppendAllText(System.Web.HttpContext.Current.Server.MapPath("~/MelveVo/UploadError.Log"), message);
        }
        Response.Write(" ");
    }

    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance {
        get { return (Context.ApplicationInstance); }
    }
}
