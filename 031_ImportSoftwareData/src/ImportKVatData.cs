using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// Kitret's VAT data (035 importPartySelection "kitrat", ImportFromTaxXML and imporStatusWistPartySelection
    /// "KitratMPVat"): the dealers of its FoxPro table DEALER.kdf in the folder chosen, read as DEALER.dbf.
    /// </summary>
    public class ImportKVatData : ImportCommonTDS
    {
        private readonly string sFolderPath;
        public string sError = "";

        public ImportKVatData(string FolderPath)
        {
            sFolderPath = FolderPath ?? "";
        }

        public DataTable getData()
        {
            string source = Path.Combine(sFolderPath, "DEALER.kdf"), table = Path.Combine(sFolderPath, "DEALER.dbf");
            if (!File.Exists(source))
            {
                sError = "Data File Not Found: " + source;
                return null;
            }
            sError = "";
            File.Copy(source, table, true);
            DataTable dt = VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from DEALER", null);
            dt.Columns.Add("Address");
            foreach (DataRow r in dt.Rows) r["Address"] = VendorData.Join(r, "add1", "add2", "add3");
            return dt;
        }

        public DataTable GetPartyData(string Code_No)
        {
            return VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from DEALER where code=?", Code_No ?? "");
        }
    }
}
