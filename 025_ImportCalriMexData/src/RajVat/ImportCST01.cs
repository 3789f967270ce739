using System.Data.SqlClient;

namespace ImportCalriMexData.RajVat
{
    /// <summary>
    /// The CST-01 step of the old Rajasthan VAT import (ImportRVat). The old edition's CST-01 tables and the new ones
    /// they map to stand in no file, so nothing is carried: the step is logged and leaves the data as it is.
    /// </summary>
    class ImportCST01
    {
        public void Import()
        {
            ImportInfo.WriteLog("CST 01: no old data carried", true);
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            return true;
        }
    }
}
