using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using CalriMex.Function;

namespace ImportSoftwareData
{
    /// <summary>
    /// Reads another package's data for the importers that 035's import pages and ImportOther_ashx call
    /// (ImportMDAData, ImportMDA_TDS, ImportTaxProTaxData, ImportKDKTaxData, ImportGeniusGST, ImportKVatData).
    /// A package's SQL Server database sits on the office's own server (web.config's DBServer) unless the page hands
    /// in another instance (its Instance.txt: server, user, password, one a line).
    /// </summary>
    internal static class VendorData
    {
        public static SqlConnection OpenSql(string database, string[] instance)
        {
            var cs = new SqlConnectionStringBuilder(new Function().GetDatabaseString(0, 0));
            if (instance != null && instance.Length > 0 && instance[0].Trim() != "")
            {
                cs.DataSource = instance[0].Trim();
                cs.IntegratedSecurity = instance.Length < 2 || instance[1].Trim() == "";
                if (!cs.IntegratedSecurity) { cs.UserID = instance[1].Trim(); cs.Password = instance.Length > 2 ? instance[2] : ""; }
            }
            cs.InitialCatalog = database;
            var con = new SqlConnection(cs.ConnectionString);
            con.Open();
            return con;
        }

        public static DataTable Sql(string database, string[] instance, string query, string code)
        {
            using (SqlConnection con = OpenSql(database, instance))
            using (var cmd = new SqlCommand(query, con))
            {
                if (code != null) cmd.Parameters.AddWithValue("@Code", code);
                var dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        public static DataTable MySql(string database, string query, string code)
        {
            using (var con = new MySqlConnection("Database=" + database + ";Data Source=localhost;password=;User ID=root"))
            using (var cmd = new MySqlCommand(query, con))
            {
                con.Open();
                if (code != null) cmd.Parameters.AddWithValue("@Code", code);
                var dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        /// <summary>An Access (.mdb) file or a folder of FoxPro tables, through OLE DB.</summary>
        public static DataTable OleDb(string connectionString, string query, string code)
        {
            using (var con = new OleDbConnection(connectionString))
            using (var cmd = new OleDbCommand(query, con))
            {
                con.Open();
                if (code != null) cmd.Parameters.AddWithValue("?", code);
                var dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static string Mdb(string file) { return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file; }

        public static string Vfp(string folder) { return "Provider=VFPOLEDB.1;Data Source=" + folder + ";Collating Sequence=MACHINE"; }

        public static string Join(DataRow row, params string[] columns)
        {
            string s = "";
            foreach (string c in columns)
            {
                string v = c != null && row.Table.Columns.Contains(c) ? row[c].ToString().Trim() : "";
                if (v != "") s += (s == "" ? "" : " ") + v;
            }
            return s;
        }

        /// <summary>
        /// The party list the import pages bind (IdName, Name, PAN, Address, status, TAN; FileFullName, which a list read
        /// from files names the file by, empty), the package's own columns following.
        /// </summary>
        public static DataTable PartyList(DataTable src, string code, string[] name, string pan, string[] address, string status, string tan)
        {
            var list = new DataTable("TblGrid");
            string[] own = { "IdName", "Name", "PAN", "Address", "status", "TAN", "FileFullName" };
            foreach (string c in own) list.Columns.Add(c);
            foreach (DataColumn c in src.Columns)
                if (!list.Columns.Contains(c.ColumnName)) list.Columns.Add(c.ColumnName, c.DataType);
            foreach (DataRow r in src.Rows)
            {
                DataRow n = list.NewRow();
                foreach (DataColumn c in src.Columns)
                    if (Array.IndexOf(own, list.Columns[c.ColumnName].ColumnName) < 0) n[c.ColumnName] = r[c];
                n["IdName"] = Join(r, code); n["Name"] = Join(r, name); n["PAN"] = Join(r, pan);
                n["Address"] = Join(r, address); n["status"] = Join(r, status); n["TAN"] = Join(r, tan);
                list.Rows.Add(n);
            }
            return list;
        }

        public static DataSet AsSet(DataTable dt)
        {
            var ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
