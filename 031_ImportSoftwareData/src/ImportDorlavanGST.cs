/*
 * Finds an Excel workbook in a folder by the number its file name ends with, reads every sheet
 * into one DataSet, and turns the first sheet into a client table named TblGrid. .xlsx files are
 * read through ClsExcel2007. Other files go through GetDsNativeXls2, and if that throws, each
 * worksheet's used range is read with NativeExcel instead. In the first table, the row whose first
 * cell is "File Name *" supplies the column names. Each client row then gets codeno and IdName
 * from its PAN or a random number, and its financial year is cut to four characters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace ImportSoftwareData
{
    public class ImportDorlavanGST:ImportCommonTDS
    {
        /// <summary>
        /// XlsNum is matched as the end of the file name. Xls2SavePath is created if it is missing,
        /// then reused to hold the path of the chosen file.
        /// </summary>
        public DataTable GetListOfClients(string XlsNum,string Xls2SavePath)
        {
            Random random = new Random();

            if (!(Directory.Exists(Xls2SavePath)))
            {
                Directory.CreateDirectory(Xls2SavePath);
            }
            // .xlsx files are searched first, and .xls only when no .xlsx matches.
            string[] FilesExcel = Directory.GetFiles(Xls2SavePath, "*" + XlsNum + ".xlsx");
            if (FilesExcel.Length == 0)
            {
                FilesExcel = Directory.GetFiles(Xls2SavePath, "*" + XlsNum + ".xls");
            }

            DataSet ds=new DataSet();
            if (FilesExcel.Length!=0)
            {
                // When several files match, only the first one returned is read.
                Xls2SavePath = FilesExcel[0];

                ClsExcel2007 clsExcel = new ClsExcel2007();

                if (Xls2SavePath.ToLower().IndexOf(".xlsx")>=0)
                {
                    DataSet ds1 = clsExcel.GetDataFromExcel2007(Xls2SavePath, false);
                    GC.Collect();
                    for (int i = 0; i < ds1.Tables.Count; i++)
                    {
                        DataTable dt = ds1.Tables[i];
                        // Table names must be unique within a DataSet, so a clashing sheet name
                        // gets a random four-digit suffix, e.g. "Sheet1" becomes "Sheet1_4821".
                        if (ds.Tables.Count>0 && ds.Tables[dt.TableName]!=null)
                        {
                            dt.TableName = dt.TableName + "_" + random.Next(1000, 9999).ToString();
                        }
                        // A DataTable can belong to only one DataSet, and ds1 already owns dt, so
                        // a copy is added.
                        ds.Tables.Add(dt.Copy());
                    }
                }
                else { 
                    try
                    {
                        string file = Xls2SavePath;
                        DataSet ds1 = clsExcel.GetDsNativeXls2(Path.Combine(file, "NativeExcel2.d__"), file, Xls2SavePath);
                        for (int i = 0; i < ds1.Tables.Count; i++)
                        {
                            DataTable dt = ds1.Tables[i];                            
                            if (ds.Tables.Count > 0 && ds.Tables[dt.TableName] != null)
                            {
                                dt.TableName = dt.TableName + "_" + random.Next(1000, 9999).ToString();
                            }
                            ds.Tables.Add(dt.Copy());
                        }
                    }
                    catch (Exception ex)
                    {
                        NativeExcel.IWorkbook excel1 = null;
                        excel1 = NativeExcel.Factory.OpenWorkbook(Xls2SavePath);
                        for (int i = 0; i < excel1.Worksheets.Count; i++)
                        {
                            DataTable xlsTable = new DataTable();
                            // NativeExcel worksheets are indexed from 1, hence i + 1.
                            int xlRowCount = excel1.Worksheets[i + 1].UsedRange.Rows.Count;
                            int xlColumnCount = excel1.Worksheets[i + 1].UsedRange.Columns.Count;

                            xlsTable = excel1.Worksheets[i + 1].UsedRange[1, 1, xlRowCount, xlColumnCount].GetDataTable(true, true);
                            if (ds.Tables.Count > 0 && ds.Tables[xlsTable.TableName] != null)
                            {
                                xlsTable.TableName = xlsTable.TableName + "_" + random.Next(1000, 9999).ToString();
                            }
                            ds.Tables.Add(xlsTable.Copy());
                        }
                    }
                }
            }


            // When no file was found, ds has no tables and an empty table is returned.
            if (ds.Tables.Count == 0)
            {
                return new DataTable("TblGrid");
            }
            // Only the first sheet is converted; any other sheets read above are not used.
            DataTable xlsData= ds.Tables[0];
            // Rows before the header marker are deleted, and rn-- keeps the index on the row that
            // moves up. If no row has the marker, every row is removed.
            for (int rn = 0; rn < xlsData.Rows.Count; rn++)
            {
                var dr = xlsData.Rows[rn];
                if (dr[0].ToString() != "File Name *") {
                    xlsData.Rows.Remove(dr);
                    rn--;
                } else {
                    for (int i = 0; i < xlsData.Columns.Count; i++)
                    {
                        // A blank header cell removes its column, and i-- re-checks the column
                        // that shifts into its place. E.g. headers "File Name *", "", "Pan" leave
                        // two columns, the second named "Pan".
                        if (string.IsNullOrEmpty(dr[i].ToString())) { xlsData.Columns.RemoveAt(i--); }
                        else { xlsData.Columns[i].ColumnName = dr[i].ToString(); }
                    }
                    // The header row itself is removed, and break leaves the data rows below it
                    // untouched.
                    xlsData.Rows.Remove(dr);
                    break;
                }
            }
            if (xlsData != null)
            {
                xlsData.Columns.Add("codeno");
                xlsData.Columns.Add("IdName");
                for (int rn = 0; rn < xlsData.Rows.Count; rn++)
                {
                    var dr = xlsData.Rows[rn];

                    // codeno is the PAN when present, otherwise a random six-digit number. IdName
                    // always copies codeno.
                    if (string.IsNullOrEmpty(dr["Pan"].ToString()))
                    {
                        dr["codeno"] = random.Next(100000, 999999);
                    }
                    else { dr["codeno"] = dr["Pan"].ToString(); }
                    dr["IdName"] = dr["codeno"].ToString();

                    // E.g. "2019-2020" becomes "2019"; values shorter than four characters are
                    // kept as they are.
                    string s = dr["Financial Year (yyyy-yyyy) *"].ToString();
                    if (s.Length >= 4)
                    {
                        s = s.Substring(0, 4);
                    }
                    dr["Financial Year (yyyy-yyyy) *"] = s;
                }
            }
            // The header row must contain these exact texts, including the " *" suffixes. A
            // missing one makes the column lookup return null, and the rename throws.
            xlsData.Columns["Assessee Name *"].ColumnName = "Name";
            xlsData.Columns["status *"].ColumnName = "status";
            xlsData.Columns["Financial Year (yyyy-yyyy) *"].ColumnName = "AssYear";
            xlsData.Columns["Password"].ColumnName = "ITDPassword";

            xlsData.TableName = "TblGrid";

            return xlsData;
        }

        
    }

}
