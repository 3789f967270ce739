/*
 * Reads company data from a folder whose direct subfolders may each hold a Company*.mdb file.
 * GetDataList returns a summary list of companies from every such file. GetFullData returns all
 * columns of CompanyMaster, DeducteeMaster and EmployeeMaster, merged across files, as
 * TblDeductor, TblDeductee and TblEmployee. Subfolders without a matching file are skipped, and
 * only the first match in each is read.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace ImportSoftwareData
{
    public class ImportXLeTdsBizSol:ImportCommonTDS
    {
        public string sFolderPath = "";
        public OleDbConnection ConMdb = new OleDbConnection();

        public ImportXLeTdsBizSol(string FolderPath)
        {
            // A trailing backslash is added to the folder path.
            if (!(FolderPath.EndsWith("\\")))
            {
                FolderPath = FolderPath + "\\";
            }
            this.sFolderPath = FolderPath;
        }
        public DataTable GetDataList()
        {
            // Only direct subfolders are searched; an .mdb directly in sFolderPath is not read.
            string[] folders = Directory.GetDirectories(sFolderPath);

            DataTable dtDeductor = new DataTable();
            if (folders.Length == 0)
            {
                // With no subfolders, an empty table with no columns is returned.
                return dtDeductor;
            } 
            string sql_Deductor = "SELECT  Code as IdName,CompanyName as Name,CompanyPAN as PAN,CompanyAddress1&' '& CompanyAddress2&' '&CompanyAddress3&' '&CompanyAddress4&' '&CompanyCity&' '&CompanyState&' '& CompanyPinCode as Address,CompanyTAN as Tan FROM CompanyMaster";
            for (int i = 0; i < folders.Length; i++)
            {
                string[] file = Directory.GetFiles(folders[i], "Company*.mdb", System.IO.SearchOption.TopDirectoryOnly);
                if (file.Length == 0)
                {
                    continue;
                }

                MakeMdbConnection(ref ConMdb, file[0], "");

                DataTable dt0 = getDataListMDB(sql_Deductor, ConMdb);
                if (ConMdb.State == ConnectionState.Open)
                {
                    ConMdb.Close();
                }

                // While dtDeductor has no rows, each result replaces it, so it takes the schema of
                // the first file with data. Later results are merged into it.
                if (dtDeductor.Rows.Count == 0)
                {
                    dtDeductor = dt0.Copy();
                }
                else {
                    dtDeductor.Merge(dt0);
                }
            }

            return dtDeductor; 
        }

        public DataSet GetFullData()
        {
            DataTable dtDeductor=new DataTable("Deductor");
            DataTable dtDeductee=new DataTable("Deductee");
            DataTable dtEmployee=new DataTable("Employee");

            string[] folders = Directory.GetDirectories(sFolderPath);
            if (folders.Length >0)
            {
                // SELECT * reads every column, so merging files whose tables differ adds the union
                // of their columns.
                string sql_Deductor = "SELECT  * FROM CompanyMaster";
                string sql_Deductee="SELECT  * FROM DeducteeMaster";
                string sql_Employee="SELECT  * FROM EmployeeMaster";

                for (int i = 0; i < folders.Length; i++)
                {
                    string[] file = Directory.GetFiles(folders[i], "Company*.mdb", System.IO.SearchOption.TopDirectoryOnly);
                    if (file.Length == 0)
                    {
                        continue;
                    }

                    MakeMdbConnection(ref ConMdb, file[0], "");

                    DataTable dt0 = getDataListMDB(sql_Deductor, ConMdb);
                    if (ConMdb.State == ConnectionState.Open)
                    {
                        ConMdb.Close();
                    }

                    if (dtDeductor.Rows.Count == 0)
                    {
                        dtDeductor = dt0.Copy();
                    }
                    else
                    {
                        dtDeductor.Merge(dt0);
                    }

                    dt0 = getDataListMDB(sql_Deductee, ConMdb);
                    
                    if (dtDeductee.Rows.Count == 0)
                    {
                        dtDeductee = dt0.Copy();
                    }
                    else
                    {
                        dtDeductee.Merge(dt0);
                    }

                    dt0 = getDataListMDB(sql_Employee, ConMdb);

                    if (dtEmployee.Rows.Count == 0)
                    {
                        dtEmployee = dt0;
                    }
                    else
                    {
                        dtEmployee.Merge(dt0);
                    }
                }
            }
            DataSet ds = new DataSet();
            // Tables end up named TblDeductor, TblDeductee and TblEmployee whichever file they
            // came from, even when no folder produced rows.
            dtDeductor.TableName = "TblDeductor";
            dtDeductee.TableName = "TblDeductee";
            dtEmployee.TableName = "TblEmployee";

            // Copies are added, so the returned DataSet holds its own tables.
            ds.Tables.Add(dtDeductor.Copy());
            ds.Tables.Add(dtDeductee.Copy());
            ds.Tables.Add(dtEmployee.Copy());

            return ds;
        }
    }
}
