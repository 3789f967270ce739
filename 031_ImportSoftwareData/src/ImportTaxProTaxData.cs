using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// TaxPro's data (035 imporStatusWistPartySelection "TaxPro"/"TaxProITSQL"/"TaxProTDSSQL", ImportOther_ashx
    /// software44/45). Its income-tax edition keeps the assessees in table Assessee of a SQL Server database; its TDS
    /// edition the deductors in table Deductor and their deductees in table Deductee (FormNo 24Q: employees), in a
    /// SQL Server database or in the Access file TaxPro.mdb of the folder chosen.
    /// </summary>
    public class ImportTaxProTaxData : ImportCommonTDS
    {
        private readonly string sFolderPath;
        public string sError = "";
        /// <summary>Another SQL Server instance: server, user, password (035 reads them from Instance.txt).</summary>
        public string[] SqlInstanceName;

        public ImportTaxProTaxData(string FolderPath) { sFolderPath = FolderPath ?? ""; }

        private string MdbFile
        {
            get { return sFolderPath.EndsWith(".mdb", System.StringComparison.OrdinalIgnoreCase) ? sFolderPath : Path.Combine(sFolderPath, "TaxPro.mdb"); }
        }

        private static DataTable List(DataTable dt, string[] address)
        {
            return VendorData.PartyList(dt, "ClientCode", new[] { "FirstName", "MiddleName", "LastName" }, "PAN", address, "Status", "TAN");
        }

        private static readonly string[] TdsAddress = { "Address1", "Address2", "City", "PIN" };

        public DataTable getDataList()
        {
            if (!File.Exists(MdbFile)) { sError = "Data File Not Found: " + MdbFile; return null; }
            return List(VendorData.OleDb(VendorData.Mdb(MdbFile), "select * from Deductor", null), TdsAddress);
        }

        /// <summary>A deductor from the Access file, or from the database of that name when there is no such file.</summary>
        public DataSet GetPartyData(string Code_No)
        {
            if (!File.Exists(MdbFile)) return GetPartyDataTDSSQL(Code_No);
            return VendorData.AsSet(VendorData.OleDb(VendorData.Mdb(MdbFile), "select * from Deductor where ClientCode=?", Code_No ?? ""));
        }

        public DataTable getDataListSQL()
        {
            return List(VendorData.Sql(sFolderPath, SqlInstanceName, "select * from Assessee", null),
                new[] { "PAFlat", "PAPremises", "PARoad", "PAArea", "PATown", "PaPIN" });
        }

        public DataSet GetPartyDataSQL(string Code_No)
        {
            return VendorData.AsSet(VendorData.Sql(sFolderPath, SqlInstanceName, "select * from Assessee where ClientCode=@Code", Code_No ?? ""));
        }

        public DataTable getDataListTDSSQL()
        {
            return List(VendorData.Sql(sFolderPath, SqlInstanceName, "select * from Deductor", null), TdsAddress);
        }

        public DataSet GetPartyDataTDSSQL(string Code_No)
        {
            return VendorData.AsSet(VendorData.Sql(sFolderPath, SqlInstanceName, "select * from Deductor where ClientCode=@Code", Code_No ?? ""));
        }

        public DataTable getDeducteeListTDS(string Code_No)
        {
            return VendorData.Sql(sFolderPath, SqlInstanceName, "select * from Deductee where ClientCode=@Code", Code_No ?? "");
        }
    }
}
