using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// Taxmann's TDS data (035 imporStatusWistPartySelection "TaxMannTDS"): the deductors of the Access file chosen (the
    /// file named, or TaxmannTDS.mdb in the folder; table Organisation, by OrganisationCode), their deductees (table
    /// Deductee) and employees (table Employee); a file named also gives the deductor's responsible person, bank, PAN and
    /// contact person (tables ResponsiblePerson, Bank, PANDetails, ContactPerson), as the import reads them. Its SQL
    /// Server edition (IsSqlImport, "software47") holds the same tables in the database the file name names.
    /// </summary>
    public class ImportTaxMannTDS
    {
        private readonly string sFile;
        private readonly bool bFileNamed;
        public string sError = "";
        public static bool IsSqlImport;
        private readonly string sDatabase;

        public ImportTaxMannTDS(string FolderPath) { sFile = Path.Combine(FolderPath, "TaxmannTDS.mdb"); }

        public ImportTaxMannTDS(string FolderPath, string FileName) { sFile = Path.Combine(FolderPath, FileName); sDatabase = FileName; bFileNamed = true; }

        private DataTable Read(string table, string Code_No)
        {
            if (IsSqlImport) return VendorData.Sql(sDatabase, null, "select * from " + table + " where OrganisationCode=@Code", Code_No ?? "");
            return VendorData.OleDb(VendorData.Mdb(sFile), "select * from " + table + " where OrganisationCode=?", Code_No ?? "");
        }

        public DataTable getDataList()
        {
            if (!IsSqlImport && !File.Exists(sFile))
            {
                sError = "Data File Not Found: " + sFile;
                return null;
            }
            string query = "select * from Organisation order by OrganisationName";
            return VendorData.PartyList(IsSqlImport ? VendorData.Sql(sDatabase, null, query, null) : VendorData.OleDb(VendorData.Mdb(sFile), query, null),
                "OrganisationCode", new[] { "OrganisationName" }, "PAN", new[] { "FlatNo", "Premises", "Road", "Area", "City", "Pincode" }, "status", "TAN");
        }

        public DataSet GetPartyData(string Code_No)
        {
            DataSet ds = VendorData.AsSet(Read("Organisation", Code_No));
            if (bFileNamed)
                foreach (string t in new[] { "ResponsiblePerson", "Bank", "PANDetails", "ContactPerson" }) ds.Tables.Add(Read(t, Code_No));
            return ds;
        }

        public DataSet GetDeducteeList(string Code_No) { return VendorData.AsSet(Read("Deductee", Code_No)); }

        public DataSet GetEmployee(string Code_No) { return VendorData.AsSet(Read("Employee", Code_No)); }
    }
}
