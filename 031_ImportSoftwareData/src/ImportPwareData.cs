/*
 * Reads client records from a folder of FoxPro tables through the VFP OLE DB provider. getDataList
 * first refreshes ASSESSEE.dbf from ASSESSEE.kdf and then returns a summary list. GetPartyData
 * returns every column of one record. Both methods rebuild the shared connection, command, adapter
 * and DataSet fields on each call.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Web;
namespace ImportSoftwareData
{
    public class ImportPwareData  
    {
        public string sFolderPath;
        private OleDbConnection oleCon;
        private OleDbCommand oleCmd;
        private System.Data.DataSet oleDs;
        private OleDbDataAdapter oleDa;
        public string sError;
        public ImportPwareData(string FolderPath)
        {
            // The separator lets file names be appended directly: "C:\Data" becomes "C:\Data\", so
            // the list file is "C:\Data\ASSESSEE.kdf".
            if (!FolderPath.EndsWith("\\"))
                FolderPath += "\\";
            sFolderPath = FolderPath;
        }
        public DataTable getDataList()
        {
            string sFile = sFolderPath + "ASSESSEE.kdf";
            string sFile1 = sFolderPath + "ASSESSEE.dbf";
            // Without the .kdf file the method returns null and puts the reason in sError, so
            // callers must check for null.
            if (!File.Exists(sFile))
            {
                sError= "Data File Not Found: " + sFile;
                return null;
            }
            // The provider reads the .dbf copy as table ASSESSEE. That copy is overwritten only
            // when it is missing or older than the .kdf.
            if (!File.Exists(sFile1) || File.GetLastWriteTimeUtc(sFile) > File.GetLastWriteTimeUtc(sFile1))
            {
                File.Copy(sFile, sFile1, true);
            }
            string sDB = sFolderPath;
            sError = "";
            try
            {
                oleCon = new OleDbConnection();
                oleCmd = new OleDbCommand();
                oleCmd.Connection = oleCon;
                oleDa = new OleDbDataAdapter();
                oleDs = new System.Data.DataSet();
                oleCon.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + sDB + ";Mode=Write;Password=;Collating Sequence=MACHINE";
                oleCon.Open();

                oleCmd.CommandText = "select code IdName,title+name as Name,Pano PAN, add1 + add2 + add3 as Address from ASSESSEE";
                oleDa.SelectCommand = oleCmd;
                oleDa.Fill(oleDs, "ASSESSEE");
                oleCon.Close();
                return oleDs.Tables[0];
            }
            catch (Exception e)
            {
                // On failure sError holds the message followed by the stack trace, and the method
                // returns null.
                sError = e.Message;
                sError += e.StackTrace;
                if (oleCon != null)
                    oleCon.Close();
            }
            return null;
        }
        public DataSet GetPartyData(string Code_No)
        {
            oleCon = new OleDbConnection();
            oleCmd = new OleDbCommand();
            oleCmd.Connection = oleCon;
            oleDa = new OleDbDataAdapter();
            oleDs = new System.Data.DataSet();
            oleCon.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + sFolderPath + ";Mode=Write;Password=;Collating Sequence=MACHINE";
            // Open is outside the try, so a connection failure reaches the caller instead of
            // sError.
            oleCon.Open();
            try
            {
                oleCmd.CommandText = "SELECT * FROM assessee where code=?";
                // OLE DB binds ? by position. A null code is sent as an empty string.
                oleCmd.Parameters.AddWithValue("code", Code_No ?? "");
                oleDa.SelectCommand = oleCmd;
                oleDa.Fill(oleDs, "ASSESSEE");
            }
            finally
            {
                oleCon.Close();
            }
            DataSet ds = new System.Data.DataSet();
            // The copy in a fresh DataSet keeps the returned data apart from the oleDs field,
            // which the next call replaces.
            DataTable dt = oleDs.Tables[0].Copy();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
