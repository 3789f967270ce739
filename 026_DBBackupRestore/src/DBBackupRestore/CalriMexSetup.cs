/*
 * Opens SQL Server connections from application settings and reads setup values from the CalriMex
 * database by calling the stored procedure uspMast_Setup with a different @Qtype code for each
 * property. Each property getter opens its own connection through GetSqlConnection and runs one
 * query. Any exception or empty result becomes a fallback value instead of being thrown. The
 * static connection fields are reread from configuration on every GetSqlConnection call, so a
 * changed setting is picked up by the next query. ReadLicenceKeysXml does not touch the database
 * and turns a license XML file into a one-column table of software ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Configuration;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml;

namespace DBBackupRestore
{
    public class CalriMexSetup
    {
        /// <summary>
        /// These are filled from configuration on each GetSqlConnection call, and only that method
        /// reads them.
        /// </summary>
        private static string sServerName;
        private static string sCODBName;
        private static string sUserName;
        private static string sPassword;
        private static bool bIntSec;

        /// <summary>
        /// Returns a connection that is already open, which the caller owns and must dispose. A
        /// missing setting makes ToString throw NullReferenceException, and an IntegratedSecurity
        /// value other than true or false makes Convert.ToBoolean throw FormatException, both
        /// before any connection is attempted.
        /// </summary>
        public static SqlConnection GetSqlConnection(string InitialDatabaseName)
        {
            sServerName = ConfigurationManager.AppSettings["DBServer"].ToString();
            sCODBName = ConfigurationManager.AppSettings["CODBName"].ToString();
            sUserName = ConfigurationManager.AppSettings["UID"].ToString();
            sPassword = ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bIntSec = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            string ConnectionString;
            // A null or empty database name falls back to Master, so GetSqlConnection(null)
            // connects to the server's master database. Integrated security uses SSPI and ignores
            // the configured user and password. pooling=false makes each Close or Dispose end the
            // physical connection.
            ConnectionString = "Initial Catalog=" + (string.IsNullOrEmpty(InitialDatabaseName) ? "Master" : InitialDatabaseName) + "; " + "Data Source=" + sServerName + ";" + (bIntSec ? "Integrated security=SSPI;" : "user id=" + sUserName + "; password=" + sPassword + ";") + "pooling=false";

            SqlConnection objConn = new SqlConnection(ConnectionString);

            objConn.Open();
            return objConn;
        }



        /// <summary>
        /// Returns the first row of the first result set from uspMast_Setup, or null when the query
        /// fails or returns no rows, so callers must check for null before reading columns.
        /// </summary>
        public static DataRow DataRow
        {
            get
            {
                
                    System.Data.DataSet ds = new DataSet();
                    try
                    {
                        using (SqlConnection sqlConn = GetSqlConnection("CalriMex"))
                        {
                            if (sqlConn.State != ConnectionState.Open)
                            {
                                sqlConn.Open();
                            }

                            SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand("uspMast_Setup") { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@Qtype", SqlDbType.BigInt) }, Connection = sqlConn });

                            adp.Fill(ds);

                            if (sqlConn.State == ConnectionState.Open)
                            {
                                sqlConn.Close();
                            }

                        }

                    }
                    catch
                    {
                        // Setting the DataSet to null sends every failure to the null return
                        // below.
                        ds = null;
                    }

                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        return ds.Tables[0].Rows[0];
                    }
                    else
                    {
                        return null;
                    }
            }
        }

        public static int BackupSettingIndex
        {
            get
            {
                System.Data.DataSet ds = new DataSet();
                int _intBackupIndex=0;
                try
                {
                    using (SqlConnection sqlConn = GetSqlConnection("CalriMex"))
                    {
                        if (sqlConn.State != ConnectionState.Open)
                        {
                            sqlConn.Open();
                        }

                        SqlCommand cmdTemp = new SqlCommand("uspMast_Setup");

                        cmdTemp.CommandType = CommandType.StoredProcedure;
                        cmdTemp.Parameters.Add(new SqlParameter("@Qtype", 10));
                        cmdTemp.Connection = sqlConn;
                        // A null scalar becomes an empty string, which TryParse rejects, leaving
                        // _intBackupIndex at 0.
                        int.TryParse(cmdTemp.ExecuteScalar()?.ToString() ?? "", out _intBackupIndex);
                        

                        if (sqlConn.State == ConnectionState.Open)
                        {
                            sqlConn.Close();
                        }

                    }

                }
                catch
                {
                    _intBackupIndex = 1;
                }

                return _intBackupIndex;
               
            }
        }


        public static string BackupSettingVATApp
        {
            get
            {
                System.Data.DataSet ds = new DataSet();
                string _intVATApp = string.Empty;
                try
                {
                    using (SqlConnection sqlConn = GetSqlConnection("CalriMex"))
                    {
                        if (sqlConn.State != ConnectionState.Open)
                        {
                            sqlConn.Open();
                        }

                        SqlCommand cmdTemp = new SqlCommand("uspMast_Setup");

                        cmdTemp.CommandType = CommandType.StoredProcedure;
                        cmdTemp.Parameters.Add(new SqlParameter("@Qtype", 11));
                        cmdTemp.Connection = sqlConn;
                        _intVATApp = cmdTemp.ExecuteScalar()?.ToString() ?? "";


                        if (sqlConn.State == ConnectionState.Open)
                        {
                            sqlConn.Close();
                        }

                    }

                }
                catch
                {
                    _intVATApp = string.Empty;
                }

                return _intVATApp;

            }
        }




        /// <summary>
        /// BackupSettingIndex_Cnt
        /// </summary>
        public static int BackupSettingIndex_Cnt
        {
            // Reads the @Qtype 16 count and falls back to 8 when the query throws.
            get
            {
                System.Data.DataSet ds = new DataSet();
                int _intCount = 0;
                try
                {
                    using (SqlConnection sqlConn = GetSqlConnection("CalriMex"))
                    {
                        if (sqlConn.State != ConnectionState.Open)
                        {
                            sqlConn.Open();
                        }

                        SqlCommand cmdTemp = new SqlCommand("uspMast_Setup");

                        cmdTemp.CommandType = CommandType.StoredProcedure;
                        cmdTemp.Parameters.Add(new SqlParameter("@Qtype", 16));
                        cmdTemp.Connection = sqlConn;
                        int.TryParse(cmdTemp.ExecuteScalar()?.ToString() ?? "", out _intCount);
                        

                        if (sqlConn.State == ConnectionState.Open)
                        {
                            sqlConn.Close();
                        }

                    }

                }
                catch
                {
                    _intCount = 8;
                }

                // Non-positive results are replaced as well: a scalar of "0" or "-3", or an
                // unparsable value that TryParse turned into 0, all return 8, while "5" returns 5.
                if (_intCount <= 0)
                    _intCount = 8;

                return _intCount;
            }
        }

        /// <summary>
        /// Loads the XML file into a DataSet and builds one SoftwareId row for each row of its
        /// "license" table. A file without that table yields an empty table that still has the
        /// SoftwareId column.
        /// </summary>
        public static DataTable ReadLicenceKeysXml(string xml_path)
        {
            DataTable dtLicenceInfo = new DataTable();

            dtLicenceInfo.Columns.Add("SoftwareId", typeof(int));
            
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                // DTDs are prohibited and no resolver is set, so a document containing a DTD
                // throws instead of loading external entities.
                using (XmlReader reader = XmlReader.Create(xml_path, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    ds.ReadXml(reader);
                }
            }
            catch (System.Exception ex)
            {

                // Read errors, including a missing file or malformed XML, reach the caller.
                throw ex;
            }
            

            if (ds.Tables.Contains("license"))
            {
                foreach (DataRow dr  in ds.Tables["license"].Rows)
                {
                    // The product value is lower-cased, its first four characters are dropped, and
                    // the rest is parsed, so "abcd42" gives 42. A value of four characters or
                    // fewer, or one with a non-numeric tail, throws and stops the whole read.
                    int SoftwareId = int.Parse(dr["product"].ToString().ToLower().Substring(4));
                    DataRow dr1 = dtLicenceInfo.NewRow();
                    dr1["SoftwareId"] = SoftwareId;
                    dtLicenceInfo.Rows.Add(dr1);
                }
            }
            
            // AcceptChanges marks the added rows as unchanged, so the table is returned with no
            // pending changes.
            dtLicenceInfo.AcceptChanges();
            return dtLicenceInfo;

        }

    }
}
