/*
 * Collects one deductor summary row per Access database file in a folder, and on request the
 * deductee and employee masters of one file. GetDataList connects to each file in turn through the
 * shared ConMdb and takes the single row from Form27A, or from Corrbhr when Form27A is empty. It
 * accumulates those rows in the static DtParty, adding its own columns when they are absent.
 * Progress is written through the inherited WriteLog to LogFilePath.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportReylonTDS : ImportCommonTDS
    {
        private string sFolderPath;
        public string sError;
        OleDbConnection ConMdb = new OleDbConnection();
        /// <summary>
        /// Because this is static, every instance sees the table from the most recent GetDataList
        /// call, and each call replaces it.
        /// </summary>
        public static DataTable DtParty = new DataTable();
        public ImportReylonTDS(string FolderPath)
        {
            sFolderPath = FolderPath;
        }
        private void MakeConnection(string FileName)
        {
            MakeMdbConnection(ref ConMdb, FileName, "<REYLON_MDB_PASSWORD>");
        }
        /// <summary>
        /// Reads the connected file's Form27A table, falling back to Corrbhr when Form27A has no
        /// rows.
        /// </summary>
        private DataTable GetListForm27A_Corrbhr()
        {
            string Query = "select * from Form27A";
            DataTable dt = getDataListMDB(Query, ConMdb);
            if (dt.Rows.Count == 0)
            {
                Query = "select * from Corrbhr";
                dt = new DataTable();
                dt = getDataListMDB(Query, ConMdb);
            }
            // The loop keeps only row 0. It removes row 1, steps i back and repeats until one row
            // is left.
            if (dt.Rows.Count > 1)
            {
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    dt.Rows.RemoveAt(i);
                    i--;
                    dt.AcceptChanges();
                }
            }
            return dt;
        }
        public DataTable GetDataList()
        {
            string[] sFiles = Directory.GetFiles(sFolderPath);
            int x = 0;
            DtParty = new DataTable();
            for (int i = 0; i < sFiles.Length; i++)
            {
                try
                {
                    // A file that cannot be opened is logged and skipped, so files that are not
                    // databases do not stop the scan.
                    WriteLog(LogFilePath, "Connection Creating:" + sFiles[i]);
                    MakeConnection(sFiles[i]);
                    WriteLog(LogFilePath, "Connection Created:" + sFiles[i] + Environment.NewLine);
                }
                catch
                {
                    WriteLog(LogFilePath, "Unable to Create Connection:" + sFiles[i] + Environment.NewLine);
                    continue;
                }
                // The first file's table becomes DtParty itself and fixes its schema; later files
                // are merged in. If the first file fails to connect, later files merge into the
                // empty table created above.
                if (i == 0)
                {
                    DtParty = GetListForm27A_Corrbhr();
                    if (!DtParty.Columns.Contains("IdName"))
                        DtParty.Columns.Add("IdName");
                    if (!DtParty.Columns.Contains("FilePath"))
                        DtParty.Columns.Add("FilePath");
                    if (!DtParty.Columns.Contains("Address"))
                        DtParty.Columns.Add("Address");
                    if (!DtParty.Columns.Contains("Status"))
                        DtParty.Columns.Add("Status");
                    if (!DtParty.Columns.Contains("ORGANISATIONNAME"))
                        DtParty.Columns.Add("ORGANISATIONNAME");
                    // Column lookups ignore case, so an existing PAN column passes this check, and
                    // the later "PAN" writes reach the same column.
                    if (!DtParty.Columns.Contains("Pan"))
                        DtParty.Columns.Add("Pan");
                    if (!DtParty.Columns.Contains("TDACCOUNTNUM"))
                        DtParty.Columns.Add("TDACCOUNTNUM");
                    if (DtParty.Rows.Count > 0)
                    {
                        // IdName is the one-based position of the file in the listing, so skipped
                        // files leave gaps. x counts only the rows actually added.
                        DtParty.Rows[x]["IdName"] = Convert.ToString(i + 1);
                        DtParty.Rows[x]["FilePath"] = sFiles[i];
                        // If any Form27A address column is missing, the indexer throws. The catch
                        // then builds the address from EMPADDRESS1-5 and EMPPIN and copies
                        // NAMEOFDEDUCTOR and PanOfTan. Parts are joined with no separator, with
                        // "-" only before PINCODE.
                        try
                        {
                            DtParty.Rows[x]["Address"] = DtParty.Rows[x]["NAMEOFBUILDING"].ToString() + DtParty.Rows[x]["STREET"].ToString() + DtParty.Rows[x]["AREA"].ToString() + DtParty.Rows[x]["CITY"].ToString() + DtParty.Rows[x]["STATE"].ToString() + "-" + DtParty.Rows[x]["PINCODE"].ToString();
                        }
                        catch
                        {
                            DtParty.Rows[x]["Address"] = DtParty.Rows[x]["EMPADDRESS1"].ToString() + DtParty.Rows[x]["EMPADDRESS2"].ToString() + DtParty.Rows[x]["EMPADDRESS3"].ToString() + DtParty.Rows[x]["EMPADDRESS4"].ToString() + DtParty.Rows[x]["EMPADDRESS5"].ToString() + DtParty.Rows[x]["EMPPIN"].ToString();
                            DtParty.Rows[x]["ORGANISATIONNAME"] = DtParty.Rows[x]["NAMEOFDEDUCTOR"].ToString();
                            DtParty.Rows[x]["PAN"] = DtParty.Rows[x]["PanOfTan"].ToString();
                        }
                        x++;
                    }
                }
                else
                {
                    DataTable DtTemp = new DataTable();
                    DtTemp = GetListForm27A_Corrbhr();
                    if (DtTemp.Rows.Count > 0)
                    {
                        if (!DtParty.Columns.Contains("IdName"))
                            DtParty.Columns.Add("IdName");
                        if (!DtParty.Columns.Contains("FilePath"))
                            DtParty.Columns.Add("FilePath");
                        if (!DtParty.Columns.Contains("Address"))
                            DtParty.Columns.Add("Address");
                        if (!DtParty.Columns.Contains("Status"))
                            DtParty.Columns.Add("Status");
                        if (!DtParty.Columns.Contains("ORGANISATIONNAME"))
                            DtParty.Columns.Add("ORGANISATIONNAME");
                        if (!DtParty.Columns.Contains("Pan"))
                            DtParty.Columns.Add("Pan");
                        if (!DtParty.Columns.Contains("TDACCOUNTNUM"))
                            DtParty.Columns.Add("TDACCOUNTNUM");
                        // Merge appends the one new row at index x and adds any columns found only
                        // in DtTemp.
                        DtParty.Merge(DtTemp);
                        DtParty.Rows[x]["IdName"] = Convert.ToString(i + 1);
                        DtParty.Rows[x]["FilePath"] = sFiles[i];
                        try
                        {
                            DtParty.Rows[x]["Address"] = DtParty.Rows[x]["NAMEOFBUILDING"].ToString() + DtParty.Rows[x]["STREET"].ToString() + DtParty.Rows[x]["AREA"].ToString() + DtParty.Rows[x]["CITY"].ToString() + DtParty.Rows[x]["STATE"].ToString() + "-" + DtParty.Rows[x]["PINCODE"].ToString();
                        }
                        catch
                        {
                            DtParty.Rows[x]["Address"] = DtParty.Rows[x]["EMPADDRESS1"].ToString() + DtParty.Rows[x]["EMPADDRESS2"].ToString() + DtParty.Rows[x]["EMPADDRESS3"].ToString() + DtParty.Rows[x]["EMPADDRESS4"].ToString() + DtParty.Rows[x]["EMPADDRESS5"].ToString() + DtParty.Rows[x]["EMPPIN"].ToString();
                            DtParty.Rows[x]["ORGANISATIONNAME"] = DtParty.Rows[x]["NAMEOFDEDUCTOR"].ToString();
                            DtParty.Rows[x]["PAN"] = DtParty.Rows[x]["PanOfTan"].ToString();
                        }
                        // A Form27A address whose parts are all empty is just "-", which trims to
                        // nothing. In that case the EMPADDRESS fields are used, and name and PAN
                        // are filled only if they are still empty.
                        if (DtParty.Rows[x]["Address"].ToString().Trim(' ', '-') == "")
                        {
                            DtParty.Rows[x]["Address"] = DtParty.Rows[x]["EMPADDRESS1"].ToString() + DtParty.Rows[x]["EMPADDRESS2"].ToString() + DtParty.Rows[x]["EMPADDRESS3"].ToString() + DtParty.Rows[x]["EMPADDRESS4"].ToString() + DtParty.Rows[x]["EMPADDRESS5"].ToString() + DtParty.Rows[x]["EMPPIN"].ToString();
                            if (DtParty.Rows[x]["ORGANISATIONNAME"].ToString() == "")
                                DtParty.Rows[x]["ORGANISATIONNAME"] = DtParty.Rows[x]["NAMEOFDEDUCTOR"].ToString();
                            if (DtParty.Rows[x]["PAN"].ToString() == "")
                                DtParty.Rows[x]["PAN"] = DtParty.Rows[x]["PanOfTan"].ToString();
                        }
                        x++;
                    }
                }
                // A row without a deductor name takes the file name. When no row exists yet, x - 1
                // is -1 and the resulting exception is swallowed.
                try
                {
                    if (DtParty.Rows[x - 1]["ORGANISATIONNAME"].ToString() == "")
                        DtParty.Rows[x - 1]["ORGANISATIONNAME"] = new FileInfo(sFiles[i]).Name;
                }
                catch
                {
                }
            }
            WriteLog(LogFilePath, "DtParty.Rows.Count:" + DtParty.Rows.Count + Environment.NewLine);
            WriteLog(LogFilePath, "DtParty.Columns.Count:" + DtParty.Columns.Count + Environment.NewLine);
            // The rename happens last so the loop can keep using ORGANISATIONNAME; callers see the
            // column as Name.
            if (DtParty.Columns.Contains("ORGANISATIONNAME"))
                DtParty.Columns["ORGANISATIONNAME"].ColumnName = "Name";
            return DtParty;
        }
        /// <summary>
        /// Opens the given database file and returns DEDUCTEEMASTER as DtDeductee and EMPMASTER as
        /// DtEmployee. Copies are added because a DataTable can belong to only one DataSet.
        /// </summary>
        public DataSet GetDeductee_Employee(string FilePath)
        {
            DataSet ds = new DataSet();
            MakeConnection(FilePath);
            string Query = "select * from DEDUCTEEMASTER";
            DataTable dt = getDataListMDB(Query, ConMdb);
            dt.TableName = "DtDeductee";
            ds.Tables.Add(dt.Copy());
            Query = "select * from EMPMASTER";
            DataTable dt1 = getDataListMDB(Query, ConMdb);
            dt1.TableName = "DtEmployee";
            ds.Tables.Add(dt1.Copy());
            return ds;
        }
    }
}
