using System.Data;

namespace ImportSoftwareData
{
    /// <summary>
    /// KDK Spectrum's TDS data (035 imporStatusWistPartySelection "SpectrumTDS"): the deductors of its MySQL database
    /// chosen (table deductor, by code), their deductees (table deductee) and employees (table employee), by the
    /// deductor's code.
    /// </summary>
    public class ImportKDKTDSData : ImportCommonTDS
    {
        private readonly string _DatabaseName;

        public ImportKDKTDSData(string DatabaseName) { _DatabaseName = DatabaseName; }

        public DataTable GetPartiesList()
        {
            return VendorData.PartyList(VendorData.MySql(_DatabaseName, "select * from deductor order by name", null), "code", new[] { "name" },
                "panno", new[] { "flat1", "Building1", "street", "Area1", "City1", "Pin1" }, null, "TANno");
        }

        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.MySql(_DatabaseName, "select * from deductor where code=@Code", Code_No ?? ""));
        }

        public DataTable GetDeducteeList(string Code_No)
        {
            return VendorData.MySql(_DatabaseName, "select * from deductee where code=@Code", Code_No ?? "");
        }

        public DataTable GetEmployeeList(string Code_No)
        {
            return VendorData.MySql(_DatabaseName, "select * from employee where code=@Code", Code_No ?? "");
        }
    }
}
