/*
 * Stores a folder path, adding a trailing backslash when the trimmed path is non-empty and lacks
 * one; each data method returns a new empty DataTable.
 */
using System.Data;
using System.IO;
using System;

namespace ImportSoftwareData
{
    public class ImportViralTDS : ImportCommonTDS
    {
        public string sFolderPath;

        public ImportViralTDS(string FolderPath)
        {
            sFolderPath = FolderPath;
            // An empty or all-space path is kept as given. C:\data becomes C:\data\.
            if (sFolderPath.Trim().Length > 0)
            {
                if (sFolderPath.Substring(sFolderPath.Length - 1, 1) != "\\")
                {
                    sFolderPath = sFolderPath + "\\";
                }
            }
        }

        public DataTable GetDataList()
        {
            string[] sFilenames = Directory.GetFiles(sFolderPath, "*.db", SearchOption.AllDirectories);

            return new DataTable();
        }

        public DataTable GetPartyData(string DbFileName)
        {
            return new DataTable();
        }

        public DataTable GetDeducteeData(string DbFileName)
        {
            return new DataTable();
        }
    }
}
