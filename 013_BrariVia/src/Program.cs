/*
 * Drives a dialog that signs in to a cloud document service, lists party codes for the user to
 * tick, and downloads and unpacks the documents for the ticked codes under a local PData folder.
 * One BackgroundWorker runs the network stages in a fixed order: Login, then PartyList, then a
 * UI-thread display step, and then Download when the user clicks Continue. Each stage hands the
 * name of the next stage back as its result, and the completed handler starts that stage. Shared
 * fields carry the auth token, storage location, selected codes and progress counters between
 * stages. During a download, each zip that comes back is unpacked on its own thread, and the
 * worker joins all of these threads before it reports completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using Newtonsoft.Json.Linq;

namespace BrariVia
{
    public class FormCloudDocuments : Form
    {
        #region PROPERTIES
        /// <summary>
        /// The Load handler replaces this instance with one that reports progress, supports
        /// cancellation and is wired to the three handlers. That same instance is then reused for
        /// every stage.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        private CloudActivities cloud = new CloudActivities();
        /// <summary>
        /// Stays null until the party list has been shown, so the search, Continue and select-all
        /// handlers must check it or run only after the list is displayed.
        /// </summary>
        private System.Data.DataView viewList;
        /// <summary>
        /// Creates the PData folder under the application path if it is missing, and does so on
        /// every read. Unpacking threads therefore read it at the same time, which works because
        /// Directory.CreateDirectory does nothing when the folder already exists.
        /// </summary>
        private string PDataDirectory
        {
            get
            {
                string path2 = Program.AppPath;
                string path1 = System.IO.Path.Combine(path2, "PData");
                if (System.IO.Directory.Exists(path1) == false)
                {
                    System.IO.Directory.CreateDirectory(path1);
                }

                return System.IO.Path.Combine(Program.AppPath, "PData");
            }
        }
        /// <summary>
        /// If a file named nohttps.sync exists in the application folder, plain HTTP is used
        /// instead of HTTPS. Every request URL below is built from this value.
        /// </summary>
        public string AppURL
        {
            get
            {
                if (File.Exists(System.IO.Path.Combine(Program.AppPath, "nohttps.sync")))
                {
                    return "http://cloud-docs.example/App?";
                }

                return "https://cloud-docs.example/App?";
            }

        }
        /// <summary>
        /// Uses two values from the CloudActivities instance as the login credentials. The response
        /// to this URL supplies the token that the two URLs below depend on.
        /// </summary>
        private string AuthURL
        {
            get { return this.AppURL + "action=auth1&cmsid=" + this.cloud.uid + "&belvanexHash=" + this.cloud.belvanexHash + ""; }
        }                                                                                     
        /// <summary>
        /// Only valid after shLogin has set authTOKEN.
        /// </summary>
        private string PartyListURL
        {
            get { return AppURL + "action=partylist&token=" + this.authTOKEN; }
        }                                                                                 
        private string DocumentListURL
        {
            get { return AppURL + "action=documents&token=" + this.authTOKEN; }
        }

        #endregion

        public FormCloudDocuments()
        {
            InitializeComponent();
        }

        #region UI-Events

        /// <summary>
        /// Hides the grid until the party list arrives and starts the chain with the Login stage.
        /// </summary>
        private void FormCloudDocuments_Load(object sender, EventArgs e)
        {
            CloudBackup.log("cloud document-restore window");

            this.GridPane.Visible = false;
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync("Login");
        }
        /// <summary>
        /// Runs on the UI thread. The "^start" and "^end" markers show or hide the status label and
        /// reset its colour to black. Any other string replaces the label text.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState == null) return;
            switch ((string)e.UserState)
            {
                case "^start":
                    statusLabel.Visible = true;
                    statusLabel.ForeColor = System.Drawing.Color.Black;
                    break;
                case "^end":
                    statusLabel.Visible = false;
                    statusLabel.ForeColor = System.Drawing.Color.Black;
                    break;
                default:
                    statusLabel.Text = (string)e.UserState;
                    break;
            }
        }
        /// <summary>
        /// Runs on the worker thread and returns its outcome through e.Result. That result is
        /// either the name of the next stage, an "^alert^buttons^icon^text" string, or the caught
        /// exception. Exceptions are stored rather than rethrown so the completed handler can tell
        /// the two custom types apart from general failures. "^end" is reported only on success, so
        /// the status label stays visible to show an error.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                worker.ReportProgress(0, "^start");

                if ((string)e.Argument == "Login")
                {
                    worker.ReportProgress(0, "Authenticating credentials...");
                    shLogin();
                    worker.ReportProgress(0, "Validated successfully");

                    e.Result = "PartyList";
                }
                else if ((string)e.Argument == "PartyList")
                {
                    worker.ReportProgress(0, "Loading party list...");
                    shPartyList();
                    worker.ReportProgress(0, "Party list retreved successfully");

                    e.Result = "PartyListDisplay";
                }
                else if ((string)e.Argument == "Download")
                {
                    worker.ReportProgress(0, "Downloading documents...");
                    shGetDoc();

                    // shGetDoc calls CancelAsync and returns early when the user cancels. This
                    // check turns that into a cancelled completion, so no result is set.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    CloudBackup.log("process complete");
                    worker.ReportProgress(0, "Download Complete");
                    e.Result = "^alert^0^64^Document download successfully";
                }

                worker.ReportProgress(0, "^end");
            }
            catch (AccountException Ex)
            {
                e.Result = Ex;
            }
            catch (InternalServerException Ex)
            {
                e.Result = Ex;
            }
            catch (Exception Ex)
            {
                e.Result = Ex;
            }
        }
        /// <summary>
        /// Runs on the UI thread. Cancellation is checked first because reading e.Result of a
        /// cancelled run throws. The two custom exception types are matched by exact type before
        /// the general Exception branch, so a subclass of either would fall through to the general
        /// branch.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                CloudBackup.log("process cancellled");

                statusLabel.Text = "Process Cancellled !";
                MessageBox.Show("Process Cancellled !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ContinueButton.Text = "&" + "Continue >>";
                return;
            }
            if (e.Result.GetType() == new AccountException().GetType())
            {
                statusLabel.Text = ((AccountException)e.Result).Message;
                statusLabel.ForeColor = System.Drawing.Color.Red;
                CloudBackup.log(((AccountException)e.Result).Message);
                return;
            }
            else if (e.Result.GetType() == new InternalServerException().GetType())
            {
                statusLabel.Text = ((InternalServerException)e.Result).Message;
                statusLabel.ForeColor = System.Drawing.Color.Red;
                CloudBackup.log(((InternalServerException)e.Result).Message);
                return;
            }
            else if (e.Result is Exception)
            {
                statusLabel.Text = ((Exception)e.Result).Message;
                statusLabel.ForeColor = System.Drawing.Color.Red;
                CloudBackup.log(((Exception)e.Result).Message);
                this.ContinueButton.Text = "&" + "Continue >>";
                return;
            }

            // Example: "^alert^0^64^Document download successfully" splits into "", "alert", "0",
            // "64" and the text. That gives buttons 0 (OK) and icon 64 (Information). The message
            // text itself must not contain '^'.
            string Result = (string)e.Result;
            if (Result.Contains("^alert"))
            {
                String[] Data = Result.Split('^');
                MessageBox.Show(Data[4], "CalriMex Online", (MessageBoxButtons)int.Parse(Data[2]), (MessageBoxIcon)int.Parse(Data[3]));
                this.ContinueButton.Text = "&Continue >>";
            }
            else if (Result == "PartyList")
            {
                worker.RunWorkerAsync("PartyList");
            }
            else if (Result == "PartyListDisplay")
            {
                shPartyListDisplay();
            }
        }

        #region "call functions"
        /// <summary>
        /// Precondition: ProcList holds at least one code. The first MoveNext is not checked, and
        /// ContinueButton_Click refuses to start with nothing ticked. For each code and each of the
        /// seven software ids, it fetches a JSON array of document entries and then requests each
        /// entry's zip from the storage location. Each OK response is handed to a new
        /// AyncFileWriter thread.
        /// </summary>
        private void shGetDoc()
        {
            List<System.Threading.Thread> writers = new List<System.Threading.Thread>();
            // ProcListEnumerator is a mutable struct held in a field, so MoveNext advances the
            // field itself. Copying it into a local would leave the field unchanged.
            ProcListEnumerator.MoveNext();
            do
            {
                if (CancelDownload) { worker.CancelAsync(); return; }

                MinPartyCount += 1;

                String Code = ProcListEnumerator.Current;

                CloudBackup.log("restore code#" + Code);

                // These ids must match the cases in GetSWName. An id without a case would produce
                // a null folder name.
                int[] Software = { 1 /*"CompuTax"*/, 2 /*"CompuTds"*/, 3 /*"QuareVex"*/, 5 /*"CompuServe"*/, 16 /*"CompuGst"*/, 97 /*"Other"*/, 98 /*"Queries"*/};

                foreach (int SW in Software)
                {
                    if (CancelDownload) { worker.CancelAsync(); return; }
                    String swName = GetSWName(SW);

                    // MinPartyCount counts codes started so far out of MaxPartyCount. For example,
                    // the second of five codes shows "(2 / 5)".
                    worker.ReportProgress(0, "(" + MinPartyCount.ToString() + " / " + MaxPartyCount.ToString() + ") " + "Loading documents list " + "\"" + "Code [ " + Code + " ], " + "Software [ " + swName + " ]" + "\"" + "");
                    HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(this.DocumentListURL + "&software=" + SW.ToString() + "&code=" + Code + "");
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    using (Stream myStream = response.GetResponseStream())
                    {
                        webOUT = new StreamReader(myStream).ReadToEnd();
                    }
                    // The server signals failure with a plain-text body that starts with "error:".
                    // Throwing ends the whole download and shows that text in red.
                    if (webOUT.StartsWith("error:"))
                    {
                        throw new Exception(webOUT);
                    }

                    JArray ArrayObject = Newtonsoft.Json.JsonConvert.DeserializeObject<JArray>(webOUT);
                    // Document counters are reset for every software id, so the second line of
                    // progress counts within one list only.
                    MinDocumentCount = 0;
                    MaxDocumentCount = ArrayObject.Count;
                    foreach (JToken JObj in ArrayObject)
                    {
                        JObject JObject = (JObject)JObj;

                        if (CancelDownload) { worker.CancelAsync(); return; }

                        bool Zip = true;
                        if (JObject.Property("Zipped") != null && bool.TryParse(JObject.Property("Zipped").Value.ToString(), out Zip)) ;

                        MinDocumentCount += 1;
                        worker.ReportProgress(0,
                            "(" + MinPartyCount.ToString() + " / " + MaxPartyCount.ToString() + ") " +
                            "Code [ " + Code + " ], " +
                            "Software [ " + swName + "-" + JObject.Property("AY").Value.ToString() + " ]" +
                            System.Environment.NewLine +
                            System.Environment.NewLine + "(" + MinDocumentCount.ToString() + " / " + MaxDocumentCount.ToString() + ") " + JObject.Property("FileName").Value.ToString()
                            );

                        // The path is built as storage base, user id and its CRC hash, folder
                        // name, AY, code, and FileNameHash plus ".zip". A random query value makes
                        // each request URL different.
                        request = (HttpWebRequest)HttpWebRequest.Create(StorageURL + CMSUserId + "-" +CMSUserIdHash + "/" + swName + "/" + JObject.Property("AY").Value.ToString() + "/" + Code + "/" + JObject.Property("FileNameHash").Value.ToString() + ".zip?" + new Random().Next().ToString());
                        // A failed request is logged and skipped, so one missing or broken file
                        // does not stop the remaining downloads.
                        Exception ex = null; try
                        {
                            response = (HttpWebResponse)request.GetResponse();
                        }
                        catch (Exception e) { ex = e; }

                        if (ex != null)
                        {
                            CloudBackup.log("error#" + ex.Message + System.Environment.NewLine + "url#" + request.RequestUri.PathAndQuery);
                            continue;
                        }

                        if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            CloudBackup.log("file missing#" + request.RequestUri.PathAndQuery);
                            continue;
                        }

                        // The open response is passed to the writer thread, which reads and
                        // disposes its stream. The download loop continues while earlier files are
                        // still being unpacked.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            AyncFileWriterThreadParameter Data = new AyncFileWriterThreadParameter(response, Code, swName, JObject.Property("AY").Value.ToString());
                            System.Threading.Thread th = new System.Threading.Thread(AyncFileWriter);
                            th.Start(Data);
                            writers.Add(th);
                        }
                    }

                } //END FOR
            } while (ProcListEnumerator.MoveNext());

            // Waits for every unpacking thread, so "Download Complete" is reported only after all
            // files have been written.
            foreach (System.Threading.Thread writer in writers)
            {
                writer.Join();
            }

            //END DO WHILE
        }
        /// <summary>
        /// Thread entry point. It copies the whole zip into memory, then writes each file entry to
        /// PData/folder/AY/code/name. Any exception is logged with the response URL and not
        /// rethrown, so a bad archive never ends the worker.
        /// </summary>
        public void AyncFileWriter(object ThreadParameter)
        {
            AyncFileWriterThreadParameter p = (AyncFileWriterThreadParameter)ThreadParameter;

            HttpWebResponse response = p.Response;
            try
            {
                using (Stream s = response.GetResponseStream())
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        StreamUtils.Copy(s, ms, new byte[10240]);
                        ms.Position = 0;
                        s.Close();
                        ms.Position = 0;

                        using (var zipInputStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(ms))
                        {
                            ICSharpCode.SharpZipLib.Zip.ZipEntry zEntry = null;
                            while ((zEntry = zipInputStream.GetNextEntry()) != null)
                            {
                                if (!zEntry.IsFile) continue;

                                string fpath = Path.Combine(PDataDirectory, p.SoftwareName);
                                fpath = Path.Combine(fpath, p.Year);
                                fpath = Path.Combine(fpath, p.Code);
                                // Only the entry's file name is kept, so folders inside the zip
                                // are flattened. Two entries with the same name in one archive
                                // overwrite each other.
                                fpath = Path.Combine(fpath, Path.GetFileName(zEntry.Name));

                                // The AY, code and folder parts come from the server. A value such
                                // as ".." could resolve outside PData, so such entries are skipped
                                // and logged.
                                if (!IsPathInsideFolder(fpath, PDataDirectory))
                                {
                                    CloudBackup.log("entry skipped, path outside data folder#" + p.SoftwareName + "/" + p.Year + "/" + p.Code + "/" + zEntry.Name);
                                    continue;
                                }

                                string dir = Path.GetDirectoryName(fpath);
                                if (!Directory.Exists(dir))
                                {
                                    Directory.CreateDirectory(dir);
                                }

                                using (FileStream outStream = File.Create(fpath))
                                {
                                    StreamUtils.Copy(zipInputStream, outStream, new byte[10240]);
                                    outStream.Close(); outStream.Dispose();
                                    // Runs after the stream is closed, so the modification time
                                    // comes from the zip entry rather than the moment of writing.
                                    File.SetLastWriteTime(fpath, zEntry.DateTime);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CloudBackup.log("error in AyncFileWriter():" + e.Message + " ~ url:" + response.ResponseUri.AbsoluteUri);
            }
        }
        /// <summary>
        /// The status "login failed" becomes an AccountException, and a missing Token becomes an
        /// InternalServerException. On success it stores the token, storage base and user id that
        /// shGetDoc uses to build its URLs.
        /// </summary>
        private void shLogin()
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(this.AuthURL);

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (Stream myStream = response.GetResponseStream())
            {
                webOUT = new StreamReader(myStream).ReadToEnd();
            }
            if (webOUT.StartsWith("error:"))
            {
                throw new Exception(webOUT);
            }

            AuthJSONObject = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(webOUT);
            JProperty Status = AuthJSONObject.Property("status"); if (Status != null && Status.Value.ToString() == "login failed") { throw new AccountException(Status.Value.ToString()); }
            JToken Validate = AuthJSONObject.Property("Token"); if (Validate == null) { throw new InternalServerException("internal server error"); }
            
            this.authTOKEN = AuthJSONObject.Property("Token").Value.ToString();
            this.StorageURL = AuthJSONObject.Property("StorageURL").Value.ToString();
            this.CMSUserId = AuthJSONObject.Property("UserID").Value.ToString();
            // The id is wrapped in parentheses before hashing. For example, id 42 is hashed as the
            // ASCII text "(42)".
            this.CMSUserIdHash = GetHash("(" + CMSUserId + ")");
        }
        /// <summary>
        /// Only checks that a "partylist" property exists. The parsed object is kept for
        /// shPartyListDisplay to read on the UI thread.
        /// </summary>
        private void shPartyList()
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(this.PartyListURL);

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            using (Stream myStream = response.GetResponseStream())
            {
                webOUT = new StreamReader(myStream).ReadToEnd();
            }
            if (webOUT.StartsWith("error:"))
            {
                throw new Exception(webOUT);
            }

            PartyListJSONObject = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(webOUT);

            JToken Validate = PartyListJSONObject.Property("partylist");
            if (Validate == null) { throw new InternalServerException("internal server error"); }
        }
        /// <summary>
        /// Runs on the UI thread from the completed handler. It builds a two-column table that
        /// matches the grid columns' DataPropertyName values "tick" and "code", with every row
        /// starting unticked. A grid bound to a DataTable shows its DefaultView, so filters set on
        /// viewList change what the grid displays.
        /// </summary>
        private void shPartyListDisplay()
        {
            System.Data.DataTable dt = new System.Data.DataTable("partylist");
            dt.Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn("tick", typeof(System.Boolean)), new System.Data.DataColumn("code", typeof(string)), });

            // Each element is expected to be a string JValue. An array of objects would fail the
            // cast and throw here on the UI thread.
            foreach (JValue JObj in (Newtonsoft.Json.Linq.JArray)PartyListJSONObject.Property("partylist").Value)
            {
                DataRow dr = dt.NewRow();
                dr["tick"] = false;
                dr["code"] = (string)JObj.Value;
                dt.Rows.Add(dr);
            }

            // Accepting changes leaves the rows unmodified, so later edits to the tick column are
            // the only pending changes.
            dt.AcceptChanges();
            viewList = dt.DefaultView;
            this.Grid.DataSource = dt;

            this.GridPane.Visible = true;
            this.statusLabel.Text = "Please select party from list && click \"Continue\" to download documents.";
            this.statusLabel.Visible = true;
        }
        #endregion

        #endregion

        #region Internal Classes
        /// <summary>
        /// The parameterless constructor is used by worker_RunWorkerCompleted to get the type for
        /// its exact-type comparison.
        /// </summary>
        internal class AccountException : Exception
        {
            public AccountException() { }
            public AccountException(String Message) : base(Message) { }
        }
        internal class InternalServerException : Exception
        {
            public InternalServerException() { }
            public InternalServerException(String Message) : base(Message) { }
        }
        /// <summary>
        /// Bundles the open response and the three path parts, because a ParameterizedThreadStart
        /// passes a single object to the thread.
        /// </summary>
        internal class AyncFileWriterThreadParameter
        {
            private HttpWebResponse _Response;
            private string _Code;
            private string _SoftwareName;
            private string _Year;

            public HttpWebResponse Response { get { return _Response; } }
            public string Code { get { return _Code; } }
            public string Year { get { return _Year; } }
            public string SoftwareName { get { return _SoftwareName; } }

            public AyncFileWriterThreadParameter(HttpWebResponse ResponseObject, string Code, string SoftwareName, string Year)
            {
                _Response = ResponseObject;
                _Code = Code;
                _SoftwareName = SoftwareName;
                _Year = Year;
            }
        }
        #endregion

        private List<string> ProcList = new List<string>();
        /// <summary>
        /// Holds the body of the most recent response and is reused by shLogin, shPartyList and
        /// shGetDoc.
        /// </summary>
        private string webOUT;
        private String StorageURL;
        private String CMSUserId;
        private string CMSUserIdHash;
        private string authTOKEN;
        /// <summary>
        /// Set on the UI thread by the Cancel button and polled by shGetDoc on the worker thread at
        /// each code, each software id and each document.
        /// </summary>
        private bool CancelDownload;
        private int MinPartyCount;
        private int MaxPartyCount;
        private int MinDocumentCount;
        private int MaxDocumentCount;
        private List<string>.Enumerator ProcListEnumerator;
        private JObject AuthJSONObject;
        private JObject PartyListJSONObject;

        /// <summary>
        /// Maps a software id to the folder name used both in the storage URL and in the local
        /// path. Any id without a case returns null.
        /// </summary>
        private String GetSWName(int Software)
        {
            String result = null;

            switch (Software)
            {
                case 1:
                    result = "CompuTax";
                    break;
                case 2:
                    result = "CompuTds";
                    break;
                case 3:
                    result = "QuareVex";
                    break;
                case 5:
                    result = "CompuServe";
                    break;
                case 16:
                    result = "CompuGst";
                    break;
                case 97:
                    result = "Other";
                    break;
                case 98:
                    result = "Queries";
                    break;
            }

            return result;
        }
        /// <summary>
        /// Both paths are made absolute, and the root gets exactly one trailing separator before
        /// the prefix test. Without that separator, a sibling folder such as "PData2" would also
        /// match "PData". The comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string path, string folder)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Computes CRC-32 over the ASCII bytes and writes each of the 4 hash bytes as two hex
        /// digits, for 8 characters in all.
        /// </summary>
        private string GetHash(string value)
        {
            string result = string.Empty;
            var crc32 = new Force.Crc32.Crc32Algorithm();

            foreach (byte b in crc32.ComputeHash(Encoding.ASCII.GetBytes(value)))
            {
                result += b.ToString("x2").ToLower();
            }

            return result;
        }

        #region "UI Events"
        /// <summary>
        /// Filters codes by prefix. LIKE wildcard and bracket characters are wrapped in brackets,
        /// and single quotes are doubled, so typed text matches literally. For example, "A%'"
        /// becomes "code Like 'A[%]''%'".
        /// </summary>
        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            if (viewList == null) return;
            StringBuilder filter = new StringBuilder();
            foreach (char c in SearchBox.Text)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') filter.Append("[" + c + "]");
                else if (c == '\'') filter.Append("''");
                else filter.Append(c);
            }
            viewList.RowFilter = "code Like '" + filter.ToString() + "%'";
        }
        /// <summary>
        /// The button acts as Cancel while its text contains "Cancel". Otherwise it collects the
        /// ticked codes and starts the Download stage.
        /// </summary>
        private void ContinueButton_Click(object sender, EventArgs e)
        {
            if (ContinueButton.Text.Contains("Cancel"))
            {
                CancelDownload = true;
                return;
            }

            CancelDownload = false;

            if (viewList == null) return;
            // The filter is temporarily switched to ticked rows so the view holds exactly the
            // codes to collect.
            viewList.RowFilter = "tick = 1";
            if (viewList.Count == 0)
            {
                // SearchBox.Clear can raise TextChanged and install a prefix filter, so the filter
                // is reset to empty afterwards.
                SearchBox.Clear();
                viewList.RowFilter = string.Empty;
                MessageBox.Show("Please select party from list !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            if (MessageBox.Show("Sure to download document(s) from Cloud ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                SearchBox.Clear();
                viewList.RowFilter = string.Empty;
                return;
            }

            ProcList = new List<string>();
            // This must run before the filter is cleared below, because the view lists only ticked
            // rows while the filter is in place.
            foreach (System.Data.DataRowView Item in viewList)
            {
                ProcList.Add((string)Item.Row["code"]);
            }

            SearchBox.Clear();
            viewList.RowFilter = string.Empty;

            ProcListEnumerator = ProcList.GetEnumerator();
            MinPartyCount = 0;
            MaxPartyCount = ProcList.Count;
            worker.RunWorkerAsync("Download");
            // Changing the text to "&Cancel" switches the button into cancel mode. The completed
            // handler puts "Continue >>" back when the run is cancelled, ends with an alert or
            // fails with a general exception.
            this.ContinueButton.Text = "&Cancel";
        }
        /// <summary>
        /// Enumerates the view and not the table, so only the rows matching the current search
        /// filter are ticked or unticked. It throws if the party list has not been displayed yet.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            //SELECT ALL CHECKBOXES
            foreach (System.Data.DataRowView Item in viewList)
            {
                Item["tick"] = this.checkBoxSelectAll.Checked;
            }
            viewList.Table.AcceptChanges();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel topPane;
        private System.Windows.Forms.Panel centerPane;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Panel GridPane;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox SearchBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ContinueButton;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The checkbox and code columns bind to the "tick" and "code" table
        /// columns by name. The search box accepts at most 10 characters, and the grid panel stays
        /// hidden until the party list arrives.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCloudDocuments));
            this.topPane = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.centerPane = new System.Windows.Forms.Panel();
            this.GridPane = new System.Windows.Forms.Panel();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ContinueButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.topPane.SuspendLayout();
            this.centerPane.SuspendLayout();
            this.GridPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPane
            // 
            this.topPane.Controls.Add(this.label1);
            this.topPane.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPane.Location = new System.Drawing.Point(0, 0);
            this.topPane.Margin = new System.Windows.Forms.Padding(4);
            this.topPane.Name = "topPane";
            this.topPane.Padding = new System.Windows.Forms.Padding(4);
            this.topPane.Size = new System.Drawing.Size(448, 51);
            this.topPane.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(84, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 24);
            this.label1.TabIndex = 13;
            this.label1.Text = "Restore Documents From Cloud";
            // 
            // centerPane
            // 
            this.centerPane.Controls.Add(this.GridPane);
            this.centerPane.Controls.Add(this.statusLabel);
            this.centerPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerPane.Location = new System.Drawing.Point(0, 51);
            this.centerPane.Margin = new System.Windows.Forms.Padding(4);
            this.centerPane.Name = "centerPane";
            this.centerPane.Padding = new System.Windows.Forms.Padding(4);
            this.centerPane.Size = new System.Drawing.Size(448, 430);
            this.centerPane.TabIndex = 3;
            // 
            // GridPane
            // 
            this.GridPane.Controls.Add(this.Grid);
            this.GridPane.Controls.Add(this.panel1);
            this.GridPane.Controls.Add(this.panel2);
            this.GridPane.Location = new System.Drawing.Point(14, 67);
            this.GridPane.Name = "GridPane";
            this.GridPane.Size = new System.Drawing.Size(419, 351);
            this.GridPane.TabIndex = 9;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCheck, this.colCode });
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 43);
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersVisible = false;
            this.Grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.Grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(419, 259);
            this.Grid.TabIndex = 12;
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "tick";
            this.colCheck.FalseValue = "";
            this.colCheck.HeaderText = "Select";
            this.colCheck.Name = "colCheck";
            this.colCheck.Width = 50;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "code";
            this.colCode.HeaderText = "Party Code";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCode.Width = 400;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxSelectAll);
            this.panel1.Controls.Add(this.SearchBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 43);
            this.panel1.TabIndex = 11;
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(53, 13);
            this.SearchBox.MaxLength = 10;
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(121, 20);
            this.SearchBox.TabIndex = 2;
            this.SearchBox.TextChanged += new System.EventHandler(this.SearchBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Search :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ContinueButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 302);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(419, 49);
            this.panel2.TabIndex = 10;
            // 
            // ContinueButton
            // 
            this.ContinueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ContinueButton.Location = new System.Drawing.Point(319, 11);
            this.ContinueButton.Name = "ContinueButton";
            this.ContinueButton.Size = new System.Drawing.Size(92, 27);
            this.ContinueButton.TabIndex = 0;
            this.ContinueButton.Text = "&Continue >>";
            this.ContinueButton.UseVisualStyleBackColor = true;
            this.ContinueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(11, 16);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(422, 48);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "[ status ]\r\n";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(191, 16);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkBoxSelectAll.TabIndex = 4;
            this.checkBoxSelectAll.Text = "Select All";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // FormCloudDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 481);
            this.Controls.Add(this.centerPane);
            this.Controls.Add(this.topPane);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCloudDocuments";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CalriMex Backup / Restore Utility";
            this.Load += new System.EventHandler(this.FormCloudDocuments_Load);
            this.topPane.ResumeLayout(false);
            this.topPane.PerformLayout();
            this.centerPane.ResumeLayout(false);
            this.GridPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
