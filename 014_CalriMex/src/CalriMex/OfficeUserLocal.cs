using System;
using System.Data;
using System.IO;
using System.Web;
using CalriMex.CommFunctions;
using System.Security.Cryptography;
using System.Text;

namespace CalriMex
{
    /// <summary>
    /// Local users of the office. Passwords are kept in tblusers as bytes: AES of the password with an IV made
    /// from the password itself, so the same password always gives the same bytes (the procedures compare them).
    /// </summary>
    public class OfficeUserLocal
    {
        private static readonly byte[] CipherKey;
        private static readonly byte[] IvKey;

        static OfficeUserLocal()
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("CalriMex office user", Encoding.ASCII.GetBytes("CalriMex.OfficeUser"), 1000))
            {
                CipherKey = kdf.GetBytes(32);
                IvKey = kdf.GetBytes(32);
            }
        }

        /// <summary>The version of the user-management tables this code writes; usp_mast_user_setup answers the
        /// database's, and a lower one is brought up by usp_Coo_UpdateUM.</summary>
        public static int UserManagementVersion
        {
            get { return 1; }
        }

        /// <summary>The file the automatic backup writes its error to (~/Database/AutoBackup); the login page sends
        /// the user to AutoBackupErrorShow while it is there.</summary>
        public static string sAutoBackupErrFile
        {
            get { return HttpContext.Current.Server.MapPath("~/Database/AutoBackup/AutoBackupError.txt"); }
        }

        public static bool isAutoBackupErrorOccured
        {
            get { return File.Exists(sAutoBackupErrFile); }
        }

        /// <summary>The list of old automatic backups the automatic backup left to delete, one path a line
        /// (AutoBackupDeleteShow lists them and deletes those chosen).</summary>
        public static string sAutoBackupDeleteFile
        {
            get { return HttpContext.Current.Server.MapPath("~/Database/AutoBackup/AutoBackupDelete.txt"); }
        }

        /// <summary>The folder of the database updates' error files: one a database (ajaxUpdateDB writes them,
        /// webUpdateDb lists them).</summary>
        static string sErrDir
        {
            get { return HttpContext.Current.Server.MapPath("~/Database/UpdateError"); }
        }

        /// <summary>The error file of a software's database update: soft&lt;id&gt;~&lt;database&gt;.err.</summary>
        public static string sErrFileName(int swId, string sDbName)
        {
            return Path.Combine(sErrDir, "soft" + swId.ToString("00") + "~" + sDbName + ".err");
        }

        /// <summary>Marks a database update as begun: its error file is made (empty) and stays unless the update
        /// ends without an error (DeleteErrorFile).</summary>
        public static void WriteErrFile(string sFileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(sFileName));
            if (!File.Exists(sFileName))
                File.WriteAllText(sFileName, "");
        }

        public static void DeleteErrorFile(int swId, string sDbName)
        {
            File.Delete(sErrFileName(swId, sDbName));
        }

        /// <summary>The error files of the updates that failed.</summary>
        public static string[] getErrorList()
        {
            return Directory.Exists(sErrDir) ? Directory.GetFiles(sErrDir, "*.err") : new string[0];
        }

        public static bool isDBUpdateErrorOccured
        {
            get { return getErrorList().Length > 0; }
        }

        /// <summary>The failed updates: software id, database and error.</summary>
        public static DataTable getErrorListDB()
        {
            DataTable dt = new DataTable("ErrorList");
            dt.Columns.Add("SoftwareId", typeof(int));
            dt.Columns.Add("DatabaseName");
            dt.Columns.Add("Error");
            foreach (string f in getErrorList())
            {
                string[] s = Path.GetFileNameWithoutExtension(f).Substring(4).Split(new char[] { '~' }, 2);
                dt.Rows.Add(Convert.ToInt32(s[0]), s.Length > 1 ? s[1] : "", File.ReadAllText(f));
            }
            return dt;
        }

        /// <summary>The text of all the error files, each after its database's name.</summary>
        public static string ReadErrFile()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in getErrorListDB().Rows)
                sb.AppendLine("[" + dr["DatabaseName"] + "]").AppendLine(dr["Error"].ToString());
            return sb.ToString();
        }

        /// <summary>Clears the errors once the update page has listed them.</summary>
        public static void WriteErrBlank()
        {
            foreach (string f in getErrorList())
                File.Delete(f);
        }

        /// <summary>The user Validate or SetUserRights found: tblusers' userid and UserLevel, the office rights
        /// (usp_coo_UserFeatureRights, software 0) and, for a Form 16 client, the party's code.</summary>
        /// <summary>tblusers' UserLevel by name: 2 office staff, 3 a client (an employee's login among them).</summary>
        public enum UserLevel { User = 2, Employee = 3 }

        public int UserId;
        public int UserType;
        public string OfficeRights = "";
        public string sForm16CodeNo = "";

        /// <summary>True when sUserName is a user whose stored password is sPassword.</summary>
        public bool Validate(string sUserName, string sPassword)
        {
            DataRow dr = GetUser(sUserName);
            if (dr == null || DBNull.Value.Equals(dr["password"]) || Decrypt((byte[])dr["password"]) != sPassword)
                return false;
            UserId = Convert.ToInt32(dr["userid"]);
            UserType = Convert.ToInt32(dr["UserLevel"]);
            return true;
        }

        public void SetUserRights(string sUserName)
        {
            DataRow dr = GetUser(sUserName);
            if (dr == null)
                return;
            UserId = Convert.ToInt32(dr["userid"]);
            UserType = Convert.ToInt32(dr["UserLevel"]);
            sForm16CodeNo = dr["CodeNo"].ToString();
            DataSet ds = new dataConnSQL(0, 0).FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType", UserId, 0, 2);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                OfficeRights = ds.Tables[0].Rows[0][0].ToString();
        }

        static DataRow GetUser(string sUserName)
        {
            DataSet ds = new dataConnSQL(0, 0).FillDataset("GetUser", "@UserName", sUserName ?? "");
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            return ds.Tables[0].Rows[0];
        }

        public static byte[] Encrypt(string sPassword)
        {
            byte[] plain = Encoding.UTF8.GetBytes(sPassword ?? "");
            byte[] iv = new byte[16];
            using (HMACSHA256 h = new HMACSHA256(IvKey))
                Buffer.BlockCopy(h.ComputeHash(plain), 0, iv, 0, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(CipherKey, iv))
            {
                byte[] cipher = t.TransformFinalBlock(plain, 0, plain.Length);
                byte[] all = new byte[16 + cipher.Length];
                Buffer.BlockCopy(iv, 0, all, 0, 16);
                Buffer.BlockCopy(cipher, 0, all, 16, cipher.Length);
                return all;
            }
        }

        /// <summary>The password kept in the bytes; "" when they aren't a password Encrypt made.</summary>
        public static string Decrypt(byte[] bPassword)
        {
            if (bPassword == null || bPassword.Length < 32 || bPassword.Length % 16 != 0) return "";
            byte[] iv = new byte[16];
            Buffer.BlockCopy(bPassword, 0, iv, 0, 16);
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform t = aes.CreateDecryptor(CipherKey, iv))
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(bPassword, 16, bPassword.Length - 16));
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        /// <summary>The users a user looks after: itself and the users it made (usp_Coo_UserList).</summary>
        public static DataTable getUserList(int userId)
        {
            return new dataConnSQL(0, 0).FillDataset("usp_Coo_UserList", "@UserId", userId).Tables[0];
        }

        /// <summary>Mails the user (its e-mail in tblUsers) the link to reset its password on this site.</summary>
        public static bool SendPasswordResetMail(int userId)
        {
            Uri url = HttpContext.Current.Request.Url;
            return SendPasswordResetMail(userId, url.GetLeftPart(UriPartial.Authority) + HttpContext.Current.Request.ApplicationPath.TrimEnd('/') + "/");
        }

        /// <summary>The address the last reset link went to, and why the last one could not be sent.</summary>
        public static string sMailAdd = "", sMailSendErr = "";

        /// <summary>Mails the link to ResetBelvanex.aspx under sBaseUrl (reset type 1: the user's id and a reset string kept
        /// by usp_Coo_UpdateBelvanexResetSetting, encrypted) through the office's outgoing mail account; false when the
        /// user has no e-mail or the mail could not be sent.</summary>
        public static bool SendPasswordResetMail(int userId, string sBaseUrl)
        {
            sMailAdd = sMailSendErr = "";
            dataConnSQL dcn = new dataConnSQL(0, 0);
            DataSet ds = dcn.FillDataset("GetUserById", "@UserId", userId);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || Convert.ToString(ds.Tables[0].Rows[0]["email"]).Trim() == "")
                return false;
            sMailAdd = Convert.ToString(ds.Tables[0].Rows[0]["email"]).Trim();
            string sResetStr = Guid.NewGuid().ToString("N");
            dcn.ExecNonQry("usp_Coo_UpdateBelvanexResetSetting", "@Qtype~@userid~@pwdresetqstr", 1, userId, sResetStr);
            string link = sBaseUrl.TrimEnd('/') + "/CalriMex/UserManagement/ResetBelvanex.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("userId=" + userId + "&resetType=1&resetStr=" + sResetStr);
            using (var mm = new CalriMex.CoMailer.MailManagement())
            {
                mm.MailSubject = "Password reset";
                mm.MailBody = "Open this link to set a new password: " + link;
                if (mm.SendMail(sMailAdd))
                    return true;
                sMailSendErr = mm.sMailSendingErr;
                return false;
            }
        }

        /// <summary>Whether users' accounts expire (their expiry date and time are kept and checked): the TMPL
        /// installation's (CoSettings.IsTMPLApplicable, which UserCreation reads for the same).</summary>
        public bool IsExpireApplicalbe()
        {
            return CoSettings.IsTMPLApplicable;
        }
    }
}
