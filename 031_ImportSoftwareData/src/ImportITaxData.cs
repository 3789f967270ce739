using System.Data;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// I-TAX's data (035 imporStatusWistPartySelection "ITAX", "ITAX_TDS"): the assessees of the FoxPro table MASTER in
    /// the folder chosen (by SCODE; Name, PACNO, Adr1 to Adr3, City, PIN, TAN, ...), through OLE DB (Windows only).
    /// </summary>
    public class ImportITaxData
    {
        private readonly string sFolderPath;
        public string sError = "";

        public ImportITaxData(string FolderPath) { sFolderPath = FolderPath; }

        public DataTable getDataList()
        {
            if (!File.Exists(Path.Combine(sFolderPath, "MASTER.dbf")))
            {
                sError = "Data File Not Found: " + Path.Combine(sFolderPath, "MASTER.dbf");
                return null;
            }
            return VendorData.PartyList(VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from MASTER order by Name", null), "SCODE",
                new[] { "Name" }, "PACNO", new[] { "Adr1", "Adr2", "Adr3", "City", "PIN" }, null, "TAN");
        }

        public DataSet GetPartyData(string Code_No)
        {
            return VendorData.AsSet(VendorData.OleDb(VendorData.Vfp(sFolderPath), "select * from MASTER where SCODE=?", Code_No ?? ""));
        }

        /// <summary>The row's value of the column named, or of the other name the older years use; "" when it has neither.</summary>
        public string GetDataFromCols(string Column, string OtherColumn, DataRow dr)
        {
            if (dr.Table.Columns.Contains(Column)) return dr[Column].ToString().Trim();
            if (OtherColumn != "" && dr.Table.Columns.Contains(OtherColumn)) return dr[OtherColumn].ToString().Trim();
            return "";
        }
    }
}
