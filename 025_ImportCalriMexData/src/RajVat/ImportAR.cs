using System.Data.SqlClient;

namespace ImportCalriMexData.RajVat
{
    /// <summary>
    /// The audit form (AR) step of the old Rajasthan VAT import (ImportRVat). The old edition's audit-form tables and
    /// the new ones they map to stand in no file, so nothing is carried: the step is logged and leaves the data as it is.
    /// </summary>
    class ImportAR
    {
        public void Import()
        {
            ImportInfo.WriteLog("Audit Form: no old data carried", true);
        }

        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTCoffice)
        {
            return true;
        }
    }
}
