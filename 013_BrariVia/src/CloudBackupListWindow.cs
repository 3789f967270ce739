/*
 * Shows the user's cloud backups and lets them inspect, delete or pick one; a picked backup's
 * local path is exposed through BackupPath and the dialog closes with DialogResult.OK. On load a
 * BackgroundWorker fetches the list as JSON, builds a filtered, date-sorted DataTable, and the
 * completion handler binds it to GridList and shades the rows. A Detail click parses the row's
 * detail string into a second table, shows it in GridBDetail stacked over the list, and switches
 * cmdContinue to "&Close". Proceed either reuses a local file whose MD5 matches the listed hash,
 * or asks the server for a download URI and runs a second worker that downloads and checks the
 * file.
 */
using BrariVia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrariVia
{
    public partial class CloudBackupListWindow: Form
    {
        /// <summary>
        /// Scratch buffer for the raw JSON, reused by the list load, delete, download request and
        /// download worker, so it holds only the latest text.
        /// </summary>
        private string json;
        private string backupPath;
        /// <summary>
        /// Application path with backslashes turned into forward slashes; the download path built
        /// from it is placed inside a hand-built JSON string, where a backslash would start an
        /// escape sequence.
        /// </summary>
        private string apppath;
        /// <summary>
        /// Filled on the list worker thread, then replaced by the filtered, sorted copy that
        /// GridList binds to.
        /// </summary>
        private DataTable backupListTable;
        private DataTable backupDetailTable;
        /// <summary>
        /// A new worker is created for each background job, either the list load or a download.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Supplies the service URL, user id and hash sent with every request, plus the Download
        /// and FileMD5Hash helpers.
        /// </summary>
        private CloudActivities cAct = new CloudActivities();

        /// <summary>
        /// Set only on the two success paths: a matching local file, or a verified download.
        /// </summary>
        public string BackupPath { get { return backupPath; } }

        public CloudBackupListWindow()
        {
            InitializeComponent();
        }

        private void CloudBackupListWindow_Load(object sender, EventArgs e)
        {
            apppath = Program.AppPath.Replace("\\", "/");
            GridList.BringToFront();
            // Columns are defined in the designer and bound by DataPropertyName, so
            // auto-generation is off to avoid extra columns for dateSort, token, mdhash and the
            // other hidden fields.
            GridList.AutoGenerateColumns = false;
            GridBDetail.AutoGenerateColumns = false;

            lblOtherDetails.Text = "Loading backup list...";
            worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_BackupListLoader_Complete);
            worker.DoWork += new DoWorkEventHandler(worker_BackupListLoader_Start);
            worker.RunWorkerAsync();
        }

        private void worker_BackupListLoader_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception thrown in worker_BackupListLoader_Start (network, JSON or date
            // parsing) ends up here; the grid is then left unbound.
            if (e.Error != null)
            {
                lblOtherDetails.Text = string.Empty;
                MessageBox.Show(e.Error.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GridList.DataSource = backupListTable;
            foreach (DataGridViewRow gRow in GridList.Rows)
            {
                // Backups whose name contains "full-" get a light blue background and all others
                // white; only the three text columns are painted, so the Detail and Delete buttons
                // keep their own style.
                var cc = gRow.Cells["colBackupName"].Value.ToString().Contains("full-") ? ColorTranslator.FromHtml("#cce6ff") : Color.White;
                foreach (DataGridViewCell gCell in gRow.Cells)
                {
                    var bCell = false;
                    switch(gCell.OwningColumn.DataPropertyName)
                    {
                        case "name":
                            bCell = true;
                            break;
                        case "date":
                            bCell = true;
                            break;
                        case "size":
                            bCell = true;
                            break;
                    }
                    if (bCell) { gCell.Style.BackColor = cc; }
                }
            }
            lblOtherDetails.Text = string.Empty;
        }

        private void worker_BackupListLoader_Start(object sender, DoWorkEventArgs e)
        {
            // Plain GET with the action and credentials in the query string; exceptions are not
            // caught here and reach the completion handler through e.Error.
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(cAct.backupUploadUrl + "?action=getlist&userid=" + cAct.uid + "&phash=" + cAct.belvanexHash);
            request.Method = "Get";
            using (Stream stream = request.GetResponse().GetResponseStream())
            {
                json = new StreamReader(stream).ReadToEnd();
            }

            JObject rss = JsonConvert.DeserializeObject<JObject>(json);
            backupListTable = new DataTable();
            backupListTable.Columns.AddRange(new[] {
                                  new DataColumn("name", typeof(string)), new DataColumn("size", typeof(string)), new DataColumn("date", typeof(string)), new DataColumn("dateSort", typeof(DateTime)), new DataColumn("mdhash", typeof(string)), new DataColumn("token", typeof(string)),
                                  new DataColumn("detail", typeof(string)), new DataColumn("select", typeof(bool)), new DataColumn("DetailText", typeof(string))
                                  });

            JArray backups = null;
            // A missing or non-array "List" property leaves backups null, and the loop below then
            // adds no rows.
            try { backups = (JArray) rss.Property("List").Value; }
            catch { backups = null; }
            for (var i = 0; backups != null && i < backups.Count; i++)
            {
                JObject backup = (JObject) backups[i];
                var row = backupListTable.NewRow();

                row["name"] = (backup.Property("FileName").Value).ToString();

                long fslong = 0;
                // An unparsable size leaves fslong at 0, and a zero size formats as an empty
                // string under "#.##".
                long.TryParse((backup.Property("FileSize").Value).ToString(), out fslong);

                var mbsi = ConvertBytesToMegabytes(fslong);
                row["size"] = mbsi.ToString("#.##");

                // The same server timestamp is stored twice: as text for display and as a DateTime
                // in dateSort, because sorting the dd/MM/yyyy text would not order by date.
                row["date"] = Convert.ToDateTime((backup.Property("DateTime").Value).ToString()).ToString("dd/MM/yyyy");
                row["dateSort"] = Convert.ToDateTime((backup.Property("DateTime").Value).ToString());
                row["mdhash"] = (backup.Property("FileMD5").Value).ToString();
                row["token"] = (backup.Property("Token").Value).ToString();
                row["detail"] = (backup.Property("Detail").Value).ToString();

                // An "e" anywhere in the detail string marks at least one database flagged during
                // backup; GridList_CellClick reads the same "e" suffix per year.
                if ((backup.Property("Detail").Value).ToString().Contains("e"))
                    row["DetailText"] = "Detail (!)";
                else
                    row["DetailText"] = "Detail";

                backupListTable.Rows.Add(row);
            }
            backupListTable.AcceptChanges();

            DataView dv = backupListTable.DefaultView;
            // Only names starting with "full-" or "daily-" are kept, newest first; ToTable copies
            // the view, so the table bound later is already in display order.
            dv.RowFilter = "name like 'full-%' Or name like 'daily-%'";
            dv.Sort = "dateSort Desc";
            backupListTable = dv.ToTable();

            if (backupListTable.Rows.Count == 0) 
            {
                MessageBox.Show("No backup found on cloud !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        private double ConvertBytesToMegabytes(long bytes)
        {
            // Divides by 1024 twice in floating point, e.g. 5,242,880 bytes gives 5.0 MB, shown as
            // "5".
            return (bytes / 1024f) / 1024f;
        }

        /// <summary>
        /// Maps a software id from the detail string to a display name; ids not listed, and 18 to
        /// 20, return null and leave the name cell empty.
        /// </summary>
        private string getSoftwareName(int swid)
        {
            string softwareName = null;
            switch (swid)
            {
                case 0: softwareName = "CalriMex"; break;
                case 99: softwareName = "RenlarelData"; break;
                case 1: softwareName = "RenlarelTax"; break;
                case 2: softwareName = "RenlarelTds"; break;
                case 3: softwareName = "QuareVex"; break;
                case 4: softwareName = "RenlarelFbt"; break;
                case 5: softwareName = "RenlarelServe"; break;
                case 6: softwareName = "CyleTec"; break;
                case 7: softwareName = "RenlarelROC"; break;
                case 8: softwareName = "RenlarelCMA"; break;
                case 9: softwareName = "RenlarelCHK"; break;
                case 10: softwareName = "RenlarelXBRL"; break;
                case 11: softwareName = "RenlarelPay"; break;
                case 12: softwareName = "RenlarelDms"; break;
                case 13: softwareName = "RenlarelForms"; break;
                case 14: softwareName = "MivaTia"; break;
                case 15: softwareName = "RenlarelMail"; break;
                case 16: softwareName = "RenlarelGst"; break;
                case 17: softwareName = "RenlarelSft"; break;
                case 21: softwareName = "RenlarelInvoice"; break;
                case 61: softwareName = "CyleTec (Rajasthan)"; break;
                case 62: softwareName = "CyleTec (Uttar Pradesh)"; break;
                case 63: softwareName = "CyleTec (Madhya Pradesh)"; break;
                case 18: softwareName = null; break;
                case 19: softwareName = null; break;
                case 20: softwareName = null; break;
            }
            return softwareName;
        }

        #region "List Grid Events"
        private void GridList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            // Only the Detail and Delete button columns react, and header clicks (row index -1)
            // are ignored.
            if (e.ColumnIndex != GridList.Columns["colDetail"].Index && e.ColumnIndex != GridList.Columns["colDelete"].Index) { return; }

            if (e.ColumnIndex == GridList.Columns["colDetail"].Index)
            {
                // The detail string has the form "id:yy-yy$id:yy", where a year ending in "e" is
                // flagged; e.g. "0:23-24e$1:0" gives CalriMex 2023 ok, CalriMex 2024 flagged, and
                // RenlarelTax "All Years" ok.
                string dt = ((DataRowView)GridList.Rows[e.RowIndex].DataBoundItem).Row["detail"].ToString();
                backupDetailTable = new DataTable("list");
                backupDetailTable.Columns.AddRange(new[] { new DataColumn("swname", typeof(string)), new DataColumn("dbyear", typeof(string)), new DataColumn("dbccSuccess", typeof(bool))});
                
                var softL = dt.Split('$');
                foreach(string sSoft in softL)
                {
                    var softC = sSoft.Split(':');
                    // Segments without exactly one colon, such as an empty one from a trailing
                    // '$', are skipped; a non-numeric id or year makes int.Parse throw.
                    if (softC.Length == 2)
                    {
                        var sSwName = getSoftwareName(int.Parse(softC[0]));
                        var ySoft = softC[1].Split('-');
                        foreach (var sYear in ySoft)
                        {
                            var syear = sYear;
                            if (syear.EndsWith("e")) { syear = syear.Substring(0, (syear.Length - 1)); }

                            var backuprow = backupDetailTable.NewRow();

                            backuprow["swname"] = sSwName;
                            // Two-digit years are offset from 2000 (23 becomes 2023); a year of 0
                            // stands for all years.
                            if (int.Parse(syear) > 0)
                                backuprow["dbyear"] = (2000 + int.Parse(syear)).ToString() == null ? "" : (2000 + int.Parse(syear)).ToString();
                            else
                                backuprow["dbyear"] = "All Years";
                            // The flag comes from the untrimmed value, so the "e" removed above
                            // still decides the status.
                            backuprow["dbccSuccess"] = sYear.EndsWith("e") ? false : true;
                            
                            backupDetailTable.Rows.Add(backuprow);
                        }
                    }
                }
                backupDetailTable.AcceptChanges();

                GridBDetail.DataSource = this.backupDetailTable;
                // Both grids fill the same area, so the detail grid hides the list until
                // cmdContinue_Click brings the list forward again.
                GridBDetail.BringToFront();
                foreach (DataGridViewRow gRow in GridBDetail.Rows)
                {   
                    var cl = gRow.Cells["ColumnStatus"] as DataGridViewImageCell;
                    // Looks the row up by grid index, so this relies on the detail grid showing
                    // rows in table order, which holds because no sort is applied to it.
                    if (Convert.ToBoolean(backupDetailTable.Rows[gRow.Index]["dbccSuccess"]))
                    {
                        cl.Value = Resources.check_icon_16x16;
                    }
                    else
                    {
                        cl.Value = Resources.exclamation_circle_icon_16x16;
                    }
                }
                // The button text doubles as state: cmdContinue_Click compares it with "&Close" to
                // choose between leaving the detail view and proceeding.
                cmdContinue.Text = "&Close";
            }
            else if (e.ColumnIndex == GridList.Columns["colDelete"].Index)
            {
                var dr = MessageBox.Show("Sure to delete backup from cloud ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only an explicit No cancels the delete.
                if (dr == DialogResult.No) { return; }
                
                DataRow gridRow = ((DataRowView)GridList.Rows[e.RowIndex].DataBoundItem).Row;
                string tok = gridRow["token"].ToString();
                // The row's token names the backup to the server; only WebException is caught, so
                // other failures are not handled here.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(cAct.backupUploadUrl + "?action=deletebackup" + "&userid=" + cAct.uid + "&token=" + tok + "&phash=" + cAct.belvanexHash);
                request.Method = "Get";
                try
                {
                    using (Stream stream = request.GetResponse().GetResponseStream())
                    {
                        json = new StreamReader(stream).ReadToEnd();
                    }
                }
                catch (WebException ex)
                {
                    MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                JObject rss = JsonConvert.DeserializeObject<JObject>(json);
                // Only "deleted" removes the row, and "failed" shows the server's message; any
                // other status does nothing.
                if ((rss.Property("status").Value).ToString() == "deleted")
                {
                    MessageBox.Show("Backup deleted successfully from cloud !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Delete followed by AcceptChanges removes the row from the bound table, so it
                    // also disappears from GridList.
                    gridRow.Delete();
                    backupListTable.AcceptChanges();
                }
                else if ((rss.Property("status").Value).ToString() == "failed")
                {
                    MessageBox.Show((rss.Property("message").Value).ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region "Command Button Events"
        private void cmdContinue_Click(object sender, EventArgs e)
        {
            if (cmdContinue.Text == "&Close")
            {
                GridList.BringToFront();
                cmdContinue.Text = "&Proceed";
            }
            else
            {
                // CurrentRow is null when the list has no rows.
                if (GridList.CurrentRow == null)
                {
                    MessageBox.Show("Please select backup from list !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var dr = ((DataRowView)GridList.CurrentRow.DataBoundItem).Row;
                string sName = dr["name"].ToString();
                string sToken = dr["token"].ToString();
                string sMdHash = dr["mdhash"].ToString();

                // Ensures the Backup folder exists and clears any earlier Extract folder inside
                // it, recursively, before a backup is chosen.
                if (!Directory.Exists(Path.Combine(Program.AppPath, "Backup"))) { Directory.CreateDirectory(Path.Combine(Program.AppPath, "Backup")); }
                string extractBackupPath = Path.Combine(Program.AppPath, "Backup" + @"\" + "Extract");
                if (Directory.Exists(extractBackupPath)) { Directory.Delete(extractBackupPath, true); }

                //check for existing file on local
                string checklocalPath = Path.Combine(Path.Combine(Program.AppPath, "Backup"), sName); ;
                // A local file whose MD5 equals the server's hash is reused without asking or
                // downloading.
                string checklocalPathMdHash = File.Exists(checklocalPath) ? cAct.FileMD5Hash(checklocalPath) : "";
                if (sMdHash == checklocalPathMdHash) 
                {
                    backupPath = checklocalPath;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }

                var result = MessageBox.Show("Sure to download backup from cloud ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) { return; }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(cAct.backupUploadUrl + "?action=requestdownload" + "&userid=" + cAct.uid + "&token=" + sToken + "&phash=" + cAct.belvanexHash);
                request.Method = "Get";
                try
                {
                    using (Stream stream = request.GetResponse().GetResponseStream())
                    {
                        json = new StreamReader(stream).ReadToEnd();
                    }
                }
                catch (WebException ex)
                {
                    MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A "status" of "failed" shows the server's message; on "success" the returned URI
                // is downloaded in the background, and any other status does nothing.
                JObject rss = JsonConvert.DeserializeObject<JObject>(json);
                if ((rss.Property("status").Value).ToString() == "failed")
                {
                    MessageBox.Show((rss.Property("message").Value).ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if ((rss.Property("status").Value).ToString() == "success")
                {
                    string uri = (rss.Property("uri").Value).ToString();
                    if (!Directory.Exists(Path.Combine(apppath, "backup"))) { Directory.CreateDirectory(Path.Combine(apppath, "backup")); }
                    // Saves to apppath/backup, where apppath uses forward slashes so the path can
                    // sit inside the JSON string built next.
                    string path = apppath + "/backup/" + sName;

                    // Packs uri, path and expected hash into a JObject that reaches
                    // worker_BackupDownloader_Start as e.Argument.
                    json = "{ \"uri\":\"" + uri + "\", " + 
                           "\"path\":\"" + path + "\", " + 
                           "\"hash\":\"" + sMdHash + "\" }";

                    JObject rObj = JsonConvert.DeserializeObject<JObject>(json);

                    lblOtherDetails.Text = "Downloading Backup...";
                    worker = new BackgroundWorker();
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_BackupDownloader_Complete);
                    worker.DoWork += new DoWorkEventHandler(worker_BackupDownloader_Start);
                    worker.RunWorkerAsync(rObj);
                }
            }
        }

        /// <summary>
        /// On success e.Result is a JObject with "path"; on failure it is an Exception, so the cast
        /// yields null and the dereference throws into the catch, as does reading e.Result when the
        /// worker itself threw.
        /// </summary>
        private void worker_BackupDownloader_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                backupPath = ((e.Result as JObject).Property("path").Value).ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // Shows the worker's own exception if there is one, otherwise the Exception the
                // worker stored as its result.
                MessageBox.Show(e.Error != null ? e.Error.Message : ((Exception) e.Result).Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void worker_BackupDownloader_Start(object sender, DoWorkEventArgs e)
        {
            JObject rss = (JObject) e.Argument;

            // The URI and target path are appended to azparam.txt only when that file already
            // exists; it is never created here.
            string appParam = Path.Combine(Program.AppPath, "azparam.txt");
            if (File.Exists(appParam))
            { 
                File.AppendAllText(appParam, "url: " + (rss.Property("uri").Value).ToString() + Environment.NewLine);
                File.AppendAllText(appParam, "path: " + (rss.Property("path").Value).ToString() + Environment.NewLine); 
            }

            bool ret = false;
            // Failures are returned as an Exception in e.Result rather than thrown, so the
            // completion handler can tell them apart from the JObject success result.
            try { ret = cAct.Download((rss.Property("uri").Value).ToString(), (rss.Property("path").Value).ToString()); }
            catch (Exception ex) { e.Result = new Exception(ex.Message); return; }
            
            if (ret == false)
            {
                e.Result = new Exception("Failed to download backup from cloud !");
                return;
            }

            var fileSigature = cAct.FileMD5Hash((rss.Property("path").Value).ToString());
            // Compares the downloaded file's MD5 with the hash from the list; on mismatch the file
            // stays on disk but no path is returned.
            if ((rss.Property("hash").Value).ToString() != fileSigature)
            {
                e.Result = new Exception("Signature mismatch. Please contact to Customer care !");
                return;
            }

            // Only the path is passed back, as a fresh JObject, for the completion handler to read
            // into BackupPath.
            json = "{ \"path\":\"" + (rss.Property("path").Value).ToString() + "\" }";
            rss = JsonConvert.DeserializeObject<JObject>(json);
            e.Result = rss;
        }
        #endregion

        private void CloudBackupListWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void GridList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
        }

        private void GridBDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
        }

        private void GridBDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Tooltips for the Status column are set on hover from the row's dbccSuccess flag, not
        /// when the grid is filled.
        /// </summary>
        private void GridBDetail_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
            if (GridBDetail.Columns[e.ColumnIndex].Name == "ColumnStatus")
            {
                var ss = bool.Parse(((DataRowView)GridBDetail.Rows[e.RowIndex].DataBoundItem).Row["dbccSuccess"]?.ToString() ?? "");
                GridBDetail[e.ColumnIndex, e.RowIndex].ToolTipText = ss ? "Database found Ok while Backup" : "Database found Corrupt while Backup";
            }
        }

    }
}
#pragma warning restore 1591
