/*
 * Runs SQL Server full backups of one or more databases and builds an XML summary of them in
 * memory. The constructor deletes any existing file at the target path, registers a disk backup
 * device for it on master, and opens a BackupInfo root element in a MemoryStream. Each StartBackup
 * call issues a BACKUP DATABASE command whose progress and errors arrive through the inherited
 * OnInfoMessage handler, and for '~'-separated descriptions it then appends a Backup element
 * through WriteBackupXml. GetBackupInfoXml closes the document and returns its text, so it belongs
 * after the last backup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Xml;
using System.Text;

namespace DBBackupRestore
{
    public class BackupDatabase : BackupRestoreSupport
    {
        /// <summary>
        /// Connection string to the master catalog, reused by every later connection this instance
        /// opens.
        /// </summary>
        string ConStr;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        /// <summary>
        /// Full path of the file the backup device points at; its folder is also where StartBackup
        /// writes each database's .bak file.
        /// </summary>
        string BackUpPath;
        /// <summary>
        /// Kept for reference only; the progress handler reads the copies stored in the base fields
        /// __lbl and __pb.
        /// </summary>
        Label LblPercentage;
        ProgressBar PB;

        /// <summary>
        /// Buffer the XML summary is written into; it is read back only in GetBackupInfoXml.
        /// </summary>
        Stream xmlStream;
        XmlTextWriter xmlWriter;

        public BackupDatabase(string ServerName, string UserId, string Password, bool IntegratedSecurity, string _BackUpPath, string BackupFileName)
        {
            // For example, _BackUpPath "D:\Bk" with BackupFileName "Daily" gives
            // "D:\Bk\Daily.bak".
            BackUpPath = Path.Combine(_BackUpPath, BackupFileName + ".bak");

            if(File.Exists(BackUpPath))
            {
                // Clearing the attributes first lets File.Delete remove a read-only file, which it
                // would otherwise refuse with an exception.
                File.SetAttributes(BackUpPath, FileAttributes.Normal);
                File.Delete(BackUpPath);
            }

            if (!IntegratedSecurity)
                ConStr = "Data Source=" + ServerName + ";User Id=" + UserId + ";Password=" + Password + "; Initial Catalog=Master";
            else
                ConStr = "Data Source=" + ServerName + ";Integrated Security=SSPI; Initial Catalog=Master";

            sqlCon = new SqlConnection(ConStr);
            sqlCon.Open();

            // Replaces any device named Co_Db_BackUp so that it points at BackUpPath; the
            // connection must already be open for this call.
            DropCreateBackupDevice("Co_Db_BackUp", sqlCon, BackUpPath);

            if (sqlCon.State == ConnectionState.Open)
                sqlCon.Close();

            // The writer stays open after the constructor, and WriteBackupXml keeps adding
            // children to BackupInfo until GetBackupInfoXml ends the document.
            xmlStream = new MemoryStream();
            xmlWriter = new XmlTextWriter(xmlStream, Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.Indentation = 4;

            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("BackupInfo");

        }

        /// <summary>
        /// Reads the sys.databases row for the name and maps its columns to a DatabaseProperty,
        /// returning null when the query fails or no database has that name.
        /// </summary>
        public DatabaseProperty GetDatabasePropery(string DatabaseName)
        {
            string query = "select * from sys.databases where name = @name";
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection oCon = new SqlConnection(this.ConStr))
                {
                    oCon.Open();
                    SqlDataAdapter oAda = new SqlDataAdapter(query, oCon);
                    oAda.SelectCommand.Parameters.AddWithValue("@name", DatabaseName);
                    oAda.Fill(dt);
                    oCon.Close();
                }
            }
            catch
            {
                 // A connection or query failure is swallowed and reported as null, the same as a
                 // missing database.
                 dt = null;
            }
            
			if (dt == null)
                 return null;

			if(dt.Rows.Count == 0)
            {
            	return null;
            }

            DataRow row = dt.Rows[0];

            // Values are parsed from their string form: bit columns give "True" or "False", which
            // Convert.ToBoolean accepts, while a DBNull column gives an empty string that makes
            // int.Parse or Convert.ToBoolean throw, outside the try above.
            DatabaseProperty di = new DatabaseProperty(int.Parse(row["database_id"]?.ToString()),
                row["name"]?.ToString(),
                int.Parse(row["state"]?.ToString()),
                row["state_desc"]?.ToString(),
                int.Parse(row["user_access"]?.ToString()),
                row["user_access_desc"]?.ToString(),
                row["collation_name"]?.ToString(),
                Convert.ToBoolean(row["is_read_only"]?.ToString()),
                Convert.ToBoolean(row["is_auto_close_on"]?.ToString()),
                Convert.ToBoolean(row["is_auto_shrink_on"]?.ToString()),
                Convert.ToBoolean(row["is_in_standby"]?.ToString()),
                Convert.ToBoolean(row["is_cleanly_shutdown"]?.ToString()),
                int.Parse(row["recovery_model"]?.ToString()),
                row["recovery_model_desc"]?.ToString());

            return di;
        }

        /// <summary>
        /// Backs up one database; the description is either an "AutoBackup Of" text or
        /// id~name~year, and in the second form its parts become the XML entry.
        /// </summary>
        public void StartBackup(string DatabaseName, string Description)
        {
            sqlCon = new SqlConnection(ConStr);
            // With this set, server errors up to severity 16 raise InfoMessage instead of throwing
            // from ExecuteNonQuery, so they are collected in CommandStatus and checked after the
            // command.
            sqlCon.FireInfoMessageEventOnUserErrors = true;
            sqlCon.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
            sqlCon.Open();
            StringBuilder str = new StringBuilder();
            // Reset so that only errors from this backup are reported.
            CommandStatus = string.Empty;

            string directoryName = Path.GetDirectoryName(BackUpPath);

            // The target is DatabaseName.bak in BackUpPath's folder, with ] and ' doubled by the
            // escape helpers; STATS = 1 makes the server send a message at each percent, which
            // drives the progress handler.
            str.AppendFormat("BACKUP DATABASE [{0}] TO  DISK = N'{1}' WITH DESCRIPTION = N'{2}', NOFORMAT, INIT, SKIP, NOREWIND, NOUNLOAD, STATS = 1", EscapeIdentifier(DatabaseName), EscapeLiteral(Path.Combine(directoryName, DatabaseName + ".bak")), EscapeLiteral(Description));
            sqlCmd = new SqlCommand(str.ToString(), sqlCon);
            // 10000 seconds, a little under three hours.
            sqlCmd.CommandTimeout = 10000;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                // Closed in finally so the connection is released even when ExecuteNonQuery
                // throws.
                sqlCon.Close();
                sqlCon.Dispose();
            }


            // These descriptions get no XML entry; only the collected errors are checked.
            if (Description.StartsWith("AutoBackup Of"))
            {
                if (CommandStatus != string.Empty)
                    throw new Exception(CommandStatus);
            }
            else
            {
                // The description needs at least three '~' parts, for example "5~Sales21~2021";
                // fewer parts make arys[1] or arys[2] throw IndexOutOfRangeException.
                string[] arys = Description.Split(new char[] {'~'});
                if (CommandStatus != string.Empty)
                {
                    // A Failed entry is written before throwing, so the summary still records the
                    // attempt.
                    WriteBackupXml(arys[0], arys[1], arys[2], "Failed");
                    throw new Exception(CommandStatus);
                }
                else
                    WriteBackupXml(arys[0], arys[1], arys[2], "Complete");
            }
        }

        /// <summary>
        /// Same backup as the other overload, but it first stores the label and progress bar in the
        /// base fields so that OnInfoMessage updates them while the command runs.
        /// </summary>
        public void StartBackup(string DatabaseName, string Description, Label LblPercentage, ProgressBar PB)
        {
            this.LblPercentage = LblPercentage;
            this.PB = PB;

            this.__lbl = LblPercentage;
            this.__pb = PB;

            sqlCon = new SqlConnection(ConStr);
            sqlCon.FireInfoMessageEventOnUserErrors = true;
            sqlCon.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
            sqlCon.Open();
            StringBuilder str = new StringBuilder();
            CommandStatus = string.Empty;

            string directoryName = Path.GetDirectoryName(BackUpPath);

            str.AppendFormat("BACKUP DATABASE [{0}] TO  DISK = N'{1}' WITH DESCRIPTION = N'{2}', NOFORMAT, INIT, SKIP, NOREWIND, NOUNLOAD, STATS = 1", EscapeIdentifier(DatabaseName), EscapeLiteral(Path.Combine(directoryName, DatabaseName + ".bak")), EscapeLiteral(Description));
            sqlCmd = new SqlCommand(str.ToString(), sqlCon);
            sqlCmd.CommandTimeout = 10000;
            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                sqlCon.Close();
                sqlCon.Dispose();
            }

            // This exact description skips both the CommandStatus check and the XML entry.
            if (Description == "Database Backup From PelriTo")
            { }
            else if (Description.StartsWith("AutoBackup Of"))
            {
                if (CommandStatus != string.Empty)
                    throw new Exception(CommandStatus);
            }
            else
            {
                string[] arys = Description.Split(new char[] { '~' });
                if (CommandStatus != string.Empty)
                {
                    WriteBackupXml(arys[0], arys[1], arys[2], "Failed");
                    throw new Exception(CommandStatus);
                }
                else
                    WriteBackupXml(arys[0], arys[1], arys[2], "Complete");
            }
        }

        /// <summary>
        /// Appends one Backup element for a database, using a second connection to read the
        /// database's file list and to work out a display name.
        /// </summary>
        private void WriteBackupXml(string databaseId, string databaseName, string databaseYear, string backup_status)
        {
            string logFile = "";
            string mdfFile = "";
            string ldfFile = "";
            string Sw_Name = "";

            using (SqlConnection sqlConCommon = new SqlConnection(ConStr))
            {
                sqlConCommon.Open();

                DataTable dtFileList = new DataTable("tblFileList");
                // Rows are ordered by file_id; row 0 is taken as the data file and row 1 as the
                // log, with physical_name at index 0 and name at index 1.
                SqlDataAdapter sqlAdapCommon = new SqlDataAdapter("select physical_name, name from [" + EscapeIdentifier(databaseName) + "].sys.database_files order by [file_id]", sqlConCommon);
                sqlAdapCommon.Fill(dtFileList);

                // mdfFile and logFile hold logical names, while ldfFile holds the physical file
                // name without its folder.
                if (dtFileList.Rows.Count > 0)
                    mdfFile = dtFileList.Rows[0][1].ToString();
                if (dtFileList.Rows.Count > 1)
                {
                    ldfFile = new FileInfo(dtFileList.Rows[1][0].ToString()).Name;
                    logFile = dtFileList.Rows[1][1].ToString();
                }

                // A few ids map to fixed display names; any other id is looked up in a software
                // table and, if that fails, derived from the database name.
                switch (databaseId)
                {
                    case "0":
                        Sw_Name = "CalriMex";
                        break;
                    case "99":
                        Sw_Name = "CompuData";
                        break;
                    case "14":
                        Sw_Name = "MivaTia";
                        break;
                    case "15":
                        Sw_Name = "CompuMail";
                        break;
                    default:
                        try
                        {
                            SqlCommand swCmd = new SqlCommand("select SoftwareName from CalriMex.dbo.tblSoftwareMaster where SoftwareId = @id", sqlConCommon);
                            swCmd.Parameters.AddWithValue("@id", databaseId);
                            // ExecuteScalar returns null when no row matches, so ToString throws
                            // and control passes to the catch below.
                            Sw_Name = swCmd.ExecuteScalar().ToString();
                        }
                        catch 
                        {
                            // Two trailing digits are dropped as a suffix: "Sales21" becomes
                            // "Sales", while "Sales" and "Sales00" stay whole because "es" does
                            // not parse and "00" parses to 0. A name shorter than two characters
                            // makes Substring throw.
                            string val = databaseName.Substring(databaseName.Length - 2, 2);
                            int intTemp = 0;
                            int.TryParse(val, out intTemp);
                            if (intTemp > 0)
                                Sw_Name = databaseName.Substring(0, databaseName.Length - 2);
                            else
                                Sw_Name = databaseName;
                        }
                        break;
                }
                sqlConCommon.Close();
            }

            // A year that does not parse stays 0 and is written as an empty Year.
            int year = 0;
            int.TryParse(databaseYear, out year);

            xmlWriter.WriteStartElement("Backup");

            xmlWriter.WriteElementString("SwId", databaseId);
            xmlWriter.WriteElementString("SwName", databaseName);
            xmlWriter.WriteElementString("SwNameShow", Sw_Name);
            // Year 2021 is written as "2021-2022".
            xmlWriter.WriteElementString("Year", year == 0 ? "" : year.ToString() + "-" + (year + 1).ToString());
            xmlWriter.WriteElementString("MdfFile", mdfFile);
            xmlWriter.WriteElementString("LogFile", logFile);
            xmlWriter.WriteElementString("LdfFile", ldfFile);
            // Position is always 1, and the logical names repeat MdfFile and LogFile.
            xmlWriter.WriteElementString("Position", 1.ToString());
            xmlWriter.WriteElementString("Backup_Status", backup_status);
            xmlWriter.WriteElementString("LogicalNameMdf", mdfFile);
            xmlWriter.WriteElementString("LogicalNameLdf", logFile);


            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// WriteEndDocument closes BackupInfo and any other open element, so no more Backup
        /// elements belong in this document afterwards.
        /// </summary>
        public string GetBackupInfoXml()
        {
            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();
            // Rewinds the stream so that the reader starts at the beginning, not at the end where
            // writing stopped.
            xmlStream.Position = 0;
            return new StreamReader(xmlStream, Encoding.UTF8).ReadToEnd();
        }
    }
}
