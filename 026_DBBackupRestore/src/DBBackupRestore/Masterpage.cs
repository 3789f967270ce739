/*
 * Turns SQL Server tables into XML and provides a small JSON helper and several enums.
 * DataScripter reads column metadata from the system catalog views and writes it as nested Table
 * and Column elements, and it also writes each table's rows as comma-separated SQL literal
 * strings. Both DataScripter methods share one SqlConnection and reuse the class's fields, and
 * each returns a fresh MemoryStream left positioned at its end, so a reader must rewind it first.
 * SerializerWrapper writes and reads JSON on a caller-supplied stream and rewinds after writing.
 * The enums only assign numbers to names and hold no behavior.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using CalriMex.CompAndSync;
using Newtonsoft.Json;

namespace DBBackupRestore
{
    /// <summary>
    /// Holds three string constants; because they are const, their values are copied into every
    /// assembly that uses them, so changing one requires recompiling those callers.
    /// </summary>
    public sealed class PasswordContainer
    {
        public const string BACKUP_FILE_PASSWORD = "<BACKUP_FILE_PASSWORD>";
        public const string TABLE_BACKUP_FILE_PASSWORD = "<TABLE_BACKUP_FILE_PASSWORD>";
        public const string EXPORT_FILE_PASSWORD = "<EXPORT_FILE_PASSWORD>";
    }
}

namespace DBBackupRestore
{
    /// <summary>
    /// Wraps one JsonSerializer with default settings, created once in the constructor and reused
    /// for every Serialize and Deserialize call.
    /// </summary>
    public sealed class SerializerWrapper
    {
        private readonly JsonSerializer serializer;
        public SerializerWrapper()
        {
            serializer = new JsonSerializer();
        }

        /// <summary>
        /// Writes JSON starting at the stream's current position and flushes the writer rather than
        /// disposing it, so the caller's stream stays open. It then rewinds to 0 so the same stream
        /// can go straight to Deserialize or be read.
        /// </summary>
        public void Serialize(Stream ms, object obj)
        {
            var jw = new JsonTextWriter(new StreamWriter(ms));
            serializer.Serialize(jw, obj);
            jw.Flush();
            // Setting Position requires a seekable stream; a non-seekable one throws
            // NotSupportedException here, after the JSON has already been written.
            ms.Position = 0;
        }

        /// <summary>
        /// Reads from the stream's current position, so after Serialize it reads the whole
        /// document; the reader is not disposed, leaving the stream open for the caller.
        /// </summary>
        public TType Deserialize<TType>(Stream ms)
        {
            var jw = new JsonTextReader(new StreamReader(ms));
            return serializer.Deserialize<TType>(jw);
        }
    }
}

namespace DBBackupRestore
{
    /// <summary>
    /// One SqlConnection is built from the constructor's string and used by every adapter;
    /// SqlDataAdapter.Fill opens a closed connection and closes it again, so no call here opens it
    /// explicitly. The fields query, da, ds and stream are overwritten on each call, so one
    /// instance should not run two scripts at once.
    /// </summary>
    class DataScripter
    {
        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
        string query = "";
        System.Data.DataSet ds = new System.Data.DataSet();
        StringBuilder sbquery;
        DataSet DsData;
        int i;
        string[] TableName;
        XmlTextWriter writer;
        Stream stream;
        public DataScripter(string ConStr)
        {
            con.ConnectionString = ConStr;
        }
        /// <summary>
        /// Builds one object_id parameter per table name, fetches every column of those tables in a
        /// single query, and writes them grouped under one Table element per table.
        /// </summary>
        public Stream GetScript(params string[] TablesName)
        {
            stream = new MemoryStream();

            // Passing a null encoding makes XmlTextWriter write UTF-8 without an encoding
            // attribute; no XML declaration is written because WriteStartDocument is never called.
            // This local writer is separate from the writer field used by GetTableDataScript.
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.WriteStartElement("DataStructure");
            Console.WriteLine("Scripting Tables' Structure");

            string str = string.Empty;
            int index = 0;
            // For names A and B this yields ",select object_id(@t0),select object_id(@t1)", and
            // the Substring below strips the leading comma. With no names, str stays empty and
            // Substring(1) throws ArgumentOutOfRangeException.
            foreach (var tableName in TablesName)
            {
                str += string.Format(",select object_id(@t{0})", index++);
            }
            str = str.Substring(1);
            query = "SELECT SYS.OBJECTS.NAME AS TABLE_NAME, sys.columns.name AS Col_name, sys.types.name AS Data_type,";
            query += "sys.columns.max_length, sys.columns.is_identity, sys.columns.collation_name, sys.columns.is_nullable,";
            query += "sys.columns.precision, sys.columns.scale, sys.identity_columns.seed_value, sys.identity_columns.increment_value,";
            query += " SYS.columns.is_computed, sys.computed_columns.definition ";
            // Joining on both user_type_id and system_type_id matches each column to exactly its
            // own type row.
            query += " FROM sys.columns INNER JOIN sys.types ON sys.columns.user_type_id = sys.types.user_type_id AND sys.columns.system_type_id = sys.types.system_type_id";
            // The LEFT JOINs keep columns that are not identity or computed; their seed, increment
            // and definition come back as DBNull and are written as empty strings.
            query += " INNER JOIN SYS.OBJECTS ON sys.columns.object_id=SYS.OBJECTS.OBJECT_ID left JOIN sys.identity_columns ON sys.columns.object_id=sys.identity_columns.OBJECT_ID";
            query += " and sys.columns.is_identity=sys.identity_columns.is_identity LEFT JOIN sys.computed_columns ON sys.[columns].[object_id] = sys.computed_columns.[object_id]";
            // A name that object_id cannot resolve yields NULL and matches no column. Sorting by
            // table name and then column_id keeps each table's rows together in definition order,
            // which the grouping loop below depends on.
            query += " AND sys.columns.name=sys.computed_columns.[name] WHERE ( sys.columns.object_id in ( " + str + " ) ) ORDER BY TABLE_NAME, sys.columns.column_id";
            SqlCommand cm = new SqlCommand(query, con);
            for (int n = 0; n < TablesName.Length; n++)
            {
                cm.Parameters.AddWithValue("@t" + n, TablesName[n]);
            }
            // Lets the command wait up to Int32.MaxValue seconds instead of the default 30.
            cm.CommandTimeout = Int32.MaxValue;
            da = new SqlDataAdapter(cm);
            ds = new DataSet();
            da.Fill(ds);
            string str1 = "";

            writer.WriteStartElement("Tables");
            // Runs one step past the last row so the final table's elements get closed; with no
            // rows the loop is skipped and the output holds only an empty Tables element. Example
            // rows T1.a, T1.b, T2.x: step 0 opens T1 with a, step 1 adds b, step 2 closes T1 and
            // opens T2 with x, and step 3 closes T2.
            for (int i = 0; i <= ds.Tables[0].Rows.Count && ds.Tables[0].Rows.Count > 0; i++)
            {
                // Closes Columns and Table when the table name changes, but not at step 0, where
                // nothing is open yet.
                if (i == ds.Tables[0].Rows.Count || (str1 != ds.Tables[0].Rows[i]["TABLE_NAME"].ToString().Trim() && i != 0))
                {
                    writer.WriteEndElement();//end columns;
                    writer.WriteEndElement();//end table
                }
                if (i < ds.Tables[0].Rows.Count)
                {
                    // A new table name opens Table, Columns and the first Column. Otherwise only a
                    // Column is added. Both branches write the same attributes, so an edit to one
                    // must be copied to the other.
                    if (str1 != ds.Tables[0].Rows[i]["TABLE_NAME"].ToString().Trim())
                    {
                        str1 = ds.Tables[0].Rows[i]["TABLE_NAME"].ToString().Trim();
                        writer.WriteStartElement("Table");
                        writer.WriteAttributeString("Name", str1);
                        writer.WriteStartElement("Columns");
                        writer.WriteStartElement("Column");
                        writer.WriteAttributeString("Name", ds.Tables[0].Rows[i]["Col_name"].ToString().Trim());
                        writer.WriteAttributeString("Type", ds.Tables[0].Rows[i]["Data_type"].ToString().Trim());
                        //Nvarchar stores doubel the length , so in needs be converted into single sized
                        //for max(-1) it displays MAX directly
                        if (ds.Tables[0].Rows[i]["Data_type"].ToString().Trim().ToUpper() == "NVARCHAR" || ds.Tables[0].Rows[i]["Data_type"].ToString().Trim().ToUpper() == "NCHAR")
                        {
                            if (ds.Tables[0].Rows[i]["max_length"].ToString().Trim() != "-1")
                            {
                                // Example: nvarchar(50) reports max_length 100 and is written as
                                // Length 50.
                                writer.WriteAttributeString("Length", (int.Parse(ds.Tables[0].Rows[i]["max_length"].ToString().Trim()) / 2).ToString());
                            }
                            else
                            {
                                writer.WriteAttributeString("Length", ds.Tables[0].Rows[i]["max_length"].ToString().Trim() == "-1" ? "MAX" : ds.Tables[0].Rows[i]["max_length"].ToString().Trim());
                            }
                        }
                        else
                        {
                            // Other types keep their byte length, so varchar(20) gives 20, int
                            // gives 4 and varbinary(max) gives MAX.
                            writer.WriteAttributeString("Length", ds.Tables[0].Rows[i]["max_length"].ToString().Trim() == "-1" ? "MAX" : ds.Tables[0].Rows[i]["max_length"].ToString().Trim());
                        }

                        // Bit columns render as True or False. The attribute names written here,
                        // including Increment_vlaue, must be matched exactly by whatever reads
                        // this XML.
                        writer.WriteAttributeString("Identity", ds.Tables[0].Rows[i]["is_identity"].ToString().Trim());
                        writer.WriteAttributeString("Seed_value", ds.Tables[0].Rows[i]["seed_value"].ToString().Trim());
                        writer.WriteAttributeString("Increment_vlaue", ds.Tables[0].Rows[i]["increment_value"].ToString().Trim());
                        writer.WriteAttributeString("Nullable", ds.Tables[0].Rows[i]["is_nullable"].ToString().Trim());
                        writer.WriteAttributeString("Precision", ds.Tables[0].Rows[i]["precision"].ToString().Trim());
                        writer.WriteAttributeString("Scale", ds.Tables[0].Rows[i]["scale"].ToString().Trim());
                        writer.WriteAttributeString("Computed", ds.Tables[0].Rows[i]["is_computed"].ToString().Trim());
                        writer.WriteAttributeString("Definition", ds.Tables[0].Rows[i]["definition"].ToString().Trim());
                        writer.WriteEndElement();
                    }
                    else
                    {
                        writer.WriteStartElement("Column");
                        writer.WriteAttributeString("Name", ds.Tables[0].Rows[i]["Col_name"].ToString().Trim());
                        writer.WriteAttributeString("Type", ds.Tables[0].Rows[i]["Data_type"].ToString().Trim());
                        if (ds.Tables[0].Rows[i]["Data_type"].ToString().Trim().ToUpper() == "NVARCHAR" || ds.Tables[0].Rows[i]["Data_type"].ToString().Trim().ToUpper() == "NCHAR")
                        {
                            if (ds.Tables[0].Rows[i]["max_length"].ToString().Trim() != "-1")
                            {
                                writer.WriteAttributeString("Length", (int.Parse(ds.Tables[0].Rows[i]["max_length"].ToString().Trim()) / 2).ToString());
                            }
                            else
                            {
                                writer.WriteAttributeString("Length", ds.Tables[0].Rows[i]["max_length"].ToString().Trim() == "-1" ? "MAX" : ds.Tables[0].Rows[i]["max_length"].ToString().Trim());
                            }
                        }
                        else
                        {
                            writer.WriteAttributeString("Length", ds.Tables[0].Rows[i]["max_length"].ToString().Trim() == "-1" ? "MAX" : ds.Tables[0].Rows[i]["max_length"].ToString().Trim());
                        }

                        writer.WriteAttributeString("Identity", ds.Tables[0].Rows[i]["is_identity"].ToString().Trim());
                        writer.WriteAttributeString("Seed_value", ds.Tables[0].Rows[i]["seed_value"].ToString().Trim());
                        writer.WriteAttributeString("Increment_vlaue", ds.Tables[0].Rows[i]["increment_value"].ToString().Trim());
                        writer.WriteAttributeString("Nullable", ds.Tables[0].Rows[i]["is_nullable"].ToString().Trim());
                        writer.WriteAttributeString("Precision", ds.Tables[0].Rows[i]["precision"].ToString().Trim());
                        writer.WriteAttributeString("Scale", ds.Tables[0].Rows[i]["scale"].ToString().Trim());
                        writer.WriteAttributeString("Computed", ds.Tables[0].Rows[i]["is_computed"].ToString().Trim());
                        writer.WriteAttributeString("Definition", ds.Tables[0].Rows[i]["definition"].ToString().Trim());
                        writer.WriteEndElement();
                    }
                }
            }
            // Flush pushes buffered output into the MemoryStream without closing it; the returned
            // stream's position is at its end.
            writer.WriteEndElement();//end Tables
            writer.WriteEndElement();//end Data Structure
            writer.Flush();
            return stream;

        }
        /// <summary>
        /// Writes one Table element per name, with a Structure element holding the bracketed column
        /// list and one Data element per row whose text is that row's values as SQL literals,
        /// comma-separated.
        /// </summary>
        public Stream GetTableDataScript(params string[] TabName)
        {
            Console.WriteLine("Scripting Tables' Data");
            TableName = TabName;
            stream = new MemoryStream();
            writer = new XmlTextWriter(stream, null);
            writer.WriteStartElement("TableData");
            // The counter is the class field i, reset here on every call.
            i = 0;
            while (i < TableName.Length)
            {
                Console.WriteLine("    " + TableName[i].ToString().Trim());
                writer.WriteStartElement("Table");
                writer.WriteAttributeString("Name", TableName[i].ToString().Trim());
                writer.WriteStartElement("Structure");
                DsData = new DataSet();
                // The name is resolved in the dbo schema; for columns Id and Name the loop below
                // builds "[Id],[Name]".
                query = "Select Name as ColName from sys.columns where object_id=object_id('dbo.' + @TableName)";
                da = new SqlDataAdapter(query, con);
                da.SelectCommand.Parameters.AddWithValue("@TableName", TableName[i].ToString().Trim());
                da.Fill(DsData);
                string temp = "";
                for (int j = 0; j < DsData.Tables[0].Rows.Count; j++)
                {
                    temp = temp + "[" + DsData.Tables[0].Rows[j]["ColName"].ToString().Trim() + "]";
                    if (j < DsData.Tables[0].Rows.Count - 1)
                    {
                        temp += ",";
                    }
                }
                writer.WriteString(temp);
                writer.WriteEndElement();
                // ---------------- Defining type --------------------
                DsData = new DataSet();
                // Gets each column's type name; row k of the DataType table is paired with column
                // k of the data by position in the switch below.
                query = "select sys.types.name as ColType from sys.types inner join sys.columns on sys.types.system_type_id=sys.columns.system_type_id and sys.types.user_type_id=sys.columns.user_type_id where object_id=object_id(@TableName)";
                da = new SqlDataAdapter(query, con);
                da.SelectCommand.Parameters.AddWithValue("@TableName", TableName[i].ToString().Trim());
                da.Fill(DsData, "DataType");
                // Loads every row of the table into memory in a DataTable named Data before any
                // XML is written.
                query = "Select * from " + TableName[i].ToString().Trim();
                da = new SqlDataAdapter(query, con);
                da.Fill(DsData, "Data");
                for (int j = 0; j < DsData.Tables["Data"].Rows.Count; j++)
                {
                    writer.WriteStartElement("Data");
                    sbquery = new StringBuilder();
                    for (int k = 0; k < DsData.Tables["Data"].Columns.Count; k++)
                    {
                        switch (DsData.Tables["DataType"].Rows[k]["ColType"].ToString().Trim().ToUpper())
                        {
                            case "CHAR":
                            case "NCHAR":
                            case "VARCHAR":
                            case "NVARCHAR":
                            case "TEXT":
                            case "NTEXT":
                                // Text values are trimmed, quoted and have single quotes doubled,
                                // so O'Brien becomes 'O''Brien'; trailing spaces of char columns
                                // are lost, and DBNull becomes NULL.
                                sbquery.Append(DsData.Tables["Data"].Rows[j][k] != DBNull.Value ? "'" + DsData.Tables["Data"].Rows[j][k].ToString().Replace("'", "''").Trim() + "'" : "NULL");
                                break;
                            case "DATETIME":
                            case "SMALLDATETIME":
                                // The value goes through a string and back to DateTime, then is
                                // written as dd-MMM-yyyy HH:mm:ss. Fractional seconds are dropped,
                                // and MMM takes its month names from the current culture.
                                sbquery.Append(DsData.Tables["Data"].Rows[j][k] != DBNull.Value ? "'" + Convert.ToDateTime(DsData.Tables["Data"].Rows[j][k].ToString().Replace("'", "''").Trim()).ToString("dd-MMM-yyyy HH:mm:ss") + "'" : "NULL");
                                break;
                            case "BINARY":
                            case "VARBINARY":
                                // Non-null binary values become an unquoted 0x hex literal; null
                                // becomes NULL.
                                if (DsData.Tables["Data"].Rows[j][k] != DBNull.Value)
                                {
                                    byte[] binValue = (byte[])DsData.Tables["Data"].Rows[j][k];
                                    sbquery.Append(ByteArrayToHexString(binValue)); break;
                                }
                                else
                                    sbquery.Append("NULL");
                                break;
                            case "BIT":
                                // Only a value whose text is TRUE gives 1, so both false and
                                // DBNull give 0.
                                sbquery.Append(DsData.Tables["Data"].Rows[j][k].ToString().ToUpper() == "TRUE" ? "1" : "0");
                                break;
                            default:
                                // Numbers and other types are written unquoted using the current
                                // culture's ToString, and DBNull becomes NULL.
                                sbquery.Append(DsData.Tables["Data"].Rows[j][k] != DBNull.Value ? DsData.Tables["Data"].Rows[j][k].ToString().Replace("'", "''").Trim() : "NULL");
                                break;
                        }
                        // Separators go between values only, so three columns give "1, 'a', NULL".
                        if (k < DsData.Tables["Data"].Columns.Count - 1)
                        {
                            sbquery.Append(", ");
                        }
                    }
                    // WriteString escapes characters such as < and &, so a reader recovers the
                    // literal text unchanged.
                    writer.WriteString(sbquery.ToString());
                    writer.WriteEndElement();
                }
                // Closes this table's Table element; Structure was already closed after the column
                // list.
                writer.WriteEndElement();
                i++;
            }
            writer.WriteEndElement();
            // As in GetScript, the stream is flushed but left open, with its position at the end.
            writer.Flush();
            return stream;
        }
        /// <summary>
        /// The ByteArrayToHexString procedure converts byte[] array to hexdecimal format string
        /// </summary>
        private static String ByteArrayToHexString(byte[] binValue)
        {
            // Each byte becomes two uppercase hex digits after the 0x prefix, with a leading zero
            // below 16. For example {0x0A, 0xFF} gives "0x0AFF", and an empty array gives just
            // "0x".
            StringBuilder hex = new StringBuilder();
            hex.Append("0x");
            foreach (byte i in binValue)
            {
                if (i < 16)
                {
                    hex.Append(String.Format(CultureInfo.InvariantCulture, "0{0:X}", i));
                }
                else
                {
                    hex.Append(String.Format(CultureInfo.InvariantCulture, "{0:X}", i));
                }
            }
            return hex.ToString();
        }
    }
}

namespace CalriMex.BackupRestore
{
    /// <summary>
    /// Members have implicit values 0 through 10 in declaration order, so inserting or reordering
    /// members changes the number behind every later name.
    /// </summary>
    public enum FileSize
    {
        Bytes,
        KiloBytes,
        MegaBytes,
        GigaBytes,
        TerraBytes,
        PetaBytes,
        ExaBytes,
        ZettaBytes,
        YottaBytes,
        BrontoBytes,
        GeopBytes
    }
}

namespace CalriMex.BackupRestore
{
    /// <summary>
    /// Implicit values 0 to 3 in declaration order; the trailing comma after BCP is allowed by C#.
    /// </summary>
    public enum RestoreBy
    {
        OSQL,
        SQLCMD,
        DEFAULT,
        BCP,
    }
}

namespace DBBackupRestore
{
    /// <summary>
    /// Values are explicit and not sequential, and 6, 12, 13, 19 and 20 are unused. A new member
    /// given no value takes the previous member's value plus one, and casting an unlisted integer
    /// still succeeds, giving a value with no name.
    /// </summary>
    public enum SoftwareforBackup
    {
        Office  = 0,
        Tax     = 1,
        Tds     = 2,
        Bal     = 3,
        Fbt     = 4,
        Serve   = 5,
        Roc     = 7,
        Chk     = 9,
        RVat    = 61,
        CyleTec_UP = 62,
        CyleTec_MP = 63,
        CMA     = 8,
        XBRL    = 10,
        Pay     = 11,
        CompuData = 99,
        Task = 14,
        Mail = 15,
        Gst = 16,
        Sft = 17,
        CompuInvoice = 21,
        GST_ER1_ER2 = 18,
        IndustrySolution = 81
    }
    /// <summary>
    /// Its values 99, 15, 14 and 17 equal CompuData, Mail, Task and Sft in SoftwareforBackup, so a
    /// numeric cast between the two enums maps those pairs to each other.
    /// </summary>
    public enum CalriMexAdditionDB
    {
        CompuData = 99,
        CompuMail =15,
        MivaTia=14,
        CompuSft=17
        
    }
}
