using System;
using System.Data;
using System.Data.SqlClient;

namespace ImportCalriMexData.TDSImport
{
    /// <summary>
    /// The employees' TDS entries of the old TDS import (TDSImport), and the lookup of an imported employee that the
    /// salary-detail import (ImportEmpSDInformation) uses. The old entry table and its new layout stand in no file, so
    /// Import and UpdateData carry no rows; GetEmployeeId finds the employee among those ImportEmployee staged.
    /// </summary>
    class ImportEmpTDSEntry
    {
        public string Import()
        {
            ImportInfo.WriteLog(" Employee TDS Entries: no old data carried ", true);
            return "";
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            return true;
        }

        /// <summary>
        /// The new client id of the old employee `EmpCode` of deductor `CodeForImport` (saved as `CodeForSave`), by
        /// its old code, else by its PAN; 0 when it was not imported.
        /// </summary>
        public static int GetEmployeeId(string EmpCode, string CodeForSave, string CodeForImport, string Pan)
        {
            DataView dv = new DataView(TDSStatic.sqlTbl_Emp);
            dv.RowFilter = "codeno='" + CodeForSave.Replace("'", "''") + "' and EmployerCodeFox='" + CodeForImport.Replace("'", "''") + "' and EmpCodFox='" + EmpCode.Replace("'", "''") + "'";
            if (dv.Count == 0 && Pan != "")
            {
                dv.RowFilter = "codeno='" + CodeForSave.Replace("'", "''") + "' and paccno='" + Pan.Replace("'", "''") + "'";
            }
            return dv.Count > 0 ? Convert.ToInt32(dv[0]["clientid"]) : 0;
        }
    }
}
