/*
 * Provides static helpers for the mail pages: session user lookups, a flag file that switches the
 * app between mailer and non-mailer modes, stored-procedure calls through a new connection object
 * per call, and an application-wide in-memory attachment table. Uploads are copied under a GUID
 * name into a temporary folder and recorded as rows keyed by page id. SaveMessage later filters
 * those rows by the message's page id, turns them into XML and sends them with the message fields
 * to usp_mail_EmailList, so attachments must be added before the message is saved. The attachment
 * table lives in Application state and is shared by every session, and each method that adds,
 * changes or removes its rows takes attLock.
 */
using System;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.ProcessMail;
using Newtonsoft.Json;


public class MM
{
    /// <summary>
    /// Returns false for null, DBNull or any text Boolean.TryParse rejects, so "True" or "false" in
    /// any letter case parse but "1" gives false.
    /// </summary>
    public static Boolean cBool(Object objDt)
    {
        Boolean blRet = false;
        if (objDt != null && !DBNull.Value.Equals(objDt)) Boolean.TryParse(objDt.ToString(), out blRet);
        return blRet;
    }

    /// <summary>
    /// Gives 0 when the session has no user id; a non-numeric session value makes Convert.ToInt32
    /// throw.
    /// </summary>
    public static int iUserId
    {
        get
        {
            int iRet = 0;
            if (HttpContext.Current.Session["UserId"] != null) iRet = Convert.ToInt32(HttpContext.Current.Session["UserId"]);

            return iRet;
        }
    }
    /// <summary>
    /// Falls back to user id 1 whenever the mailer flag file is absent, otherwise returns the
    /// session user, or 0 without one.
    /// </summary>
    public static int iUserIdIfNoMailer
    {
        get
        {
            int iRet = iUserId;
            if (!MailerExist) iRet = 1;

            return iRet;
        }
    }
    public static bool MailerExist
    {
        get {

            // Clearing the cached entry first makes the null check always pass, so the flag file
            // is tested on every read and adding or removing it takes effect at once.
            HttpContext.Current.Application["MailerExist"] = null;
            if (HttpContext.Current.Application["MailerExist"] == null)
            {
                HttpContext.Current.Application["MailerExist"] = File.Exists(HttpContext.Current.Server.MapPath("~/MailManager/MailerImplement.flgx"));
            }

            return Convert.ToBoolean(HttpContext.Current.Application["MailerExist"]);
        }
    }
    /// <summary>
    /// Sends 2 when the flag file exists and 1 when it does not; any exception, a failed connection
    /// included, is caught and ignored so the caller carries on.
    /// </summary>
    public static void UpdateMailerVer()
    {
        try
        {
            var dcn = getDcn();
            dcn.ExecNonQry("usp_mail_master", "@MailerVer", MailerExist ? 2 : 1);
        }
        catch { }
    }
    public static void CheckMailerMode()
    {
        // The same reset-then-check pattern as MailerExist, so the database update and CSS rewrite
        // run on every call.
        HttpContext.Current.Application["MailerMode"] = null;
        if (HttpContext.Current.Application["MailerMode"] == null)
        {
            UpdateMailerVer();
            if (!MailerExist)
            {
                // Without the mailer, elements with class mlimp are hidden and coimp shown; the
                // else branch reverses this. The file is overwritten each time, so edits made to
                // it directly do not last.
                File.WriteAllText(HttpContext.Current.Server.MapPath("~/MailManager/css/mailimplement.css"), ".mlimp { display:none !important; } .coimp { display:inherit !important; }");
            }
            else
            {
                File.WriteAllText(HttpContext.Current.Server.MapPath("~/MailManager/css/mailimplement.css"), ".mlimp { display:inherit !important; } .coimp { display:none !important; }");
            }
            HttpContext.Current.Application["MailerMode"] = "OK";
        }
    }
    public static DataTable getPermittedAccountList(int iUserId)
    {
        var dcn = getDcn();
        // The per-user entry is cleared before the check, so the procedure runs on every call and
        // its first result table replaces the cached one.
        HttpContext.Current.Application["AccountPList_" + iUserId] = null;
        if (HttpContext.Current.Application["AccountPList_" + iUserId] == null)
        {
            DataTable lstAccs = new DataTable();
            var ds = dcn.FillDataset("usp_mail_ViewAccounts_Permitted", "@QType~@UserId", 1, iUserId);
            lstAccs = ds.Tables[0];
            HttpContext.Current.Application["AccountPList_" + iUserId] = lstAccs;
        }

        return (DataTable)HttpContext.Current.Application["AccountPList_" + iUserId];
    }
    /// <summary>
    /// Each call builds its own connection wrapper; no instance is shared between callers.
    /// </summary>
    public static dataConnSQL getDcn() {
        dataConnSQL dbmailClient = new dataConnSQL(15, 0);
        return dbmailClient;
    }
    public class OutBox {
        public class SentMsg
        {
            public string _emailid;
            public string _emailFrom;
            public string _emailTo;
            public string _emailText;
            public string _emailHtmlFile;
            public string _emailSubject;
            public string _ReplyTo;
            public string _CC;
            public string _BCC;
            public string _codeNo;
            public string _swId;
            public DateTime _emailDate;
            public DateTime _emailProcessDate;
            public int _emailStatus;
            public int _FolderId;
            public int _mailType;
            public int _isInstant;
            public string _pgId;
            /// <summary>
            /// The sender also fills _emailid and _ReplyTo, Priority is kept in _emailStatus, and
            /// folder 4 and mail type 2 are defaults; _emailDate is the server's local time when
            /// the object is built.
            /// </summary>
            public SentMsg(string emailFrom, string emailTo ,string emailText, string emailHtmlFile, string emailSubject, int Priority, int isInstant, string pgId) {
                _emailFrom=emailFrom;
                _emailid = emailFrom;
                _emailTo=emailTo;
                _emailText=emailText;
                _emailHtmlFile=emailHtmlFile;
                _emailDate=DateTime.Now;
                _emailSubject=emailSubject;
                _emailStatus=Priority;
                _ReplyTo=emailFrom;
                _CC="";
                _BCC="";
                _codeNo="";
                _swId="";
                _FolderId=4;
                _mailType=2;
                _isInstant=isInstant;
                _pgId = pgId;
            }
        }
        public static string OutBoxPath { get { return "MailManager/MailEmls/OutBox"; } }
        /// <summary>
        /// Six digits: the four-digit year followed by the two-digit month, from local time.
        /// </summary>
        public static string YearMonth { get { return System.DateTime.Now.ToString("yyyyMM"); } }
        public static string AttachmentDir { get { return "Attachments"; } }
        /// <summary>
        /// Resends an existing message by its unique id with query type 201 for the session user;
        /// nothing is read back.
        /// </summary>
        public static void AddToOutBox(int ResendEmailUniqueId) {
            int iUid = 0;
            iUid = Convert.ToInt32(HttpContext.Current.Session["UserId"]);
            dataConnSQL dcn = getDcn();
            dcn.ExecNonQry("usp_mail_EmailList", "@Qtype~@emailuniqueid~@UserId", 201, ResendEmailUniqueId, iUid);
        }
        /// <summary>
        /// Saves into folder 4, while SaveDraft uses folder 6; a unique id of 0 marks a new record.
        /// </summary>
        public static int AddToOutBox(SentMsg sMsg, int EmailUniqueId){
            return SaveMessage(sMsg, 4, EmailUniqueId);
        }
        public static int AddToOutBox(SentMsg sMsg){
            return AddToOutBox(sMsg, 0);
        }
        public static int SaveDraft(SentMsg sMsg, int EmailUniqueId){
            return SaveMessage(sMsg, 6, EmailUniqueId);
        }
        public static int SaveDraft(SentMsg sMsg){
            return SaveDraft(sMsg, 0);
        }
        public static int SaveMessage(SentMsg sMsg, int iFolderId ) {
            return SaveMessage(sMsg, iFolderId, 0);
        }
        public static int SaveMessage(SentMsg sMsg, int iFolderId, int EmailUniqueId) {

            // Overwrites the folder on the caller's object, so it afterwards shows where the
            // message was saved.
            sMsg._FolderId = iFolderId;
            int iRet = 0;
            var dcn = getDcn();
            // getAttachmentList returns a new filtered table, so the renames below change only
            // this copy and leave the shared table untouched.
            System.Data.DataTable dtAtt = Att.getAttachmentList(sMsg._pgId);
            DataSet dsAtt = new DataSet("d");
            dtAtt.TableName = "a";
            dsAtt.Tables.Add(dtAtt);
            // These names become the XML element names: root element d holds one element a per
            // attachment, each with children such as attGuId and localPath.
            dtAtt.Columns["attguid"].ColumnName = "attGuId";
            dtAtt.Columns["attfiletype"].ColumnName = "attFileType";
            dtAtt.Columns["filename"].ColumnName = "attFullFileName";
            dtAtt.Columns["filePath"].ColumnName = "localPath";
            
            string xmlAtt = dsAtt.GetXml();

            int iUserId = 0;
            iUserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);
            int iQType = 101;
            // SaveDraft(msg) sends 101, while SaveDraft(msg, 57) sends 102; any id of 0 or below
            // keeps 101.
            if (EmailUniqueId > 0) iQType = 102;
            // Values follow the tilde-joined parameter names position by position, so a new
            // parameter needs its name and its value inserted at the same index.
            var ds = dcn.FillDataset("usp_mail_EmailList", "@Qtype~@emailuniqueid~@emailid~" +
                "@emailFrom~@emailTo~@emailText~" +
                "@emailHtmlFile~@emailDate~@emailSubject~@emailStatus~@emailStarFlag~" +
                "@emailAttachmentXml~@ReplyTo~@MessageId~@CC~@BCC~@codeNo~@swId~" +
                "@emlFilePath~@mailType~@isInstant~@FolderId~@UserId", iQType, EmailUniqueId,
                sMsg._emailid, sMsg._emailFrom, sMsg._emailTo, sMsg._emailText
                , sMsg._emailHtmlFile, sMsg._emailDate, sMsg._emailSubject, 1, sMsg._emailStatus
                , xmlAtt, sMsg._ReplyTo, 0, sMsg._CC, sMsg._BCC, sMsg._codeNo, sMsg._swId
                , "", sMsg._mailType, sMsg._isInstant, sMsg._FolderId, iUserId);
            // Returns the first cell of the first row, or 0 when the procedure returns no table or
            // no rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iRet = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }

            return iRet;
        }
    }
    public class Att {
        internal static readonly object attLock = new object();
        public static string TemporaryDirectory { get { return "MailManager/MailEmls/OutBox/Uploaded"; } }
        /// <summary>
        /// Built on first use and kept in Application state; the auto-increment unicol, starting at
        /// 1, gives each row the number used by getAttachmentRow and RemoveAttachment(int). Other
        /// code spells columns in mixed case, which DataTable resolves by ignoring case.
        /// </summary>
        public static DataTable tblAttachment {
            get {
                DataTable dt;
                
                if(HttpContext.Current.Application["tblAttachment"] == null) {
                    dt = new DataTable("tblAttachment");
                    DataColumn dc = new DataColumn("unicol");
                    dc.AutoIncrement = true;
                    dc.AutoIncrementSeed = 1;
                    dc.AutoIncrementStep = 1;
                    dt.Columns.Add(dc);

                    dt.Columns.Add("pgid");

                    dt.Columns.Add("atttype", typeof(int));
                    dt.Columns.Add("attid", typeof(int));

                    dt.Columns.Add("attguid");
                    dt.Columns.Add("attfiletype");
                    dt.Columns.Add("filename");
                    dt.Columns.Add("filepath");

                    dt.Columns.Add("attFileSizeStr");
                    dt.Columns.Add("attFileSizeBT");

                    dt.Columns.Add("contentId");

                    HttpContext.Current.Application["tblAttachment"] = dt;
                }

                dt = (DataTable)HttpContext.Current.Application["tblAttachment"];
                return dt;
            }
        }
        /// <summary>
        /// Copies an existing file into the temporary folder and records it; this overload takes a
        /// path on disk.
        /// </summary>
        public static string AddUploadedAttachment(string pgId, string hFileName, string sRootPath) {
            try
            {
                FileInfo s = new FileInfo(hFileName);

                string filePath = Path.Combine(sRootPath, TemporaryDirectory);
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                Guid gu = Guid.NewGuid();
                // Removing the dashes leaves 32 hex characters; the stored file carries only this
                // name plus ".fl", so the original name survives only in the row.
                string gId = gu.ToString().Replace("-", "");
                string newName = gId + ".fl";

                string fileName = System.IO.Path.GetFileName(s.Name);
                // FileInfo.Extension keeps the leading dot, for example ".pdf".
                string fileType = s.Extension;

                int iSize = (int)s.Length;
                // For 1,536 bytes this gives 1.5, shown as "1.50 KB"; for 3,145,728 bytes the MB
                // branch below yields "3.00 MB".
                decimal dvKb = Convert.ToDecimal(Convert.ToDecimal(iSize) / 1024);
                String sByte = dvKb.ToString("##0.00") + " KB";

                decimal dvMb = Convert.ToDecimal(Convert.ToDecimal(iSize) / (1024 * 1024));
                String sMb = dvMb.ToString("##0.00");
                // The test uses the rounded string, so 1,048,000 bytes (0.99945 MB) rounds to
                // "1.00" and is shown as "1.00 MB".
                if (Convert.ToDecimal(sMb) < 1)
                {
                    sMb = null;
                }
                else
                {
                    sByte = sMb + " MB";
                }
                 
                // An existing file of the same GUID name is overwritten.
                s.CopyTo(Path.Combine(filePath, newName), true);

                // The row stores the relative temporary folder as its path; the file itself is
                // found by joining that folder with the GUID plus ".fl".
                AddAttachment(pgId, fileName, TemporaryDirectory, gId, fileType, sByte, iSize.ToString());
                // Success returns an empty string; any failure returns the exception message
                // instead of throwing.
                return "";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Same flow as the path overload, but the data comes from a posted upload.
        /// </summary>
        public static string AddUploadedAttachment(string pgId, System.Web.HttpPostedFile hFile, string sRootPath) {
            try
            {
                string filePath = Path.Combine(sRootPath, TemporaryDirectory);
                if (!Directory.Exists(filePath)) {
                    Directory.CreateDirectory(filePath);
                }

                Guid gu = Guid.NewGuid();
                string gId = gu.ToString().Replace("-", "");                
                string newName = gId + ".fl";

                string fileName = System.IO.Path.GetFileName(hFile.FileName);
                // Takes the text after the last dot, so "report.txt" gives "txt"; a name without a
                // dot gives LastIndexOf -1, and the whole name becomes the type.
                string fileType = fileName.Substring(fileName.LastIndexOf(".")+1);

                int iSize = hFile.ContentLength;
                decimal dvKb = Convert.ToDecimal(Convert.ToDecimal(iSize) / 1024);
                String sByte = dvKb.ToString("##0.00") + " KB";

                decimal dvMb = Convert.ToDecimal(Convert.ToDecimal(iSize) / (1024 * 1024));
                String sMb = dvMb.ToString("##0.00");
                if(Convert.ToDecimal(sMb)<1) {
                    sMb = null;
                } else {
                    sByte = sMb + " MB";
                }
                hFile.SaveAs(Path.Combine(filePath, newName));                 

                AddAttachment(pgId, fileName, TemporaryDirectory, gId, fileType, sByte, iSize.ToString());
                return "";
            }
            catch (System.Exception ex) {
                return ex.Message;
            }
        }
        /// <summary>
        /// Copies the whole shared table and filters the copy, so the caller gets its own table of
        /// this page's rows.
        /// </summary>
        public static DataTable getAttachmentList(string pgId) {
            DataTable dtNew = tblAttachment.Copy();
            DataView dvFilter = dtNew.DefaultView;
            // pgId finds the pgid column because DataTable matches column names without regard to
            // case when no exact match exists.
            dvFilter.RowFilter = "pgId='" + QuoteFilterValue(pgId) + "'";
            return dvFilter.ToTable();
        }
        /// <summary>
        /// Json.NET writes the DataTable as an array with one object per row, keyed by column name.
        /// </summary>
        public static string getAttachmentJson(string pgId) {
            DataTable dt = getAttachmentList(pgId);

            JsonSerializer serializer = new JsonSerializer();
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, dt);
            return sw.ToString();
        }
        public static Boolean isAttAlreadyExist(string pgId) {
            DataTable dtNew = getAttachmentList(pgId);
            Boolean isExist=false;
            isExist = (dtNew.Rows.Count > 0 ? true : false);
            return isExist;
        }
        /// <summary>
        /// Adds a row copied from another source row as type 1, taking attId from its fileId; the
        /// source must have every column read here or the indexer throws.
        /// </summary>
        public static void AddAttachment(string pgId, DataRow droAtt ) {            
            lock (attLock) {
            DataRow newRow = tblAttachment.NewRow();
            newRow["pgId"] = pgId;
            newRow["attType"] = 1;
            newRow["attId"] = droAtt["fileId"];
            newRow["fileName"] = droAtt["attFullFileName"];
            newRow["filePath"] = droAtt["attLocalStoragePath"];

            newRow["attguid"] = droAtt["attGuId"];
            newRow["attfiletype"] = droAtt["attFileType"];

            newRow["attFileSizeStr"] = droAtt["attFileSizeStr"];
            newRow["attFileSizeBT"] = droAtt["attFileSizeBT"];

            tblAttachment.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Changes only the first row with this GUID and accepts changes on the table even when no
        /// row matched.
        /// </summary>
        public static void UpdateFilePath(string sGuId, string sFilePath)
        {
            lock (attLock) {
            DataRow[] dra= tblAttachment.Select("attguid='" + QuoteFilterValue(sGuId) + "'");
            if (dra.Length > 0)
            {
                dra[0]["filePath"] = sFilePath;
            }
            tblAttachment.AcceptChanges();
            }
        }
        public static void AddAttachment(string pgId, string fileName, string filePath, string atGuid, string fileType, string attFileSizeStr, string attFileSizeBT)
        {
            lock (attLock) {
            // Numbers only type-2 rows of this page. For example, with ids 1 and 3 the new row
            // gets 4, and an empty page yields DBNull and starts at 1; type-1 rows can share these
            // numbers, so removal also filters by type.
            object objId = tblAttachment.Compute("max(attId)", "attType=2 and pgId='"+QuoteFilterValue(pgId)+"'");
            if (objId == null || DBNull.Value.Equals(objId)) objId = 1; else objId = Convert.ToInt32(objId) + 1;
            DataRow newRow = tblAttachment.NewRow();
            newRow["pgId"] = pgId;
            newRow["attType"] = 2;
            newRow["attId"] = objId;
            newRow["fileName"] = fileName;
            newRow["filePath"] = filePath;

            newRow["attguid"] = atGuid;
            newRow["attfiletype"] = fileType;

            newRow["attFileSizeStr"] = attFileSizeStr;
            newRow["attFileSizeBT"] = attFileSizeBT;

            tblAttachment.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Deletes every row matching page, id and type; no match is not an error.
        /// </summary>
        public static void RemoveAttachment(string pgId, int attId, int attType) {
            lock (attLock) {
            DataRow[] dra = tblAttachment.Select("pgId='" + QuoteFilterValue(pgId) + "' and attId=" + attId + " and attType=" + attType + "");
            if (dra.Length > 0) {
                for (int i = dra.Length - 1; i >= 0; i--) {
                    tblAttachment.Rows.Remove(dra[i]);
                }
            }
            }
        }
        /// <summary>
        /// Doubles single quotes so the value stays inside the quoted filter literal: a'b becomes
        /// a''b; null becomes an empty literal.
        /// </summary>
        private static string QuoteFilterValue(string sValue) {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }
        /// <summary>
        /// Returns the live row from the shared table, not a copy, so writing to it changes the
        /// table directly; returns null when no row has that number.
        /// </summary>
        public static DataRow getAttachmentRow(int uniId) {
            DataRow[] dra = tblAttachment.Select("unicol=" + uniId + "");
            if (dra.Length > 0)
            {
                return dra[0];
            }
            else return null;
        }
        /// <summary>
        /// Removes the row with this unicol number, doing nothing when none exists.
        /// </summary>
        public static void RemoveAttachment(int uniId) {
            lock (attLock) {
            DataRow[] dra = tblAttachment.Select("unicol=" + uniId + "");
            if (dra.Length > 0) {
                for (int i = dra.Length - 1; i >= 0; i--) {
                    tblAttachment.Rows.Remove(dra[i]);
                }
            }
            }
        }
    }
    /// <summary>
    /// Folds Path.Combine left to right, so ("a", "b", "c") becomes a\b\c on Windows and a rooted
    /// later segment replaces everything before it. A single element is returned unchanged, and an
    /// empty array throws at index 0.
    /// </summary>
    public static string PathCombine(params string[] sPaths) {
        string sRet = "";
        sRet = sPaths[0];
        if (sPaths.Length >1) {
            for (int i = 1; i < sPaths.Length; i++) {
                sRet = Path.Combine(sRet, sPaths[i]);
            }
        }
        return sRet;
    }
}
