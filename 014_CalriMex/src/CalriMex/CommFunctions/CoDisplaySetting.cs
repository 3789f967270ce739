/*
 * Keeps a cached set of display items (ticker, blink and display entries) in step with a remote
 * XML feed, and exposes the items active today as DataTables. Each table property calls setValues.
 * setValues resolves file paths, then, once per reset, reads the server and local copies through
 * readFiles and merges them with processDS, which writes the merged result back to the local file.
 * checkNDownloadXML polls a remote version number, saves a newer XML as the server file, fetches
 * the images its rows refer to, and calls reSetValues so the tables are rebuilt. All state is
 * static and shared across requests in the application domain, and most helpers need
 * HttpContext.Current to map paths.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Net;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using Newtonsoft.Json;


namespace CalriMex.CommFunctions
{
    public static class CoDisplaySetting
    {
        /// <summary>
        /// Set true once a load attempt finishes without an exception; while it is true, setValues
        /// skips reading files, and only reSetValues clears it.
        /// </summary>
        private static bool isSetted = false;
        /// <summary>
        /// Filtered results built by processDS; they stay null until a load finds a server file
        /// with display rows.
        /// </summary>
        static DataTable _tblTicker = null;
        static DataTable _tblDisplay = null;
        static DataTable _tblBlinks = null;
        /// <summary>
        /// Path of the profile XML saved by DownloadUserProfile; it is only assigned there.
        /// </summary>
        public static string _sUserFile;

        /// <summary>
        /// Base URL for the version file, the XML feed and image downloads; setFiles reassigns it
        /// on every call, so a value set elsewhere is replaced before the next load.
        /// </summary>
        public static string WebServerUrl = "";
        /// <summary>
        /// _sServerFile holds the feed as downloaded, _sLocalFile the merged copy with local start
        /// and end dates, and _FileDir the image folder; all three are set by setFiles.
        /// </summary>
        static string _sServerFile;
        static string _sLocalFile;
        static string _FileName = "CoDisplay.xml";
        static string _FileNameLocal = "CoDisplayL.xml";
        static string _FileDir;
        /// <summary>
        /// Version of the local copy as last read by readFiles; setValues resets it to 0 before
        /// each load, so it stays 0 if the version table can't be read.
        /// </summary>
        static int _FileVersion = 0;
        /// <summary>
        /// Parsed server and local copies; readFiles replaces both with new DataSets, and processDS
        /// reads and edits them.
        /// </summary>
        static DataSet _dsLocal = new DataSet();
        static DataSet _dsServer = new DataSet();
        static string stblDisplay = "tblDisplay";
        static string stblVersion = "tblVersion";

        /// <summary>
        /// Does not trigger a load, so it reports the version from the most recent setValues run,
        /// or 0 before any.
        /// </summary>
        public static int FileVersion
        {
            get
            {
                return _FileVersion;
            }
        }

        /// <summary>
        /// Each access runs setValues, which does no file work after the first load because of
        /// isSetted, then returns the cached rows with displayType 1 or 4 that are active now.
        /// </summary>
        public static DataTable tblTicker
        {
            get
            {
                setValues();

                return _tblTicker;
            }
        }
        /// <summary>
        /// Same pattern as tblTicker, for rows with displayType 3.
        /// </summary>
        public static DataTable tblDisplay
        {
            get
            {
                setValues();

                return _tblDisplay;
            }
        }
        /// <summary>
        /// Same pattern as tblTicker, for rows with displayType 2.
        /// </summary>
        public static DataTable tblBlinks
        {
            get
            {
                setValues();
                return _tblBlinks;
            }
        }
        /// <summary>
        /// Loads both XML copies and reconciles their columns; returns false, leaving the tables
        /// unbuilt, when the server file is absent or has no display rows.
        /// </summary>
        static bool readFiles()
        {
            if (File.Exists(_sServerFile))
            {
                _dsLocal = new DataSet();
                _dsServer = new DataSet();
                _dsServer.ReadXml(_sServerFile);
                if (_dsServer.Tables.Count > 0 && _dsServer.Tables[stblDisplay].Rows.Count > 0)
                {
                    // StartDate_L and EndDate_L are local-only columns, added here with today at
                    // midnight as the default; formatting as dd-MMM-yyyy and parsing back strips
                    // the time part.
                    if (!_dsServer.Tables[stblDisplay].Columns.Contains("StartDate_L"))
                    {
                        DataColumn dc = new DataColumn("StartDate_L", typeof(DateTime));
                        dc.DefaultValue = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                        _dsServer.Tables[stblDisplay].Columns.Add(dc);
                    }
                    if (!_dsServer.Tables[stblDisplay].Columns.Contains("EndDate_L"))
                    {
                        DataColumn dc = new DataColumn("EndDate_L", typeof(DateTime));
                        dc.DefaultValue = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy")); ;
                        _dsServer.Tables[stblDisplay].Columns.Add(dc);
                    }
                    // On a first run the local file is seeded from the server data so there is
                    // something to merge into.
                    if (!File.Exists(_sLocalFile))
                    {
                        _dsServer.WriteXml(_sLocalFile);
                    }
                    // A local file that fails to parse, or lacks either table, is overwritten with
                    // the server data and read again.
                    try
                    {
                        _dsLocal.ReadXml(_sLocalFile);
                        if (!_dsLocal.Tables.Contains(stblDisplay) || !_dsLocal.Tables.Contains(stblVersion))
                        {
                            _dsServer.WriteXml(_sLocalFile);
                        }
                        _dsLocal.ReadXml(_sLocalFile);
                    }
                    catch (Exception ex)
                    {
                        _dsServer.WriteXml(_sLocalFile);
                        _dsLocal.ReadXml(_sLocalFile);
                    }
                    // Columns present on the server but not locally are added with the same type,
                    // so processDS can copy every server column by name; errors while adding are
                    // ignored.
                    if (!_dsLocal.Tables.Contains(stblDisplay))
                    {
                        _dsLocal.Tables.Add(_dsServer.Tables[stblDisplay].Copy());
                    }
                    else
                    {
                        try
                        {
                            foreach (DataColumn dc in _dsServer.Tables[stblDisplay].Columns)
                            {
                                if (!_dsLocal.Tables[stblDisplay].Columns.Contains(dc.ColumnName))
                                {
                                    DataColumn NewColumn = new DataColumn(dc.ColumnName, dc.DataType);
                                    _dsLocal.Tables[stblDisplay].Columns.Add(NewColumn);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    // XML read without a schema gives string columns, and processDS saves with
                    // GetXml, which writes none, so these calls turn the date columns back into
                    // DateTime for the comparisons and row filters in processDS.
                    setTableDataType(_dsServer.Tables[stblDisplay], "StartDate_S", typeof(DateTime));
                    setTableDataType(_dsServer.Tables[stblDisplay], "EndDate_S", typeof(DateTime));
                    setTableDataType(_dsLocal.Tables[stblDisplay], "StartDate_S", typeof(DateTime));
                    setTableDataType(_dsLocal.Tables[stblDisplay], "EndDate_S", typeof(DateTime));
                    setTableDataType(_dsLocal.Tables[stblDisplay], "StartDate_L", typeof(DateTime));
                    setTableDataType(_dsLocal.Tables[stblDisplay], "EndDate_L", typeof(DateTime));

                    // The local version is raised to the server's when lower and never lowered,
                    // and FileVersion is then taken from the local copy; a missing version table
                    // or row is ignored and leaves FileVersion at 0.
                    try
                    {
                        if (Convert.ToInt32(_dsLocal.Tables[stblVersion].Rows[0][0]) < Convert.ToInt32(_dsServer.Tables[stblVersion].Rows[0][0]))
                        {
                            _dsLocal.Tables[stblVersion].Rows[0][0] = _dsServer.Tables[stblVersion].Rows[0][0];
                        }
                        _FileVersion = Convert.ToInt32(_dsLocal.Tables[stblVersion].Rows[0][0]);
                    }
                    catch
                    {
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one line prefixed with a ddMMyy HH:mm:ss timestamp to a log under SysFiles;
        /// mapping the path needs a current HTTP context.
        /// </summary>
        public static void WriteLog(string sValue)
        {
            File.AppendAllText(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CoDisplayLog.txt"), "\r\n" + DateTime.Now.ToString("ddMMyy HH:mm:ss") + " " + sValue);
        }
        /// <summary>
        /// Tries up to six times to download a URL as a string, waiting five seconds after each
        /// failure, so a caller can block about 30 seconds plus request time; returns false with
        /// Data empty when all attempts fail.
        /// </summary>
        static bool DownloadDt(string sUrl, out string Data)
        {
            int iCount = 0;
            bool bSuccess = false;
            Data = "";
            while (!bSuccess && iCount < 6)
            {
                try
                {
                    iCount++;
                    WebClient wc = new WebClient();
                    string s = wc.DownloadString(sUrl);
                    Data = s;
                    bSuccess = true;
                    WriteLog("File Successfully downloaded: " + sUrl);
                }
                catch (Exception ex)
                {
                    WriteLog("Error in downloading file " + ex.Message);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// setFiles must already have run, as setValues does, since the server file path and image
        /// folder come from it. The version reply is parsed as an integer; unparsable text gives 0,
        /// which never exceeds FileVersion, so nothing further happens.
        /// </summary>
        public static void checkNDownloadXML()
        {
            // The Ticks value makes each URL unique so a cached reply isn't reused.
            string sWurl = WebServerUrl + "CoDisplayVer.txt?_=" + DateTime.Now.Ticks;
            string sXml = "";

            if (!DownloadDt(sWurl, out sXml))
            {
                return;
            }
            int iServerVer = 0;
            int.TryParse(sXml, out iServerVer);
            WriteLog("Url :" + sWurl);
            WriteLog("File Version " + FileVersion.ToString() + " Server File :" + iServerVer.ToString());
            if (FileVersion < iServerVer)
            {
                // The current version and user id are sent with the feed request.
                sWurl = WebServerUrl + "CoDisplay.xml?FileVr=" + FileVersion.ToString()+"&userid="+CMSSettings.CmsUserId + "&_=" + DateTime.Now.Ticks;
                WriteLog("Xml :" + sWurl);
                sXml = "";
                if (!DownloadDt(sWurl, out sXml))
                {
                    return;
                }
                // Without a user id the downloaded XML is discarded after the download.
                if (string.IsNullOrEmpty(CMSSettings.CmsUserId))
                {
                    return;
                }
                // A reply starting with NA is ignored: the server file is left unchanged and no
                // reload happens.
                if (!sXml.StartsWith("NA"))
                {
                    File.WriteAllText(_sServerFile, sXml);
                    DataSet DsTemp = new DataSet();
                    DsTemp.ReadXml(_sServerFile);
                    // Every row with a displayImage is checked for images to fetch; rows are not
                    // filtered by type here, and only the single-image branch below checks the end
                    // date.
                    DataRow[] drDt = DsTemp.Tables[stblDisplay].Select();
                    if (drDt.Length != 0)
                    {
                        foreach (DataRow y in drDt)
                        {
                            if (!string.IsNullOrEmpty(y["displayImage"].ToString()))
                            {
                                WriteLog("Checking for displayImage");
                                // Banner rows keep their image list encrypted in displayText;
                                // after FQSDecrypt it is split on semicolons, and each entry that
                                // is not blank and not an .aspx page is fetched.
                                if (y["displayImage"].ToString().ToLower().Contains("sendbaner.aspx"))
                                {
                                    if (y["displayText"] != null && !DBNull.Value.Equals(y["displayText"]) && y["displayText"].ToString().Trim() != "")
                                    {
                                        frontEndFunctions FF = new frontEndFunctions();
                                        string[] sFiles = FF.FQSDecrypt(y["displayText"].ToString().Trim()).Split(';');
                                        if (!Directory.Exists(_FileDir))
                                        {
                                            Directory.CreateDirectory(_FileDir);
                                        }

                                        foreach (string s in sFiles)
                                        {
                                            if (s.Trim() != "" && !s.Trim().EndsWith(".aspx"))
                                            {
                                                // The first character of the entry is dropped before
                                                // it is appended to WebServerUrl, while the local
                                                // target is the whole entry mapped from the site
                                                // root.
                                                string sDownFile = WebServerUrl + s.Trim().Substring(1);
                                                WebClient wc = new WebClient();
                                                try
                                                {
                                                    string sLocalPath = HttpContext.Current.Server.MapPath(s);
                                                    // Each entry is handled on its own: one that maps
                                                    // outside the image folder is skipped and a failed
                                                    // download is only logged, so the remaining entries
                                                    // still run.
                                                    if (!IsInFileDir(sLocalPath))
                                                    {
                                                        WriteLog("Skipping file outside image folder: " + s);
                                                        continue;
                                                    }
                                                    wc.DownloadFile(sDownFile, sLocalPath);
                                                    WriteLog("File Successfully downloaded: " + sDownFile);
                                                }
                                                catch (Exception ex)
                                                {
                                                    WriteLog("Error in downloading file " + sDownFile + ex.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if(y["displayImage"].ToString().Length>3)
                                {
                                    try
                                    {
                                        WriteLog("Checking for displayImage 11 : " + y["displayImage"].ToString());
                                       
                                        if (!Directory.Exists(_FileDir))
                                        {
                                            Directory.CreateDirectory(_FileDir);
                                        }
                                        string sDownFile = WebServerUrl + y["displayImage"].ToString().Substring(2);
                                        WriteLog("Checking for sDownFile: " + sDownFile);
                                        bool bDown = true;
                                        string sPath = HttpContext.Current.Server.MapPath(y["displayImage"].ToString());
                                        // The download is skipped when the feed has an imageHash
                                        // column, the file already exists, and its MD5Hash string
                                        // matches the stored value exactly.
                                        if (y.Table.Columns.Contains("imageHash") && File.Exists(sPath))
                                        {
                                            string sHash = MD5Hash(sPath);
                                            if (y["imageHash"].ToString().Equals(sHash))
                                            {
                                                bDown = false;
                                            }
                                            WriteLog("Existing File sHash: " + sHash);
                                            WriteLog("SErver File sHash: " + y["imageHash"].ToString());
                                        }
                                        WriteLog("bDown: " + bDown.ToString());
                                        // Items whose server end date is before today are not
                                        // fetched; an empty or unparsable end date leaves the
                                        // decision unchanged.
                                        try
                                        {
                                            if (DateTime.Parse(y["EndDate_S"].ToString()) < DateTime.Parse(DateTime.Now.ToString("dd-MMM-yyyy")))
                                            {
                                                bDown = false;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        WriteLog("bDown11: " + bDown.ToString());
                                        // A target outside the image folder cancels the download.
                                        if (bDown && !IsInFileDir(sPath))
                                        {
                                            WriteLog("Skipping file outside image folder: " + y["displayImage"].ToString());
                                            bDown = false;
                                        }

                                        if (bDown)
                                        {
                                            WebClient wc = new WebClient();
                                            try
                                            {
                                                wc.DownloadFile(sDownFile, sPath);
                                                WriteLog("File Successfully downloaded: " + sDownFile);
                                            }
                                            catch(Exception ex)
                                            {
                                                WriteLog("Error in downloading file " + sDownFile + ex.Message);
                                            }
                                        }
                                    }
                                    catch(Exception ex)
                                    {
                                        WriteLog("Error in downloading Process " + ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    // Runs after all image attempts; it clears isSetted and reloads at once from
                    // the new server file through setValues.
                    reSetValues();
                }
            }
        }

        /// <summary>
        /// Compares full paths case-insensitively after resolving relative segments. The trailing
        /// separator stops a sibling folder with the same prefix from matching: with _FileDir
        /// C:\site\COImageDisplay, C:\site\COImageDisplayX\a.png fails while
        /// C:\site\COImageDisplay\a.png passes.
        /// </summary>
        private static bool IsInFileDir(string sPath)
        {
            string sBase = Path.GetFullPath(_FileDir);
            if (!sBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                sBase += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(sPath).StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Opens the file with read sharing so others may keep reading it. Each byte is written as
        /// uppercase hex without zero padding, so 0x0A gives A and 0xAB gives AB; a stored
        /// imageHash matches only if it was built the same way.
        /// </summary>
        static string MD5Hash(string filename)
        {
            FileStream oFileStream = new FileStream(filename,FileMode.Open,FileAccess.Read,FileShare.Read,8192);
            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            x.ComputeHash(oFileStream);
            oFileStream.Close();
            byte[] arrbytHashValue = x.Hash;
            System.Text.StringBuilder oHashValue = new System.Text.StringBuilder();
            foreach (byte b in arrbytHashValue)
            {
                oHashValue.Append(string.Format("{0:X1}", b));
            }
            return oHashValue.ToString();
        }
        /// <summary>
        /// Fetches the profile once per application: the Application flag set at the end skips
        /// later calls, and the whole step is skipped while CMSUpdatedFlagFile.flgx exists. A
        /// failed download throws to the caller before the flag is set, so the next call tries
        /// again.
        /// </summary>
        public static void DownloadUserProfile()
        {
            if (HttpContext.Current.Application["UserProfile"] != null && HttpContext.Current.Application["UserProfile"].ToString() == "YES")
            {
                return;
            }
            if (!File.Exists(HttpContext.Current.Server.MapPath("~/Master/Forms/CMSUpdatedFlagFile.flgx")))
            {

                _sUserFile = HttpContext.Current.Server.MapPath("~/Master/SysFiles/CmsUserProfile.xml");
                string sWurl = CoSettings.sWebsite + "/DS/DownDisplay.aspx?UserProfile=" + "Yes" + "&sUserId=" + CMSSettings.CmsUserId + "&sPasswd=" + Uri.EscapeDataString(CMSSettings.CmsPassword);
                if (!sWurl.StartsWith("http"))
                {
                    sWurl = "http://" + sWurl;
                }
                WebClient wc = new WebClient();
                string s = wc.DownloadString(sWurl);
                File.WriteAllText(_sUserFile, s);
                HttpContext.Current.Application["UserProfile"] = "YES";
            }
        }
        /// <summary>
        /// Changes a column's type by copying through a temporary column, since ADO.NET won't
        /// change DataType on a column that already holds data. Values that can't be converted stay
        /// DBNull, and the converted column moves to the end of the column order. Any failure, such
        /// as a missing source column, is swallowed and can leave the _tmp column behind, which the
        /// next call removes first.
        /// </summary>
        static void setTableDataType(DataTable tbl, string srcColumn, Type dt)
        {
            try
            {
                if (tbl.Columns.Contains(srcColumn + "_tmp"))
                {
                    tbl.Columns.Remove(srcColumn + "_tmp");
                }
                tbl.Columns.Add(srcColumn + "_tmp", dt);
                foreach (DataRow dr in tbl.Rows)
                {
                    try
                    {
                        dr[srcColumn + "_tmp"] = Convert.ChangeType(dr[srcColumn], dt);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                tbl.Columns.Remove(srcColumn);
                tbl.Columns[srcColumn + "_tmp"].ColumnName = srcColumn;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Merges the server rows into the local table, saves it, then rebuilds the three filtered
        /// tables. The merge runs only when the local version is not above the server's; readFiles
        /// has already raised a lower local version, so this normally means they are equal. The
        /// filtering at the end runs either way.
        /// </summary>
        static void processDS()
        {
            int iCount;
            DataView dv = _dsLocal.Tables[stblDisplay].DefaultView;
            // The list starts with 0 so the IN clause is never empty: server ids 5 and 7 give the
            // filter displayId not in (0,5,7).
            string displayIds = "0";

            if (Convert.ToInt32(_dsLocal.Tables[stblVersion].Rows[0][0]) <= Convert.ToInt32(_dsServer.Tables[stblVersion].Rows[0][0]))
            {
                foreach (DataRow dr in _dsServer.Tables[stblDisplay].Rows)
                {
                    displayIds = displayIds + "," + dr["displayId"].ToString();
                }
                dv.RowFilter = "displayId not in (" + displayIds + ")";
                iCount = dv.Count;
                // Deleted rows drop out of the filtered view, so deleting dv[0] the counted number
                // of times removes every local row the server no longer lists.
                for (int i = 0; i < iCount; i++)
                {
                    dv[0].Delete();
                }

                foreach (DataRow dr in _dsServer.Tables[stblDisplay].Rows)
                {
                    dv.RowFilter = "displayId=" + dr["displayId"].ToString();
                    // New item: its start defaults to today if empty and moves to StartDate_S when
                    // that is later; its end is EndDate_S, else start plus NoOfDays minus one,
                    // else now plus one day. Example: a start of 10 Mar with NoOfDays 3 gives an
                    // end of 12 Mar.
                    if (dv.Count <= 0)
                    {

                        if (DBNull.Value.Equals(dr["StartDate_L"]))
                        {
                            dr["StartDate_L"] = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                        }
                        if (DBNull.Value.Equals(dr["EndDate_L"]))
                        {
                            dr["EndDate_L"] = DateTime.Now.AddDays(1);
                        }
                        if (!DBNull.Value.Equals(dr["StartDate_S"]) && Convert.ToDateTime(dr["StartDate_L"]) < Convert.ToDateTime(dr["StartDate_S"]))
                        {
                            dr["StartDate_L"] = dr["StartDate_S"];
                        }
                        if (!DBNull.Value.Equals(dr["EndDate_S"]))
                        {
                            dr["EndDate_L"] = dr["EndDate_S"];
                        }
                        else
                        {
                            if (!DBNull.Value.Equals(dr["NoOfDays"]) && Convert.ToInt16(dr["NoOfDays"]) > 0)
                            {
                                dr["EndDate_L"] = Convert.ToDateTime(dr["StartDate_L"]).AddDays(Convert.ToInt16(dr["NoOfDays"]) - 1);
                            }
                        }
                        // Copied by column name, which relies on readFiles having added every
                        // server column to the local table.
                        DataRow NewRow = _dsLocal.Tables[stblDisplay].NewRow();
                        foreach (DataColumn dc in dr.Table.Columns)
                        {
                            NewRow[dc.ColumnName] = dr[dc.ColumnName];
                        }
                        _dsLocal.Tables[stblDisplay].Rows.Add(NewRow);
                    }
                    else
                    {
                        // Extra local rows with the same id are deleted, keeping the first.
                        if (dv.Count > 1)
                        {
                            for (int i = 1; i < dv.Count; i++)
                            {
                                dv[1].Delete();
                            }
                        }

                        // Server fields overwrite the local row, but StartDate_L is kept unless it
                        // is empty or earlier than the server start, so an item already shown
                        // keeps its local start date.
                        dv[0]["displayText"] = dr["displayText"];
                        dv[0]["LinkUrl"] = dr["LinkUrl"];
                        dv[0]["NoOfDays"] = dr["NoOfDays"];
                        dv[0]["EndDate_S"] = dr["EndDate_S"];
                        dv[0]["StartDate_S"] = dr["StartDate_S"];
                        dv[0]["displayImage"] = dr["displayImage"];
                        if (dv.Table.Columns.Contains("softwarename") && dr.Table.Columns.Contains("softwarename"))
                        {
                            dv[0]["softwarename"] = dr["softwarename"];
                        }
                        if (DBNull.Value.Equals(dv[0]["StartDate_L"]))
                        {
                            dv[0]["StartDate_L"] = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                        }
                        if (!DBNull.Value.Equals(dv[0]["StartDate_S"]) && Convert.ToDateTime(dv[0]["StartDate_L"]) < Convert.ToDateTime(dr["StartDate_S"]))
                        {
                            dv[0]["StartDate_L"] = dr["StartDate_S"];
                        }
                        // EndDate_L is recomputed on every merge from the server end date, else
                        // from start plus NoOfDays minus one, else now plus one day, so an item
                        // with neither stays due to end a day after each reload.
                        bool bEndDateOk = false;
                        if (!DBNull.Value.Equals(dv[0]["EndDate_S"]))
                        {
                            bEndDateOk = true;
                            dv[0]["EndDate_L"] = dr["EndDate_S"];
                        }
                        else
                        {
                            if (dv[0]["NoOfDays"] != null && !DBNull.Value.Equals(dv[0]["NoOfDays"]) && Convert.ToInt32(dv[0]["NoOfDays"]) > 0)
                            {
                                bEndDateOk = true;
                                dv[0]["EndDate_L"] = Convert.ToDateTime(dv[0]["StartDate_L"]).AddDays(Convert.ToInt32(dv[0]["NoOfDays"]) - 1);
                            }
                        }
                        if (!bEndDateOk)
                        {
                            dv[0]["EndDate_L"] = DateTime.Now.AddDays(1);
                        }
                    }
                }
                dv.RowFilter = "";
                // Only the first version row is kept.
                iCount = _dsLocal.Tables[stblVersion].Rows.Count;
                if (_dsLocal.Tables[stblVersion].Rows.Count > 1)
                {
                    for (int i = 1; i < iCount; i++)
                    {
                        _dsLocal.Tables[stblVersion].Rows[1].Delete();
                    }
                }
                // AcceptChanges removes the deleted rows before the table is copied out.
                _dsLocal.AcceptChanges();
                dv.RowFilter = "";
                DataView dv1 = _dsLocal.Tables[stblDisplay].DefaultView;

                // The local file is saved sorted by type ascending, then newest id first, together
                // with the version table.
                dv1.Sort = "displayType asc, displayId desc";
                DataTable dt = dv1.ToTable();
                DataTable dt1 = _dsLocal.Tables[stblVersion].Copy();
                DataSet dsTmp = new DataSet();
                dsTmp.Tables.Add(dt);
                dsTmp.Tables.Add(dt1);
                File.WriteAllText(_sLocalFile, dsTmp.GetXml());
            }
            // Active items have an empty StartDate_L or one not after now, and an empty EndDate_L
            // or one not before today at midnight, so an item stays listed through its whole end
            // day; types 1 and 4 go to the ticker, 2 to blinks and 3 to display.
            dv = _dsLocal.Tables[stblDisplay].DefaultView;
            dv.RowFilter = "displayType in (1,4) and (StartDate_L is null or StartDate_L<='" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + "') and  (EndDate_L is null or EndDate_L>='" + DateTime.Now.ToString("dd-MMM-yyyy") + "')";
            _tblTicker = dv.ToTable();
            dv.RowFilter = "displayType=2 and (StartDate_L is null or StartDate_L<='" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + "') and (EndDate_L is null or EndDate_L>='" + DateTime.Now.ToString("dd-MMM-yyyy") + "')";
            _tblBlinks = dv.ToTable();
            dv.RowFilter = "displayType=3 and (StartDate_L is null or StartDate_L<='" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + "') and (EndDate_L is null or EndDate_L>='" + DateTime.Now.ToString("dd-MMM-yyyy") + "')";
            _tblDisplay = dv.ToTable();
        }
        /// <summary>
        /// Clears the loaded flag and reloads at once.
        /// </summary>
        public static void reSetValues()
        {
            isSetted = false;
            setValues();
        }
        /// <summary>
        /// Resolves the base URL and file paths under the site root and is called on each
        /// setValues; errors overwrite CoDisplayErr.txt instead of propagating.
        /// </summary>
        public static void setFiles()
        {
            try
            {
                WebServerUrl = "http://displayinfo.example/master/";
                _sServerFile = HttpContext.Current.Server.MapPath("~/Master/SysFiles/" + _FileName);
                _sLocalFile = HttpContext.Current.Server.MapPath("~/Master/SysFiles/" + _FileNameLocal);
                _FileDir = HttpContext.Current.Server.MapPath("~/COImageDisplay/");
            }
            catch (Exception ex)
            {
                File.WriteAllText(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CoDisplayErr.txt"), "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Loads at most once until reSetValues, and the lock stops concurrent requests from
        /// reading and merging at the same time. isSetted becomes true even when readFiles finds no
        /// data, so the tables stay null until a reset, while an exception skips that line and the
        /// next access retries. Errors overwrite CoDisplayErr.txt, and a failure to write it is
        /// ignored.
        /// </summary>
        public static void setValues()
        {
            try
            {
                setFiles();
                lock ("isSetted")
                {
                    if (!isSetted)
                    {
                        _FileVersion = 0;
                        if (readFiles())
                        {
                            processDS();
                        }
                        isSetted = true;
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    File.WriteAllText(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CoDisplayErr.txt"), "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
                }
                catch (Exception e)
                {
                }
            }
        }
    }
}
