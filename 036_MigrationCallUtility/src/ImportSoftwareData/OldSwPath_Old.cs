/*
 * Keeps one folder path per software id in dmulSwPath.xml under the application's startup folder.
 * OldSwPath_Old works on an XmlDocument: its constructor creates a file holding only a declaration
 * and a Root element when none exists, then loads it, and writePath adds or updates a child of
 * Root named after the id. OldSwPath reads the same file into a two-column DataTable, or builds an
 * empty Swid/SwPath table when the file is absent, unreadable or shaped differently. Its writePath
 * and getPath both filter that table's default view by id.
 */
using System;
using System.IO;
using System.Data;

namespace ImportSoftwareData
{
    class OldSwPath_Old
    {
        private System.Xml.XmlDocument xDoc;
        private StreamReader sr;
        private StreamWriter sw;
        private string sFilePath;
        public OldSwPath_Old()
        {
            sFilePath = System.Windows.Forms.Application.StartupPath + "\\dmulSwPath.xml";
            xDoc = new System.Xml.XmlDocument();
            if (!File.Exists(sFilePath))
            {
                System.Xml.XmlNode xnode = xDoc.CreateNode(System.Xml.XmlNodeType.XmlDeclaration, "", "");
                xDoc.AppendChild(xnode);
                System.Xml.XmlElement xRoot = xDoc.CreateElement("", "Root", "");
                xRoot.InnerText = "Software Paths";
                xDoc.AppendChild(xRoot);
                xDoc.Save(sFilePath);
            }

            // Loading happens even right after the file is created, so xDoc starts from what is on
            // disk.
            xDoc.Load(sFilePath);
        }
        public void writePath(CalriMex.CommFunctions.sSoftwares swId, string sSwPath)
        {
            System.Xml.XmlElement xRoot;
            xRoot = xDoc.DocumentElement;
            System.Xml.XmlElement xElemNew;
            // Each software id is stored as a child element of Root with that name, so an
            // existing element is found there and updated in place.
            if (xRoot[swId.ToString()] != null)
            {
                xElemNew = xRoot[swId.ToString()];
                xElemNew.InnerText = sSwPath;
            }
            else
            {
                xElemNew = xDoc.CreateElement("", swId.ToString(), "");
                xElemNew.InnerText = sSwPath;
                xRoot.AppendChild(xElemNew);
            }
            // Each call rewrites the whole file, so a path is persisted as soon as it is set.
            xDoc.Save(sFilePath);
        }
        public string getPath(CalriMex.CommFunctions.sSoftwares swId)
        {
            return "";
        }
    }

    public class OldSwPath
    {
        public string sFilePath;
        DataTable dTbl;

        public OldSwPath()
        {
            // The field has no initializer, so it is still null here and the startup-folder path
            // is used.
            if (sFilePath == null || sFilePath == "")
                sFilePath = System.Windows.Forms.Application.StartupPath + "\\dmulSwPath.xml";
            if (!LoadData())
                createTable();
        }
        private bool LoadData()
        {
            try
            {
                if (File.Exists(sFilePath))
                {
                    DataSet dSet = new DataSet();
                    dSet.ReadXml(sFilePath);
                    // Only a file whose first table has exactly two columns is accepted; any
                    // exception during reading also leads to a new empty table.
                    if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Columns.Count == 2)
                    {
                        dTbl = dSet.Tables[0];
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void createTable()
        {
            DataSet dSet = new DataSet("dss");
            dTbl = new DataTable("SwInformation");
            dSet.Tables.Add(dTbl);
            dTbl.Columns.Add("Swid");
            dTbl.Columns.Add("SwPath");
        }

        public void writePath(CalriMex.CommFunctions.sSoftwares swId, string sPath)
        {
            DataView dv = dTbl.DefaultView;
            // The filter and the indexer below name the columns in lower case, which DataTable
            // resolves case-insensitively against Swid and SwPath.
            dv.RowFilter = "swid='" + swId.ToString() + "'";
            if (dv.Count > 0)
                dv[0]["swpath"] = sPath;
            else
                dTbl.Rows.Add(swId.ToString(), sPath);
            // dTbl.DataSet is either the set read from the file or the "dss" set made in
            // createTable, and the whole set is written each time.
            dTbl.DataSet.WriteXml(sFilePath);
        }
        public string getPath(CalriMex.CommFunctions.sSoftwares swId)
        {
            DataView dv = dTbl.DefaultView;
            // RowFilter belongs to the table's single DefaultView, so this call and writePath each
            // replace the other's filter before reading.
            dv.RowFilter = "swid='" + swId.ToString() + "'";
            if (dv.Count > 0)
                return dv[0]["swpath"].ToString();
            else
                return "";
        }
    }
}
