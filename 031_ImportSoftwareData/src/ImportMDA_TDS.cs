using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// MDA's TDS data (035 AjxImport and imporStatusWistPartySelection "MDATDS"/"MDA_TDS_SQL"): the deductors (table
    /// deductor) and their deductees and employees (table deductee, by the deductor's code) in the Access file
    /// MDATDS.mdb of the folder chosen, or in its SQL Server database MDATDS.
    /// </summary>
    public class ImportMDA_TDS : ImportCommonTDS
    {
        public const string SqlDatabase = "MDATDS";
        private readonly string sFolderPath;
        public string sError = "";

        public ImportMDA_TDS() { }

        public ImportMDA_TDS(string FolderPath) { sFolderPath = FolderPath; }

        private DataTable Read(string query, string code)
        {
            if (sFolderPath == null)
                return VendorData.Sql(SqlDatabase, null, query.Replace("?", "@Code"), code);
            string file = sFolderPath.EndsWith(".mdb", System.StringComparison.OrdinalIgnoreCase) ? sFolderPath : Path.Combine(sFolderPath, "MDATDS.mdb");
            return VendorData.OleDb(VendorData.Mdb(file), query, code);
        }

        public DataTable GetDeductorList()
        {
            return VendorData.PartyList(Read("select * from deductor order by Name", null), "code", new[] { "Name" }, "PAN",
                new[] { "Add1", "Add2", "Add3", "Add4", "City", "Pin" }, "status", "TAN");
        }

        public DataTable GetPartyData(string Code_No)
        {
            return Read("select * from deductor where code=?", Code_No ?? "");
        }

        public DataTable GetDeducteeList(string Code_No)
        {
            return Read("select * from deductee where deductor=?", Code_No ?? "");
        }
    }
}
