/*
 * Pulls document uploads for the configured CMS user from a remote upload service and turns each
 * upload into an inbox entry. ProcessCompuDms asks the service for every upload above the last
 * stored id. It hands each returned row to ProcessWebData, which downloads the row's files, copies
 * them into a per-code request folder and inserts the entry through usp_mail_EmailList. Rows that
 * return a code lead to one launch of the scheduler executable with all codes. The highest handled
 * id is then written back to the account's outPort column, so the next run resumes after it. A
 * download failure with no response or a 5xx status ends the batch at that row, so that row and
 * the later ones are requested again.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using Crc32 = Force.Crc32.Crc32Algorithm;

namespace CalriMex.ProcessMail
{
    public partial class ProcessEML
    {
        /// <summary>
        /// Entry point for one sync pass. The parameters are copied into fields because
        /// ProcessWebData and the log read the same state, and out_msg carries the reason when the
        /// pass ends early or fails. An unparsable or non-positive _MaxUploadedId counts as 0,
        /// which requests everything.
        /// </summary>
        public void ProcessCompuDms(int CompuDmsAutoId, string _CmsUserId, string _MaxUploadedId)
        {
            this.CompuDmsAutoId = CompuDmsAutoId;
            CmsUserId = _CmsUserId;
            MaxUploadedId = _MaxUploadedId;

            int maxid = 0;
            int.TryParse(_MaxUploadedId, out maxid);
            // With no stored id, a full fetch is throttled through dmsrunlog.txt, which each such
            // run appends to, so its last write time marks the previous run. Example: a last write
            // at 10:00 and a current time of 12:30 is within four hours, so the pass logs and
            // returns. At 14:05 the pass proceeds and appends a new entry.
            if (maxid <= 0)
            {
                string fname = Path.Combine(Application.StartupPath, "dmsrunlog.txt");
                if (File.Exists(fname))
                {
                    FileInfo fi = new FileInfo(fname);
                    if (fi.LastWriteTime > DateTime.Now.AddHours(-4))
                    {
                        WriteLog("max_aval_id : " + maxid + " Last Run On : " + fi.LastWriteTime);
                        return;
                    }
                }
                File.AppendAllText(fname, "\r\nRun ON :" + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss ttt"));
                WriteLog("max_aval_id : " + maxid + " Run On : " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss ttt"));

            }
            // This check comes after the throttle, so a blank user id on a full fetch has already
            // stamped the run log before it returns.
            if (string.IsNullOrEmpty(CmsUserId))
            {
                WriteLog("CMS UserId Blank");
                out_msg = "CMS UserId Blank";
                return;
            }
            // The outer try covers the HTTP request. A connection error, or an error status thrown
            // by GetResponse, is logged and copied to out_msg.
            try
            {
                string res;
                // The service is asked for uploads newer than max_aval_id for the lower-cased
                // user. It answers with a JSON array whose objects become DataTable rows. Every
                // column read later (id, CodeNo, UserName, DocsName, TimeStamp, Remark, PartyName)
                // must exist, or reading the row throws.
                string fullUrl = "http://upload.docstore.example/getuploads.php?userId=" + CmsUserId.ToLower() + "&max_aval_id=" + maxid;
                WriteLog("Start Downloading Batches from CompuDms Server : " + fullUrl);

                HttpWebRequest webRequest2 = (HttpWebRequest)WebRequest.Create(fullUrl);
                webRequest2.Method = "GET";
                webRequest2.KeepAlive = false;
                var response2 = (HttpWebResponse)webRequest2.GetResponse();
                using (var responseStream = new StreamReader(response2.GetResponseStream()))
                {
                    res = responseStream.ReadToEnd();
                    responseStream.Close();
                }
                DataTable dt = null;
                // Failures from here on, such as bad JSON, a missing column or a database error,
                // only end up in out_msg, with no log entry.
                try
                {

                    WriteLog("Creating Data table for Received Response");
                    dt = JsonConvert.DeserializeObject<DataTable>(res);
                    // An empty array means nothing is newer than the stored id, so outPort is left
                    // untouched.
                    if (dt.Rows.Count == 0)
                    {
                        WriteLog("Already syncronised...");
                        out_msg = "Already syncronised...";
                        return;
                    }
                    WriteLog("Record Found :" + dt.Rows.Count.ToString());
                    // Builds the user's folder key as the name, a dash and the CRC32 of "(name)"
                    // in upper-case hex. CRC32 yields four bytes, so the key always ends in eight
                    // hex digits. ProcessWebData puts this key first in each attachment URL.
                    string userName = CmsUserId.ToLower();
                    string hash = string.Empty;
                    Crc32 crc32 = new Crc32();
                    String hasha = "(" + userName + ")";
                    foreach (byte b in crc32.ComputeHash(Encoding.ASCII.GetBytes(hasha)))
                    {
                        hash += b.ToString("x2").ToLower();
                    }
                    string cmsUserIdAndHash = userName + "-" + hash.ToUpper();
                    // downloadedCodes gets each row's returned code followed by a comma, empty
                    // codes included. Rows returning "", "a1" and "" give ",a1,,". done counts the
                    // rows handled, and only those count toward the new max id.
                    string downloadedCodes = "";
                    bool calldms = false;
                    int done = 0;
                    foreach (DataRow dro in dt.Rows)
                    {
                        string o;
                        try
                        {
                            o = ProcessWebData(dro, cmsUserIdAndHash);
                        }
                        catch (WebException)
                        {
                            // An attachment could not be fetched: this row and the ones after it
                            // are taken again on the next run.
                            break;
                        }
                        // Reached for every row that did not throw a WebException, even when some
                        // of its files were skipped after a client-side error.
                        done++;
                        // Only rows whose DocsName contains "gstdata" return a non-empty code, so
                        // only those ask for a scheduler run.
                        if (o != "")
                        {
                            calldms = true;
                        }
                        downloadedCodes += o + ",";
                    }

                    //Call DMS
                    if (calldms)
                    {
                        // A launch failure is only logged. The id update below still runs, so
                        // these rows are not offered to the scheduler again.
                        try
                        {
                            string serverpath = "";
                            // Inside an ASP.NET request the executable is looked up at the site
                            // root; otherwise it is looked up beside the running application.
                            if (System.Web.HttpContext.Current != null)
                            {
                                serverpath = System.Web.HttpContext.Current.Server.MapPath("~/ServiceSchedular.exe");
                            }
                            else
                            {
                                serverpath = Path.Combine(Application.StartupPath, "ServiceSchedular.exe");
                            }
                            WriteLog("Calling Service Schedular [" + serverpath + "] for Codes :" + downloadedCodes);

                            // All codes go as one quoted argument after the mailreceived verb.
                            // Double quotes are removed from the list first, so the argument
                            // cannot be split.
                            System.Diagnostics.Process.Start(serverpath, "mailreceived \"" + downloadedCodes.Replace("\"", "") + "\"");
                        }
                        catch (Exception)
                        {
                            WriteLog("Error in Exe Calling");
                        }

                    }
                    // Drops every row after the last handled one, so max(id) reflects only handled
                    // rows. Example: five rows with a WebException on the fourth leave done at 3.
                    // Rows at indexes 3 and 4 are removed and the new id comes from the first
                    // three, so the fourth row is requested again next run.
                    while (dt.Rows.Count > done)
                    {
                        dt.Rows.RemoveAt(done);
                    }
                    // When done is 0, maxid keeps the value passed in, and that same id is written
                    // back.
                    if (done > 0)
                    {
                        // Compute takes the largest id among the remaining rows. If the result
                        // does not parse, TryParse sets maxid to 0, which the next pass treats as
                        // a full fetch.
                        object obj = dt.Compute("max(id)", "");
                        int.TryParse(obj.ToString(), out maxid);
                    }
                    // The stored position lives in the account's outPort column, which
                    // ReceiveMails reads back and passes in as the max id on the next pass.
                    dcn.ExecNonQryText("update tbl_mail_EmailAccounts set outPort=" + maxid.ToString() + " where emailAutoId=" + CompuDmsAutoId.ToString());
                    WriteLog(dcn.LastError);
                }
                catch (Exception r)
                {
                    out_msg = r.Message;
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                out_msg = ex.Message;

            }



        }
        /// <summary>
        /// Turns one upload row into an inbox entry and returns the code for the scheduler, or ""
        /// for rows that are not GST data. sContent is the lower-cased CodeNo, or the user name for
        /// tally and xls data files. It names the copy folder and is stored as the entry's CodeNo.
        /// </summary>
        public string ProcessWebData(DataRow dro, string cmsUserIdAndHash)
        {
            string resCode = "";
            // Sets the shared account name field, which the insert below sends as the email id.
            EmailAccountName = "CompuDms";
            string sContent = dro["CodeNo"].ToString().ToLower() + "";
            string userName = dro["UserName"].ToString().ToLower() + "";
            if (dro["DocsName"].ToString().Contains("tallydata.json") || dro["DocsName"].ToString().Contains("xlsdata.json"))
            {
                sContent = userName;
            }
            if (dro["DocsName"].ToString().Contains("gstdata"))
            {
                resCode = sContent;
            }

            //Calculating CmsUserIdAndHash
            string hash = string.Empty;
            // Uses the same CRC32 scheme as ProcessCompuDms, but over the row's UserName. hash is
            // reused for the second folder of each attachment URL.
            Crc32 crc32 = new Crc32();
            String hasha = "(" + userName + ")";
            foreach (byte b in crc32.ComputeHash(Encoding.ASCII.GetBytes(hasha)))
            {
                hash += b.ToString("x2").ToLower();
            }
            string cmsUserIdAndHashSend = userName + "-" + hash.ToUpper();

            var sTimeStamp = dro["TimeStamp"] + "";
            string sFileName = dro["DocsName"] + "";
            string msgTxt = dro["Remark"] + "";

            WriteLog("CompuDms Data Received From User :" + sContent);
            // DocsName may list several files separated by '*', and empty pieces are dropped.
            // "a.pdf**b.jpg" yields two attachments, and an empty DocsName yields none, so the
            // entry is still saved with no files.
            var aFName = sFileName.Split("*".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string msgDefDtl = dro["Remark"].ToString();
            string emlTextfilecomments = dro["Remark"].ToString();
            string emailFrom = dro["codeno"].ToString();
            // The party name with the code in brackets: PartyName "Party" and code "c7" give
            // "Party[c7]". The insert sends it as the entry's sender.
            string sBcc = dro["PartyName"].ToString() + "[" + dro["codeno"].ToString() + "]";
            string sReplyTo = "CompuDms";
            string sMessageId = "";
            string mailCc = "";
            string emailto = "";
            DateTime sFolder = DateTime.Now;
            // Ticks of the current time serve as the entry's message id, since an upload carries
            // no mail headers.
            var uniqueKey = DateTime.Now.Ticks.ToString();
            string subject = "Content Received From Party :" + dro["CodeNo"].ToString();
            int fileattachcount = aFName.Length;

            string emlTextfilename = Guid.NewGuid().ToString().Replace("-", "") + ".htm";
            // Attachments Details in Table
            var adtFileDetails = new DataTable("a");
            adtFileDetails.Columns.Add("attGuId");
            adtFileDetails.Columns.Add("attFullFileName");
            adtFileDetails.Columns.Add("attFileType");
            adtFileDetails.Columns.Add("contentId");
            adtFileDetails.Columns.Add("attFileSizeStr");
            adtFileDetails.Columns.Add("attFileSizeBT");
            adtFileDetails.Columns.Add("localPath");
            adtFileDetails.Columns.Add("atttype");
            #region create Attachment drectory if not exits

            // Creating the Attachments folder also creates its Processed\YearMonth parent, which
            // the body page write further down depends on.
            if (!Directory.Exists(AttachmentDirPathAbs))
            {
                Directory.CreateDirectory(AttachmentDirPathAbs);
            }

            #endregion Create
            WriteLog("Total Files Received From " + sContent + " User :" + aFName.Length);
            WriteLog("Starting Attachment Download");
            #region Attachment

            foreach (string attachfileext in aFName)
            {
                // The server stores each file as TimeStamp^name. This joined form is the URL's
                // last segment, and in lower case it is also the recorded name and the copy's file
                // name.
                string url = sTimeStamp + "^" + attachfileext;
                byte[] bDoc = new byte[0];
                string myUrl_test = "";
                try
                {
                    // The first folder of the URL is the configured user's key and the second is
                    // the row user's key.
                    myUrl_test = string.Format("http://upload.docstore.example/PDataOnline/{0}/AppUploads/{1}/{2}", cmsUserIdAndHash, userName + "-" + hash.ToUpper(), url);
                    WriteLog("Attachment Files Download Url " + myUrl_test);

                    WebClient myclient = new WebClient();
                    // A WebClient download throws WebException on an HTTP error status or a
                    // network failure, and the catch below handles these by kind.
                    bDoc = myclient.DownloadData(myUrl_test); // download byte array
                    Guid sfileGuid1 = Guid.NewGuid();
                    String sfileGuid = sfileGuid1.ToString().Replace("-", "");
                    string sfileext = url.ToLower();
                    string sFileext = new FileInfo(url).Extension;
                    string sfiletype;
                    // Maps the extension to a display type: Office files share "doc" and common
                    // images share "jpg". Other extensions use the text after the last dot of the
                    // lower-cased name, e.g. "…^data.json" gives "json". An upper-case ".PDF"
                    // misses the cases, because the switch sees the original case, so the default
                    // gives "pdf". A name with no dot gives the whole name, since LastIndexOf
                    // returns -1.
                    switch (sFileext)
                    {
                        case ".doc":
                        case ".docx":
                            sfiletype = "doc";
                            break;
                        case ".xls":
                        case ".xlsx":
                            sfiletype = "doc";
                            break;
                        case ".pdf":
                            sfiletype = "pdf";
                            break;
                        case ".bmp":
                        case ".jpeg":
                        case ".gif":
                        case ".png":
                        case ".jpg":
                        case ".tiff":
                            sfiletype = "jpg";
                            break;
                        default:
                            sfiletype = sfileext.Substring(sfileext.LastIndexOf(".") + 1);
                            break;
                    }
                    string scontentId = "";
                    // The local copy gets a random GUID name with a .fl suffix, so server names
                    // never form the local path. The real name goes only into the attachment
                    // table.
                    string sFileName1 = (sfileGuid + ".fl");
                    string sFilePath = Path.Combine(AttachmentDirPathAbs, sFileName1);
                    //Save Files in local disk for process
                    File.WriteAllBytes(sFilePath, bDoc);
                    #region Copy Data File to GST Offline Machine Dir
                    try
                    {
                        // The copy goes to CompuGst\RequestResponse\<sContent>\<TimeStamp^name>.
                        // The folder and the file are both resolved to full paths and checked with
                        // IsWithinFolder. A code or name containing ".." or a rooted path
                        // therefore throws before anything is written.
                        var copyBasePath = Path.GetFullPath(Path.Combine(Path.Combine(ApplicationPath, "CompuGst"), "RequestResponse"));
                        var copyInPath = Path.GetFullPath(Path.Combine(copyBasePath, sContent));
                        var sFileCopyTo = Path.GetFullPath(Path.Combine(copyInPath, sfileext));
                        if (!IsWithinFolder(copyInPath, copyBasePath) || !IsWithinFolder(sFileCopyTo, copyInPath))
                        {
                            throw new IOException("Copy destination is outside of folder " + copyBasePath + " : " + sFileCopyTo);
                        }
                        if (!Directory.Exists(copyInPath))
                        {
                            Directory.CreateDirectory(copyInPath);
                        }
                        WriteLog("Files Copy From :" + sFilePath + "    |To:" + sFileCopyTo);
                        // An existing file of the same name is overwritten. Copy failures are only
                        // logged, so the attachment is still recorded.
                        File.Copy(sFilePath, sFileCopyTo, true);
                        WriteLog("File Copied to :" + sFileCopyTo);
                    }
                    catch (Exception er)
                    {
                        WriteLog("Error in File Copy" + er.Message + er.StackTrace);
                    }
                    #endregion
                    // Sizes under 1 MB are shown in KB and larger ones in MB. Example: 512,000
                    // bytes is 500.00 KB and 0.49 MB, so "500.00 KB" stays. 2,621,440 bytes is
                    // 2.50 MB, so the text becomes "2.50 MB".
                    string fileSize = (Convert.ToDecimal(bDoc.Length) / 1024).ToString("##0.00") + " KB";
                    string fileSize2 = (Convert.ToDecimal(bDoc.Length) / 1048576).ToString("##0.00");
                    if (Convert.ToDecimal(fileSize2) < 1)
                    {
                        fileSize2 = "";
                    }
                    else
                    {
                        fileSize = fileSize2 + " MB";
                    }

                    // Values follow the column order above: the byte count goes to attFileSizeBT,
                    // the relative Attachments folder to localPath, and atttype is 2, the same
                    // value DoProcess uses.
                    adtFileDetails.Rows.Add(sfileGuid, sfileext, sfiletype, scontentId, fileSize, bDoc.Length,
                                            AttachmentDirPathRel, 2);
                }
                catch (Exception ex)
                {
                    WriteLog("Downloading Attachment File Error : " + myUrl_test + " :" + ex.Message);
                    WebException we = ex as WebException;
                    HttpWebResponse wr = we == null ? null : we.Response as HttpWebResponse;
                    // Only a WebException with no response, such as a timeout or a network
                    // failure, or one with a 5xx status is rethrown. ProcessCompuDms then ends the
                    // batch so the row is retried. 4xx statuses and other errors skip just this
                    // file.
                    if (we != null && (wr == null || (int)wr.StatusCode >= 500))
                    {
                        throw;
                    }
                }
            }
            #endregion
            #region saving body contnet and dataset //Saving message as HTML and extract attachments and integrade in HTML

            // The Remark text becomes the message body. It is wrapped in <pre> and written into
            // the month's Processed folder under the GUID page name.
            msgTxt = "<pre>" + msgTxt + "</pre>";
            File.WriteAllText(PathCombine(ProcessedDirPathAbs, YearMonth, emlTextfilename), msgTxt);
            //Saving attachment as dataxml

            var ds = new DataSet("d");
            // The attachment table is serialised as XML under a DataSet "d" holding table "a", the
            // same shape DoProcess sends.
            ds.Tables.Add(adtFileDetails);
            string axml = ds.GetXml();
            // Uploads have no .eml file, so the stored eml path is empty.
            ProcessedEmlFilePathRel = "";

            #endregion

            // Parameter names are tilde-separated and paired with the values by position.
            // emailFrom gets the Party[code] text, emailFromName the code, emailTo sReplyTo,
            // MessageId the tick key, and status is 4. CodeNo and SwId are extra values that
            // DoProcess does not send.
            int efRows =
                dcn.ExecNonQry("usp_mail_EmailList",
                               "@Qtype~@emailid~@emailFrom~@emailFromName~@emailTo~@emailText~@emailHtmlFile~@emailDate~@emailSubject~@emailStatus~@emailAttachmentXml~@ReplyTo~@MessageId~@CC~@BCC~@emlFilePath~@CodeNo~@SwId",
                               101, EmailAccountName, sBcc, emailFrom,
                               sReplyTo, emlTextfilecomments,
                               PathCombine(ProcessedDirPathRel, YearMonth, emlTextfilename), sFolder, subject,
                               4, axml, sMessageId, uniqueKey, mailCc, emailto,
                               ProcessedEmlFilePathRel, sContent, "CompuGst");
            WriteLog("Inbox Management Process Added in DB EfRows: " + efRows + dcn.LastError);

            // Non-empty only for gstdata rows, where it holds sContent.
            return resCode;
        }

        /// <summary>
        /// True when fullPath equals folderFullPath or lies below it, ignoring case and trailing
        /// separators. Appending a separator before StartsWith keeps sibling folders out: with
        /// folder C:\a\b, C:\a\b\x passes but C:\a\bc\x does not. Both arguments are expected as
        /// full paths.
        /// </summary>
        private static bool IsWithinFolder(string fullPath, string folderFullPath)
        {
            string folder = folderFullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string target = fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(target, folder, StringComparison.OrdinalIgnoreCase)
                   || target.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
    }
}
