/*
 * Holds the shared state of ProcessEML and the POP3 side of mail intake. The constructor fixes the
 * folder layout under the application root, the month and the daily log file, and opens the
 * database connection. ReceiveMails reads the account setup and runs the CompuDms sync when that
 * account is the first row. For each incoming POP3 account it downloads new messages into
 * UnProcessed\<address> folders, where DoProcess later converts them. Saved message UIDs are kept
 * per account in a key file, so later runs delete those messages from the server instead of saving
 * them again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CalriMex.CommFunctions;
using CalriMex.Mine;
using CalriMex.Net;
using CalriMex.Net.Pop3;
using CalriMex.Net.Pop3.Command.Uidl;
using HtmlAgilityPack;
using Newtonsoft.Json;

namespace CalriMex.ProcessMail
{
    public partial class ProcessEML
    {
        /// <summary>
        /// Path of the daily log file, set in initObj; both WriteLog overloads append to it.
        /// </summary>
        private string sfilepath = "";

        /// <summary>
        /// Folder relative to ApplicationPath that holds the mail folders. It defaults to
        /// MailManager\MailEmls.
        /// </summary>
        private string EmlDirectory;
        private string UnProcessedDirName;
        private string ProcessedDirName;
        private string ProcessedEmlDirName;
        private string AttachmentDirName;
        /// <summary>
        /// Year and two-digit month at construction time; files in Processed and ProcessedEMLs are
        /// grouped under it.
        /// </summary>
        private string YearMonth;
        private string EmlDirectoryAbs; //Abs Addres of EmlDirecory
        private string UnProcessedEmlDirPathAbs; //Abs Addres of UnProcessed Dir
        private string ProcessedDirPathAbs; // Abs address of Processed Dir
        private string ProcessedEmlDirPathAbs; // Abs address of ProcessedEml Dir
        private string AttachmentDirPathAbs; // Abs Address of Attachment Directory
        /// <summary>
        /// The Rel paths start from EmlDirectory rather than ApplicationPath, and they are what the
        /// database entries store.
        /// </summary>
        private string AttachmentDirPathRel; // Rel Address of Attachment Directory
        private string ProcessedDirPathRel; // Rel address of Processed Dir
        private string ProcessedEmlDirPathRel; // Rei address of ProcessedEml Dir
        private string EmailAccountName;
        private string EmlFileName; // File Name of Current Processing EML FIle

        private string
            ProcessedEmlFilePathRel; // Rel Address of Processed EML FIle, Name Should same as Original EML Fileormr

        private string ProcessedEmlFilePathAbs; // Abs Address of Processed EML File
        private string EmlFilePathAbs;
        private string ApplicationPath;

        /// <summary>
        /// Database connection used by every part, both for the account setup and for inbox
        /// inserts.
        /// </summary>
        private dataConnSQL dcn;
        /// <summary>
        /// Key file of the POP3 account being read. AddInDb appends to whatever file this points
        /// at, so it is set before each account's messages are saved.
        /// </summary>
        private string eKeysPath;
        /// <summary>
        /// rootPath becomes ApplicationPath, the base of every folder and log path. initObj runs
        /// here, so the layout, the month and the log file are fixed for the life of the object.
        /// </summary>
        public ProcessEML(string rootPath)
        {
            ApplicationPath = rootPath;
            initObj();
        }
        /// <summary>
        /// Set by ProcessCompuDms to the id of the account row whose outPort holds the last handled
        /// upload id.
        /// </summary>
        private int CompuDmsAutoId;
        private string CmsUserId;
        public string NewMaxUploadedId;
        private string MaxUploadedId;
        /// <summary>
        /// Message that ProcessCompuDms leaves when it stops early or fails.
        /// </summary>
        public string out_msg;

        private void initObj()
        {
            // One log file per day, named with ddMMyy under MailManager\logs and created if
            // missing. The date is taken at construction, so a long-lived object keeps writing to
            // its first day's file.
            sfilepath = Path.Combine(ApplicationPath, @"MailManager\logs\emaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            if (!Directory.Exists(Path.GetDirectoryName(sfilepath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sfilepath));
            }
            // The four-digit year followed by the zero-padded month; a March run ends in "03".
            YearMonth = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00");
            // When called from the constructor, EmlDirectory is still null here, so the default
            // folder is used.
            if (string.IsNullOrEmpty(EmlDirectory))
            {
                EmlDirectory = @"MailManager\MailEmls";
            }
            EmlDirectoryAbs = Path.Combine(ApplicationPath, EmlDirectory);
            UnProcessedDirName = "UnProcessed";
            ProcessedDirName = "Processed";
            ProcessedEmlDirName = "ProcessedEMLs";
            AttachmentDirName = "Attachments";
            UnProcessedEmlDirPathAbs = Path.Combine(EmlDirectoryAbs, UnProcessedDirName);
            ProcessedDirPathAbs = Path.Combine(EmlDirectoryAbs, ProcessedDirName);
            ProcessedEmlDirPathAbs = Path.Combine(EmlDirectoryAbs, ProcessedEmlDirName);
            ProcessedDirPathRel = Path.Combine(EmlDirectory, ProcessedDirName);
            ProcessedEmlDirPathRel = Path.Combine(EmlDirectory, ProcessedEmlDirName);
            AttachmentDirPathAbs = PathCombine(ProcessedDirPathAbs, YearMonth, AttachmentDirName);
            AttachmentDirPathRel = PathCombine(ProcessedDirPathRel, YearMonth, AttachmentDirName);
            if (!Directory.Exists(UnProcessedEmlDirPathAbs))
            {
                Directory.CreateDirectory(UnProcessedEmlDirPathAbs);
            }
            if (!Directory.Exists(ProcessedDirPathAbs))
            {
                Directory.CreateDirectory(ProcessedDirPathAbs);
            }
            if (!Directory.Exists(ProcessedEmlDirPathAbs))
            {
                Directory.CreateDirectory(ProcessedEmlDirPathAbs);
            }
            dcn = new dataConnSQL(AppTypes.COPortal, 0);
        }

        /// <summary>
        /// Folds the parts left to right with Path.Combine: ("a","b","c") gives a\b\c. A single
        /// part is returned as it is, and an empty array throws on sPaths[0]. As with Path.Combine,
        /// a rooted later part replaces everything before it.
        /// </summary>
        public static string PathCombine(params string[] sPaths)
        {
            string sPath = sPaths[0];
            if (sPaths.Length > 1)
            {
                for (int i = 1; i < sPaths.Length; i++)
                {
                    sPath = Path.Combine(sPath, sPaths[i]);
                }
            }
            return sPath;
        }

        public void ReceiveMails()
        {
           // Passes "0" as the account id to the same setup query.
           ReceiveMails("0"); 
        }
        public void ReceiveMails(string sEmailAutoId)
        {
            int loopCnt = 0;
        // Restart label: a receive error jumps back here, which reloads the setup and starts over
        // with every account, CompuDms check included.
        l1:
            #region varib
            DataSet tds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType~@emailAutoId", 6, sEmailAutoId);
            if (tds != null && tds.Tables.Count > 0 && tds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is checked for the CompuDms account. Its outPort holds the
                // last handled upload id, and its emailautoid tells ProcessCompuDms which row to
                // update.
                if (tds.Tables[0].Rows[0]["emailid"].ToString().ToUpper().Equals("CompuDms".ToUpper()))
                {
                    int maxid = 0;
                    int.TryParse(tds.Tables[0].Rows[0]["outPort"].ToString(), out maxid);

                    ProcessCompuDms(Convert.ToInt32(tds.Tables[0].Rows[0]["emailautoid"].ToString()), CMSSettings.CmsUserId, maxid.ToString());
                }
                DataView mdv = tds.Tables[0].DefaultView;
                // Only accounts marked for incoming use are polled. CompuDms is left out because
                // it was handled above.
                mdv.RowFilter = "incominguse=1 and emailid<>'CompuDms'";
                DataTable emnys = tds.Tables[1].Copy();
                foreach (DataRowView mdr in mdv)
                {

                    Pop3Client pop3 = new Pop3Client();
                    string emailAutoId = mdr["emailautoid"].ToString();
                    string emailIDusername = mdr["emailuserid"].ToString();

                    string password = mdr["emailpwd"].ToString();
                    password = new frontEndFunctions().FQSDecrypt(password);
                    string POPServer = mdr["inmailserver"].ToString();

                    // Direct casts: inport and emailprovider must hold int values and insslsupport
                    // a bool, or the cast throws.
                    int POPPort = (int)mdr["inport"];
                    bool UseSSL = (bool)mdr["insslsupport"];

                    int emailType = (int)mdr["emailprovider"];

                    WriteLog("Receiveing Mail From :" + emailIDusername);
                    WriteLog("Setting for " + emailIDusername + " ; POPServer :" + POPServer + "; MailProvider:" + emailType + "; Use SSL:" + UseSSL);
                    if (!Directory.Exists(Path.Combine(ApplicationPath, "emailKeys")))
                    {
                        Directory.CreateDirectory(Path.Combine(ApplicationPath, "emailKeys"));
                    }
                    // One key file per account, named <autoId>_<user>_eKeys.txt. It is created
                    // empty so that the later ReadAllText always has a file to read.
                    eKeysPath = Path.Combine(Path.Combine(ApplicationPath, "emailKeys"), emailAutoId + "_" + emailIDusername + "_eKeys.txt");
                    if (!File.Exists(eKeysPath))
                    {
                        File.AppendAllText(eKeysPath, "");
                    }
                    #endregion varib
                    //Authenticate
                    #region aUTHENTICATE

                    pop3.ReceiveTimeout = 60000; //60 sec
                    pop3.ServerName = POPServer;
                    pop3.UserName = emailIDusername;
                    pop3.Password = password;
                    pop3.Ssl = UseSSL;
                    pop3.Port = POPPort;

                    bool authenticate = false;
                    try
                    {
                        authenticate = pop3.Authenticate();
                    }
                    catch (Exception ex)
                    {

                        WriteLog(ex.Message + "\r\n" + ex.StackTrace + "\r\n\r\n");
                        authenticate = false;
                    }
                    WriteLog("Authentication Result " + emailIDusername + ": " + authenticate);

                    #endregion Authenticate
                    // A failed login skips only this account.
                    if (!authenticate)
                    {
                        WriteLog("Error on connection : pop3.Authenticate for " + emailIDusername);
                        pop3.Dispose();
                    }
                    else
                    {
                        #region log in
                        {
                            // Query type 103 runs with the account id on every successful login,
                            // before the mailbox is read.
                            dcn.ExecNonQry("usp_mail_EmailList", "@Qtype~@emailuniqueid", 103, emailAutoId);
                            WriteLog("Logged In " + emailIDusername + "!");
                            //Get the Message UIDs
                            Hashtable emaildirsHash = new Hashtable();
                            try
                            {
                                List<Result> nlst = pop3.ExecuteUidl();
                                if (nlst.Count == 0)
                                {
                                    WriteLog("Empty Mailbox " + emailIDusername + "");
                                    pop3.ExecuteQuit();
                                    pop3.Close();
                                    pop3.Dispose();
                                    continue;
                                }
                                WriteLog("Total queued email(s) found " + emailIDusername + ": " + nlst.Count);

                                // The key file holds saved UIDs as ~uid~ tokens. A listed UID
                                // already in it was saved in an earlier run, so it is marked for
                                // deletion instead of being fetched. Under POP3, deletions take
                                // effect when the session ends with QUIT.
                                string val = File.ReadAllText(eKeysPath);
                                foreach (Result bx in nlst)
                                {
                                    if (!val.Contains("~" + bx.Uid + "~"))
                                    {
                                        // Hashtable.Add throws on a repeated UID. The catch below
                                        // then skips the rest of this account.
                                        emaildirsHash.Add(bx.Uid, bx.MailIndex);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            pop3.DeleteEMail(bx.MailIndex);
                                        }
                                        catch (Exception)
                                        {
                                            WriteLog("Error in delete mail :" + bx.Uid + "~" + bx.MailIndex);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                WriteLog("Error on connection(2) " + emailIDusername + "");
                                pop3.Close();
                                pop3.Dispose();
                                continue;
                            }
                            WriteLog("Net Receiveing:" + emaildirsHash.Keys.Count);
                            int j = 0;
                            foreach (string smailuid in emaildirsHash.Keys)
                            {
                                j++;
                                //Get the Current Message    
                                try
                                {
                                    WriteLog("Loop running : " + j + " : " + smailuid);
                                    // A lost connection ends this account's loop; unsaved messages
                                    // stay on the server for the next run.
                                    if (!pop3.Available)
                                    {
                                        WriteLog("Disconnected from POP3 server " + emailIDusername + "!");
                                        break;
                                    }
                                    long lcurrentMsg = (long)emaildirsHash[smailuid];
                                    Pop3Message msg = pop3.GetMessage(lcurrentMsg);
                                    string msgDefDtl = "#INIT#";
                                    try
                                    {
                                        WriteLog("Msg for " + msg.MessageID);

                                        bool savedMail = false;
                                        // A message is saved once for each tracked address it
                                        // matches. One sent to two tracked addresses lands in both
                                        // folders, and its UID is recorded twice. The test is a
                                        // case-insensitive substring search of the header text.
                                        foreach (DataRow emdr in emnys.Rows)
                                        {
                                            // Get Each Email Id 

                                            string emnyid = emdr["emailid"].ToString(); // Get Email id from dataview
                                            msgDefDtl = msg.Subject;
                                            if (msg.To.ToLower().Contains(emnyid.ToLower())
                                                || msg.Cc.ToLower().Contains(emnyid.ToLower())
                                                || msg.Bcc.ToLower().Contains(emnyid.ToLower())) // Check for current email is for active account or not
                                            {
                                                savedMail = true;
                                                string filepath = Path.Combine(UnProcessedEmlDirPathAbs, emnyid);
                                                if (!Directory.Exists(filepath))
                                                {
                                                    Directory.CreateDirectory(filepath);
                                                }
                                                // The name <autoId>_<user>_<uid>.eml keeps messages
                                                // from different POP3 accounts apart inside one
                                                // address folder.
                                                filepath = Path.Combine(filepath, emailAutoId + "_" + emailIDusername + "_" + smailuid.Trim() + ".eml");

                                                // Save message in local file
                                                File.WriteAllText(filepath, msg.Data);
                                                WriteLog("File Saved on :" + filepath);

                                                //Save Uid
                                                AddInDb(smailuid.Trim());
                                                WriteLog("Received: " + smailuid.Trim() + ":" + msg.Subject);

                                                #region Dtc
                                                try
                                                {
                                                    // The UID is recorded before deletion is requested.
                                                    // If deletion fails, the next run finds the UID and
                                                    // deletes the message instead of saving it again.
                                                    pop3.DeleteEMail(Convert.ToInt64(msg.Index));
                                                }
                                                catch (Exception)
                                                {
                                                    WriteLog("Error in delete mail :" + smailuid + "~" + msg.Index);
                                                }
                                                #endregion Dtc
                                            }
                                        }
                                        // Unmatched mail is kept only when the account's CatchMail
                                        // is "1" or "true", and it is filed under the account's
                                        // own address. Otherwise it is not saved, recorded or
                                        // deleted, so it is fetched again on the next run.
                                        if (!savedMail)
                                        {
                                            if (mdr["CatchMail"].ToString().ToLower() == "1" ||
                                                mdr["CatchMail"].ToString().ToLower() == "true")
                                            {
                                                string emnyid = mdr["emailid"].ToString();
                                                string filepath = Path.Combine(UnProcessedEmlDirPathAbs, emnyid);
                                                if (!Directory.Exists(filepath))
                                                {
                                                    Directory.CreateDirectory(filepath);
                                                }
                                                
                                                filepath = Path.Combine(filepath, emailAutoId + "_" + emailIDusername + "_" + smailuid.Trim() + ".eml");
                                                File.WriteAllText(filepath, msg.Data);
                                                WriteLog("File Saved on :" + filepath);

                                                //Save Uid
                                                AddInDb(smailuid.Trim());
                                                WriteLog("Received: " + smailuid.Trim() + ":" + msg.Subject);
                                                //Delete Msg
                                                #region Dtc
                                                try
                                                {
                                                    pop3.DeleteEMail(Convert.ToInt64(msg.Index));
                                                }
                                                catch (Exception)
                                                {
                                                    WriteLog("Error in delete mail :" + smailuid + "~" + msg.Index);
                                                }
                                                #endregion Dtc
                                            }
                                        }
                                    }
                                    catch (Exception er)
                                    {
                                        // msgDefDtl still reads "#INIT#" when the failure happened
                                        // before the first address was checked.
                                        WriteLog("Error in Receiveing [1] : [Subject:" + msgDefDtl + "]  :" + er.Message + er.StackTrace);
                                    }
                                }
                                catch (Exception er)
                                {
                                    WriteLog("Error in receiving :" + er.Message);
                                    WriteLog("Restarting Process");
                                    // At most five restarts per call in total, counted by loopCnt
                                    // across all accounts; each one ends this session and rereads
                                    // the setup. After the fifth, errors are only logged and the
                                    // loop goes on to the next UID.
                                    if (loopCnt < 5)
                                    {
                                        pop3.ExecuteQuit();
                                        pop3.Close();
                                        pop3.Dispose();
                                        loopCnt++;
                                        goto l1;
                                    }
                                }
                            }
                            // Ends the session, which under POP3 is when the marked deletions are
                            // applied.
                            pop3.ExecuteQuit();
                            pop3.Close();
                            pop3.Dispose();
                            WriteLog("Receiveing Completed! :" + j);
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Appends the UID wrapped in tildes to the current account's key file. The tildes make the
        /// later Contains check exact: with "~ab~~abc~" stored, "~ab~" and "~abc~" match but "~b~"
        /// does not.
        /// </summary>
        private void AddInDb(string skey)
        {
            string tkey = eKeysPath;
            File.AppendAllText(tkey, "~" + skey + "~");
        }

        /// <summary>
        /// Writes only when the marker file MailManager\logs\detail exists and bDetailed is true;
        /// otherwise the text is dropped.
        /// </summary>
        private void WriteLog(string sVal, bool bDetailed)
        {
            //Little Logging
            if (File.Exists(Path.Combine(ApplicationPath, @"MailManager\logs\detail")))
            {
                // Detailed Logging
                if (bDetailed)
                {
                    WriteLog(sVal);
                }
            }
        }

        /// <summary>
        /// Appends a timestamped entry. If the write fails, it waits 200 ms and tries once more,
        /// then drops the entry without raising an error.
        /// </summary>
        private void WriteLog(string sVal)
        {
            try
            {
                File.AppendAllText(sfilepath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + ":" + sVal);
            }
            catch
            {
                try
                {
                    System.Threading.Thread.Sleep(200);
                    File.AppendAllText(sfilepath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + ":" + sVal);
                }
                catch
                {
                }
            }
        }
    }
}
