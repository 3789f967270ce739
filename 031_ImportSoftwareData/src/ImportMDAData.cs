using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// MDA's income-tax data (035 imporStatusWistPartySelection "MDATax"/"MDATAX_SQL2005", ImportOther_ashx
    /// software35): its parties (table client) in the Access file MDA.mdb of the folder chosen, or in its SQL Server
    /// database MDA.
    /// </summary>
    public class ImportMDAData : ImportCommonTDS
    {
        public const string SqlDatabase = "MDA";
        private readonly string sFolderPath;
        public string sError = "";

        public ImportMDAData() { }

        public ImportMDAData(string FolderPath) { sFolderPath = FolderPath; }

        private string MdbFile
        {
            get { return sFolderPath.EndsWith(".mdb", System.StringComparison.OrdinalIgnoreCase) ? sFolderPath : Path.Combine(sFolderPath, "MDA.mdb"); }
        }

        private static DataTable List(DataTable dt)
        {
            return VendorData.PartyList(dt, "code", new[] { "name" }, "pan", new[] { "add_o1", "add_o2", "add_o3", "add_o4", "city_o", "pin_o" }, "status", "tan");
        }

        public DataTable getDataList()
        {
            if (!File.Exists(MdbFile)) { sError = "Data File Not Found: " + MdbFile; return null; }
            return List(VendorData.OleDb(VendorData.Mdb(MdbFile), "select * from client order by name", null));
        }

        public DataTable getDataList_SQL2005()
        {
            return List(VendorData.Sql(SqlDatabase, null, "select * from client order by name", null));
        }

        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.OleDb(VendorData.Mdb(MdbFile), "select * from client where code=?", Code_No ?? ""));
        }

        /// <summary>The party's row, its birth date also as text (BirthDate, dd/MM/yyyy).</summary>
        public DataSet GetPartyData_SQL2005(string Code_No)
        {
            DataTable dt = VendorData.Sql(SqlDatabase, null, "select * from client where code=@Code", Code_No ?? "");
            dt.Columns.Add("BirthDate");
            foreach (DataRow r in dt.Rows)
                if (r["d_o_b"] is System.DateTime) r["BirthDate"] = ((System.DateTime)r["d_o_b"]).ToString("dd/MM/yyyy");
                else r["BirthDate"] = r["d_o_b"].ToString();
            return VendorData.AsSet(dt);
        }
    }
}
