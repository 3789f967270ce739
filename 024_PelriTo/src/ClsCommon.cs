using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.Xml;
using System.Text.RegularExpressions;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using DBBackupRestore;
using System.Drawing;

namespace PelriTo {
    /// <summary>
    /// Helpers that read connection settings from COConfigurationManager on each call and build a
    /// master or per-database connection string with pooling turned off.
    /// </summary>
    public class ClsCommon {
        public static Int32 SqlServerVersion;

        /// <summary>
        /// Stores the server's major version in the static SqlServerVersion, so every instance sees
        /// the last value read.
        /// </summary>
        public void SetSqlServerVersion() {
            string sDBSeverName = COConfigurationManager.AppSettings("DBServer").ToString();
            string sUName = COConfigurationManager.AppSettings("UID").ToString();
            string sBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            bool blnSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());

            using (SqlConnection conn = new SqlConnection(@"Initial Catalog=master; Data Source=" + sDBSeverName
                                + ";" + ((blnSecurity == true) ? "Integrated security=SSPI;" : "user id=" + sUName + "; password=" + sBelvanex + ";") + "pooling=false")) {
                conn.Open();
                // ServerVersion looks like "10.50.1600.1"; the part before the first dot gives the
                // major version, whether it has one digit or two.
                SqlServerVersion = Convert.ToInt16(conn.ServerVersion.Split('.')[0]);
                conn.Close();
            }
        }

        /// <summary>
        /// Lists the user tables of the named database in name order, as a table named tblTableList
        /// with one column TblName.
        /// </summary>
        public DataTable GetDbTableList(string DatabaseName)
        {
            string sDBSeverName = COConfigurationManager.AppSettings("DBServer").ToString();
            string sUName = COConfigurationManager.AppSettings("UID").ToString();
            string sBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            bool blnSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());

            SqlConnection sqlConn = new SqlConnection(@"Initial Catalog=" + DatabaseName + "; Data Source=" + sDBSeverName
                                + ";" + ((blnSecurity == true) ? "Integrated security=SSPI;" : "user id=" + sUName + "; password=" + sBelvanex + ";") + "pooling=false");
            sqlConn.Open();
            SqlCommand cmd = new SqlCommand("SELECT [Name] AS TblName FROM sys.objects WHERE [type]='U' ORDER BY [Name]", sqlConn);
            
            SqlDataReader sqlReader = cmd.ExecuteReader();
            DataTable dtTableCount = new DataTable("tblTableList");
            // Load drains the reader into the table, so the connection can be closed straight
            // after.
            dtTableCount.Load(sqlReader);
            sqlConn.Close();
            sqlConn = null;
            return dtTableCount;
        }

        /// <summary>
        /// This will Drop the Database
        /// </summary>
        public void DropDatabase(string DatabaseName)
        {
            // Asks GetDatabaseId through reflection and drops the database only when that returns
            // a non-zero id.
            Pridedor_Reflection objCR = new Pridedor_Reflection();
            if (objCR.Run<int>("CalriMex.Function.GF", "GetDatabaseId", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { DatabaseName }) != 0)
            {
                string sDBSeverName = COConfigurationManager.AppSettings("DBServer").ToString();
                string sUName = COConfigurationManager.AppSettings("UID").ToString();
                string sBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
                bool blnSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
                try
                {
                    using (SqlConnection sqlConn = new SqlConnection(@"Initial Catalog=Master; Data Source=" + sDBSeverName
                                + ";" + ((blnSecurity == true) ? "Integrated security=SSPI;" : "user id=" + sUName + "; password=" + sBelvanex + ";") + "pooling=false"))
                    {
                    sqlConn.Open();
                    // Doubling each closing bracket keeps a name that holds "]" inside the
                    // bracketed identifier.
                    SqlCommand dropcmd = new SqlCommand("DROP DATABASE [" + DatabaseName.Replace("]", "]]") + "]", sqlConn);
                    dropcmd.ExecuteNonQuery();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Looks the key field up in the CODBName database from settings; the DatabaseName argument
        /// is not used.
        /// </summary>
        public string GetTableKeyField(string DatabaseName, string TableName)
        {
            string sDatabaseName = COConfigurationManager.AppSettings("CODBName").ToString();
            string sDBSeverName = COConfigurationManager.AppSettings("DBServer").ToString();
            string sUName = COConfigurationManager.AppSettings("UID").ToString();
            string sBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            bool blnSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            using (SqlConnection sqlConn = new SqlConnection(@"Initial Catalog=" + sDatabaseName + "; Data Source=" + sDBSeverName
                                + ";" + ((blnSecurity == true) ? "Integrated security=SSPI;" : "user id=" + sUName + "; password=" + sBelvanex + ";") + "pooling=false"))
            {
            sqlConn.Open();
            string tbKeyField = string.Empty;
            SqlCommand cmd = new SqlCommand("SELECT TOP 1 sKeyField FROM tbl_co_SoftTableDetails WHERE sTableName = @TableName", sqlConn);
            // A null table name is sent as an empty string, which then matches no row and leaves
            // the result empty.
            cmd.Parameters.AddWithValue("@TableName", TableName ?? string.Empty);
            object obj = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no row comes back and DBNull when the column is NULL;
            // both leave the empty string.
            if (obj != DBNull.Value && obj != null)
            {
                tbKeyField = cmd.ExecuteScalar().ToString();
            }
            return tbKeyField;
            }
        }

        /// <summary>
        /// Returns an unopened connection; the caller owns opening and disposing it.
        /// </summary>
        public SqlConnection GetSqlConnection(string DatabaseName)
        {
            string sDBSeverName = COConfigurationManager.AppSettings("DBServer").ToString();
            string sUName = COConfigurationManager.AppSettings("UID").ToString();
            string sBelvanex = COConfigurationManager.AppSettings("BELVANEX").ToString();
            bool blnSecurity = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
            return new SqlConnection(@"Initial Catalog=" + DatabaseName + "; Data Source=" + sDBSeverName
                                + ";" + ((blnSecurity == true) ? "Integrated security=SSPI;" : "user id=" + sUName + "; password=" + sBelvanex + ";") + "pooling=false");
            }

        public static bool IsValidEMailAddress(string EmailAddress)
        {
            // Needs a top-level domain of 2 to 9 letters, and the user part must start and end
            // with a letter or digit; a null address throws.
            return System.Text.RegularExpressions.Regex.IsMatch(EmailAddress, @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");            
        }
        /// <summary>
        /// Accepts exactly ten digits starting with 6, 7, 8 or 9 after trimming; "9876543210"
        /// passes, "0987654321" fails.
        /// </summary>
        public static bool IsValidMobile(string number)
        {
            bool imobileMatched = false;
            try
            {
                number = number.Trim();
                // These checks come before the pattern, which would reject the same inputs on its
                // own.
                if (number.Length != 10)
                {
                    return false;
                }
                if (number.StartsWith("0"))
                {
                    return false;
                }
                Regex objAlphaNumericPattern = new Regex("^[6789][0-9]{9}$");
                if (objAlphaNumericPattern.IsMatch(number) == false)
                {
                    return false;
                }
                return true;
            }
            catch
            {
            }
            return imobileMatched;
        }

        public string CheckUserBelvanex(string usName, string usBelvanex, string sServerURL, string sEmail, string sCPhone, string cmsValue)
        {
            string sData;
            try
            {
                // Adds a trailing slash so the method name joins the base URL with a single
                // separator.
                if (sServerURL.EndsWith("/") == false)
                    sServerURL += "/";

                // Each value is escaped on its own so characters such as "&" or "=" in a password
                // cannot split the query.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sServerURL + "UserValidationWithUpdate?spUser=" + EncodeQueryValue(usName) + "&spBelvanex="
                    + EncodeQueryValue(usBelvanex) + "&spEmail=" + EncodeQueryValue(sEmail) + "&sContactPhone=" + EncodeQueryValue(sCPhone) + "&cmsValue=" + EncodeQueryValue(cmsValue));
                request.Method = "GET";
                
                using (WebResponse response = request.GetResponse())
                using (StreamReader st = new StreamReader(response.GetResponseStream()))
                    sData = st.ReadToEnd();

                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                // With no resolver, the reply cannot make the parser fetch external DTDs or
                // entities.
                xml.XmlResolver = null;
                xml.Load(new StringReader(sData));

                // Takes the text of the node after the first one, normally the XML declaration
                // followed by the root element; a reply without a declaration shifts this.
                sData = xml.FirstChild.NextSibling.InnerText; 

                // Maps known codes to messages; any other text, or an exception message from the
                // catch, is returned unchanged.
                switch (sData)
                {
                    case "R01":
                        sData = "User Available";
                        break;
                    case "R02":
                        sData = "Invalid Password";
                        break;
                    case "R03":
                        sData = "Invalid User Name";
                        break;
                }
            }
            catch (Exception ex)
            {
                sData = ex.Message;
            }
            return sData;
        }

        private static string EncodeQueryValue(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }

        /// <summary>
        /// Returns user database names from the given server in name order, leaving out system
        /// databases and the listed sample ones.
        /// </summary>
        public static string[] GetDatabases(string serverName, bool integratedSecurity, string userName, string password)
        {
            string strConnString = "initial catalog=master; Data Source=" + serverName
                + ";" + ((integratedSecurity == true) ? "integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";") + "pooling=false";
            //Connection String to connect to the selected Server
            SqlDataAdapter da = new SqlDataAdapter("SELECT name FROM dbo.sysdatabases where name not in ('master','model','msdb','tempdb','Northwind','demo','eventslogdb') ORDER BY name", strConnString);
            DataTable dt = new DataTable();
            da.Fill(dt);
            Int32 iLength = dt.Rows.Count;
            string[] strArrDbName = new string[iLength];
            // Casting to string assumes name is never NULL, which holds for sysdatabases.
            for (int i = 0; i < iLength; ++i) strArrDbName[i] = (string)dt.Rows[i]["name"];
            dt.Dispose();
            da.Dispose();           
            return strArrDbName;
        }

        /// <summary> 
        /// resize an image
        /// </summary> 
        /// <param name="file">path to image file</param> 
        /// <param name="width">width of resized image</param> 
        /// <param name="height">height of resized image</param> 
        public static Image ResizeImage(string file, int width, int height, bool onlyResizeIfWider) {
            // The thumbnail is a new image, so the source file can be released when this block
            // ends.
            using (Image srcImage = Image.FromFile(file)) {
                return ResizeImage(srcImage, width, height, onlyResizeIfWider);
            }
        }

        /// <summary> 
        /// resize an image
        /// </summary> 
        /// <param name="image">image</param> 
        /// <param name="width">width of resized image</param> 
        /// <param name="height">height of resized image</param> 
        public static Image ResizeImage(Image image, int width, int height, bool onlyResizeIfWider) {
            // Preserve Image Orientation..
            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Two 180° turns leave the pixels as they were; the call happens before the size is
            // read.
            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // With onlyResizeIfWider, a narrower image keeps its own width instead of being
            // enlarged.
            if (onlyResizeIfWider) {
                if (image.Width <= width) {
                    width = image.Width;
                }
            }

            // Keeps the aspect ratio: a 1000x800 image at width 500 gives height 400; a cap of 300
            // then switches to width 375, height 300.
            int newHeight = image.Height * width / image.Width;
            if (newHeight > height) {
                // Resize with height instead 
                width = image.Width * height / image.Height;
                newHeight = height;
            }

            return image.GetThumbnailImage(width, newHeight, null, IntPtr.Zero);
        }

        /// <summary>
        /// Deletes only the top-level files; subfolders stay, and any failure, including a missing
        /// folder, is ignored.
        /// </summary>
        public void EmptyDirectory(string path)
        {
            try
            {
                foreach (string sfile in Directory.GetFiles(path))
                {
                    try
                    {
                        File.Delete(sfile);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns true only when the file exists, is not empty, and every entry can be read
        /// through with the archive password.
        /// </summary>
        public static bool TestZipFile(string sZipFilePath)
        {
            if (!File.Exists(sZipFilePath))
                return false;

            try
            {
                FileInfo fi = new FileInfo(sZipFilePath);
                if (fi.Length == 0)
                    return false;
            }
            catch
            {
                return false;
            }

            bool FileOpera = true;  //ZIP文件是否能打开
            try
            {
                using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(sZipFilePath)))
                {
                    zipStream.Password = "<zip-password>";
                    ZipEntry singleFile = null;

                    while ((singleFile = zipStream.GetNextEntry()) != null)
                    {
                        // Reading the entry into a discarded stream forces decryption and the CRC
                        // check, which throw on a damaged entry.
                        if (zipStream.Length > 0)
                        {
                            using (System.IO.Stream streamWriter = new MemoryStream())
                            {
                                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, streamWriter, new byte[4096]);
                            }
                        }
                    }
                }
            }
            catch { FileOpera = false; }
            return FileOpera;
        }

        /// <summary>
        /// Replaces unrar.sll with the 32- or 64-bit copy to match the Windows bitness; the old
        /// file's attributes are cleared first so a read-only copy can be deleted.
        /// </summary>
        public bool CopyUnrarDll(out string status)
        {
            status = "Unrar dll Copied";
            string sStartupPath = Application.StartupPath;
            bool blnreturn = true;

            try
            {   
                if(File.Exists(Path.Combine(sStartupPath, "unrar.sll")))
                {
                    File.SetAttributes(Path.Combine(sStartupPath, "unrar.sll"), FileAttributes.Normal);
                    File.Delete(Path.Combine(sStartupPath, "unrar.sll"));
                }

                if (Detect64Bit.Detect64())
                    File.Copy(Path.Combine(sStartupPath, "unrar64.sll"), Path.Combine(sStartupPath, "unrar.sll"));
                else
                    File.Copy(Path.Combine(sStartupPath, "unrar32.sll"), Path.Combine(sStartupPath, "unrar.sll"));

                blnreturn = true;
            }
            catch (Exception ex)
            {
                status = ex.Message;
                blnreturn = false;
            }

            return blnreturn;            
        }
        
        public enum ExecutionType
        {
            NonQuery=0,
            DataSet,
            Scalar,            
            DataTable
        }

         /// <summary>
        /// This Function Execute the query in the SQL server. Return type of execution depend on some variables of 
        /// Execution Method and On the Query that is provided
        /// </summary>
        /// <param name="SoftwareId">To know in which software's database is hited</param>
        /// <param name="Year">To Know in which financial year's database is hited</param>
        /// <param name="Query">String that contain the Query Text of the Valid SQL</param>
        /// <param name="ExecType">The Type of execution of Query</param>
        /// <returns>Returns the output where any of the following types is expected
        /// String -> Result of ExecutionType.Scalar
        /// Int32  -> Result of ExecutionType.NonQuery
        /// DataTable -> Result of ExecutionType.DataTable
        /// DataSet -> Result of ExecutionType.DataSet
        /// </returns>
        public static object ExecuteQuery(int SoftwareId, int Year, string Query, ExecutionType ExecType) {
            Pridedor_Reflection objCR = new Pridedor_Reflection();
            string DBConnectionString =
                objCR.Run<string>("CalriMex.Function.Function",
                                                    "GetDatabaseString",
                                                    null, new Type[] { typeof(int), typeof(int) },
                                                    new object[] { SoftwareId, Year });
            object Output = null;
            using (SqlConnection sqlConnection = new SqlConnection(DBConnectionString)) {
                sqlConnection.Open();
                SqlCommand sqlCommand = new SqlCommand(Query, sqlConnection);
                sqlCommand.CommandType = CommandType.Text;
                
                // The DataSet test is not part of the following else-if chain, but only one of the
                // branches can match a given value.
                if (ExecType == ExecutionType.DataSet) {
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    DataSet dsOutput = new DataSet();
                    sqlDataAdapter.Fill(dsOutput);
                    Output = dsOutput;
                }

                if (ExecType == ExecutionType.DataTable) {
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    DataTable dtOutput = new DataTable();
                    sqlDataAdapter.Fill(dtOutput);
                    Output = dtOutput;
                }
                    else if (ExecType == ExecutionType.NonQuery) {
                    Output = sqlCommand.ExecuteNonQuery();
                }

                else if (ExecType == ExecutionType.Scalar) {
                    Output = sqlCommand.ExecuteScalar();
                }

                sqlConnection.Close();
            }
            return Output;
        }

        /// <summary>
        /// To Get Detailed Description of the Exception
        /// </summary>
        /// <param name="exception">current Exception object</param>
        /// <returns>string output that give detail description about the exception</returns>
        public static string GetDetailedException(Exception exception) {
            string strErrorMessage = string.Empty + "HelpLink:" + exception.HelpLink + Environment.NewLine;
            strErrorMessage += "Message:" + exception.Message + Environment.NewLine;
            strErrorMessage += "Source:" + exception.Source + Environment.NewLine;
            strErrorMessage += "StackTrace:" + exception.StackTrace + Environment.NewLine;
            strErrorMessage += "TargetSite Name:" + exception.TargetSite.Name + Environment.NewLine;
            return strErrorMessage;
        }

    }

#if PELRITO_FILEPERMISSION // 026's DBBackupRestore.FilePermission is the one built
    public static class FilePermission
    {
        /// <summary>
        /// Makes the current user the owner, then grants them full control; each step ignores its
        /// own failure so the second runs even if the first fails.
        /// </summary>
        public static void AssignPermission(string FilePath)
        {
            using (WindowsIdentity self = System.Security.Principal.WindowsIdentity.GetCurrent())
            {
                try
                {
                    FileSecurity fSecurity = new FileSecurity();
                    //Set the new access settings.
                    fSecurity.SetOwner(self.User);
                    //Apply new Access Control to the file
                    File.SetAccessControl(FilePath, fSecurity);
                }
                catch
                {
                }

                try
                {
                    FileSecurity fSecurity = File.GetAccessControl(FilePath);
                    // Add the FileSystemAccessRule to the security settings. 
                    fSecurity.AddAccessRule(new FileSystemAccessRule(self.User, FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                    //Apply new Access Control to the file
                    File.SetAccessControl(FilePath, fSecurity);
                }
                catch
                {
                }
            }
           
        }
    }
#endif
}
