/*
 * Fetches the first setup row by passing type and method names as strings to coRef: a static reset
 * on one type, then a dataset fill for uspMast_Setup on the configured server.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace BrariVia
{
    public class CMSSetup
    {
        private DBBackupRestore.Pridedor_Reflection coRef = new DBBackupRestore.Pridedor_Reflection();

        public DataRow getCmsSetup()
        {
            // The reset runs before the fill on every call, so each fetch follows it.
            coRef.RunStatic("CalriMex.CMSSettings", "ResetValues", null, null);
            DataSet _dsSetup = coRef.Run<DataSet>("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { dataConfig.dbDBLocation.ServerSQLName, 0 }, new Type[] { typeof(string) }, new object[] { "uspMast_Setup" });
            // Returns null when the result is missing, has no tables or its first table is empty;
            // any rows after the first are ignored.
            if (_dsSetup != null && _dsSetup.Tables.Count > 0 && _dsSetup.Tables[0].Rows.Count > 0)
            {
                return _dsSetup.Tables[0].Rows[0];
            }
            return null;
        }


    }

}
