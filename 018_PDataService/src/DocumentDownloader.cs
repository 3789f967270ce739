/*
 * Pulls newly uploaded document records from a remote upload service into the local tbluploaddocs
 * table and can then fetch the files those records list. Start reads the highest local Id, asks
 * the service only for rows beyond it, turns the JSON reply into a DataTable, bulk-inserts it and,
 * when asked, hands the same table to DownloadDocuments. DownloadDocuments builds a per-user
 * folder under the application's PData/AppUploads path for each row and downloads each listed file
 * into it. It uses IsInsideFolder to refuse any folder or file path that resolves outside its
 * root. Every outcome of Start is reported through out_msg rather than by exceptions.
 */
using System;
using Crc32 = Force.Crc32.Crc32Algorithm;
using System.Data.SqlClient;
using System.Text;
using System.Net;
using System.IO;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;
using CalriMex.Function;
using Newtonsoft.Json;
using PDataService;

public class DocumentDownloader
{
    /// <summary>
    /// Each failing step writes its message to out_msg and returns at once, so a failure before the
    /// bulk copy leaves the table unchanged and the later steps never run.
    /// </summary>
    public void Start(bool DownloadDoc, out string out_msg)
    {
        out_msg = string.Empty;
        Int32 maxId = 0;
        dataConnSQL conn = new dataConnSQL(12);

        // The local maximum Id is the sync cursor; an empty table yields 0 through ISNULL, so the
        // service is asked for everything.
        string Id = conn.ExecSclrQryText("SELECT ISNULL(MAX(Id),0) FROM tbluploaddocs");
        if (!string.IsNullOrEmpty(conn.LastError))
        {
            out_msg = "sql-error:= " + conn.LastError;
            return;
        }

        // If the scalar is not a number, TryParse leaves maxId at 0 and the full set is requested.
        Int32.TryParse(Id, out maxId);
        string res_str = string.Empty;
        try
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("http://upload.example/getuploads.php?userId=u1000&max_aval_id={0}", maxId));
            
            request.Method = "GET";
            request.KeepAlive = false;
            
            // A transport failure or an HTTP error status raises a WebException here, and its
            // message is returned.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                res_str = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            }
        }
        catch (Exception ex)
        {
            out_msg = ex.Message;
            return;
        }

        DataTable dt = null;
        try
        {
            // The reply must be a JSON array of objects; an empty body deserializes to null and is
            // treated below as nothing new.
            dt = JsonConvert.DeserializeObject<DataTable>(res_str);
        }
        catch (Exception ex)
        {
            out_msg = ex.Message;
            return;
        }

        if (dt == null || dt.Rows.Count == 0)
        {
            out_msg = "Already syncronised...";
            return;
        }

        string conn_str = new Function().GetDatabaseString(12, 0);
        try
        {
            // Columns are mapped by name, so a mapped column missing from the JSON makes
            // WriteToServer fail and its message is returned; the timeout is in seconds.
            using (SqlBulkCopy bc = new SqlBulkCopy(conn_str))
            {
                bc.ColumnMappings.Add("Id", "Id");
                bc.ColumnMappings.Add("UserName", "UserName");
                bc.ColumnMappings.Add("CodeNo", "CodeNo");
                bc.ColumnMappings.Add("PartyName", "PartyName");
                bc.ColumnMappings.Add("Remark", "Remark");
                bc.ColumnMappings.Add("TimeStamp", "TimeStamp");
                bc.ColumnMappings.Add("DocsName", "DocsName");
                bc.ColumnMappings.Add("UploadDateTime", "UploadDateTime");

                bc.DestinationTableName = "tbluploaddocs";
                bc.BulkCopyTimeout = 1000;
                bc.WriteToServer(dt);
                bc.Close();
            }
        }
        catch (Exception ex)
        {
            out_msg = ex.Message;
            return;
        }

        // Files are fetched only after the rows are stored and download failures are not reported,
        // so rows whose files failed are not requested again on the next run, because the Id
        // cursor has already moved past them.
        if (DownloadDoc)
            DownloadDocuments(dt);
        
        out_msg = "Successfully syncronised...";
        return;
    }

    /// <summary>
    /// Needs HttpContext.Current, so it only works while an ASP.NET request is being handled.
    /// </summary>
    private void DownloadDocuments(DataTable table)
    {
        string cmsUserId = "u2000";

        // The check stamp is the CRC32 of the id wrapped in parentheses, written as eight
        // lowercase hex digits from its four bytes, and is appended after a hyphen to form the
        // remote folder name.
        string userIdCheckstamp = string.Empty;
        Crc32 checkSum = new Crc32();
        foreach (byte b in checkSum.ComputeHash(Encoding.ASCII.GetBytes("(" + cmsUserId + ")")))
            userIdCheckstamp += b.ToString("x2").ToLower();

        string cmsUserIdCS = cmsUserId + "-" + userIdCheckstamp;
        string uploadsRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/PData/AppUploads"));
        foreach (DataRow dr in table.Rows)
        {
            string code = Convert.ToString(dr["CodeNo"]);
            string pda_userId = Convert.ToString(dr["UserName"]); // client userid

            string pdaUserIdCheckstamp = string.Empty;
            foreach (byte b in checkSum.ComputeHash(Encoding.ASCII.GetBytes("(" + pda_userId + ")")))
                pdaUserIdCheckstamp += b.ToString("x2").ToLower();
            string pda_userIdCS = pda_userId + "-" + pdaUserIdCheckstamp;

            string timestamp = Convert.ToString(dr["TimeStamp"]);
            string docsname = Convert.ToString(dr["DocsName"]);

            // UserName and CodeNo come from the remote data, so the resolved folder is checked
            // against the uploads root before anything is created.
            string folder = Path.GetFullPath(HttpContext.Current.Server.MapPath(string.Format("~/PData/AppUploads/{0}/{1}", pda_userId, code)));
            if (!IsInsideFolder(folder, uploadsRoot))
                continue;
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // DocsName holds several file names joined by '*'; for example "a.pdf*b.jpg" gives two
            // downloads, and empty pieces from doubled separators are dropped.
            string[] docs = docsname.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string file in docs)
            {
                // The remote copy is named with the upload timestamp and '^' before the file name,
                // while the local copy keeps the plain name.
                string uploadedFileName = timestamp + "^" + file;
                string filepath = Path.Combine(folder, file);
                try
                {
                    filepath = Path.GetFullPath(filepath);
                    // A file name with path segments could resolve outside the folder after
                    // GetFullPath, so such names are skipped.
                    if (!IsInsideFolder(filepath, folder))
                        continue;
                    string url = string.Format("http://upload.example/PDataOnline/{0}/AppUploads/{1}/{2}", cmsUserIdCS, pda_userIdCS, uploadedFileName);
                    WebClient webClient = new WebClient();
                    webClient.DownloadFile(url, filepath);
                }
                catch (Exception)
                {
                    // A failure for one file skips just that file, and the loop goes on with the
                    // rest.
                    continue;
                }
            }
        }
    }

    private static bool IsInsideFolder(string path, string baseFolder)
    {
        string root = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return path.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}
