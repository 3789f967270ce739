/*
 * Converts every saved .eml file under the UnProcessed folder into an inbox entry; each subfolder
 * is named after the tracked address the mail was filed for. For each file, DoProcess parses the
 * message and writes its body as an HTML page with scripts removed, keeping a plain-text copy. It
 * extracts attachments into the month's Attachments folder and points cid: links at them. It then
 * moves the .eml into ProcessedEMLs and inserts the entry through usp_mail_EmailList. A file that
 * fails at any step is logged and left where it is, so a later pass tries it again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using CalriMex.Mine;
using CalriMex.Net;
using HtmlAgilityPack;

namespace CalriMex.ProcessMail
{
    public partial class ProcessEML
    {
        /// <summary>
        /// Runs one pass over the UnProcessed folder and always returns an empty string; errors
        /// appear only in the log.
        /// </summary>
        public string DoProcess()
        {
            WriteLog("Inbox Management Process Started");
            string[] emlDirs = Directory.GetDirectories(UnProcessedEmlDirPathAbs);
            // Filder Section
            foreach (string emlDir in emlDirs)
            {
                // Passing true means this entry is written only when detailed logging is switched
                // on.
                WriteLog("Inbox Management Process Start For: " + emlDir, true);
                //Dir name = filter EmailAccount Name
                string EmailAccountName = new DirectoryInfo(emlDir).Name;
                // Processed EMl Dir Path Abs
                if (!Directory.Exists(ProcessedEmlDirPathAbs))
                {
                    Directory.CreateDirectory(ProcessedEmlDirPathAbs);
                }
                // Only files ending in .eml are taken; anything else in the folder is left alone.
                string[] files = Directory.GetFiles(emlDir, "*.eml");
                
                foreach (string file in files)
                {
                    EmlFileName = new FileInfo(file).Name;
                    // At first the processed path names only the folder. The file name is added
                    // once the attachments are written, or a GUID-prefixed name replaces it when
                    // the name clashes.
                    ProcessedEmlFilePathRel = PathCombine(ProcessedEmlDirPathRel, EmailAccountName, YearMonth);
                    EmlFilePathAbs = file;
                    // The list is taken once per folder, so a file that has disappeared since then
                    // is skipped here.
                    if (File.Exists(file))
                    {
                        try
                        {
                            WriteLog("Inbox Management Process For: " + file, true);
                            var isHtmlBody = false;
                            var eFile = new FileInfo(file);

                            string f = File.ReadAllText(file);
                            #region save processed file
                            #region Create DirecetoryIf not Exits
                            if (!Directory.Exists(PathCombine(ProcessedEmlDirPathAbs, EmailAccountName, YearMonth)))
                            {
                                Directory.CreateDirectory(PathCombine(ProcessedEmlDirPathAbs, EmailAccountName, YearMonth));
                            }
                            #endregion
                            ProcessedEmlFilePathAbs = PathCombine(ProcessedEmlDirPathAbs, EmailAccountName, YearMonth,
                                                                  eFile.Name);
                            #endregion
                            #region Processing text Message

                            // Body is treated as HTML when HasHtmlBody is true and as plain text
                            // otherwise.
                            var messageText = new SharpMessage(f);
                            string s4 = messageText.Body;
                            isHtmlBody = messageText.HasHtmlBody;
                            string convertedPlainText = "";

                            if (isHtmlBody)
                            {
                                var doc = new HtmlDocument();
                                doc.LoadHtml(s4);
                                // Extracting Text from HTML for Plain Text (Incase if Html Body not found)
                                convertedPlainText = doc.DocumentNode.InnerText;
                                // Line breaks are removed and runs of spaces collapsed for the
                                // plain-text copy. Each Replace pass halves a run of spaces: eight
                                // spaces become 4, then 2, then 1. Six passes fully collapse runs
                                // of up to 64. Extra passes over "\r\n" handle pairs that a
                                // removal brings together, as in "\r\r\n\n".
                                int loopCnt = 0;
                                while (convertedPlainText.IndexOf("\r\n") >= 0 && loopCnt < 6)
                                {
                                    convertedPlainText = convertedPlainText.Replace("\r\n", "");
                                    loopCnt++;
                                }
                                loopCnt = 0;
                                while (convertedPlainText.IndexOf("\u0020\u0020") >= 0 && loopCnt < 6)
                                {
                                    convertedPlainText = convertedPlainText.Replace("\u0020\u0020", "\u0020");
                                    loopCnt++;
                                }
                                // The mail's scripts (script elements, on... handlers, javascript: links) are taken out
                                // of the page that shows it; a mail without any is kept as it came.
                                var scripts = doc.DocumentNode.Descendants().Where(n => n.Name == "script").ToList();
                                // An attribute is dropped if its name starts with "on", if it is
                                // srcdoc, or if its value starts with javascript: in any case once
                                // entities are decoded and every character up to a space is
                                // removed. For example, href=" Java&#x09;Script:x" is caught:
                                // decoding gives a tab, and the filter removes both the tab and
                                // the space.
                                var handlers = doc.DocumentNode.Descendants().SelectMany(n => n.Attributes).Where(a => a.Name.StartsWith("on") || a.Name == "srcdoc"
                                    || new string(HtmlEntity.DeEntitize(a.Value).Where(c => c > ' ').ToArray()).StartsWith("javascript:", StringComparison.OrdinalIgnoreCase)).ToList();
                                if (scripts.Count + handlers.Count > 0)
                                {
                                    // Both lists were built with ToList, so removing nodes here
                                    // does not change a sequence that is still being enumerated.
                                    scripts.ForEach(n => n.Remove());
                                    handlers.ForEach(a => a.Remove());
                                    s4 = doc.DocumentNode.OuterHtml;
                                }
                            }
                            if (!isHtmlBody)
                            {
                                convertedPlainText = messageText.Body;
                                // Plain text is shown as text: its <, > and & are encoded for the page.
                                s4 = WebUtility.HtmlEncode(s4);
                            }
                            // Both body kinds are wrapped in <pre>, which keeps plain text's line
                            // breaks when the page is shown.
                            s4 = "<pre>" + s4 + "</pre>";
                            string emaildtlFrom = messageText.From;
                            string emaildtlFromEmail = messageText.FromAddress;
                            string mailTo = messageText.To.ToString();
                            string mailCc = messageText.Cc.ToString();
                            string sReplyTo = messageText.Headers["Reply-To"];
                            string sBcc = messageText.Headers["BCC"];
                            // Email Date
                            DateTime emaildtldate = DateTime.Now;
                            // Email Message ID
                            string emaildtlmessageid = messageText.MessageID;
                            // Email Subject
                            string emaildtlsubject = messageText.Subject;

                            int iAttachcount = messageText.Attachments.Count;

                            // Email File name
                            string emaildtlFilename = Guid.NewGuid().ToString().Replace("-", "") + ".htm";
                            #endregion
                            #region Attachment Data Table
                            // Attachments Details in Table
                            var adt = new DataTable("a");
                            adt.Columns.Add("attGuId");
                            adt.Columns.Add("attFullFileName");
                            adt.Columns.Add("attFileType");
                            adt.Columns.Add("contentId");
                            adt.Columns.Add("attFileSizeStr");
                            adt.Columns.Add("attFileSizeBT");
                            adt.Columns.Add("localPath");
                            adt.Columns.Add("atttype");
                            #endregion
                            #region Process Attachments

                            #region create Attachment drectory if not exits
                            // Creating Attachments also creates Processed\YearMonth, where the
                            // body page is written afterwards.
                            if (!Directory.Exists(AttachmentDirPathAbs))
                            {
                                Directory.CreateDirectory(AttachmentDirPathAbs);
                            }
                            #endregion Create
                            string sfileGuid;
                            string sfiletype;
                            string scontentId;
                            string sFileName;
                            string sFilePath;
                            foreach (SharpAttachment mattach in messageText.Attachments)
                            {
                                sfileGuid = Guid.NewGuid().ToString().Replace("-", "");
                                string attachfileext = mattach.Name.ToLower();
                                string sFileext = new FileInfo(attachfileext).Extension;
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
                                        sfiletype = attachfileext.Substring(attachfileext.LastIndexOf(".") + 1);
                                        break;
                                }
                                // Content-ID values are wrapped in angle brackets, so the first
                                // and last characters are cut: "<img1@x>" becomes "img1@x". A
                                // missing value, or one of two characters or fewer, gives "", and
                                // the file is then not linked into the body.
                                scontentId = mattach.ContentID;
                                if (scontentId != null && scontentId.Length > 2)
                                {
                                    scontentId = scontentId.Substring(1, scontentId.Length - 2);
                                }
                                else
                                {
                                    scontentId = "";
                                }

                                sFileName = (sfileGuid + ".fl");
                                sFilePath = Path.Combine(AttachmentDirPathAbs, sFileName);
                                // The whole stream is read from its start in one Read call.
                                // Convert.ToInt32 throws for a length beyond int range, and that
                                // fails the whole file.
                                var bDoc = new byte[mattach.Stream.Length];
                                mattach.Stream.Position = 0;
                                mattach.Stream.Read(bDoc, 0, Convert.ToInt32(mattach.Stream.Length));
                                File.WriteAllBytes(sFilePath, bDoc);
                                //Embed Image
                                if (scontentId != "" && s4.Contains("cid:" + scontentId))
                                {
                                    s4 = s4.Replace("cid:" + scontentId, AttachmentDirName + "\\" + sFileName);
                                }

                                // The same KB/MB rule as for uploads applies. For example, 10,240
                                // bytes gives 10.00 KB and 0.01 MB, so "10.00 KB" stays.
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

                                // One row per attachment, in column order. The serialised table
                                // records where each stored file is and what it was called.
                                adt.Rows.Add(sfileGuid, attachfileext, sfiletype, scontentId,
                                             fileSize, bDoc.Length, AttachmentDirPathRel, 2);
                            }
                            #endregion Process Attachments

                            #region saving body contnet and dataset
                            //Saving message as HTML and extract attachments and integrade in HTML
                            File.WriteAllText(PathCombine(ProcessedDirPathAbs, YearMonth, emaildtlFilename), s4);
                            //Saving attachment as dataxml

                            var ds = new DataSet("d");
                            ds.Tables.Add(adt);
                            string axml = ds.GetXml();
                            // The relative path now names the file inside
                            // ProcessedEMLs\<address>\YearMonth.
                            ProcessedEmlFilePathRel = Path.Combine(ProcessedEmlFilePathRel, eFile.Name);
                            #endregion
                            if (File.Exists(ProcessedEmlFilePathAbs))
                            {
                                // A mail of the same name was processed before: this one is kept beside it under a name of its own.
                                string sEmlName = Guid.NewGuid().ToString().Replace("-", "") + "_" + eFile.Name;
                                ProcessedEmlFilePathAbs = PathCombine(ProcessedEmlDirPathAbs, EmailAccountName, YearMonth, sEmlName);
                                ProcessedEmlFilePathRel = PathCombine(ProcessedEmlDirPathRel, EmailAccountName, YearMonth, sEmlName);
                            }
                            try
                            {
                                // A move failure is logged and rethrown to the per-file catch.
                                // That skips the database insert, so the .eml stays in UnProcessed
                                // for the next pass.
                                File.Move(file, ProcessedEmlFilePathAbs);
                            }
                            catch (Exception eM)
                            {
                                WriteLog("Error in Move File : " + file + " : " + eM.Message);
                                throw;
                            }
                            // Values pair with names by position. emailFrom gets the sender
                            // address, emailFromName the display name, emailText the plain text
                            // and emailHtmlFile the page's relative path. Status is 1, and
                            // emlFilePath is the moved file's relative path.
                            int nUpdRowCount =
                                dcn.ExecNonQry("usp_mail_EmailList",
                                               "@Qtype~@emailid~@emailFrom~@emailFromName~@emailTo~@emailText~@emailHtmlFile~@emailDate~@emailSubject~@emailStatus~@emailAttachmentXml~@ReplyTo~@MessageId~@CC~@BCC~@emlFilePath",
                                               101, EmailAccountName, emaildtlFromEmail, emaildtlFrom, mailTo, convertedPlainText,
                                               PathCombine(ProcessedDirPathRel, YearMonth, emaildtlFilename), emaildtldate,
                                               emaildtlsubject, 1, axml, sReplyTo, emaildtlmessageid, mailCc, sBcc,
                                               ProcessedEmlFilePathRel);
                            WriteLog("Inbox Management Process Added in DB EfRows: " + nUpdRowCount);
                        }
                        catch (Exception eP)
                        {
                            // Any failure for one file is logged, and the loop moves on to the
                            // next file.
                            WriteLog("Error in Process File : " + file + " : " + eP.Message + eP.StackTrace);
                        }
                    }
                }
                WriteLog("Inbox Management Process End For: " + emlDir, true);
            }
            return "";
        }

        /// <summary>
        /// Stores DirectoryPath in EmlDirectory, then runs the same pass as DoProcess().
        /// </summary>
        public string DoProcess(string DirectoryPath)
        {
            EmlDirectory = DirectoryPath;
            return DoProcess();
        }
    }
}
