using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MelveVo
{
    /// <summary>
    /// The DMS database and utility class its pages call (written from its callers). The DMS database is the one
    /// 014's dataConnSQL opens for the DMS (software id 12): appSettings DBServer, DmsDB_12, UID/BELVANEX or
    /// IntegratedSecurity. The Express and Compact editions (Session["SoftLevel"]) both reach it through SqlClient.
    /// Documents are stored encrypted on disk in the program's own format (see EncryptFile1).
    /// </summary>
    public partial class dmsutil
    {
        public string sqlLastError = "";

        public enum EventType { All = 0, Meeting = 1, Call = 2, Birthday = 3, Anniversary = 4, WorkToDo = 5, Reminder = 6, Festival = 7 }

        public static string GetConString()
        {
            var s = ConfigurationManager.AppSettings;
            string con = "Data Source=" + s["DBServer"] + ";Database=" + s["DmsDB_12"] + ";";
            if (cBool(s["IntegratedSecurity"])) return con + "Integrated Security=SSPI;";
            return con + "User Id=" + s["UID"] + ";Password=" + s["BELVANEX"] + ";";
        }

        public static bool cBool(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            if (s.Length == 0) return false;
            double d;
            if (double.TryParse(s, out d)) return d != 0;
            bool b;
            if (bool.TryParse(s, out b)) return b;
            return s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("Yes", StringComparison.OrdinalIgnoreCase);
        }

        public static int cInt32(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            double d;
            return double.TryParse(value.ToString().Trim(), out d) ? (int)d : 0;
        }

        public static DateTime cDate(object value)
        {
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            return DateTime.TryParse(value.ToString(), out d) ? d : DateTime.MinValue;
        }

        public DataSet GetDataSetExpress(string query) { return GetDataSet(query); }
        public DataSet GetDataSetCompact(string query) { return GetDataSet(query); }
        public int UpdateDataExpress(string query) { return UpdateData(query); }
        public int UpdateDataCompact(string query) { return UpdateData(query); }
        public object GetDataScalerExpress(string query) { return GetDataScaler(query); }
        public object GetDataScalerCompact(string query) { return GetDataScaler(query); }

        DataSet GetDataSet(string query)
        {
            var ds = new DataSet();
            try
            {
                using (var con = new SqlConnection(GetConString()))
                using (var da = new SqlDataAdapter(query, con)) da.Fill(ds);
            }
            catch (Exception ex) { sqlLastError = ex.Message; throw; }
            return ds;
        }

        int UpdateData(string query)
        {
            try
            {
                using (var con = new SqlConnection(GetConString()))
                using (var cmd = new SqlCommand(query, con)) { con.Open(); return cmd.ExecuteNonQuery(); }
            }
            catch (Exception ex) { sqlLastError = ex.Message; throw; }
        }

        object GetDataScaler(string query)
        {
            try
            {
                using (var con = new SqlConnection(GetConString()))
                using (var cmd = new SqlCommand(query, con)) { con.Open(); return cmd.ExecuteScalar(); }
            }
            catch (Exception ex) { sqlLastError = ex.Message; throw; }
        }

        // The queries the pages run are written to 014's application log (~/gLog.txt; logging is on while that file exists).
        public void WriteQueryLog(string query, CalriMex.CommFunctions.dataConnSQL connection = null)
        {
            SoltaLio.Common.WriteLog("DMS query: " + query);
        }

        // The document history (DMS-HIST): each change to a document's rows, in the same log.
        public void InsertInLog(string query)
        {
            SoltaLio.Common.WriteLog("DMS-HIST: " + query);
        }

        // A date box (dd/MM/yyyy) as a SQL literal for the pages' query text: 'yyyy-MM-dd', or NULL when empty.
        public string getDateInBox(System.Web.UI.WebControls.TextBox box)
        {
            DateTime d;
            string text = box.Text.Trim();
            if (DateTime.TryParseExact(text, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "dd-MMM-yyyy", "dd/MMM/yyyy" },
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
                return "'" + d.ToString("yyyy-MM-dd") + "'";
            return "NULL";
        }

        public void setDateInBox(System.Web.UI.WebControls.TextBox box, object value)
        {
            box.Text = value == null || value == DBNull.Value ? "" : cDate(value).ToString("dd/MM/yyyy");
        }

        // Text (query strings, stored mail passwords) encrypted with a pass phrase: AES-256-CBC, key and IV from the
        // phrase, URL-safe base64 out.
        static Aes PhraseAes(string passPhrase)
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(passPhrase ?? "", Encoding.ASCII.GetBytes("MelveVoDms"), 1000))
            { aes.Key = kdf.GetBytes(32); aes.IV = kdf.GetBytes(16); }
            return aes;
        }

        public static string Encrypt(string text, string passPhrase)
        {
            using (var aes = PhraseAes(passPhrase))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                return System.Web.HttpServerUtility.UrlTokenEncode(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string text, string passPhrase)
        {
            using (var aes = PhraseAes(passPhrase))
            {
                byte[] cipher = System.Web.HttpServerUtility.UrlTokenDecode(text ?? "");
                if (cipher == null) throw new FormatException("Not an encrypted text");
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        // Stored document: "CDMS" magic, version 1, 16-byte salt, 16-byte IV, then the AES-256-CBC ciphertext. The key is
        // derived from the key file's text (CerPath) and the user's padded name.
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("CDMS");

        static Aes CreateAes(string keyText, string user, byte[] salt)
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes((keyText ?? "") + "|" + (user ?? ""), salt, 1000)) aes.Key = kdf.GetBytes(32);
            return aes;
        }

        public void EncryptFile1(Stream source, string destPath, string keyText, string user)
        {
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (var aes = CreateAes(keyText, user, salt))
            using (var fs = new FileStream(destPath, FileMode.Create, FileAccess.Write))
            {
                aes.GenerateIV();
                fs.Write(Magic, 0, Magic.Length);
                fs.WriteByte(1);
                fs.Write(salt, 0, salt.Length);
                fs.Write(aes.IV, 0, aes.IV.Length);
                using (var cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write)) source.CopyTo(cs);
            }
        }

        public void EncryptFile(string sourcePath, string destPath, string keyText, string user)
        {
            using (var fs = File.OpenRead(sourcePath)) EncryptFile1(fs, destPath, keyText, user);
        }

        public MemoryStream DecryptFile(string path, string keyText, string user)
        {
            using (var fs = File.OpenRead(path))
            {
                byte[] head = new byte[Magic.Length + 1 + 32];
                if (fs.Read(head, 0, head.Length) != head.Length || Encoding.ASCII.GetString(head, 0, 4) != "CDMS" || head[4] != 1)
                    throw new InvalidDataException("Not a stored DMS document: " + path);
                byte[] salt = new byte[16], iv = new byte[16];
                Array.Copy(head, 5, salt, 0, 16);
                Array.Copy(head, 21, iv, 0, 16);
                var ms = new MemoryStream();
                using (var aes = CreateAes(keyText, user, salt))
                {
                    aes.IV = iv;
                    using (var cs = new CryptoStream(fs, aes.CreateDecryptor(), CryptoStreamMode.Read)) cs.CopyTo(ms);
                }
                // Some callers send GetBuffer() (others ToArray()): the buffer holds the document and nothing after it.
                ms.Capacity = (int)ms.Length;
                ms.Position = 0;
                return ms;
            }
        }
    }
}
