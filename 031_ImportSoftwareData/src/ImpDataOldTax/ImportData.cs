using System;
using System.Data;
using System.Data.OleDb;

namespace ImpDataOldTax
{
    /// <summary>
    /// The old tax edition's per-party import that ImportSwData (Tax, type 1) and TDSTransaction (an employee's tax,
    /// type 2) call, the tax sibling of ImpDataOldFbt.ImportFbtData. It opens the old year's FoxPro folder
    /// (database\data9NN, NN = the year's two digits + 10, as ImportSwData.SetTaxConnection does) and reads the party's
    /// row of the year's master PM9NN; the old transaction tables' layout stands in no file, so none is copied.
    /// A failure (no VFP provider off Windows, no such party) comes back as false with ErrorData.
    /// </summary>
    public class ImportData
    {
        public string ErrorData;

        public bool Import(string OldCode, string NewCode, string UserId, string FinancialYear, string OldPath, int ImportType)
        {
            try
            {
                string nn = Convert.ToString(Convert.ToInt32(FinancialYear.Trim().Substring(2, 2)) + 10);
                using (OleDbConnection con = new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + OldPath + "\\database\\data9" + nn + ";Mode=Read;Password=;Collating Sequence=MACHINE"))
                {
                    OleDbCommand cmd = new OleDbCommand("Select * from PM9" + nn + " where ltrim(rtrim(CodeNo)) = ?", con);
                    cmd.Parameters.AddWithValue("@CodeNo", OldCode.Trim());
                    DataTable dt = new DataTable();
                    new OleDbDataAdapter(cmd).Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        ErrorData = "Code " + OldCode + " not found in the old tax data";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorData = ex.Message;
                return false;
            }
        }
    }
}
