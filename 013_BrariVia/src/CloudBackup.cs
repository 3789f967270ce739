/*
 * Picks which SQL Server databases to back up, backs each one up into a staging folder under the
 * application path, and then packs that folder into one password-protected archive with the 7za
 * executable. If 7za fails, it falls back to a SharpZipLib-based zip. `setupBackupDbList` fills
 * the shared `dbList` field with one row per database, where a `Tick` value of 1 marks it as
 * selected. `Start` must run it first, then narrows the selection, runs the backups and integrity
 * checks, and builds the compact `Detail` summary before compressing. Static helpers append to the
 * shared `cloud-backup.txt` log, read the same summary back out of an archive, trim the log, and
 * prune files in cloud storage against retention settings that rely on the archive names `Run7za`
 * produces.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using CalriMex.BackupRestore;
using ICSharpCode.SharpZipLib.Zip;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ICSharpCode.SharpZipLib.Core;
using System.Net;
using DBBackupRestore;

namespace BrariVia
{
    /// <summary>
    /// One instance holds the working database list between `setupBackupDbList` and `Start`, so
    /// `Start` is the only public entry point that uses that list; the other public members are
    /// static or independent.
    /// </summary>
    public class CloudBackup
    {
        #region Class Variable
        /// <summary>
        /// Shared reflection helper, used to reach CalriMex types by name.
        /// </summary>
        Pridedor_Reflection coRef = new Pridedor_Reflection();
        /// <summary>
        /// Receives the rows returned by the stored procedure in `setupBackupDbList`; only its
        /// first table is read afterwards.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Working list of databases with columns such as `SoftId`, `Year`, `DataBaseNm`, `DbId`,
        /// `Value` and `Tick`. It is replaced by new tables from `DataView.ToTable` several times,
        /// so a reference taken earlier no longer points at the live list.
        /// </summary>
        DataTable dbList = new DataTable();
        #endregion Class Variable

        #region Properties
        /// <summary>
        /// Read from the app settings on every access; the key must exist and hold text that
        /// `Convert.ToBoolean` accepts, such as "true" or "false".
        /// </summary>
        bool bIntegratedSecurity { get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString()); } }
        string sServerName { get { return ConfigurationManager.AppSettings["DBServer"].ToString(); } }
        string sUserId { get { return ConfigurationManager.AppSettings["UID"].ToString(); } }
        /// <summary>
        /// Used only when integrated security is off, together with the user id, to build SQL
        /// logins for the backup connections and the `Backup` object.
        /// </summary>
        string sPassword { get { return ConfigurationManager.AppSettings["BELVANEX"].ToString(); } }
        #endregion Properties

        /// <summary>
        /// Staging root for the per-database backups; each database gets a subfolder named after
        /// it, and `Run7za` archives everything under this folder.
        /// </summary>
        private string backup_path
        {
            get
            {
                // The folder is created on demand at every read, so callers never need to check
                // for it first.
                string folder = Path.Combine(Program.AppPath, "Database\\AutoBackup\\Temp");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// Builds `dbList` in three stages. It reads the candidate databases from a stored
        /// procedure and decides `Tick` per row from settings and the licence file. It then adds
        /// the current database and the shared common databases, always ticked. If any step of the
        /// first stage throws, the list comes from `setupBackupDbList_v2` instead, with every row
        /// unticked.
        /// </summary>
        private void setupBackupDbList(string Identifier)
        {
            try
            {
                // Connects to the CalriMex catalog with either Windows authentication or the
                // configured login; pooling is off, so the connection is really closed when the
                // using block ends.
                using (SqlConnection con = new SqlConnection("Initial Catalog=CalriMex; Data Source=" + sServerName + ";" + (bIntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sUserId + "; password=" + sPassword + ";") + "pooling=false"))
                {
                    con.Open();
                    // The `FillSwList_W` query of `UspBackupRestore` must return columns named
                    // `SoftId`, `Year`, `DataBaseNm` and the others read below; a missing column
                    // throws and sends control to the fallback list.
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("UspBackupRestore") { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@QryType", "FillSwList_W") }, Connection = con });
                    da.Fill(ds);
                    con.Close();
                }
                dbList = ds.Tables[0];
                // Adding `Tick` fails if the procedure already returns a column of that name,
                // which also ends in the fallback list.
                dbList.Columns.Add("Tick", typeof(int));

                int Cnt = 0;
                // `Cnt` equal to 1 means "select every database"; if the setup values cannot be
                // read, the flag is set and `Cnt` is forced to 1, so a settings failure selects
                // everything rather than nothing.
                bool BackupSettingIndex_ERROR = false;
                string BackupSettingVATApp = string.Empty;
                try
                {
                    Cnt = DBBackupRestore.CalriMexSetup.BackupSettingIndex;
                    BackupSettingVATApp = DBBackupRestore.CalriMexSetup.BackupSettingVATApp;
                }
                catch { BackupSettingIndex_ERROR = true; Cnt = 1; BackupSettingVATApp = string.Empty; }

                // When the setup values were read, the `SoftwareList` flag for this run type can
                // still force full selection and clear the VAT selection string. "weekly" and
                // "full" share one flag; other identifiers leave `Cnt` as read.
                if (BackupSettingIndex_ERROR == false)
                {
                    if (Identifier == "weekly" || Identifier == "full")
                    {
                        if (CloudBackupSettings.SoftwareList_full == 1)
                        {
                            Cnt = 1;
                            BackupSettingVATApp = string.Empty;
                        }
                    }
                    else if (Identifier == "daily")
                    {
                        if (CloudBackupSettings.SoftwareList_daily == 1)
                        {
                            Cnt = 1;
                            BackupSettingVATApp = string.Empty;
                        }
                    }
                }

                // First early path: with `Cnt` at 1 every row is ticked and the licence file is
                // not consulted.
                if (Cnt == 1)
                {
                    foreach (DataRow item in dbList.Rows)
                    {
                        item["Tick"] = 1;
                    }
                }
                else
                {
                    // The licence file is looked up beside the running assembly, not under
                    // `Program.AppPath`, and the backslash is added because the name is appended
                    // by plain concatenation.
                    string Appstartup = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    if (!Appstartup.EndsWith("\\"))
                        Appstartup += "\\";
                    DataView _dv = null;
                    // A readable licence file gives a view of licensed software ids. A missing
                    // file unticks every row. A file that exists but cannot be read falls back to
                    // ticking every row through `Cnt` = 1.
                    if (File.Exists(Appstartup + "LicenceKeys.xml"))
                    {
                        try
                        {
                            _dv = DBBackupRestore.CalriMexSetup.ReadLicenceKeysXml(Appstartup + "LicenceKeys.xml").DefaultView;
                        }
                        catch { //Unable to Read LKP File
                            Cnt = 1;
                        }
                    }
                    else
                    {
                        foreach (DataRow item in dbList.Rows)
                        {
                            item["Tick"] = 0;
                        }
                    }

                    if (Cnt == 1)
                    {
                        foreach (DataRow item in dbList.Rows)
                        {
                            item["Tick"] = 1;
                        }
                    }
                    else if (_dv != null)
                    {
                        foreach (DataRow rowlist in dbList.Rows)
                        {
                            // Ids 61, 62 and 63 are checked against licence id 6. Each is then
                            // kept only if the VAT setting string contains its last digit; for
                            // example, with id 62 licensed and a setting of "13", the row is
                            // unticked because "2" is absent.
                            int Softid = Convert.ToInt16(rowlist["SoftId"]);
                            if (Softid == 61 || Softid == 62 || Softid == 63) Softid = 6;

                            // The filter assumes the licence view has a numeric `SoftwareId`
                            // column; it is cleared after every row so the next lookup starts from
                            // the full view.
                            _dv.RowFilter = "SoftwareId = " + Softid.ToString();
                            if (Softid == 6 && _dv.Count > 0)
                            {
                                if ((Convert.ToInt16(rowlist["SoftId"]) == 61 && BackupSettingVATApp.Contains("1")) ||
                                    (Convert.ToInt16(rowlist["SoftId"]) == 62 && BackupSettingVATApp.Contains("2")) ||
                                    (Convert.ToInt16(rowlist["SoftId"]) == 63 && BackupSettingVATApp.Contains("3")))
                                {
                                    rowlist["Tick"] = 1;
                                }
                                else
                                {
                                    rowlist["Tick"] = 0;
                                }
                            }
                            else
                            {
                                // Any other id is ticked exactly when the licence view has at
                                // least one row for it.
                                if (_dv.Count > 0)
                                {
                                    rowlist["Tick"] = 1;
                                }
                                else
                                {
                                    rowlist["Tick"] = 0;
                                }
                            }
                            _dv.RowFilter = "";
                        }
                    }
                }

                // setting Tick Nos 
                DataView dv = dbList.DefaultView;
                // Whenever any `SoftId` 16 row exists, every `SoftId` 21 row is ticked, overriding
                // the licence result for those rows.
                dv.RowFilter = "SoftId = 16";
                if (dv.Count > 0)
                {
                    foreach (DataRow xDr in dbList.Select("SoftId = 21"))
                    {
                        xDr["Tick"] = 1;
                    }
                }
                dv.RowFilter = "";
                // Daily runs keep only the newest `LatestYears_daily` years of each software. For
                // example, with a limit of 2 and rows for years Y, Y-1 and Y-2, sorting by `Year`
                // descending puts Y-2 at index 2, which gets unticked. Rows with a null `Year` are
                // not touched.
                if (Identifier == "daily")
                {
                    int year_to_keep = CloudBackupSettings.LatestYears_daily;
                    // The distinct `SoftId` table is built once before the loop while the filter
                    // is empty, so changing `dv.RowFilter` inside the loop does not change which
                    // ids are visited.
                    foreach (DataRow xDr in dv.ToTable(true, new string[] { "SoftId" }).Rows)
                    {
                        dv.RowFilter = "SoftId = " + xDr["softid"]?.ToString() + " And Year Is Not Null";
                        dv.Sort = "Year Desc";
                        if (dv.Count > year_to_keep)
                        {
                            // Changing `Tick` does not reorder the view, because the sort is on
                            // `Year`; the indexes stay stable while the loop writes.
                            for (int i = year_to_keep; i < dv.Count; i++)
                            {
                                dv[i]["Tick"] = 0;
                            }
                        }
                    }
                }

                //exclude database softid=4
                dv.RowFilter = "SoftId = 4";
                // `SoftId` 4 is unticked after all other rules, so neither the licence nor the
                // settings can select it here.
                for (int i = 0; i < dv.Count; i++)
                {
                    dv[i]["Tick"] = 0;
                }

                dv.RowFilter = "";
                dv.Sort = "SoftId, Year";
                // The final list is a sorted copy that still holds unticked rows; the copy becomes
                // the new `dbList`, and the original view is left behind.
                dbList = dv.ToTable();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above replaces the list with one built from the
                // server's database names, where every row starts unticked; the additions below
                // still run in either case.
                dbList = setupBackupDbList_v2(ex);
            }

            // Backup current database
            string CurDBName = (coRef.RunStatic("CalriMex.DBConnect", "GetDbName", null, null) ?? "").ToString();
            int CurDbId = 0;
            // `GetDatabaseId` is called with a string argument; an unparsable or null result
            // leaves the id at 0, and only a non-zero id adds the row.
            int.TryParse((coRef.Run("CalriMex.Function.GF", "GetDatabaseId", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { CurDBName }) ?? "").ToString(), out CurDbId);
            if (CurDbId != 0)
            {
                DataRow drNewRow = dbList.NewRow();
                drNewRow["SoftwareName"] = CurDBName;
                drNewRow["SoftId"] = "0";
                drNewRow["Year"] = "0";
                drNewRow["DataBaseNm"] = CurDBName;
                drNewRow["DbId"] = CurDbId;
                // `Value` follows the same "SoftId~name~Year" pattern that `getSoftwareInfo`
                // produces, here with `SoftId` 0 and `Year` 0.
                drNewRow["Value"] = "0~" + CurDBName + "~0";
                drNewRow["Tick"] = "1";
                dbList.Rows.Add(drNewRow);
                dbList.AcceptChanges();
            }

            // Backup CommonDB
            commonDataFunctions CDF = new commonDataFunctions();
            // Common databases are looked up by these ids. Id 17 is appended only when the list
            // has no `SoftId` 17 row; otherwise the first existing 17 row is simply ticked, so id
            // 17 is never added a second time.
            int[] commonDBSofid = new int[] { 99, 15, 14 };
            if (dbList.Select("[SoftId]=17").Length == 0)
            {
                Array.Resize<int>(ref commonDBSofid, commonDBSofid.Length + 1);
                commonDBSofid[commonDBSofid.Length - 1] = 17;
            }
            else
            {
                // Only the first matching row is ticked; any further `SoftId` 17 rows keep their
                // earlier `Tick`.
                dbList.Select("[SoftId]=17")[0]["Tick"] = "1";
                dbList.AcceptChanges();
            }

            foreach (int SoftId in commonDBSofid)
            {
                // An empty common-database name or a database id of 0 skips that id silently, so
                // the list may end up with fewer common rows than ids in the array.
                string CommonDBName = CDF.GetCommonDatabaseName(SoftId);
                if (!string.IsNullOrEmpty(CommonDBName))
                {
                    int CommonDBId = 0;
                    int.TryParse((coRef.Run("CalriMex.Function.GF", "GetDatabaseId", new object[] { 0 }, new Type[] { typeof(string) }, new object[] { CommonDBName }) ?? "").ToString(), out CommonDBId);
                    if (CommonDBId != 0)
                    {
                        DataRow drNewRow = dbList.NewRow();
                        drNewRow["SoftwareName"] = CommonDBName;
                        drNewRow["SoftId"] = SoftId;
                        drNewRow["Year"] = "0";
                        drNewRow["DataBaseNm"] = CommonDBName;
                        drNewRow["DbId"] = CommonDBId;
                        drNewRow["Value"] = SoftId.ToString() + "~" + CommonDBName + "~0";
                        drNewRow["Tick"] = "1";
                        dbList.Rows.Add(drNewRow);
                        dbList.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Fallback list built directly from the server's catalog. It keeps only names that
        /// `getSoftwareInfo` recognises, fills the same columns the main list uses with `Tick` 0,
        /// and returns the rows sorted by `SoftId`.
        /// </summary>
        private DataTable setupBackupDbList_v2(Exception ex)
        {
            DataTable dt = new DataTable();
            // Connects to master because the query reads `sys.databases`, which lists every
            // database on the server.
            using (SqlConnection con = new SqlConnection("Initial Catalog=Master; Data Source=" + sServerName + ";" + (bIntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sUserId + "; password=" + sPassword + ";") + "pooling=false"))
            {
                con.Open();
                // System and session databases are excluded by name; `db_id(name)` supplies the id
                // later written to `DbId`.
                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("select name, db_id(name) as Id from sys.databases where name not in('ASPState','master','model','msdb','tempdb','eventslogdb') order by name", con) { CommandType = CommandType.Text });
                da.Fill(dt);
                con.Close();
            }

            dt.Columns.Add("SoftwareName", typeof(string));
            dt.Columns.Add("SoftId", typeof(int));
            dt.Columns.Add("Year", typeof(int));
            dt.Columns.Add("DatabaseNm", typeof(string));
            dt.Columns.Add("DbId", typeof(int));
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("MarkDel", typeof(string));
            dt.Columns.Add("Tick", typeof(int));

            foreach(DataRow dr in dt.Rows)
            {
                // `getSoftwareInfo` returns either five fields or an empty array, so any length
                // other than 5 marks an unknown database for removal.
                string[] info = getSoftwareInfo(dr["name"]?.ToString() ?? "");
                if(info.Length != 5)
                {
                    dr["MarkDel"] = "Y";
                    continue;
                }
                dr["MarkDel"] = "N";
                dr["SoftwareName"] = info[0];
                // `Year` stays null for databases whose names carry no two-digit year.
                if (!string.IsNullOrEmpty(info[1]))
                    dr["Year"] = info[1];
                dr["Tick"] = 0;
                dr["Value"] = info[2];
                dr["SoftId"] = int.Parse(info[3]);
                dr["DatabaseNm"] = info[4];
                // `DbId` is copied from the `Id` column returned by the query.
                dr["DbId"] = int.Parse(dr["Id"]?.ToString() ?? "");
            }
            dt.AcceptChanges();

            DataView dv = dt.DefaultView;
            dv.RowFilter = "MarkDel = 'N'";
            // Drops the rows marked "Y" by copying only the "N" rows into a new table.
            dt = dv.ToTable();

            DataView dv2 = dt.DefaultView;
            // The second view belongs to the filtered copy, so sorting it does not bring back the
            // removed rows.
            dv2.Sort = "SoftId";
            return dv2.ToTable();
        }

        /// <summary>
        /// Maps a database name to { display name, year, Value string, SoftId, name }. Names ending
        /// in two digits are matched by their prefix, and the digits become 2000 plus that number;
        /// other names are matched whole. For example, "CompuGST07" gives { "CompuGST", "2007",
        /// "16~CompuGST07~2007", "16", "CompuGST07" }. An unrecognised name yields an empty array.
        /// </summary>
        private string[] getSoftwareInfo(string DbName)
        {
            string[] result = new string[] { };
            // The name needs at least two characters for this `Substring` to succeed.
            string last2chr = DbName.Substring(DbName.Length - 2);
            int year;
            if (int.TryParse(last2chr, out year))
            {
                // Prefix matching ignores case, but the original name, with its case, is what goes
                // into the result.
                switch (DbName.Substring(0, DbName.Length - 2).ToLower())
                {
                    case "compugst": result = new string[5] { "CompuGST", (2000 + year).ToString(), string.Format("16~{0}~" + (2000 + year).ToString(), DbName), "16", DbName }; break;
                    case "cyravel": result = new string[5] { "CyraVel", (2000 + year).ToString(), string.Format("1~{0}~" + (2000 + year).ToString(), DbName), "1", DbName }; break;
                    case "computds": result = new string[5] { "CompuTds", (2000 + year).ToString(), string.Format("2~{0}~" + (2000 + year).ToString(), DbName), "2", DbName }; break;
                    case "quarevex": result = new string[5] { "QuareVex", (2000 + year).ToString(), string.Format("3~{0}~" + (2000 + year).ToString(), DbName), "3", DbName }; break;
                    case "compufbt": result = new string[5] { "CompuFbt", (2000 + year).ToString(), string.Format("4~{0}~" + (2000 + year).ToString(), DbName), "4", DbName }; break;
                    case "compuserve": result = new string[5] { "CompuServe", (2000 + year).ToString(), string.Format("5~{0}~" + (2000 + year).ToString(), DbName), "5", DbName }; break;
                    case "compuxbrl": result = new string[5] { "CompuXBRL", (2000 + year).ToString(), string.Format("10~{0}~" + (2000 + year).ToString(), DbName), "10", DbName }; break;
                    case "cyletec_raj": result = new string[5] { "CyleTec (Rajasthan)", (2000 + year).ToString(), string.Format("61~{0}~" + (2000 + year).ToString(), DbName), "61", DbName }; break;
                    case "cyletec_up": result = new string[5] { "CyleTec (Uttar Pradesh)", (2000 + year).ToString(), string.Format("62~{0}~" + (2000 + year).ToString(), DbName), "62", DbName }; break;
                    case "cyletec_mp": result = new string[5] { "CyleTec (Madhya Pradesh)", (2000 + year).ToString(), string.Format("63~{0}~" + (2000 + year).ToString(), DbName), "63", DbName }; break;
                }
            }
            else
            {
                // Names without a numeric suffix have an empty year and use 0 as the year part of
                // `Value`.
                switch (DbName.ToLower())
                {
                    case "compuroc": result = new string[5] { "CompuRoc", string.Empty, string.Format("7~{0}~0", DbName), "7", DbName }; break;
                    case "compucma": result = new string[5] { "CompuCma", string.Empty, string.Format("8~{0}~0", DbName), "8", DbName }; break;
                    case "compuchk": result = new string[5] { "CompuChk", string.Empty, string.Format("9~{0}~0", DbName), "9", DbName }; break;
                    case "compupay": result = new string[5] { "CompuPay", string.Empty, string.Format("11~{0}~0", DbName), "11", DbName }; break;
                    case "compudms": result = new string[5] { "CompuDMS", string.Empty, string.Format("12~{0}~0", DbName), "12", DbName }; break;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs a whole backup: builds the list, narrows it for automatic runs, backs up and checks
        /// each ticked database, and builds `Detail` as "SoftId:yy-yy$SoftId:yy". It then
        /// compresses the staging folder. It returns true only when compression exits with 0 and
        /// throws when any database backup reports an error.
        /// </summary>
        public bool Start(string Identifier, out string BackupPath, out string Detail)
        {
            BackupPath = null;
            Detail = null;

            log("setting backup list");
            // Must run first, since every later step reads the `dbList` it builds.
            setupBackupDbList(Identifier);


            // `intYear` holds `Year` as an int so the views can sort numerically; a null or
            // non-numeric `Year` becomes 0.
            dbList.Columns.Add("intYear", typeof(int));
            dbList.AcceptChanges();
            foreach (DataRow dr in dbList.Rows)
            {
                int iy = 0;
                int.TryParse(dr["Year"]?.ToString() ?? "", out iy);
                dr["intYear"] = iy;
            }
            dbList.AcceptChanges();


            DataView dlv = dbList.DefaultView;
            // Automatic local full backups trim older years unless today is the configured full
            // day. `BackupSettingIndex_Cnt` 1–6 means Monday to Saturday and 8 means today. Any
            // other value leaves `day1` null, so no years are trimmed.
            if (Identifier == "local-full" && Program.IsAutoBackup)
            {
                string day1 = null;
                object o1 = coRef.GetStaticProperty("CalriMex.CoSettings", "BackupSettingIndex_Cnt");
                int index = 0;
                int.TryParse((o1 ?? "").ToString(), out index);
                // The comparison uses the three-letter day name from the current culture's "ddd"
                // format, so `day1` only matches on cultures whose abbreviations equal these
                // English ones.
                switch (index)
                {
                    case 1: day1 = "Mon"; break;
                    case 2: day1 = "Tue"; break;
                    case 3: day1 = "Wed"; break;
                    case 4: day1 = "Thu"; break;
                    case 5: day1 = "Fri"; break;
                    case 6: day1 = "Sat"; break;
                    case 8: day1 = DateTime.Now.ToString("ddd"); break;
                }

                if (!string.IsNullOrEmpty(day1))
                {
                    // Off the full day, each software keeps its two newest years and `SoftId` 16
                    // keeps three. For example, `SoftId` 1 with years Y, Y-1 and Y-2 loses Y-2.
                    if (DateTime.Now.ToString("ddd") != day1)
                    {
                        // The distinct `SoftId` list is built before the filter changes, so every
                        // software present in the list is visited.
                        foreach (DataRow dr in dlv.ToTable(true, new string[] { "SoftId" }).Rows)
                        {
                            dlv.RowFilter = "SoftId = " + dr["SoftId"]?.ToString();
                            dlv.Sort = "[intYear] Desc";
                            int i = 2;
                            // The loop starts at the first index to drop: index 2 normally, or 3
                            // for `SoftId` 16.
                            if (Convert.ToInt16(dr["SoftId"]) == 16) i = 3;
                            for (; i < dlv.Count; i++)
                            {
                                dlv[i]["Tick"] = 0;
                            }
                        }
                        dbList.AcceptChanges();
                    }
                }

                // excluding database softid=4 permanently
                dlv.RowFilter = "SoftId = 4";
                // As in `setupBackupDbList`, `SoftId` 4 is unticked again for automatic local full
                // runs, after the year trimming.
                for (int i = 0; i < dlv.Count; i++)
                {
                    dlv[i]["Tick"] = 0;
                }
                dbList.AcceptChanges();
            }
            else if (Identifier == "daily" && Program.IsAutoBackup)
            {
                // Automatic daily runs tick the three newest `SoftId` 16 years; with fewer than
                // three rows the loop does not run at all, so nothing is changed.
                dlv.RowFilter = "SoftId = 16";
                dlv.Sort = "[intYear] Desc";
                // The `dlv.Count >= 3` check is re-evaluated on every pass, but it cannot change,
                // because `Tick` is not part of the filter.
                for (uint i = 0; i < 3 && dlv.Count >= 3; i++)
                {
                    dlv[(int)i]["Tick"] = 1;
                }
                dbList.AcceptChanges();
            }

            dlv = dbList.DefaultView;
            dlv.RowFilter = "Tick = 1";
            // One entry per distinct `SoftId` among the ticked rows; these become the keys of
            // `softYear`, so each ticked row found later has a key ready.
            DataTable dtSelected = dlv.ToTable(true, new string[] { "SoftId" });

            // `dbcc` is keyed "SoftId-intYear"; two ticked rows sharing both values would make the
            // later `Add` throw.
            Dictionary<string, bool> dbcc = new Dictionary<string, bool>();
            Dictionary<string, string[]> softYear = new Dictionary<string, string[]>();
            Dictionary<string, string> DbErrors = new Dictionary<string, string>();
            foreach (DataRow dr in dtSelected.Rows)
            {
                // Each `SoftId` starts with an empty year array, which grows as its databases are
                // backed up.
                softYear.Add(dr["SoftId"].ToString(), new string[] { });
            }



            bool withOldBcp = false;
            // Daily runs delete staging folders of unticked databases, because `Run7za` archives
            // the whole Temp folder and would otherwise include leftovers from earlier runs.
            if (Identifier == "daily")
            {
                // Delete remaining old backup files
                string bkpdbpath = Path.Combine(Program.AppPath, "Database\\AutoBackup");
                bkpdbpath = Path.Combine(bkpdbpath, "Temp");
                if (Directory.Exists(bkpdbpath))
                {
                    foreach (DataRow dr in dbList.Rows)
                    {
                        if (dr["Tick"].ToString() == "0")
                        {
                            string dbname = dr["DataBaseNm"].ToString();
                            // Folders are named by `DataBaseNm`, matching the `TempPath` built in
                            // the backup loop below.
                            if (Directory.Exists(Path.Combine(bkpdbpath, dbname)))
                            {
                                Directory.Delete(Path.Combine(bkpdbpath, dbname), true);
                            }
                        }
                    }
                }
            }







            // The `Backup` object gets the same server and credentials as the list queries; the
            // handlers attached below are empty.
            Backup backupObject = new Backup(sServerName, sUserId, sPassword, bIntegratedSecurity);
            backupObject.OnStart += new CalriMex.BackupRestore.BackupRestore.Start(backupObject_OnStart);
            backupObject.OnFinish += new CalriMex.BackupRestore.BackupRestore.Finish(backupObject_OnFinish);
            backupObject.OnError += new CalriMex.BackupRestore.BackupRestore.Error(backupObject_OnError);
            backupObject.OnCancel += new CalriMex.BackupRestore.BackupRestore.Cancel(backupObject_OnCancel);
            backupObject.OnStatusChange += new CalriMex.BackupRestore.BackupRestore.StatusChange(backupObject_OnStatusChange);
            backupObject.OnProgressChange += new CalriMex.BackupRestore.BackupRestore.ProgressChange(backupObject_OnProgressChange);

            // These settings apply to every database backed up by this one object; `lcpBool` is
            // overwritten for each database below.
            backupObject.MaxFileSize = 10;
            backupObject.lcpBool = withOldBcp;
            backupObject.ApplicationStartupPath = Program.AppPath;

            ClsDbBackup clsDbBackup = new ClsDbBackup();

            foreach (DataRow dr in dbList.Rows)
            {
                if (dr["Tick"].ToString() == "0")
                    continue;

                string TempPath = Path.Combine(backup_path, dr["DataBaseNm"]?.ToString() ?? "");
                // `lcpBool` is set per database to whether its staging folder already exists from
                // a previous run.
                backupObject.lcpBool = Directory.Exists(TempPath);

                // Start BackUp of Database
                string db = dr["DataBaseNm"]?.ToString() ?? "";
                log(db);
                try
                {
                    // `intYear` 0 is passed for databases without a year; all backups write under
                    // the same staging root.
                    backupObject.StartBackup(int.Parse(dr["SoftId"].ToString()), dr["DataBaseNm"].ToString(), int.Parse(dr["intYear"].ToString()), backup_path);
                    // Backup errors are collected rather than thrown, so the remaining databases
                    // are still attempted before the run fails.
                    if (backupObject.HasError)
                    {
                        DbErrors.Add(db, backupObject.BackupError);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from `StartBackup` itself is recorded under "Bcp.exe", the
                    // object is disposed, and the run stops without compressing anything.
                    CloudBackupErrorHandler.set_error("Bcp.exe", 0, ex.Message);
                    backupObject.Dispose();
                    throw ex;
                }

                // Filling into softyear
                string key = dr["SoftId"].ToString();
                string value = dr["intYear"].ToString();
                string[] strings = softYear[key];
                Array.Resize<string>(ref strings, strings.Length + 1);
                strings[strings.Length - 1] = value;
                softYear[key] = strings;

                // DBCC-Command
                bool b = true;
                try
                {
                    b = clsDbBackup.ExecDBCC_CheckDB(dr["DataBaseNm"]?.ToString() ?? "") == "OK";
                }
                catch
                {
                    b = true;
                }

                // Filling Dictionary as a result of DBCC
                dbcc.Add(key + "-" + value, b);
            }
            backupObject.Dispose();

            // With any collected error, an HTML-formatted list goes to the error handler, and the
            // thrown message lists only database names, so no archive is made.
            if (DbErrors.Count > 0)
            {
                string errors = string.Empty;
                foreach (string db in DbErrors.Keys)
                {
                    errors += string.Format("Database: {0}<br/>Error: {1}<br/><hr/>", db, DbErrors[db]);
                }
                CloudBackupErrorHandler.set_error("Bcp.exe", 0, errors);

                // The same `errors` variable is reused for the short, space-separated message.
                errors = "Error Database : ";
                foreach (string db in DbErrors.Keys)
                {
                    errors += string.Format("{0} ", db);
                }
                throw new Exception(errors);
            }

            // Forming Detail
            foreach (string key in softYear.Keys)
            {
                // `Detail` starts as null, and concatenation treats that null as empty. For
                // example, years "2007" and "2008" for `SoftId` 1, with 2008 failing the check,
                // give "1:07-08e", and a second id 0 with year "0" makes the whole value
                // "1:07-08e$0:0".
                Detail += key + ":";
                foreach (string y in softYear[key])
                {
                    // Only four-character years are cut to their last two digits; "0" stays as it
                    // is.
                    string ay = y.Length == 4 ? y.Substring(2, 2) : y;
                    // A missing check result counts as passed, so only a recorded failure adds the
                    // "e" marker.
                    bool b = dbcc.ContainsKey(key + "-" + y) ? dbcc[key + "-" + y] : true;
                    if (b == false)
                        Detail += ay + "e-";
                    else
                        Detail += ay + "-";
                }
                if (Detail.EndsWith("-"))
                    Detail = Detail.Substring(0, Detail.Length - 1);
                Detail += "$";
            }
            // The null check covers the case where no database was ticked and the loop never
            // assigned `Detail`.
            if (Detail != null && Detail.EndsWith("$"))
                Detail = Detail.Substring(0, Detail.Length - 1);



            // Zipping Data
            int exitCode = 0;
            try
            {
                log("compression start");
                // A compression exception returns false but leaves `BackupPath` null; a non-zero
                // exit code returns false with the path still set.
                BackupPath = Run7za(Identifier, out exitCode);
                log("compression complete");
            }
            catch (Exception ex)
            {
                log("compression failed");
                log("error# " + ex.Message);
                return false;
            }

            if (exitCode != 0)
            {
                log("7z.exe exit code: " + exitCode.ToString());
            }
            return exitCode == 0;
        }

        /// <summary>
        /// Appends one time-stamped line to the given file and ignores every write failure.
        /// </summary>
        private void writeLog(string path, string content)
        {
            try
            {
                File.AppendAllText(path, DateTime.Now.ToString() + ": " + content + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// Sends a failure alert to the email stored in `tblMast_setup`, with every object reached
        /// through reflection. It returns early, after logging the reason, when the query reports
        /// an error or returns no row. The mobile number is only logged.
        /// </summary>
        public void SendCloudBackupErrorToClient()
        {
            Program.evtLog("Sending CloudBackup failure mail", EventLogEntryType.Information);
            string logfile = Path.Combine(Program.AppPath, "CloudBackupFailureMail.log");
            writeLog(logfile, "Sending CloudBackup failure mail");

            Pridedor_Reflection r = new Pridedor_Reflection();
            // `FillDataset` is called with a SQL string and a `CommandType`, chosen by the `Type`
            // array.
            DataSet ds = (DataSet)r.Run("CalriMex.CommFunctions.dataConnSQL", "FillDataset", new object[] { 0, 0 }, new Type[] { typeof(string), typeof(CommandType) }, new object[] { "Select cmsEmail, CmsMobile From dbo.tblMast_setup", CommandType.Text });
            // `LastError` is read right after the query, so a non-empty value from that query
            // stops the alert before any row is touched.
            string mailerror = r.GetObjectFieldValue<string>("LastError");
            if (!string.IsNullOrEmpty(mailerror))
            {
                writeLog(logfile, "error: " + mailerror);
                return;
            }

            DataRow drSetupVal = null;
            // Both a missing table and an empty table end here as null.
            try { drSetupVal = ds.Tables[0].Rows[0]; }
            catch { drSetupVal = null; }
            if (drSetupVal == null)
            {
                writeLog(logfile, "CMS Setting missing");
                return;
            }
            string email = drSetupVal["cmsEmail"]?.ToString() ?? "";
            string mobile = drSetupVal["CmsMobile"]?.ToString() ?? "";
            writeLog(logfile, ("Email: " + email));
            writeLog(logfile, ("Mobile: " + mobile));

            // An empty email skips sending; mail failures are logged, together with the inner
            // stack trace when there is one, and never rethrown.
            if (!string.IsNullOrEmpty(email))
            {
                try
                {
                    // The property assignments and `SendMail` below act on the object created
                    // here, so this call must come first.
                    r.CreateObject("CalriMex.CoMailer.MailManagement", null);

                    r.SetObjectPropertyValue("MailSubject", "CalriMex Online Cloudbackup Failure Alert");
                    r.SetObjectPropertyValue("MailBody", "Dear User,<br/><br/>CalriMex Online Cloudbackup is not processing (System Name: " + Environment.MachineName + ").<br/>Please call to call center to rectify error.<br/><br/><b>CyraVel</b>");
                    r.SetObjectPropertyValue("MailToAddress", email);

                    // The `Type` array selects the overload of `SendMail` that takes one string.
                    r.Run("SendMail", new Type[] { typeof(string) }, new object[] { email });
                }
                catch (Exception ex)
                {
                    writeLog(logfile, "Mailerror: " + ex.Message);
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.StackTrace))
                    {
                        writeLog(logfile, "Stack Trace: " + ex.InnerException.StackTrace);
                    }
                }
            }
        }

        #region Deprecated
        /// <summary>
        /// SharpZipLib alternative to `Run7za`: it writes every file under the staging root into a
        /// password-protected archive at level 9, names entries relative to that root, and returns
        /// the archive path.
        /// </summary>
        private string zip(out int exitCode)
        {
            exitCode = 0;
            // "hh" is the 12-hour clock, so runs twelve hours apart in the same minute and second
            // would produce the same name; the existing file is deleted first.
            string zipFileName = "cloud-backup-" + DateTime.Now.ToString("ddMMyy-hhmmss") + ".7z";
            string zipPath = Path.Combine(Program.AppPath, "Database\\AutoBackup\\" + zipFileName);

            if (File.Exists(zipPath))
            {
                File.SetAttributes(zipPath, FileAttributes.Normal);
                File.Delete(zipPath);
            }

            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipPath)))
            {
                zipStream.Password = "ZIP_PASSWORD_PLACEHOLDER";
                zipStream.SetLevel(9);
                // `folderOffset` strips the staging root plus its separator from each file path.
                // For example, a root of length L gives entries such as "dbname\file" starting at
                // index L+1.
                int folderOffset = backup_path.Length + (backup_path.EndsWith("\\") ? 0 : 1);

                try
                {
                    CompressFolder(backup_path, zipStream, folderOffset);
                    // Marks the stream as owning the file stream, so closing it in `finally` also
                    // closes the archive file.
                    zipStream.IsStreamOwner = true;
                }
                catch (Exception ex)
                {
                    exitCode = 2;
                    throw ex;
                }
                finally
                {
                    zipStream.Finish();
                    zipStream.Close();
                }
            }

            return zipPath;
        }

        /// <summary>
        /// Adds the files of a folder first and then recurses into its subfolders, passing the same
        /// offset so every entry name stays relative to the original root.
        /// </summary>
        private void CompressFolder(string path, ZipOutputStream zipStream, int folderOffset)
        {
            string[] files = Directory.GetFiles(path);

            foreach (string filename in files)
            {
                FileInfo fi = new FileInfo(filename);

                string entryName = filename.Substring(folderOffset); // Makes the name in zip based on the folder
                entryName = ZipEntry.CleanName(entryName); // Removes drive from name and fixes slash direction
                ZipEntry newEntry = new ZipEntry(entryName);

                newEntry.DateTime = fi.LastWriteTime; // Note the zip format stores 2 second granularity
                newEntry.Size = fi.Length;
                zipStream.PutNextEntry(newEntry);

                // Zip the file in buffered chunks
                // the "using" will close the stream even if an exception occurs
                byte[] buffer = new byte[4096];
                using (FileStream streamReader = File.OpenRead(filename))
                {
                    StreamUtils.Copy(streamReader, zipStream, buffer);
                }
                zipStream.CloseEntry();
            }
            // Recursion depth follows the folder depth under the staging root.
            string[] folders = Directory.GetDirectories(path);
            foreach (string folder in folders)
            {
                CompressFolder(folder, zipStream, folderOffset);
            }
        }
        #endregion Deprecated

        /// <summary>
        /// Compresses the staging folder with 7za and then adds a SUCCESS marker file as a separate
        /// step. If 7za fails, it builds a ".z.7z" zip with `CoZipper`, tests it, and adds the
        /// marker there. `exitCode` ends at 0 only when an archive holding the marker was produced,
        /// and the returned path names that archive.
        /// </summary>
        private string Run7za(string Identifier, out int exitCode)
        {
            exitCode = 0;
            // The name begins with the identifier, for example
            // "full-cloud-backup-ddMMyy-hhmmss.7z". `CleanCloud` matches the "full-cloud-backup-"
            // and "daily-cloud-backup" prefixes and the "ddMMyy" part, so the two must stay in
            // step.
            string zipFileName = Identifier + "-cloud-backup-" + DateTime.Now.ToString("ddMMyy-hhmmss") + ".7z";
            // Local full runs use one name per calendar day, so a second run on the same day
            // replaces the first archive.
            if (Identifier == "local-full") zipFileName = "AutoBackup_" + DateTime.Now.ToString("dd_MM_yyyy") + ".7z";

            string _7zaCLI = SevenZaZipperApplication._7za_exe;
            string zipPath = Path.Combine(Program.AppPath, "Database\\AutoBackup\\" + zipFileName);
            if (File.Exists(zipPath))
            {
                File.SetAttributes(zipPath, FileAttributes.Normal);
                File.Delete(zipPath);
            }


            // The archive password is the `uidHash` from `CloudActivities`;
            // `ReadDetailFromBackupFile` uses the same hash to open the archive again.
            string uid = new CloudActivities().uidHash;
            // Switches: a adds files, -r recurses, -ssw includes files still open for writing,
            // -mx=7 sets the level, -p sets the password and -y answers yes to prompts. Both paths
            // are relative to the working directory set to `Program.AppPath`.
            string exeParams = string.Format("a -r -ssw -mx=7 -p{0} -y \"Database\\AutoBackup\\{1}\" \".\\Database\\AutoBackup\\Temp\\*\"", uid, zipFileName);
            ProcessStartInfo info = new ProcessStartInfo(_7zaCLI, exeParams);
            info.WorkingDirectory = Program.AppPath;
            info.CreateNoWindow = true;
            info.UseShellExecute = false;

            Process p = new Process();
            p.StartInfo = info;
            p.Start();
            p.WaitForExit();
            exitCode = p.ExitCode;
            p.Close();


            // The marker is written into the temp folder and added to the archive only after the
            // data step, so an archive containing it got past the data stage.
            string success = Path.Combine(Path.GetTempPath(), "SUCCESS");
            File.WriteAllText(success, DateTime.Now.ToString());

            // Fallback path: a zip with a ".z.7z" suffix replaces the 7za archive. If its test
            // fails, `exitCode` stays non-zero and `zipPath` still names the 7za archive.
            if (exitCode != 0)
            {
                log("7za.exe - exitCode: " + exitCode.ToString());

                string bkpdbpath = Path.Combine(Program.AppPath, "Database\\AutoBackup\\Temp");
                string zippath = Path.Combine(Program.AppPath, "Database\\AutoBackup");
                // The ".z.7z" suffix is what `FindEntry` and `ReadDetailFromBackupFile` check to
                // choose `ZipFile` instead of 7za.
                string newzipName = Path.GetFileNameWithoutExtension(zipFileName) + ".z.7z";
                ZipUnzipFileFolder.CoZipper z = new ZipUnzipFileFolder.CoZipper(new DirectoryInfo(bkpdbpath), new DirectoryInfo(zippath), newzipName, uid, 9);
                // Zero-length files are left out of the fallback archive.
                z.ExcludeZeroLengthFiles = true;
                z.Start();

                string errorEntryName = null;
                Exception exception = null;
                // The test runs with the same password, and the failing entry and exception are
                // logged.
                bool b = ZipUnzipFileFolder.CoZipper.TestZipFile(Path.Combine(zippath, newzipName), uid, out errorEntryName, out exception);
                log("Testing ZipFile: " + b.ToString());
                log("Error Zip entry: " + errorEntryName);
                if (exception != null)
                    log("Exception: " + exception.Message);

                if (b)
                {
                    log("Attach success file");
                    zipPath = Path.Combine(zippath, newzipName);
                    z.AddFiles(zipPath, uid, 9, success);
                    exitCode = 0;
                    log("Attached~Ok");
                }
            }
            else
            {
                log("Attach success file");
                // Attach attempts are counted from 1. After the first try the count is 2, so a
                // failure allows exactly one retry, and the second attempt ends the loop at 3
                // whatever its result.
                int attach = 1;
                do
                {

                    exeParams = string.Format("a -ssw -mx=7 -p{0} -y \"Database\\AutoBackup\\{1}\" \"" + success + "\"", uid, zipFileName);
                    // The password is masked in the logged arguments when it is non-empty.
                    log("exeParams: " + (string.IsNullOrEmpty(uid) ? exeParams : exeParams.Replace(uid, "***")));
                    info = new ProcessStartInfo(_7zaCLI, exeParams);
                    info.WorkingDirectory = Program.AppPath;
                    info.CreateNoWindow = true;
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;

                    p = new Process();
                    p.StartInfo = info;
                    p.Start();
                    p.WaitForExit();

                    string consoleText = string.Empty;
                    using (var p_stdout = p.StandardOutput)
                    {
                        string line = string.Empty;
                        while ((line = p_stdout.ReadLine()) != null)
                        {
                            consoleText += string.Format("{0}{1}", line, Environment.NewLine);
                        }
                    }

                    exitCode = p.ExitCode;
                    p.Close();

                    ++attach;
                    log("Attach - exitCode: " + exitCode.ToString());
                    // After a failed attach, the marker is rewritten under `Program.AppPath` and
                    // `success` now points there, so the retry and the cleanup below use that
                    // path.
                    if (exitCode != 0)
                    {
                        log("ConsoleText: " + consoleText);
                        success = Path.Combine(Program.AppPath, "SUCCESS");
                        File.WriteAllText(success, DateTime.Now.ToString());
                    }
                } while (exitCode != 0 && attach <= 2);
            }

            // Removes the marker at whichever path `success` last held.
            File.SetAttributes(success, FileAttributes.Normal);
            File.Delete(success);
            if (exitCode != 0)
            {
                CloudBackupErrorHandler.set_error("7za.exe", exitCode, null);
            }

            return zipPath;
        }

        #region BackUp Object Events

        /// <summary>
        /// These handlers are only subscribed; progress, status, cancel, error, start and finish
        /// events from `Backup` trigger no action.
        /// </summary>
        private void backupObject_OnProgressChange(int ProgressPercentage, int MaxProgressPercentage)
        {
        }

        private void backupObject_OnStatusChange(object Sender, string Status)
        {
        }

        private void backupObject_OnCancel(object Sender)
        {
        }

        private void backupObject_OnError(object Sender, Exception e)
        {
        }

        private void backupObject_OnFinish(object Sender)
        {
        }

        private void backupObject_OnStart(object Sender)
        {
        }
        #endregion BackUp Object Events


        #region Additional
        /// <summary>
        /// Appends a time-stamped line to `cloud-backup.txt` under the application path and ignores
        /// any failure. `CleanLog` trims the same file.
        /// </summary>
        public static void log(string value)
        {
            try
            {
                value = DateTime.Now.ToString("ddMMyy hh:mm:ss tt") + " : " + value + Environment.NewLine;
                // The path is built by plain concatenation, so `Program.AppPath` is expected to
                // end without a separator.
                File.AppendAllText(Program.AppPath + "\\cloud-backup.txt", value);
            }
            catch { }
        }

        /// <summary>
        /// Reports an error to the upload service with an HTTP GET; the response body is read and
        /// discarded, and any failure, including a network error, is ignored.
        /// </summary>
        public static void ReportError(string content, string uid, string token)
        {
            try
            {
                // Only `content` is URL-escaped; `uid` and `token` go into the query as given.
                HttpWebRequest http = (HttpWebRequest)HttpWebRequest.Create(Program.BackupUploadUrl + "?action=reporterror&userid=" + uid + "&token=" + token + "&error=" + Uri.EscapeDataString(content));
                http.Method = "Get";
                using (Stream s = ((HttpWebResponse)http.GetResponse()).GetResponseStream())
                {
                    StreamReader reader = new StreamReader(s);
                    string s2 = reader.ReadToEnd();
                }
            }
            catch { }
        }

        /// <summary>
        /// Return only files, no directories. If directory does not exist, return empty array.
        /// </summary>
        /// <param name="directory">Path to directory</param>
        /// <param name="filters">File filters, for example "*.jpg". Each filter is searched separately.</param>
        /// <returns>Files in directory by filter</returns>
        public static string[] DirectoryGetFiles(string directory, SearchOption options, params string[] filters)
        {
            // Results are concatenated per filter, so a file matching two filters appears twice.
            ArrayList files = new ArrayList();

            if (Directory.Exists(directory))
            {
                foreach (string filter in filters)
                {
                    files.AddRange(Directory.GetFiles(directory, filter, options));
                }
            }

            return (string[])files.ToArray(typeof(string));
        }

        /// <summary>
        /// Checks whether an archive holds a named entry. ".z.7z" files are read with `ZipFile`,
        /// matching names without regard to case and without the password. Other archives are
        /// extracted into the temp folder by 7za. The result is true only when 7za exits with 0 and
        /// the file appears, and any extracted copy is deleted.
        /// </summary>
        public static bool FindEntry(string Zip, string Password, string entryName)
        {
            bool flag = false;
            // The ".z.7z" suffix check ignores case.
            if (Zip.ToLower().EndsWith(".z.7z"))
            {
                using (ZipFile z = new ZipFile(Zip))
                {
                    // `FindEntry` returns -1 when nothing matches.
                    flag = z.FindEntry(entryName, true) != -1 ? true : false;
                    z.Close();
                }
            }
            else
            {
                string folder = Path.GetTempPath();
                string _7za = SevenZaZipperApplication._7za_exe;
                string file = Path.Combine(folder, entryName);
                // Double quotes are stripped from the archive path and the entry name so they
                // cannot end the quoted arguments.
                string exeParams = string.Format("e \"{0}\" -o\"{1}\" \"{2}\" -r -y", Zip.Replace("\"", string.Empty), folder, entryName.Replace("\"", string.Empty));
                if (!string.IsNullOrEmpty(Password))
                {
                    // The placeholders are renumbered so the password is {1}; with no password,
                    // the -p switch is left out.
                    exeParams = string.Format("e \"{0}\" -o\"{2}\" \"{3}\" -r -p{1} -y", Zip.Replace("\"", string.Empty), Password, folder, entryName.Replace("\"", string.Empty));
                }

                ProcessStartInfo info = new ProcessStartInfo(_7za, exeParams);
                info.WorkingDirectory = Program.AppPath;
                info.CreateNoWindow = true;
                info.UseShellExecute = false;

                Process p = new Process();
                p.StartInfo = info;
                p.Start();
                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();


                // A stale copy of the entry left in the temp folder from earlier would also be
                // found here; any copy is removed afterwards.
                flag = exitCode == 0 && File.Exists(file);

                if (File.Exists(file))
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
            }
            return flag;
        }

        /// <summary>
        /// Rebuilds a `Detail` string from the `Backup.xml` entry of an archive in
        /// `Database\AutoBackup`. Each `SwName` is mapped to its `softid` and `year` through
        /// `tbl_co_AppDatabases`. The result uses the same "SoftId:yy-yy$…" layout as `Start` but
        /// carries no "e" markers, and it stays empty when the entry cannot be extracted.
        /// </summary>
        public static void ReadDetailFromBackupFile(string Backup, out string Detail)
        {
            // Initilization
            Detail = string.Empty;

            // Local Backup Zip
            string backup1 = Path.GetFileName(Backup);
            string folder = Path.GetTempPath();
            string _7za = SevenZaZipperApplication._7za_exe;
            // Only the file name of `Backup` is used; the archive is always looked up under the
            // application's AutoBackup folder.
            string _7z = Path.Combine(Program.AppPath, "Database\\AutoBackup\\" + backup1);
            string p = new CloudActivities().uidHash;
            string exeParams = string.Format("e \"{0}\" -o\"{2}\" Backup.xml -r -p{1} -y", _7z, p, folder);

            // ".z.7z" archives are read with `ZipFile`, and the extension check here is
            // case-sensitive, unlike in `FindEntry`.
            if (Backup.EndsWith(".z.7z"))
            {
                // A first, password-free open checks whether the entry exists; if it is missing,
                // the method returns with `Detail` empty.
                ZipFile z = new ZipFile(_7z);
                int i = z.FindEntry("Backup.xml", true);
                z.Close();
                if (i != -1)
                {
                    // The second open sets the password before reading the entry and copies it
                    // into the temp folder.
                    using (ZipFile z2 = new ZipFile(_7z))
                    {
                        z2.Password = p;
                        ZipEntry entry = z2.GetEntry("Backup.xml");
                        using (Stream input = z2.GetInputStream(entry))
                        {
                            using (FileStream outstream = File.Open(Path.Combine(folder, "Backup.xml"), FileMode.Create))
                            {
                                StreamUtils.Copy(input, outstream, new byte[1024]);
                                outstream.Close();
                            }
                        }
                    }
                }
                else return;
            }
            else
            {
                ProcessStartInfo info = new ProcessStartInfo(_7za, exeParams);
                info.WorkingDirectory = Program.AppPath;
                info.CreateNoWindow = true;
                info.UseShellExecute = false;

                Process proc = new Process();
                proc.StartInfo = info;
                proc.Start();
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                proc.Close();

                // If 7za fails, the method returns with `Detail` still empty.
                if (exitCode != 0)
                {
                    return;
                }
            }



            // A missing extracted file also leaves `Detail` empty.
            string backup = Path.Combine(folder, "Backup.xml");
            if (!File.Exists(backup))
            {
                return;
            }


            Dictionary<string, string[]> detail = new Dictionary<string, string[]>();
            // Reading File
            DataSet ds = new DataSet();
            // The XML is fully loaded before the file is deleted, so the data stays available
            // after removal.
            ds.ReadXml(backup);

            // Delete extracted Backup.xml
            File.SetAttributes(backup, FileAttributes.Normal);
            File.Delete(backup);

            DataTable dt = new DataTable();
            // The connection string comes from CalriMex's `GetDatabaseString(0, 0)` through
            // reflection; a null result becomes an empty string.
            using (SqlConnection con = new SqlConnection(new Pridedor_Reflection().Run("CalriMex.Function.Function", "GetDatabaseString", new object[0], new Type[2] { typeof(int), typeof(int) }, new object[2] { 0, 0 })?.ToString() ?? ""))
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM tbl_co_AppDatabases", con);
                da.Fill(dt);
                con.Close();
            }
            DataView dv = dt.DefaultView;

            // The XML must contain a table named "Backup" with an `SwName` column.
            foreach (DataRow dr in ds.Tables["Backup"].Rows)
            {
                string dbname = dr["SwName"].ToString();
                // The first matching setup row supplies `softid` and `year`; names with no match
                // are skipped unless they equal "calrimex" in any case.
                dv.RowFilter = "DataBaseNm = '" + dbname + "'";
                if (dv.Count > 0)
                {
                    string softId = dv[0]["softid"].ToString();
                    string year = dv[0]["year"].ToString();
                    if (!detail.ContainsKey(softId))
                    {
                        detail.Add(softId, new string[] { });
                    }
                    string[] values = detail[softId];
                    Array.Resize<string>(ref values, values.Length + 1);
                    values[values.Length - 1] = year;
                    detail[softId] = values;
                }
                else if (dbname.ToLower() == "calrimex") // for backup without setup
                {
                    // Add throws if two "calrimex" rows appear without a setup match.
                    detail.Add("0", new string[] { "0" });
                }
            }

            // Years are kept in the order the XML lists them. For example, two rows mapping to
            // `softid` 2 with years "2007" and "2008" produce "2:07-08".
            foreach (string key in detail.Keys)
            {
                Detail += key + ":";
                foreach (string y in detail[key])
                {
                    string ay = y.Length == 4 ? y.Substring(2, 2) : y;
                    Detail += ay + "-";
                }
                if (Detail.EndsWith("-"))
                    Detail = Detail.Substring(0, Detail.Length - 1);
                Detail += "$";
            }
            // Unlike `Start`, `Detail` starts empty here, so no null check is needed.
            if (Detail.EndsWith("$"))
                Detail = Detail.Substring(0, Detail.Length - 1);
        }

        /// <summary>
        /// Keeps only the last `MaxSize` megabytes of `cloud-backup.txt`, so the cut can fall in
        /// the middle of a line.
        /// </summary>
        public static void CleanLog(int MaxSize)
        {
            string logFile = Path.Combine(Program.AppPath, "cloud-backup.txt");
            if (!File.Exists(logFile))
            {
                return;
            }


            using (FileStream stream = File.OpenRead(logFile))
            {
                long length = stream.Length;
                // The product is computed as an int before it is widened to long, so `MaxSize`
                // must stay below 2048. For example, `MaxSize` 5 gives 5,242,880 bytes, and a 6 MB
                // log keeps its last 5 MB.
                long maxsize = MaxSize * 1024 * 1024;
                if (length > maxsize)
                {
                    // Seeking to length minus `maxsize` leaves exactly the tail to copy.
                    stream.Seek(length - maxsize, SeekOrigin.Begin);
                    byte[] buffer = new byte[0];
                    using (MemoryStream ms = new MemoryStream())
                    {
                        StreamUtils.Copy(stream, ms, new byte[1024]);
                        // The read stream is closed before `WriteAllBytes` opens the same file for
                        // writing, since the read handle would otherwise still be open.
                        stream.Close();

                        ms.Position = 0;
                        buffer = ms.ToArray();
                    }
                    File.WriteAllBytes(logFile, buffer);
                }
            }
        }

        /// <summary>
        /// Fetches the cloud file list and marks every file for deletion by default. It then clears
        /// the mark on full and daily backups that the retention settings keep, and deletes the
        /// rest by token. A false flag keeps every file of that kind; files whose names start with
        /// neither prefix are always deleted.
        /// </summary>
        public static void CleanCloud(bool full_flag, bool daily_flag)
        {
            /* 
             * flag deleting by convention date so every time current date will used
             * whereas increment date logically ensures retention periods count.
             * for ex. Y day, 30.8.2018, based on BackupSettingIndex a Monday is the last full backup day.
             * So full retention started from 27.8.2018. Going backwards, we have 20.8.2018, 13.8.2018, 6.8.2018 as increment days.
             * Any file sent on any other day (like 28.8.2018 but the job was triggered manually) wont be flag deleted.
             */
            CloudActivities ca = null;
            DataTable dtCloudFileList = null;
            try
            {
                ca = new CloudActivities();
                dtCloudFileList = ca.GetList();
            }
            catch { dtCloudFileList = null; }
            // If the list cannot be fetched, nothing is deleted.
            if (dtCloudFileList == null) return;

            // Logic to identify servers which syncket backups onto cloud first time
            DataView dview = dtCloudFileList.DefaultView;
            // Splits machine names by whether their files fall before or on or after a fixed
            // cutoff date. Names found only after the cutoff, when both groups have entries, are
            // written comma-separated to `NewServerinLockdown.txt`.
            dview.RowFilter = "dateSort < '22-Mar-2020' And IsNull(pcname,'') <> ''";
            DataTable oldServer = dview.ToTable(true, new string[] { "pcname" });
            dview.RowFilter = "dateSort >= '22-Mar-2020' And IsNull(pcname,'') <> ''";
            DataTable newServerList = dview.ToTable(true, new string[] { "pcname" });
            string[] newServer = new string[] { };
            // Both groups must be non-empty; otherwise no names are collected and the file is not
            // written.
            if (oldServer.Rows.Count > 0 && newServerList.Rows.Count > 0)
            {
                foreach (DataRow dr in newServerList.Rows)
                {
                    if (oldServer.Select(string.Format("pcname = '{0}'", dr["pcname"])).Length == 0)
                    {
                        string pcname = dr["pcname"]?.ToString() ?? ""; // take care of pcname null
                        if (Array.IndexOf<string>(newServer, pcname) == -1)
                        {
                            Array.Resize<string>(ref newServer, newServer.Length + 1);
                            newServer[newServer.Length - 1] = pcname;
                        }
                    }
                }
            }
            // `Substring(1)` drops the leading comma added before each name.
            if (newServer.Length != 0)
            {
                string servers = string.Empty;
                foreach (string s in newServer)
                {
                    servers += ("," + s);
                }
                string file = Path.Combine(Program.AppPath, "NewServerinLockdown.txt");
                File.WriteAllText(file, servers.Substring(1));
            }
            

            // setting delete flag in table
            DataColumn delflag = new DataColumn("delete", typeof(int));
            // The default value fills existing rows too, so every file starts marked for deletion,
            // and only the rules below clear the mark.
            delflag.DefaultValue = 1;
            dtCloudFileList.Columns.Add(delflag);
            dtCloudFileList.AcceptChanges();



            // some logic to unflag full and daily backup files
            string[] full_days = new string[] { };
            DataView dv = dtCloudFileList.DefaultView;
            // The view is sorted newest first, so index 0 under each filter below is the latest
            // matching file.
            dv.RowFilter = "name Like 'full-cloud-backup%'";
            dv.Sort = "datesort Desc";

            // With `full_flag` off, every full backup is kept.
            if (full_flag)
            {
                DayOfWeek cloudBackupDayOfWeek;
                DateTime currentDate = DateTime.Now;
                cloudBackupDayOfWeek = currentDate.DayOfWeek;
                int d = CloudBackupSettings.DayOfWeek_full;
                // Values 1–7 map to Monday through Sunday; 8 selects the daily branch below, and
                // any other value keeps today's weekday.
                switch (d)
                {
                    case 1: cloudBackupDayOfWeek = DayOfWeek.Monday; break;
                    case 2: cloudBackupDayOfWeek = DayOfWeek.Tuesday; break;
                    case 3: cloudBackupDayOfWeek = DayOfWeek.Wednesday; break;
                    case 4: cloudBackupDayOfWeek = DayOfWeek.Thursday; break;
                    case 5: cloudBackupDayOfWeek = DayOfWeek.Friday; break;
                    case 6: cloudBackupDayOfWeek = DayOfWeek.Saturday; break;
                    case 7: cloudBackupDayOfWeek = DayOfWeek.Sunday; break;
                }
                DateTime tempDate = DateTime.Now;

                // In daily mode, today is kept along with each day from 7 × `NoOfDay_full` days
                // before yesterday up to yesterday. For example, 2 gives today plus 15 earlier
                // days.
                if (CloudBackupSettings.DayOfWeek_full == 8)
                {
                    // Daily
                    log("Day of full backup in week: daily");

                    full_days = new string[] { };
                    Array.Resize<string>(ref full_days, full_days.Length + 1);
                    full_days[full_days.Length - 1] = tempDate.ToString("ddMMyy");
                    
                    tempDate = tempDate.AddDays(-1);
                    // The loop compares full `DateTime` values, but only the "ddMMyy" text is
                    // stored, so the time of day does not matter.
                    for (DateTime dt = tempDate.AddDays((7 * CloudBackupSettings.NoOfDay_full) * -1); dt <= tempDate; dt = dt.AddDays(1))
                    {
                        Array.Resize<string>(ref full_days, full_days.Length + 1);
                        full_days[full_days.Length - 1] = dt.ToString("ddMMyy");
                    }
                }
                else
                {
                    // Weekly
                    log("Day of full backup in week: " + cloudBackupDayOfWeek.ToString());
                    
                    // Walks back to the most recent configured weekday, including today; for
                    // example, a Wednesday with a Monday setting steps back two days.
                    while (true)
                    {
                        if (tempDate.DayOfWeek == cloudBackupDayOfWeek)
                            break;
                        tempDate = tempDate.AddDays(-1);
                    }
                    log("Last full backup day: " + tempDate.ToString("dd/MM/yyyy hh:mm:ss tt"));

                    full_days = new string[] { };
                    // For each of the last `NoOfDay_full` weeks, the full file made on the
                    // scheduled day is kept. If there is none, the first full file found in the
                    // following five days is kept instead.
                    for (int i = 0; i < CloudBackupSettings.NoOfDay_full; i++)
                    {
                        DateTime dtNew = tempDate.AddDays((7 * i) * -1);
                        dv.RowFilter = "name Like 'full-cloud-backup-" + dtNew.ToString("ddMMyy") + "%'";
                        // Names are matched on the "ddMMyy" part produced by `Run7za`, so a
                        // changed naming format would stop these rules from finding any file.
                        if (dv.Count == 0)
                        {
                            // The scan starts again at the scheduled day itself and stops at the
                            // first day that has a file.
                            for (DateTime inner = dtNew.AddDays(5); dtNew <= inner; dtNew = dtNew.AddDays(1))
                            {
                                dv.RowFilter = "name Like 'full-cloud-backup-" + dtNew.ToString("ddMMyy") + "%'";
                                if (dv.Count > 0)
                                {
                                    Array.Resize<string>(ref full_days, full_days.Length + 1);
                                    full_days[full_days.Length - 1] = dtNew.ToString("ddMMyy");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Array.Resize<string>(ref full_days, full_days.Length + 1);
                            full_days[full_days.Length - 1] = dtNew.ToString("ddMMyy");
                        }
                    }
                }

                // Every full file from a kept day is kept, not just one per day.
                foreach (string us in full_days)
                {
                    dv.RowFilter = "name Like 'full-cloud-backup-" + us + "%'";
                    for (int d2 = 0; d2 < dv.Count; d2++)
                    {
                        log("mark undelete: " + dv[d2]["name"]?.ToString());
                        dv[d2]["delete"] = 0;
                    }
                }

                // Monthly
                for (int i = 0; i < CloudBackupSettings.NoOfMonth_full; i++)
                {
                    // For each of the last `NoOfMonth_full` whole calendar months before the
                    // current one, the latest full file in that month is kept. For example, i = 0
                    // covers the previous month from its first to its last day.
                    currentDate = DateTime.Now;
                    DateTime sd = currentDate.AddMonths((1 + i) * -1); // passed one month

                    // find first day in that month
                    sd = new DateTime(sd.Year, sd.Month, 1);

                    // find last day in that month
                    currentDate = sd.AddMonths(1);
                    DateTime ed = currentDate.AddDays(-1);

                    dv.RowFilter = "name Like 'full-cloud-backup%' And dateSort >= #" + sd.ToString("dd-MMM-yyyy") + "# And dateSort <= #" + ed.ToString("dd-MMM-yyyy") + "#";
                    if (dv.Count > 0)
                    {
                        log("mark undelete: " + dv[0]["name"]?.ToString());
                        dv[0]["delete"] = 0;
                    }
                }

                // Yearly
                currentDate = DateTime.Now;
                // For every year from the current one down to the loop's lower bound, the latest
                // full file dated in March is kept.
                for (int y = currentDate.Year; y > 2018; y--)
                {
                    dv.RowFilter = "name Like 'full-cloud-backup%' And dateSort >= #01-Mar-" + y.ToString() + "# And dateSort <= #31-Mar-" + y.ToString() + "#";
                    if (dv.Count > 0)
                    {
                        log("mark undelete: " + dv[0]["name"]?.ToString());
                        dv[0]["delete"] = 0;
                    }
                }
            }
            else
            {
                // Clears the mark on every full file, since the view still holds the
                // "full-cloud-backup%" filter.
                for (int i = 0; i < dv.Count; i++)
                {
                    dv[i]["delete"] = 0;
                }
            }

            // The daily rule counts files, not days, so the newest `NoOfDay_daily` daily files are
            // kept whatever their dates.
            dv.RowFilter = "name Like 'daily-cloud-backup%'";
            dv.Sort = "datesort Desc";
            if (daily_flag)
            {
                // Daily
                for (int i = 0; i < CloudBackupSettings.NoOfDay_daily && i < dv.Count; i++)
                {
                    dv[i]["delete"] = 0;
                }
            }
            else
            {
                // With `daily_flag` off, every daily file is kept.
                for (int i = 0; i < dv.Count; i++)
                {
                    dv[i]["delete"] = 0;
                }
            }
            
            // Clearing the filter and accepting changes comes before the `Select`, which reads
            // every row of the table.
            dv.RowFilter = string.Empty;
            dv.Table.AcceptChanges();
            // Rows still holding the mark include any file whose name matched neither prefix.
            DataRow[] files = dtCloudFileList.Select("delete = 1");
            foreach (DataRow dr in files)
            {
                try
                {
                    log("deleting file :" + dr["name"]?.ToString());
                    // A false result or an exception for one file is logged, and the loop moves on
                    // to the next file.
                    if (!ca.Delete(dr["token"]?.ToString() ?? ""))
                        log("unable to delete :" + dr["name"]?.ToString());
                }
                catch (Exception ex)
                {
                    log("error# " + ex.Message);
                }
            }
        }

        #endregion Additional
    }
}
