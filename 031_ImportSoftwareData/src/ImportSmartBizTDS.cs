/*
 * Reads party records from an assessee.DBF table in a given folder over OLE DB. One method lists
 * every party with its trimmed name, PAN, a joined address and TAN, and the other fetches the full
 * row for one numeric subcode. Each call prepares the shared oleCon for the folder through
 * MakeVFPConnection, fills a DataSet and closes the connection before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public class ImportSmartBizTDS : ImportCommonTDS
    {
        protected System.Data.OleDb.OleDbConnection oleCon;
        protected string sFolderPath;
        public string sError;

        public ImportSmartBizTDS(string FolderPath)
        {
            // A trailing backslash is added so file names can be appended directly, e.g. C:\Data
            // becomes C:\Data\.
            if (!FolderPath.EndsWith(@"\"))
                FolderPath += @"\";
            sFolderPath = FolderPath;
        }
        #region ImportCommon Methods

        public DataTable GetDataList()
        {
            string sAssesseeFileFullName = sFolderPath + "assessee.DBF";
            // A missing table file is reported through sError and a null result rather than an
            // exception; sError is reset to empty when the file exists.
            if (!System.IO.File.Exists(sAssesseeFileFullName))
            {
                sError = "Data File Not Found: " + sAssesseeFileFullName ;
                return null;
            }
            else
                sError = "";
            MakeVFPConnection(ref oleCon, sFolderPath);
            // Address joins the trimmed add1 to add4 and City fields with no separator, so 'MG Rd'
            // and 'Pune' give 'MG RdPune'.
            System.Data.OleDb.OleDbDataAdapter oleDA = new System.Data.OleDb.OleDbDataAdapter(new System.Data.OleDb.OleDbCommand("select SubCode IdName,alltrim(Name) Name,ALLTRIM(PAN) PAN, ALLTRIM(add1) + ALLTRIM(add2) + ALLTRIM(add3)+ALLTRIM(add4)+ALLTRIM(City) as Address,TAN from assessee", oleCon));
            DataSet ds = new DataSet();
            oleDA.Fill(ds, "assessee");
            oleCon.Close();
            return ds.Tables[0];
        }

        public DataRow GetPartyData(string Code_No)
        {
            MakeVFPConnection(ref oleCon, sFolderPath);
            System.Data.OleDb.OleDbCommand oleCmd = new System.Data.OleDb.OleDbCommand("select * from assessee where assessee.subcode=?", oleCon);
            // Code_No is parsed with invariant culture, so '1,234' becomes 1234 on any machine; a
            // non-numeric code throws FormatException here, after the connection is prepared but
            // before the query runs.
            oleCmd.Parameters.AddWithValue("@subcode", decimal.Parse(Code_No, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture));
            System.Data.OleDb.OleDbDataAdapter oleDA = new System.Data.OleDb.OleDbDataAdapter(oleCmd);
            DataSet ds = new DataSet();
            oleDA.Fill(ds, "assessee");
            oleCon.Close();
            // No matching subcode gives null, and when several rows match only the first is
            // returned.
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            return ds.Tables[0].Rows[0];
        }
        #endregion
    }
}
