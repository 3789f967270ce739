using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;

namespace CalriMex.CompAndSync
{
    /// <summary>
    /// Brings a database up to the version of its COU file. A COU file is a password zip (the
    /// same one CalriMex.DBConnect.GetCouVersion reads): the entry DBVER holds the version, and
    /// the .sql entries hold the scripts, run in name order, batches split on GO lines.
    /// </summary>
    public static class CompAndSync
    {
        /// <summary>How the last UpdateDatabase ended (035's ajaxUpdateDB reads it): 1 updated, -1 failed.</summary>
        public static int iStatus;

        /// <summary>
        /// Creates the database (its files in DatabasePath) when it does not exist, runs the COU's
        /// scripts on it and records the version in tblversion. Returns a message that contains
        /// "updated" on success (the callers test for it), else the error.
        /// </summary>
        public static string UpdateDatabase(string COUFilePath, string DBServer, string DbName, bool IntegratedSecurity, string UserName, string Password, string DatabasePath)
        {
            iStatus = -1;
            try
            {
                if (!File.Exists(COUFilePath))
                    return "COU file \"" + COUFilePath + "\" missing";

                int version = 0;
                SortedDictionary<string, string> scripts = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (ZipInputStream zip = new ZipInputStream(File.OpenRead(COUFilePath)))
                {
                    zip.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                    ZipEntry entry;
                    while ((entry = zip.GetNextEntry()) != null)
                    {
                        string text = new StreamReader(zip).ReadToEnd();
                        if (entry.Name.ToUpper() == "DBVER")
                            version = text.Trim() == "" ? 0 : int.Parse(text.Trim());
                        else if (entry.Name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                            scripts[entry.Name] = text;
                    }
                }

                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                csb.DataSource = DBServer;
                csb.InitialCatalog = "master";
                csb.IntegratedSecurity = IntegratedSecurity;
                if (!IntegratedSecurity) { csb.UserID = UserName; csb.Password = Password; }

                using (SqlConnection con = new SqlConnection(csb.ConnectionString))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name = @name", con);
                    cmd.Parameters.AddWithValue("@name", DbName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        string file = Path.Combine(DatabasePath, DbName);
                        new SqlCommand("CREATE DATABASE [" + DbName.Replace("]", "]]") + "] ON (NAME = N'" + DbName.Replace("'", "''") + "', FILENAME = N'" + (file + ".mdf").Replace("'", "''")
                            + "') LOG ON (NAME = N'" + DbName.Replace("'", "''") + "_log', FILENAME = N'" + (file + "_log.ldf").Replace("'", "''") + "')", con).ExecuteNonQuery();
                    }
                    con.ChangeDatabase(DbName);
                    foreach (string script in scripts.Values)
                    {
                        foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        {
                            if (batch.Trim().Length > 0)
                                new SqlCommand(batch, con).ExecuteNonQuery();
                        }
                    }
                    cmd = new SqlCommand("IF OBJECT_ID('tblversion') IS NULL CREATE TABLE tblversion (version int); INSERT INTO tblversion (version) VALUES (@version)", con);
                    cmd.Parameters.AddWithValue("@version", version);
                    cmd.ExecuteNonQuery();
                }
                iStatus = 1;
                return "Database " + DbName + " updated to version " + version;
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// The objects' versions (tblobjectversions) of each database whose connection string is given, one XML
        /// file each (the DataSet's XML, named after the database) in a zip (035's object-version pages: the list
        /// downloads it, the viewer reads such an XML back).
        /// </summary>
        public static Stream Create_Xml_for_Obj_Version(string[] ConnectionStrings)
        {
            MemoryStream ms = new MemoryStream();
            ZipOutputStream zip = new ZipOutputStream(ms);
            zip.IsStreamOwner = false;
            foreach (string conn in ConnectionStrings)
            {
                System.Data.DataSet ds = new System.Data.DataSet("ObjectVersions");
                string db;
                using (SqlConnection con = new SqlConnection(conn))
                {
                    db = con.Database;
                    new SqlDataAdapter("select [object_name], [object_version], [object_tdversion], [object_type] from tblobjectversions order by object_type", con).Fill(ds, "tblobjectversions");
                }
                zip.PutNextEntry(new ZipEntry(db + ".xml"));
                ds.WriteXml(zip, System.Data.XmlWriteMode.WriteSchema);
                zip.CloseEntry();
            }
            zip.Finish();
            zip.Close();
            ms.Position = 0;
            return ms;
        }
    }
}
