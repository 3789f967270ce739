/*
 * Loads assessee records from a folder's ASSESSEE.kdf file through the inherited FoxPro OLE DB
 * helpers. getDataList copies the .kdf to ASSESSEE.dbf, queries a summary list and cleans every
 * cell, logging numbered progress steps. If the file is missing, it sets sError and returns null.
 * GetPartyData returns every column for one code from the assessee table that getDataList put in
 * place.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace ImportSoftwareData
{
    public class ImportKitretTaxData:ImportCommonTDS
    {
        string sFolderPath;
        OleDbConnection oleCon;
        OleDbCommand oleCmd;
        DataSet oleDs;
        OleDbDataAdapter oleDa;
        /// <summary>
        /// Set to the missing-file message, otherwise cleared to empty before the query runs.
        /// </summary>
        public string sError;
        public ImportKitretTaxData(string FolderPath)
        {
            // Appending a missing backslash lets file names join directly: "C:\Data" becomes
            // "C:\Data\", giving "C:\Data\ASSESSEE.kdf".
            if (!FolderPath.EndsWith("\\"))
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath;
        }
        public DataTable getDataList()
        {
            WriteLog(LogFilePath, "1");
            string SourcePath = sFolderPath + "ASSESSEE.kdf";
            WriteLog(LogFilePath, "2");
            string DestPath = sFolderPath + "ASSESSEE.dbf";
            WriteLog(LogFilePath, "3");
            if (!File.Exists(SourcePath))
            {
                WriteLog(LogFilePath, "4");
                sError = "Data File Not Found: " + SourcePath;
                WriteLog(LogFilePath, "5");
                return null;
            }
            WriteLog(LogFilePath, "6");
            // The .kdf file is copied to a .dbf name so the FoxPro provider can open it. An
            // existing .dbf is refreshed whenever the .kdf has been written since the last copy.
            if (!File.Exists(DestPath) || File.GetLastWriteTimeUtc(SourcePath) > File.GetLastWriteTimeUtc(DestPath))
            {
                File.Copy(SourcePath, DestPath, true);
            }
            WriteLog(LogFilePath, "7");
            string SoftPath = sFolderPath;
            WriteLog(LogFilePath, "8");
            WriteLog(LogFilePath, "SoftPath=" + SoftPath);
            sError = "";
            MakeVFPConnection(ref oleCon, SoftPath);
            DataTable dt = GetVfpQryResult("select code as IdName,title+name as Name,Pano as PAN, add1 + add2 + add3 as Address,tdsno as TAN from ASSESSEE", oleCon);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    string v = dt.Rows[i][j].ToString().Replace("\u0004", "").Replace("\u0006&", "").Replace("'", "");
                    dt.Rows[i][j] = v;
                }
            }
            return dt;
        }
        public DataSet GetPartyData(string Code_No)
        {
            MakeVFPConnection(ref oleCon, sFolderPath);
            DataSet DS = new DataSet();
            oleCmd = new OleDbCommand("SELECT * FROM assessee where code=?", oleCon);
            // OLE DB binds ? placeholders by position, so the name is ignored; a null code binds
            // as an empty string.
            oleCmd.Parameters.AddWithValue("?", Code_No ?? "");
            oleDa = new OleDbDataAdapter(oleCmd);
            DataTable oTable = new DataTable();
            oleDa.Fill(oTable);
            DS.Tables.Add(oTable);
            return DS;
        }
    }
}
