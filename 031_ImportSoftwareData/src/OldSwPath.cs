/*
 * Keeps a small XML file that maps each software identifier to a folder or server path. The
 * constructor loads the file when it exists and holds a two-column table; otherwise it builds an
 * empty Swid/SwPath table. writePath updates or adds a row and rewrites the whole file, and
 * getPath looks a path up, both through a row filter on Swid.
 */
using System.IO;
using System.Data;
using CalriMex.CommFunctions;

namespace ImportSoftwareData
{
    public class OldSwPath
    {
        private DataTable dTbl;
        public string sFilePath;

        public OldSwPath(string sFile)
        {
            sFilePath = sFile;
            if (!LoadData())
                createTable();
        }

        private bool LoadData()
        {
            if (File.Exists(sFilePath))
            {
                DataSet dSet = new DataSet();
                dSet.ReadXml(sFilePath);
                // A file is accepted only when its first table has exactly two columns; any other
                // shape falls back to a fresh empty table.
                if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Columns.Count == 2)
                {
                    dTbl = dSet.Tables[0];
                    return true;
                }
            }
            return false;
        }

        private void createTable()
        {
            DataSet dSet = new DataSet("dss");
            dTbl = new DataTable("SwInformation");
            // The table is placed in a DataSet so writePath can save it through dTbl.DataSet.
            dSet.Tables.Add(dTbl);
            dTbl.Columns.Add("Swid");
            dTbl.Columns.Add("SwPath");
        }

        public void writePath(sSoftwares swId, string sPath)
        {
            DataView dView = dTbl.DefaultView;
            // The filter compares Swid with the enum value's name text, which is the same text
            // writePath stores; the filter remains set on the DefaultView after the call.
            dView.RowFilter = "swid='" + swId.ToString() + "'";
            if (dView.Count > 0)
            {
                dView[0]["swpath"] = sPath;
            }
            else
            {
                dTbl.Rows.Add(new object[] { swId.ToString(), sPath });
            }
            // Every write saves the full DataSet to sFilePath, which creates the file on first
            // use.
            dTbl.DataSet.WriteXml(sFilePath);
        }

        public string getPath(sSoftwares swId)
        {
            DataView dView = dTbl.DefaultView;
            dView.RowFilter = "swid='" + swId.ToString() + "'";
            if (dView.Count > 0)
            {
                return dView[0]["swpath"].ToString();
            }
            // An unknown id returns an empty string, not null.
            return "";
        }
    }
}
