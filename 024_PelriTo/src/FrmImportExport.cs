/*
 * Moves party records between databases and password-protected zip export files, in both
 * directions. Export loads the party grid and the software lists on a BackgroundWorker. On Proceed
 * it writes one zip for a single software and year, or, in all-software mode, one inner zip per
 * software/year pair, which are then bundled with export_code.txt and a party list into
 * Export.zip. The bundle is then saved, handed back through OnComplete, uploaded, or passed to a
 * migration window. Import works in two steps: BtnBrowse_Click validates the chosen zip and reads
 * its Export.xml into the grid, then Proceed extracts the zip and restores each ticked party.
 * Fields such as SwId, SoftwareYear, COUSoftId and DestFilePath are set by the browse step and
 * read by the import step, and ProcessId records which pane is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.ServiceProcess;

namespace PelriTo
{
    public partial class FrmImportExport : Form
    {
        /// <summary>
        /// Reflective helper. Every connection string in this form comes from its Run call, and
        /// ExportDataAll uses it to create the per-party data connection object and to read a
        /// static property for the cloud upload.
        /// </summary>
        DBBackupRestore.Pridedor_Reflection coRef = new DBBackupRestore.Pridedor_Reflection();
        /// <summary>
        /// COUSoftId and COUSoftYr hold the software id and year exactly as read from the chosen
        /// export file. BttnProceed_Click uses them to find or create the target database;
        /// SoftwareYear may later be shifted back by one, but these are not.
        /// </summary>
        int COUSoftId;
        string COUSoftYr, SoftwareName = string.Empty, SoftwareYear = string.Empty;
        /// <summary>
        /// Path of the copy of the chosen import zip inside the Backup folder. It is deleted when
        /// the file is rejected and when the import finishes.
        /// </summary>
        string DestFilePath = string.Empty;
        /// <summary>
        /// SwId is the software id of the current import or export. During an import it is briefly
        /// overwritten with 2 or 99 while the extra TDS or payroll files are restored. ExportYear
        /// is the year used by ExportData.
        /// </summary>
        int SwId, ExportYear;
        /// <summary>
        /// 1 means the import pane is active and 2 means export. The link handlers set it, and
        /// BttnProceed_Click and bttnShow_Click branch on it.
        /// </summary>
        int ProcessId = 1;
        /// <summary>
        /// Holds the real SwId while SwId is swapped to 2 or 99. RestoreUserData reads it back as
        /// the import software id when SwId is 99.
        /// </summary>
        int iTempSwId;
        /// <summary>
        /// Set once the client list has loaded, so switching back to the export pane does not query
        /// the database again.
        /// </summary>
        bool client_Loaded = false;
        /// <summary>
        /// Must be set by the caller before the form loads. When set, Load opens straight onto the
        /// export pane, and Proceed in all-software mode opens the migration window instead of
        /// exporting.
        /// </summary>
        public bool isCloudExport = false;
        /// <summary>
        /// Third table from GetClientList: software ids paired with their database years.
        /// CboSoftware_SelectedIndexChanged filters it to fill the year list.
        /// </summary>
        DataTable SoftwareAndYear;
        /// <summary>
        /// True only when the parameterless constructor is used. ExportDataAll then runs without
        /// message boxes or progress controls: it reports through the OnError, OnInfoUpdate and
        /// OnComplete events, exports every year, and moves the bundle into the Backup folder.
        /// </summary>
        bool _exportForDelete = false;

        /// <summary>
        /// Fixed at construction. It selects the checklist-based multi-software export and the
        /// bundle-style import that requires export_code.txt in the zip.
        /// </summary>
        bool _allSoftwareExportImport = false;
        public bool AllSoftwareExportImport { get { return _allSoftwareExportImport; } }

        /// <summary>
        /// Party codes whose master data were restored with RESTORE_OK during all-software imports.
        /// The array grows by one for each new code and is kept for the lifetime of the form.
        /// </summary>
        string[] _allSoftwareExportImport_MasterImported_Codes = new string[0];

        /// <summary>
        /// worker loads the client list, worker1 uploads the cloud export, and bUDB runs the
        /// database update started by CreateDatabase.
        /// </summary>
        BackgroundWorker worker, worker1, bUDB;

        /// <summary>
        /// Each event has a small raiser that checks for subscribers first, so raising an event
        /// nobody listens to does nothing instead of throwing.
        /// </summary>
        public delegate void Start();
        public event Start OnStart;
        void start()
        {
            if (OnStart != null) { OnStart(); }
        }

        /// <summary>
        /// Raised in delete-export mode where a message box would otherwise appear, for example
        /// when no party is ticked.
        /// </summary>
        public delegate void Error(Exception e);
        public event Error OnError;
        void error(Exception exception)
        { if (OnError != null) { OnError(exception); } }


        /// <summary>
        /// Raised in delete-export mode with the bundle's final location in the Backup folder.
        /// </summary>
        public delegate void Complete(FileInfo info);
        public event Complete OnComplete;
        void complete(FileInfo finfo)
        { if (OnComplete != null) { OnComplete(finfo); } }

        /// <summary>
        /// Carries progress and error text in delete-export mode, where the form's labels are not
        /// updated.
        /// </summary>
        public delegate void InfoUpdate(string Information);
        public event InfoUpdate OnInfoUpdate;
        void infoupdate(string info)
        { if (OnInfoUpdate != null) { OnInfoUpdate(info); } }


        /// <summary>
        /// Chains to the all-software constructor and then turns on delete-export mode, so a caller
        /// can export every applicable software and year for the ticked parties without further
        /// choices.
        /// </summary>
        public FrmImportExport() : this(true)
        { _exportForDelete = true; }

        /// <summary>
        /// The checklists are placed over the combo boxes so the two modes can swap which control
        /// is shown at the same spot just by toggling Visible.
        /// </summary>
        public FrmImportExport(bool AllSoftwareExportImport)
        {
            InitializeComponent();

            _allSoftwareExportImport = AllSoftwareExportImport;

            chkCboSoftware.Location = CboSoftware.Location;
            chkCboYear.Location = CboYear.Location;
        }

        /// <summary>
        /// Blanks the progress labels left from the designer. A cloud export hides the
        /// Import/Export links, retitles the form and opens the export pane at once, which starts
        /// loading the party list. Otherwise the form opens on the import pane.
        /// </summary>
        private void FrmImportExport_Load(object sender, EventArgs e)
        {
            lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = LblPartyCode.Text = LblFileSize.Text = lblExportFileDetail.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            if (isCloudExport)
            {
                PaneOptions.Visible = false;
                Text = label5.Text = "Data Migration";
                PaneExport.BringToFront();
                // The handler ignores its arguments, so it is called directly with nulls to switch
                // panes and trigger the list load.
                LnkExport_LinkClicked(null, null);
                return;
            }
            PaneImport.BringToFront();
        }

        #region EXPORT
        #region LOAD CLIENT LIST
        /// <summary>
        /// Runs on the worker thread. Any failure is returned as a new plain Exception holding only
        /// the message, so the completed handler can tell errors from data by the result's type.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DataTable[] o = GetClientList();
                e.Result = o;
            }
            catch (Exception ex) { e.Result = new Exception(ex.Message); }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            picWait.Visible = false;
            LblWaitInfo.Visible = false;
            if (e.Cancelled) { return; }
            // Exact type comparison. It matches because DoWork always wraps errors in a plain
            // Exception, never a subclass.
            if (e.Result.GetType() == new Exception().GetType())
            {
                MessageBox.Show(((Exception)e.Result).Message, "Calrimex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable[] dt = new DataTable[] { };
            try
            {
                dt = (DataTable[])e.Result;
                // GetClientList returns exactly three tables: parties, software list, and
                // software/year pairs. Any other shape is reported and the form stays unloaded.
                if (dt.Length != 3) { throw new Exception("Unexpected error occured while loading client ilst."); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calrimex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Parties are bound to the export grid, whose columns pick Sr, CodeNo, Name, Status
            // and Tick by DataPropertyName.
            GrdExport.DataSource = dt[0];


            // All-software mode: each combo box gets one placeholder item and is hidden, and the
            // checklists carry the real software and year choices.
            if (_allSoftwareExportImport)
            {
                DataTable dtYear = new DataTable();
                dtYear.Columns.AddRange(new DataColumn[] { new DataColumn("Text", typeof(string)), new DataColumn("Value", typeof(int)) });
                // Builds year captions 2001 to 2024 in the form "2001-2002". Only the Text column
                // is used to fill the checklist.
                for (short i = 2001; i <= 2024; i++)
                    dtYear.Rows.Add(i + "-" + (i + 1), i);

                // The binding is cleared first because a ComboBox refuses changes to Items while
                // DataSource is set.
                CboSoftware.DisplayMember = CboSoftware.ValueMember = null; CboSoftware.DataSource = null; CboSoftware.Items.Clear(); CboYear.Items.Clear();
                CboSoftware.Items.Add("All Softwares");
                CboYear.Items.Add("All Years");

                // Software names come from the second table, including the added "Industry
                // Solution" row. InitMigration and GetApplicableInfo later match these captions by
                // exact text.
                foreach (DataRow dr in dt[1].Rows)
                    chkCboSoftware.Items.Add(dr["SoftwareName"]);

                foreach (DataRow dr in dtYear.Rows)
                    chkCboYear.Items.Add(dr["Text"]);


                CboYear.SelectedIndex = CboSoftware.SelectedIndex = 0;

                CboSoftware.Visible = CboYear.Visible = false;
                chkCboSoftware.Visible = chkCboYear.Visible = true;
            }
            else
            {
                // Single-software mode binds the combo box to the software table, showing names
                // and returning SoftwareId as the value.
                CboSoftware.DisplayMember = "SoftwareName";
                CboSoftware.ValueMember = "SoftwareId";
                // Must be assigned before DataSource. Binding raises SelectedIndexChanged, and
                // that handler filters SoftwareAndYear to rebuild the year list.
                SoftwareAndYear = dt[2];
                CboSoftware.DataSource = dt[1];
                // Selects the newest year that the handler just loaded for the first software.
                CboYear.SelectedIndex = CboYear.Items.Count - 1;
                CboSoftware.Visible = CboYear.Visible = true;
                chkCboSoftware.Visible = chkCboYear.Visible = false;
            }

            client_Loaded = true;
        }

        /// <summary>
        /// Runs on the worker thread and returns the three tables the completed handler expects.
        /// Each helper opens its own connection.
        /// </summary>
        private DataTable[] GetClientList()
        {
            // Connection string from the reflective helper with arguments 0, 0. The same call is
            // used by every lookup on the shared tables in this form.
            string sConnectionString = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { 0, 0 });



            DataTable[] dtArr = new DataTable[3];

            using (SqlConnection objCon = new SqlConnection(sConnectionString))
            {
                objCon.Open();
                SqlCommand objCmd = new SqlCommand();
                objCmd.Connection = objCon;
                objCmd.CommandType = CommandType.StoredProcedure;
                objCmd.CommandText = "UspSelectParty";
                // The stored procedure is asked for the party list with the fixed name
                // "MasterDatabase".
                objCmd.Parameters.Add(new SqlParameter("@softwareName", "MasterDatabase"));

                DataSet ds = new DataSet();
                SqlDataAdapter objAdap = new SqlDataAdapter(objCmd);
                objAdap.Fill(ds);
                // Columns.Remove throws if the procedure stops returning either column. That
                // exception reaches worker_DoWork and is shown as an error.
                ds.Tables[0].Columns.Remove("Father Name");
                ds.Tables[0].Columns.Remove("PAN");
                // Tick backs the grid's checkbox column. New rows hold DBNull, which CollectExport
                // reads as not ticked because an empty string fails bool.TryParse.
                ds.Tables[0].Columns.Add("Tick", typeof(bool)); ;
                // Sr numbers the rows from 1 in the order the procedure returned them.
                // AcceptChanges then marks these edits as the rows' original state.
                ds.Tables[0].Columns.Add(new DataColumn("Sr", typeof(int)));
                int i = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["Sr"] = i;
                    i++;
                }
                ds.Tables[0].AcceptChanges();
                dtArr[0] = ds.Tables[0];

                dtArr[1] = GetSoftwareList();

                dtArr[2] = GetSoftwareListWithYear();

                objCon.Close();
            }


            return dtArr;
        }

        /// <summary>
        /// Software list for the single-software combo box: every software except id 6, ordered by
        /// id, with a synthetic id 81 "Industry Solution" row added at the end. That row exists
        /// only in this table, not in the database.
        /// </summary>
        private DataTable GetSoftwareList()
        {
            string sConnectionString = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { 0, 0 });

            DataTable dtYear = new DataTable();
            using (SqlConnection objCon = new SqlConnection(sConnectionString))
            {
                // SqlDataAdapter.Fill opens and closes the connection itself, so the connection is
                // never opened explicitly here.
                SqlDataAdapter objAdap = new SqlDataAdapter("Select SoftwareId, SoftwareName From tblSoftwareMaster Where SoftwareId Not In(6) Order By SoftwareId", objCon);
                objAdap.Fill(dtYear);
                objCon.Close();
            }

            DataRow drSol = dtYear.NewRow();
            drSol["SoftwareId"] = 81;
            drSol["SoftwareName"] = "Industry Solution";
            dtYear.Rows.Add(drSol);

            return dtYear;
        }


        /// <summary>
        /// Software/year pairs used to fill year lists and to pick what ExportDataAll exports. The
        /// left join keeps software with no database row, giving them a null year.
        /// </summary>
        private DataTable GetSoftwareListWithYear()
        {
            string sConnectionString = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { 0, 0 });

            DataTable dtYear = new DataTable();
            using (SqlConnection objCon = new SqlConnection(sConnectionString))
            {
                SqlDataAdapter objAdap = new SqlDataAdapter("select a.SoftwareId, a.SoftwareName, b.year from tblSoftwareMaster a left join tbl_co_AppDatabases b on b.SoftId = a.SoftwareId where a.softwareid Not In(6) order by a.softwareid, b.year", objCon);
                objAdap.Fill(dtYear);
                objCon.Close();
            }

            // Reads a single setup value that decides which of ids 61, 62 and 63 stays in the
            // list.
            object obj = ClsCommon.ExecuteQuery(0, 0, "select vatId from Tbl_Coo_DefaultSetup where UserId = 1", ClsCommon.ExecutionType.Scalar);

            DataView dv = dtYear.DefaultView;
            // "2" keeps only 62, "3" keeps only 63, and anything else, including a null result,
            // keeps only 61. For example, a missing row gives "" and the default branch hides 62
            // and 63.
            switch (obj == null ? "" : obj.ToString())
            {
                case "2": dv.RowFilter = "SoftwareId not in(61, 63)"; break;
                case "3": dv.RowFilter = "SoftwareId not in(61, 62)"; break;
                default: dv.RowFilter = "SoftwareId not in(62, 63)"; break;
            }

            // ToTable copies only the rows visible through the filter. The Industry Solution rows
            // added below go into that copy and are never filtered.
            dtYear = dv.ToTable();
            // Id 81 has no database row here, so its years 2021 to 2024 are appended by hand.
            foreach (int year in new int[] { 2021, 2022, 2023, 2024 })
            {
                DataRow drSol = dtYear.NewRow();
                drSol["SoftwareId"] = 81;
                drSol["SoftwareName"] = "Industry Solution";
                drSol["year"] = year;
                dtYear.Rows.Add(drSol);
            }

            return dtYear;
        }

        /// <summary>
        /// Switches to the export pane, marks the process as export, and loads the party list only
        /// on the first visit.
        /// </summary>
        private void LnkExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LnkExport.LinkColor = Color.Green; lnkImport.LinkColor = Color.Blue;
            PaneImport.Visible = false; PaneExport.Visible = true;
            ProcessId = 2;
            if (!client_Loaded) LoadClientList();
        }

        /// <summary>
        /// Creates a fresh worker for each load and shows the wait spinner, which the completed
        /// handler hides whether or not the load succeeded.
        /// </summary>
        private void LoadClientList()
        {
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            picWait.Visible = true; LblWaitInfo.Visible = true;
            worker.RunWorkerAsync();
        }
        #endregion
        #endregion

        #region IMPORT
        /// <summary>
        /// Switches back to the import pane. The party list already loaded for export is kept.
        /// </summary>
        private void lnkImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lnkImport.LinkColor = Color.Green; LnkExport.LinkColor = Color.Blue;
            PaneImport.Visible = true; PaneExport.Visible = false;
            ProcessId = 1;
        }
        /// <summary>
        /// Copies the chosen zip into the Backup folder, replacing any earlier copy of the same
        /// name, and checks that its kind matches the form's mode. It then reads the embedded
        /// export.xml to fill the import grid and set the software id and years that
        /// BttnProceed_Click will use.
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            OpFl.Multiselect = false;
            OpFl.Filter = "Zip Files (*.zip)|*.zip";
            OpFl.FileName = "*.zip";

            if (OpFl.ShowDialog() == DialogResult.Cancel) { return; }

            string sPath = OpFl.FileName, backupFolder = Application.StartupPath + "\\Backup";
            TxtRestorePath.Text = sPath;
            if (!Directory.Exists(backupFolder)) { Directory.CreateDirectory(backupFolder); }
            DestFilePath = backupFolder + "\\" + new FileInfo(OpFl.FileName).Name;
            if (File.Exists(DestFilePath)) { File.Delete(DestFilePath); }
            File.Copy(OpFl.FileName, DestFilePath);

            bool isValidImport = false;

            // FindEntry with ignoreCase true, so any capitalisation of export_code.txt counts.
            // Only bundles written by ExportDataAll contain that file.
            using (ZipFile zip = new ZipFile(DestFilePath))
            {
                zip.Password = "pwdexpfl";
                if (zip.FindEntry("export_code.txt", true) > -1) isValidImport = true;
            }

            // A bundle is accepted only in all-software mode, and a plain export only in single
            // mode. Either mismatch deletes the copy and clears the grid.
            if ((_allSoftwareExportImport && !isValidImport) || (!_allSoftwareExportImport && isValidImport))
            {
                MessageBox.Show("Invalid Export File Selected. Please Select Valid Export File.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TxtRestorePath.Text = string.Empty;
                if (File.Exists(DestFilePath)) { File.Delete(DestFilePath); }
                GrdImport.DataSource = null;
                return;
            }

            // The zip is opened a second time to read export.xml. Its first two child elements
            // hold the software details and the party list.
            using (ZipFile zip = new ZipFile(DestFilePath))
            {
                zip.Password = "pwdexpfl";

                bool containExportXml = false;
                if (zip.FindEntry("export.xml", true) > -1) containExportXml = true;

                if (!containExportXml)
                {
                    MessageBox.Show("Invalid Export File Selected. Please Select Valid Export File.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    TxtRestorePath.Text = string.Empty;
                    return;
                }

                ZipEntry entry = zip.GetEntry("export.xml");

                Stream stream = null;

                // If SharpZipLib throws while opening the entry stream, DotNetZip extracts the
                // same entry into a MemoryStream. The stream is rewound so the XML reader starts
                // at its beginning.
                try
                {
                    stream = zip.GetInputStream(entry);
                }
                catch
                {
                    Ionic.Zip.ZipFile Ionic_zip = new Ionic.Zip.ZipFile(DestFilePath);
                    Ionic_zip.Password = "pwdexpfl";
                    stream = new MemoryStream();
                    foreach (Ionic.Zip.ZipEntry one_entry in Ionic_zip)
                    {
                        if (one_entry.FileName.ToLower() == "export.xml")
                        {
                            one_entry.Extract(stream);
                            stream.Position = 0;
                            break;
                        }
                    }
                    Ionic_zip.Dispose();
                }

                // Setting XmlResolver to null stops the reader from fetching any external resource
                // the XML might reference.
                XmlTextReader objXmlTR = new XmlTextReader(stream);
                objXmlTR.XmlResolver = null;
                // ReadStartElement skips the declaration and comments and enters the root. Each
                // ReadInnerXml then returns one child element's contents and moves past it, so the
                // two calls read the software info and then the client list, in the order
                // AddExportClientList writes them.
                objXmlTR.ReadStartElement(); //Root Element
                DataSet dsSoftware = null, dsMaster = null;

                dsSoftware = GetDatasetFromXMLString(objXmlTR.ReadInnerXml());
                dsMaster = GetDatasetFromXMLString(objXmlTR.ReadInnerXml());

                stream.Close();

                // The software table has one row with SoftwareName and AssYear, as written under
                // IBackUp by AddExportClientList.
                SoftwareName = dsSoftware.Tables[0].Rows[0]["SoftwareName"].ToString().Trim();
                SoftwareYear = dsSoftware.Tables[0].Rows[0]["AssYear"].ToString().Trim();

                // The name written for software id 0 maps back to 0, and any name containing
                // "Industry" maps to 81. Every other name is resolved through the lookup by name.
                if (SoftwareName.Equals("CalriMex")) { SwId = 0; }
                else if (SoftwareName.Contains("Industry")) { SwId = 81; }
                else { SwId = new DBBackupRestore.commonDataFunctions().GetSoftWareIdByName(SoftwareName); }

                // Captured before the year shift below, so the database lookup uses the year
                // stored in the file.
                COUSoftId = SwId;
                COUSoftYr = SoftwareYear;

                // AssYear "0" or "ALL" shows no year. Id 11 shows the preceding span and the
                // others the following one: for AssYear 2015, id 11 shows "2014-2015" and id 3
                // shows "2015-2016".
                if (SoftwareYear.Equals("0") || SoftwareYear.Equals("ALL"))
                    lblExportFileDetail.Text = "Export File of Software : " + SoftwareName;
                else if (SwId == 11)
                    lblExportFileDetail.Text = "Export File of Software : " + SoftwareName + " Year : " + (Convert.ToInt16(SoftwareYear) - 1).ToString() + "-" + Convert.ToInt16(SoftwareYear).ToString();
                else
                    lblExportFileDetail.Text = "Export File of Software : " + SoftwareName + " Year : " + SoftwareYear + "-" + (Convert.ToInt16(SoftwareYear) + 1).ToString();

                // For ids 1, 2, 4 and 11 the year handed to the restore is one less than the
                // file's, so 2015 becomes "2014" while COUSoftYr stays "2015".
                if (SwId == 1 || SwId == 2 || SwId == 4 || SwId == 11)
                {
                    SoftwareYear = (Convert.ToInt16(SoftwareYear) - 1).ToString();
                }

                // Adds the checkbox column that GrdImport's Col4 binds to. Rows start as DBNull,
                // which counts as not ticked.
                dsMaster.Tables[0].Columns.Add("Tick", typeof(bool));
                GrdImport.DataSource = dsMaster.Tables[0];
            }
        }

        /// <summary>
        /// Parses an XML fragment into a DataSet. DataSet.ReadXml infers tables from the element
        /// names.
        /// </summary>
        public DataSet GetDatasetFromXMLString(String xmlStr)
        {
            // "&nbsp;" is an HTML entity that XML does not define, so it is removed before
            // parsing. The escaped form "&amp;nbsp;" is also removed so it does not survive as
            // literal text.
            xmlStr = xmlStr.Replace("&nbsp;", "");
            xmlStr = xmlStr.Replace("&amp;nbsp;", "");
            DataSet ds = new DataSet();
            TextReader tr = new StringReader(xmlStr);
            ds.ReadXml(tr);
            return ds;
        }

        /// <summary>
        /// Disposing the form also closes it.
        /// </summary>
        private void BttnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Looks up the database row by name in the configured database, locates its update script
        /// file and an update method in a separately loaded assembly, then starts that method on a
        /// background worker. Returning true only means the update was started.
        /// </summary>
        private bool CreateDatabase(int COUSoftId, int COUSoftYr, string sSD)
        {
            String sCOUPath = Path.Combine(Application.StartupPath, "cou_files");

            if (!Directory.Exists(sCOUPath))
            {
                MessageBox.Show("COU Directory missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            DataTable dt = new DataTable("tbl_cou_info");

            // Server, database name and credentials come from appSettings rather than from the
            // reflective helper used elsewhere in this form.
            string DBServer = ConfigurationManager.AppSettings["DBServer"];
            string DatabaseName = ConfigurationManager.AppSettings["CODBName"];
            string UID = ConfigurationManager.AppSettings["UID"];
            string BELVANEX = ConfigurationManager.AppSettings["BELVANEX"];
            bool IntegratedSecurity = true;
            // TryParse writes false when the setting is missing or unreadable, so in that case the
            // user id and password branch is used despite the initial true.
            bool.TryParse(ConfigurationManager.AppSettings["IntegratedSecurity"], out IntegratedSecurity);

            string ConStr = null;
            if (IntegratedSecurity)
            {
                ConStr = "Data Source={0};Database={1};Integrated security=SSPI";
            }
            else
            {
                ConStr = "Data Source={0};Database={1};user id=" + UID + ";password=" + BELVANEX;
            }
            ConStr = string.Format(ConStr, DBServer, DatabaseName);
            // The database name is passed as a parameter, and a null name is sent as an empty
            // string.
            SqlDataAdapter sda = new SqlDataAdapter("SELECT * FROM tbl_co_AppDatabases WHERE DataBaseNm = @DataBaseNm", ConStr);
            sda.SelectCommand.Parameters.AddWithValue("@DataBaseNm", sSD ?? string.Empty);
            sda.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Database entry not found !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DataRow dr = dt.Rows[0];

            // The script name is "soft" plus the two-digit SoftId plus "_COUOption" when COUOption
            // is non-zero. For example, SoftId 2 gives "soft02.cou", or "soft02_3.cou" with
            // COUOption 3.
            String COU_File_Name = "soft" + Convert.ToInt16(dr["SoftId"]).ToString("00") + ((Convert.ToInt16(dr["COUOption"]) == 0 ? "" : "_" + dr["COUOption"].ToString())) + ".cou";
            String COU_FIle_Path = Path.Combine(sCOUPath, COU_File_Name);

            string sAppPath = Path.Combine(Program.StartupPath, "Database");

            if (!File.Exists(COU_FIle_Path))
            {
                MessageBox.Show("COU File \"" + COU_File_Name + "\" missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }




            string DLL_File_Path = Path.Combine(Program.StartupPath, "bin\\CalriMex.CompAndSync.dll");

            if (!File.Exists(DLL_File_Path))
            {
                MessageBox.Show("DLL File \"CalriMex.CompAndSync.dll\" is missing !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // Assembly.Load on the file's bytes loads the assembly without keeping the file open.
            // GetType returns null when the named class is absent, which is checked next.
            Type obj_Type = System.Reflection.Assembly.Load(File.ReadAllBytes(DLL_File_Path)).GetType("CalriMex.CompAndSync.CompAndSync");

            if (obj_Type == null)
            {
                MessageBox.Show("Class type can't be initalised !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The method must match this exact seven-parameter signature, otherwise GetMethod
            // returns null.
            MethodInfo objMI = obj_Type.GetMethod("UpdateDatabase", new Type[] { typeof(string), typeof(string), typeof(string), typeof(bool), typeof(string), typeof(string), typeof(string) });

            if (objMI == null)
            {
                MessageBox.Show("method \"UpdateDatabase\" not found!", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            LblWaitInfo.Text = "Updating database...";
            LblWaitInfo.Visible = true;

            picWait.Visible = true;


            // Carries the type, method and arguments to the worker, since RunWorkerAsync accepts a
            // single argument.
            ReflectionClass rClass = new ReflectionClass();
            rClass.cTYP = obj_Type;
            rClass.mINF = objMI;
            rClass.oPRM = new object[] { COU_FIle_Path, DBServer, sSD, IntegratedSecurity, UID, BELVANEX, sAppPath };

            // A new worker is created for each call. The spinner and label shown above stay
            // visible until bUDB_RunWorkerCompleted hides them.
            bUDB = new BackgroundWorker();
            bUDB.DoWork += bUDB_DoWork;
            bUDB.RunWorkerCompleted += bUDB_RunWorkerCompleted;
            bUDB.RunWorkerAsync(rClass);
            return true;
        }
        /// <summary>
        /// Plain holder for one reflective call: the type passed as the Invoke target, the method,
        /// and the argument array in the order of UpdateDatabase's parameters.
        /// </summary>
        internal class ReflectionClass
        {
            public Type cTYP;
            public MethodInfo mINF;
            public object[] oPRM;
        }
        /// <summary>
        /// Runs the update off the UI thread. Both the returned text and any exception message end
        /// up as a string result, so the completed handler always receives text.
        /// </summary>
        void bUDB_DoWork(object sender, DoWorkEventArgs e)
        {
            ReflectionClass rClass = (ReflectionClass)e.Argument;
            string sResult = null;
            try
            { sResult = rClass.mINF.Invoke(rClass.cTYP, rClass.oPRM)?.ToString() ?? ""; }
            catch (Exception ex)
            { sResult = ex.Message; }
            e.Result = sResult;
        }
        /// <summary>
        /// Success is judged only by whether the text contains "updated" in any case. That decides
        /// between an information and a warning icon.
        /// </summary>
        void bUDB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LblWaitInfo.Text = ""; LblWaitInfo.Visible = false;
            picWait.Visible = false;
            string sResult = e.Result?.ToString() ?? "";

            if (sResult.ToLower().Contains("updated"))
                MessageBox.Show(sResult, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(sResult, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Routes by ProcessId. Import checks the selected file and the ticked parties, then
        /// imports. Export starts the export that matches the mode, or the migration window for a
        /// cloud export.
        /// </summary>
        private void BttnProceed_Click(object sender, EventArgs e)
        {
            if (ProcessId == 1)
            {
                // TxtRestorePath holds the original path the user chose. DestFilePath is the
                // Backup copy that was read.
                string RestorePath = TxtRestorePath.Text.Trim();

                if (RestorePath.Equals(string.Empty))
                {
                    MessageBox.Show("Please Select Export File.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (!File.Exists(RestorePath))
                {
                    MessageBox.Show("Export File Missing from Physical Path. Please Make Sure It Exists Or Not.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // Builds the ticked codes as "|A1|C3" and then strips the leading bar, giving
                // "A1|C3".
                string importCodes = string.Empty;
                foreach (DataGridViewRow dr in GrdImport.Rows)
                {
                    bool SetFlag = false;
                    // An unticked row holds DBNull, whose text "" fails TryParse and leaves
                    // SetFlag false.
                    bool.TryParse(dr.Cells["Col4"].Value.ToString(), out SetFlag);
                    if (SetFlag) { importCodes += "|" + dr.Cells["Col1"].Value.ToString().Trim(); }
                }
                if (importCodes.Equals(string.Empty))
                {
                    MessageBox.Show("Please Select Party From List.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                importCodes = importCodes.Substring(1);

                // Bundles are handled per inner zip by ImportDataAll, which also makes its own
                // database check for each one.
                if (_allSoftwareExportImport)
                {
                    ImportDataAll(RestorePath, importCodes);
                    return;
                }

                // Looks up the target database with the year from the file, not the shifted
                // SoftwareYear.
                string NewDatabaseName = null;
                bool databaseExists = IsDatabaseExists(COUSoftId, int.Parse(COUSoftYr), out NewDatabaseName);
                // Id 81 skips the check. When the database is missing, the user may start its
                // creation, but the method returns either way, so Proceed must be pressed again
                // once the update finishes.
                if (COUSoftId != 81 && !databaseExists)
                {
                    if (MessageBox.Show(
                            string.Format("Database {0}-{1} not exists.{2}{2}", SoftwareName, COUSoftYr, Environment.NewLine)
                            + string.Format("Would you like to create database ?{0}{0}", Environment.NewLine) + "Press \"Yes\" to create & \"No\" to Quit.", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        CreateDatabase(COUSoftId, int.Parse(COUSoftYr), NewDatabaseName);
                    return;
                }

                ImportData(RestorePath, importCodes);
            }

            else
            {

                // Export branch. Whether the single or the all-software path runs depends on the
                // constructor argument, not on which controls are visible.
                if (_allSoftwareExportImport)
                {
                    if (isCloudExport)
                    {
                        InitMigration();
                        return;
                    }

                    // Exports the parties ticked in GrdExport into a bundle.
                    ExportDataAll(GrdExport); 
                }
                else
                    ExportData();

            }
        }

        /// <summary>
        /// Extracts a bundle into Backup\Extract and, for each inner zip, reads its software and
        /// year from Export.xml. If a database exists for that pair, it imports the chosen codes
        /// that the zip actually contains. The option, proceed and import panes stay disabled until
        /// the finally block.
        /// </summary>
        void ImportDataAll(string sFileVPath, string importCodes)
        {
            PaneOptions.Enabled = false;
            PaneProceed.Enabled = false;
            PaneImport.Enabled = false;

            string backupFolder = string.Empty;
            backupFolder = Path.Combine(Application.StartupPath, "Backup");
            if (!Directory.Exists(backupFolder)) { Directory.CreateDirectory(backupFolder); }
            backupFolder = Path.Combine(backupFolder, "Extract");
            // The Extract folder is wiped before each run so files from an earlier bundle cannot
            // be imported again.
            if (Directory.Exists(backupFolder)) { Directory.Delete(backupFolder, true); }


            // Extraction is first tried with the project's unzip helper, and DotNetZip is used if
            // that throws. If both fail, the error is shown and the panes are re-enabled.
            try
            {
                Directory.CreateDirectory(backupFolder); //fast zip
                new ZipUnzipFileFolder.UnZipFileFolder { setPassword = "pwdexpfl" }.UnZip(sFileVPath, backupFolder);
            }
            catch (Exception)
            {
                try
                {
                    using (Ionic.Zip.ZipFile ionicZip = new Ionic.Zip.ZipFile(sFileVPath) { Password = "pwdexpfl" })
                        ionicZip.ExtractAll(backupFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
                catch (Exception ex0) { ErrorMessageBox.Show(ex0); PaneOptions.Enabled = PaneProceed.Enabled = PaneImport.Enabled = true; return; }
            }




            // Only top-level zip files are processed. export_code.txt and the bundle's own
            // Export.xml are ignored here.
            string[] ImportFiles = Directory.GetFiles(backupFolder, "*.zip");
            if (ImportFiles.Length == 0) { ErrorMessageBox.Show(new Exception("No zip file(s) found after extract input file.")); PaneOptions.Enabled = PaneProceed.Enabled = PaneImport.Enabled = true; return; }

            try
            {
                foreach (string file in ImportFiles)
                {
                    if (!File.Exists(file)) { throw new Exception("Zip file missing."); }

                    DataSet dsSoftware = null, dsMaster = null;

                    // ZipInputStream reads entries in order. StreamUtils.Copy copies only the
                    // current entry's data, and the loop stops at export.xml, matched ignoring
                    // case and surrounding spaces.
                    using (ZipInputStream importStream = new ZipInputStream(new FileStream(file, FileMode.Open)))
                    {
                        importStream.Password = "pwdexpfl";

                        ZipEntry entry;
                        //-----Get software details from import file-------
                        while ((entry = importStream.GetNextEntry()) != null)
                        {
                            if (entry.Name.ToLower().Trim().Equals("export.xml"))
                            {
                                MemoryStream stream = new MemoryStream();
                                StreamUtils.Copy(importStream, stream, new byte[4096]);
                                stream.Position = 0;
                                XmlTextReader objXmlTR = new XmlTextReader(stream);
                                objXmlTR.XmlResolver = null;
                                objXmlTR.ReadStartElement(); //Root Element
                                dsSoftware = GetDatasetFromXMLString(objXmlTR.ReadInnerXml());
                                dsMaster = GetDatasetFromXMLString(objXmlTR.ReadInnerXml());
                                stream.Close();
                                break;
                            }
                        }
                        importStream.Close();
                    }

                    // Collects every party code listed in this inner zip, joined with "|", with
                    // the leading bar stripped.
                    string all_codes = string.Empty;

                    foreach (DataRow dr in dsMaster.Tables[0].Rows)
                        all_codes += "|" + dr["Code"]?.ToString();
                    all_codes = all_codes.Substring(1);

                    SoftwareName = dsSoftware.Tables[0].Rows[0]["SoftwareName"].ToString().Trim();
                    SoftwareYear = dsSoftware.Tables[0].Rows[0]["AssYear"].ToString().Trim();

                    // Resolves the id from the name alone. Unlike the browse step, no name is
                    // mapped to 0 or 81 by hand.
                    SwId = new DBBackupRestore.commonDataFunctions().GetSoftWareIdByName(SoftwareName);

                    // Same one-year shift as the browse step, for ids 1, 2, 4 and 11, before the
                    // database check and the restore.
                    if (SwId == 1 || SwId == 2 || SwId == 4 || SwId == 11)
                    {
                        SoftwareYear = (Convert.ToInt16(SoftwareYear) - 1).ToString();
                    }

                    // A non-empty connection string for this id and year is treated as proof the
                    // target database exists. Otherwise the zip is skipped silently.
                    if (!string.IsNullOrEmpty(coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { SwId, int.Parse(SoftwareYear) })))
                    {
                        string[] ImportCodesList = all_codes.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries),
                            ExportCodesList = importCodes.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                        string all_import_codes = string.Empty;

                        // Keeps the user's order and takes only the codes present in this zip. For
                        // example, chosen "A1|B2|C3" against a zip holding A1, C3 and D4 gives
                        // "A1|C3".
                        foreach (string code in ExportCodesList)
                        {
                            if (Array.IndexOf(ImportCodesList, code) != -1)
                                all_import_codes += "|" + code;
                        }

                        // In all-software mode ImportData deletes the inner zip it was given, and
                        // it throws on a failed party. That ends this loop and is shown by the
                        // catch below.
                        if (!all_import_codes.Equals(string.Empty))
                            ImportData(file, all_import_codes.Substring(1));
                    }
                }

                // One summary message is shown after all inner zips, since ImportData stays silent
                // on success in this mode.
                MessageBox.Show("Data Import Completed.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) { ErrorMessageBox.Show(ex); }
            finally
            {
                PaneOptions.Enabled = true;
                PaneProceed.Enabled = true;
                PaneImport.Enabled = true;
                lblImporting.Text = string.Empty; lblImporting.Visible = false;
                // Removes the Backup copy made at browse time, ignoring any failure.
                if (File.Exists(DestFilePath))
                {
                    try { File.SetAttributes(DestFilePath, FileAttributes.Normal); File.Delete(DestFilePath); }
                    catch { }
                }
                // Empties the grid's bound table so the same parties cannot be imported twice by
                // accident.
                if (GrdImport.DataSource != null) { ((DataTable)GrdImport.DataSource).Rows.Clear(); }
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Extracts one export zip into a fresh Backup subfolder and restores each code in turn.
        /// Either the old single-file format or the Backup/Master pair is used, followed by the
        /// optional TDS and payroll files. It stops at the first failure, then deletes the
        /// temporary files and reports or throws depending on the mode.
        /// </summary>
        void ImportData(string sFileVPath, string importCodes)
        {
            int iFlag = 0; string sMsg = string.Empty;
            string sError = String.Empty;
            // ImportDataAll already disabled the panes, so only the single-software path toggles
            // them here.
            if (!_allSoftwareExportImport)
            {
                PaneOptions.Enabled = false;
                PaneProceed.Enabled = false;
                PaneImport.Enabled = false;
            }

            // The folder name is the current tick count in hex, so each call extracts into its own
            // folder.
            string backupFolder = Path.Combine(Application.StartupPath, "Backup\\" + DateTime.Now.Ticks.ToString("x"));
            Directory.CreateDirectory(backupFolder);
            try
            {
                new ZipUnzipFileFolder.UnZipFileFolder { setPassword = "pwdexpfl" }.UnZip(sFileVPath, backupFolder);
            }
            catch (Exception)
            {
                using (Ionic.Zip.ZipFile ionicZip = new Ionic.Zip.ZipFile(sFileVPath) { Password = "pwdexpfl" })
                    ionicZip.ExtractAll(backupFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }

            // "A1|C3" splits on the bar. A list without one splits on commas instead, and a single
            // code gives a one-element array.
            string[] impCodes = importCodes.Contains("|") ? importCodes.Split('|') : importCodes.Split(',');

            lblImporting.Visible = true;

            // Progress reads "Importing 1 Of 2". DoEvents lets the label repaint, because this
            // loop runs on the UI thread.
            for (int I = 0; I < impCodes.Length; I++)
            {
                lblImporting.Text = "Importing " + (I + 1).ToString() + " Of " + impCodes.Length.ToString();
                Application.DoEvents();
                string partyCode = impCodes[I];
                sMsg = string.Empty;

                string restoreFile = partyCode + "_Backup.xml";
                string ResMaster = partyCode + "_Master.xml";
                string restoreFileTDS = partyCode + "_Backup_Tds.xml";
                string restoreFilePayroll = partyCode + "_CompuData.xml";
                string restoreFileBackup = partyCode + "Back.xml"; // old xml file format

                // "<code>Back.xml" is the old format and is restored from a stream with the
                // single-file RestoreUserData overload.
                if (File.Exists(backupFolder + "/" + restoreFileBackup))
                {
                    LblFileSize.Text = "File : " + restoreFileBackup + Environment.NewLine + "Size : " + GetFileSize(backupFolder + "/" + restoreFileBackup);
                    Application.DoEvents();

                    BufferedStream myStream = new BufferedStream(File.Open(backupFolder + "/" + restoreFileBackup, FileMode.Open));
                    myStream.Position = 0;
                    sMsg = RestoreUserData(myStream, partyCode);
                }
                else if (File.Exists(backupFolder + "/" + restoreFile))
                {
                    LblFileSize.Text = "File : " + restoreFile + Environment.NewLine + "Size : " + GetFileSize(backupFolder + "/" + restoreFile) + Environment.NewLine + Environment.NewLine + "File : " + ResMaster + Environment.NewLine + "Size : " + GetFileSize(backupFolder + "/" + ResMaster);
                    Application.DoEvents();

                    string restoreFilePath = Path.Combine(backupFolder, restoreFile);
                    string ResMaster_File_Path = Path.Combine(backupFolder, ResMaster);
                    string RestoreTds = Path.Combine(backupFolder, restoreFileTDS);
                    string restoreFilePath_Payroll = Path.Combine(backupFolder, restoreFilePayroll);

                    if (!File.Exists(restoreFilePath)) { restoreFilePath = null; }
                    if (!File.Exists(ResMaster_File_Path)) { ResMaster_File_Path = null; }
                    if (!File.Exists(RestoreTds)) { RestoreTds = null; }
                    if (!File.Exists(restoreFilePath_Payroll)) { restoreFilePath_Payroll = null; }




                    // Passing true imports master data with the main file only. The later TDS and
                    // payroll calls pass false, so master rows are not imported again.
                    sMsg = RestoreUserData(restoreFilePath, ResMaster_File_Path, partyCode, true);

                    // Records the code at most once, and only after a successful main restore.
                    if (_allSoftwareExportImport && sMsg.Equals("RESTORE_OK") && Array.IndexOf(_allSoftwareExportImport_MasterImported_Codes, partyCode) == -1)
                    {
                        Array.Resize(ref _allSoftwareExportImport_MasterImported_Codes, _allSoftwareExportImport_MasterImported_Codes.Length + 1);
                        _allSoftwareExportImport_MasterImported_Codes[_allSoftwareExportImport_MasterImported_Codes.Length - 1] = partyCode;
                    }

                    // The TDS file runs only if the previous step returned RESTORE_OK. SwId is set
                    // to 2 for the call and restored afterwards, because RestoreUserData reads the
                    // field.
                    if (RestoreTds != null && sMsg.Equals("RESTORE_OK"))
                    {
                        LblFileSize.Text = "File : " + restoreFileTDS + Environment.NewLine + "Size : " + GetFileSize(RestoreTds);
                        Application.DoEvents();
                        iTempSwId = SwId;
                        SwId = 2;
                        sMsg = RestoreUserData(RestoreTds, ResMaster_File_Path, partyCode, false);
                        SwId = iTempSwId;
                    }

                    // The payroll file is restored as id 99. RestoreUserData then takes the import
                    // software id from iTempSwId, which holds the real id, and a failed TDS step
                    // skips this one.
                    if (restoreFilePath_Payroll != null && sMsg.Equals("RESTORE_OK"))
                    {
                        LblFileSize.Text = "File : " + restoreFilePayroll + Environment.NewLine + "Size : " + GetFileSize(restoreFilePath_Payroll);
                        Application.DoEvents();
                        iTempSwId = SwId;
                        SwId = 99;
                        sMsg = RestoreUserData(restoreFilePath_Payroll, ResMaster_File_Path, partyCode, false);
                        SwId = iTempSwId;
                    }
                }

                // If neither format's file exists, sMsg stays empty and counts as a failure with a
                // blank description. The break leaves later codes untried while earlier ones stay
                // imported.
                if (!sMsg.Equals("RESTORE_OK"))
                {
                    iFlag = 0;
                    sError = "Error Occured While Importing Party : " + partyCode + Environment.NewLine + "Error Description :- " + sMsg;
                    break;
                }
                else
                {
                    // iFlag and sError always describe the last code processed, so a clean run
                    // ends with the completion message.
                    iFlag = 1;
                    sError = "Data Import Completed.";

                    //move digital signature(s) if exists
                    string uploadedFilesPath = Path.Combine(backupFolder, "CompuDMS\\uploadedFiles");

                    // Files named "*_<code>_*" in the extracted uploadedFiles folder are moved
                    // into the application's folder of the same name, replacing same-named files.
                    // ExportData writes these entries for id 16.
                    if (Directory.Exists(uploadedFilesPath))
                    {
                        string uploadedFilesPath_dest = Path.Combine(Program.StartupPath, "CompuDMS\\uploadedFiles");

                        if (!Directory.Exists(uploadedFilesPath_dest))
                            Directory.CreateDirectory(uploadedFilesPath_dest);

                        foreach (string file in Directory.GetFiles(uploadedFilesPath, "*_" + partyCode + "_*"))
                        {
                            string newUploadedFile = Path.Combine(uploadedFilesPath_dest, new FileInfo(file).Name);
                            if (File.Exists(newUploadedFile)) { File.SetAttributes(newUploadedFile, FileAttributes.Normal); File.Delete(newUploadedFile); }
                            File.Move(file, newUploadedFile);
                        }
                    }
                    // Runs for every successful code, whether or not any files were moved.
                    new DBBackupRestore.RestoreDataBase().MapDigitalSignature(partyCode);
                }
            }

            #region Delete Temp Files
            // In all-software mode the inner zip passed in is deleted, otherwise the Backup copy.
            // Every error in this cleanup is ignored.
            try
            {
                if (_allSoftwareExportImport)
                {
                    if (File.Exists(sFileVPath)) { File.Delete(sFileVPath); }
                }
                else
                {
                    if (File.Exists(DestFilePath)) { File.Delete(DestFilePath); }
                }

                // The folder is emptied first and then deleted only when no top-level files
                // remain.
                if (Directory.Exists(backupFolder)) { new ClsCommon().EmptyDirectory(backupFolder); }
                if (Directory.Exists(backupFolder) && Directory.GetFiles(backupFolder).Length == 0) { Directory.Delete(backupFolder, true); }
            }
            catch { }
            #endregion


            // The log file is overwritten with this run's error only. Single mode shows a message
            // and opens the log through the shell, while all-software mode throws so ImportDataAll
            // stops and reports.
            if (iFlag == 0)
            {
                string logfile = Application.StartupPath + "\\Backup\\ImportExport_Log.txt";
                if (File.Exists(logfile)) { File.Delete(logfile); }
                File.WriteAllText(logfile, sError);
                if (!_allSoftwareExportImport)
                {
                    MessageBox.Show("Error Occured While Importing Party. For More Detail View \"ImportExport_Log.txt\".", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(logfile);
                }
                else { throw new Exception("Error Occured While Importing Party. For More Detail View \"ImportExport_Log.txt\"."); }
            }
            else { if (!_allSoftwareExportImport) { MessageBox.Show(sError, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information); } }

            if (!_allSoftwareExportImport)
            {
                PaneOptions.Enabled = true;
                PaneProceed.Enabled = true;
                PaneImport.Enabled = true;
            }
            lblImporting.Text = string.Empty; lblImporting.Visible = false;
            // Clears the bound rows, the file detail label and the path, so a new file must be
            // browsed before the next import.
            if (GrdImport.DataSource != null) { ((DataTable)GrdImport.DataSource).Rows.Clear(); }
            lblExportFileDetail.Text = string.Empty;
            TxtRestorePath.Text = string.Empty;
        }

        /// <summary>
        /// Formats a size with integer division, so values are truncated: 1023 gives "1023 Bytes",
        /// 1536 gives "1 KB", 5,242,880 gives "5 MB", and 1,572,864 (1536 KB) gives "1 MB".
        /// </summary>
        private string GetFileSize(string FilePath)
        {
            FileInfo objfinfo = new FileInfo(FilePath);
            string filesize = string.Empty;
            long sizeInBytes = objfinfo.Length;
            if (sizeInBytes < 1024)
            {
                filesize = sizeInBytes.ToString() + " Bytes";
            }
            else
            {
                long sizeinkb = sizeInBytes / 1024;
                if (sizeinkb < 1024)
                {
                    filesize = sizeinkb.ToString() + " KB";
                }
                else
                {
                    filesize = (sizeinkb / 1024).ToString() + " MB";
                }
            }
            return filesize;
        }

        /// <summary>
        /// Reads the ticked rows of an export-style grid through columns gCol1 to gCol4. Only rows
        /// currently shown are seen, so parties hidden by a search or by Show Selected are left out
        /// even if ticked.
        /// </summary>
        public string[] CollectExport(DataGridView grid)
        {
            string all_codes = string.Empty;
            string all_names = string.Empty;
            string all_pans = string.Empty;

            // gCol3 is bound to the Status column, so that value is what fills the Pan column of
            // every exported party list.
            foreach (DataGridViewRow dr in grid.Rows)
            {
                bool SetFlag = false;
                bool.TryParse(dr.Cells["gCol4"].Value.ToString(), out SetFlag);
                if (SetFlag)
                {
                    all_codes += "|" + dr.Cells["gCol1"].Value.ToString().Trim();
                    all_names += "|" + dr.Cells["gCol2"].Value.ToString().Trim();
                    all_pans += "|" + dr.Cells["gCol3"].Value.ToString().Trim();
                }
            }

            // Returns null when nothing is ticked. Otherwise it returns three "|" strings with the
            // same number of items, in grid order.
            if (all_codes.Equals(string.Empty))
            {
                return null;
            }
            return new string[] { all_codes.Substring(1), all_names.Substring(1), all_pans.Substring(1) };
        }

        /// <summary>
        /// Turns the checklist choices into arrays of years and software ids, then passes them with
        /// the ticked parties to a migration window and closes this form.
        /// </summary>
        private void InitMigration()
        {
            string[] selected_parties_arr = CollectExport(GrdExport);

            if (selected_parties_arr == null)
            {
                MessageBox.Show("Please Select Party From List.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int[] softwareyears_arr = new int[0];
            // The year is the text before "-", so "2019-2020" gives 2019.
            for (int i = 0; i < chkCboYear.Items.Count; i++) { if (chkCboYear.GetItemChecked(i)) { object item = chkCboYear.Items[i]; string text = chkCboYear.GetItemText(item); Array.Resize(ref softwareyears_arr, softwareyears_arr.Length + 1); softwareyears_arr[softwareyears_arr.Length - 1] = int.Parse(text.Substring(0, text.IndexOf("-"))); } }

            int[] softwareids_arr = new int[0];
            for (int i = 0; i < chkCboSoftware.Items.Count; i++)
            {
                if (chkCboSoftware.GetItemChecked(i))
                {
                    object item = chkCboSoftware.Items[i];
                    // Captions are matched by exact text. Unmatched ones, such as the Industry
                    // Solution row, are dropped, and the three captions grouped in one case all
                    // map to id 6.
                    switch (chkCboSoftware.GetItemText(item))
                    {
                        case "CompuTax": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 1; break;
                        case "CompuTds": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 2; break;
                        case "QuareVex": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 3; break;
                        case "CompuFbt": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 4; break;
                        case "CompuServe": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 5; break;
                        case "CyleTec (Rajasthan)":
                        case "CyleTec (Uttar Pradesh)":
                        case "CyleTec (Madhya Pradesh)":
                            Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 6; break;
                        case "CompuROC": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 7; break;
                        case "CompuCMA": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 8; break;
                        case "CompuCHK": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 9; break;
                        case "CompuXBRL": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 10; break;
                        case "CompuPay": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 11; break;
                        case "CompuGst": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 16; break;
                        case "CompuInvoice": Array.Resize(ref softwareids_arr, softwareids_arr.Length + 1); softwareids_arr[softwareids_arr.Length - 1] = 21; break;
                    }
                }
            }

            MigrationWindow mo = new MigrationWindow();
            mo.PartiesArray = selected_parties_arr;
            mo.SoftYearsArray = softwareyears_arr;
            mo.SoftIdArray = softwareids_arr;
            mo.Show();
            // Closing right after Show leaves the migration window running on its own.
            Close();
        }
        #region [ALL] EXPORT
        /// <summary>
        /// Collects the ticked parties and the software that applies to each, then exports every
        /// matching software/year pair into its own zip under the temp ExportAll folder. It bundles
        /// those files with export_code.txt and a full party list, and finally delivers the bundle
        /// in one of three ways depending on the mode.
        /// </summary>
        public void ExportDataAll(DataGridView grid)
        {
            string[] selected_parties_arr = CollectExport(grid);

            // In delete mode a missing selection is raised through OnError instead of a message
            // box, so the caller can cancel.
            if (selected_parties_arr == null)
            {
                if (_exportForDelete)
                {
                    error(new Exception("Please Select Party From List")); // to cancel
                    return;
                }
                MessageBox.Show("Please Select Party From List.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string
              all_codes = selected_parties_arr[0],
              all_names = selected_parties_arr[1],
              all_pans = selected_parties_arr[2];


            // The same software/year table used for the year lists, including the setup-based
            // 61/62/63 filter and the Industry Solution years.
            DataTable dtConnection = GetSoftwareListWithYear();

            if (!_exportForDelete)
            {
                PaneExport.Enabled = false;
                PaneOptions.Enabled = false;
                PaneProceed.Enabled = false;
            }

            // The three arrays line up by index because CollectExport appends to all three for
            // every ticked row.
            string[]
                arrParty = all_codes.Split('|'),
                arrPartyName = all_names.Split('|'),
                arrPartyPan = all_pans.Split('|');


            // temp\ExportAll is recreated empty each run, because every file left in it is zipped
            // into the bundle later.
            string backupFolder = Path.Combine(System.IO.Path.GetTempPath(), "ExportAll");
            if (Directory.Exists(backupFolder)) { Directory.Delete(backupFolder, true); }
            Directory.CreateDirectory(backupFolder);


            // Maps each party code to the software ids it has enabled, limited to the software
            // that was checked, or to the fixed list in delete mode.
            Dictionary<string, int[]> softwareinfo = GetApplicableInfo(arrParty);
            string all_software_ids = string.Empty;

            int[] all_software_ids_arr = new int[0];

            // Builds the union of ids in first-seen order. For example, A → [1,16] and B → [16,2]
            // give [1,16,2], written below as "1,16,2".
            foreach (string party in softwareinfo.Keys)
            {
                int[] software_id_arr = softwareinfo[party];
                foreach (int software_id in software_id_arr)
                {
                    if (Array.IndexOf(all_software_ids_arr, software_id) == -1)
                    {
                        Array.Resize(ref all_software_ids_arr, all_software_ids_arr.Length + 1);
                        all_software_ids_arr[all_software_ids_arr.Length - 1] = software_id;
                    }
                }
            }

            foreach (int software_id in all_software_ids_arr) { all_software_ids += "," + software_id; }
            // The string is empty only when no party has any applicable software. A warning is
            // shown and nothing is exported.
            if (all_software_ids.Trim() == string.Empty)
            {
                MessageBox.Show("No any software applicable on selected party.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                all_software_ids = all_software_ids.Substring(1);

                int[] all_softyrs_arr = new int[0];

                // Delete mode takes every year from 2007 up to the largest year in the table, or
                // up to 2017 when Compute returns null or DBNull.
                if (_exportForDelete)
                {
                    object maxYear = dtConnection.Compute("Max(year)", string.Empty);
                    int lastYear = (maxYear == null || maxYear == DBNull.Value) ? 2017 : Convert.ToInt32(maxYear);
                    for (int i = 2007; i <= lastYear; i++)
                    {
                        Array.Resize(ref all_softyrs_arr, all_softyrs_arr.Length + 1);
                        all_softyrs_arr[all_softyrs_arr.Length - 1] = i;
                    }
                }
                else
                {
                    // Other modes use the checked year captions, taking the number before "-".
                    for (int i = 0; i < chkCboYear.Items.Count; i++)
                    {
                        if (chkCboYear.GetItemChecked(i))
                        {
                            object item = chkCboYear.Items[i]; string text = chkCboYear.GetItemText(item);

                            Array.Resize(ref all_softyrs_arr, all_softyrs_arr.Length + 1);
                            all_softyrs_arr[all_softyrs_arr.Length - 1] = int.Parse(text.Substring(0, text.IndexOf("-")));
                        }
                    }
                }

                // The list starts with "0" so the IN clause is never empty. For example, 2019 and
                // 2020 give "0,2019,2020", and with no year checked it is just "0".
                string all_softyr_ids = "0";
                foreach (int year in all_softyrs_arr) { all_softyr_ids += "," + year; }

                // For example, ids "1,16" and years "0,2019" keep the rows for software 1 or 16 in
                // 2019. Each remaining row becomes one candidate zip.
                DataView dv = dtConnection.DefaultView;
                dv.RowFilter = string.Format("SoftwareId in({0}) And Year in({1})", all_software_ids, all_softyr_ids);
                dtConnection = dv.ToTable();


                // Set by the first party that fails. It stops every remaining software/year pair
                // and skips building the bundle.
                bool exportFailed = false;

                foreach (DataRow dr in dtConnection.Rows)
                {
                    // These locals hide the SwId and SoftwareName fields, so the form's own import
                    // state is not changed by this loop.
                    int SwId = int.Parse(dr["SoftwareId"].ToString());
                    int iYear = int.Parse(dr["Year"].ToString());

                    string SoftwareName = dr["SoftwareName"].ToString();

                    byte[] buffer = new byte[4096];

                    // GetTempFileName creates an empty file. It is deleted and recreated by
                    // File.Create to hold this pair's zip.
                    string tempPath = Path.GetTempFileName();

                    if (File.Exists(tempPath)) { File.SetAttributes(tempPath, FileAttributes.Normal); File.Delete(tempPath); }
                    ZipOutputStream zipOutStrm = new ZipOutputStream(File.Create(tempPath));
                    zipOutStrm.SetLevel(9);
                    zipOutStrm.Password = "pwdexpfl";

                    // Parties actually written to this pair's zip. They form its Export.xml list,
                    // and an empty table means the zip is dropped.
                    DataTable TblExportUser = new DataTable("TblExportUser");
                    TblExportUser.Columns.Add("Code");
                    TblExportUser.Columns.Add("Name");
                    TblExportUser.Columns.Add("Pan");

                    if (!_exportForDelete) { PB2.Maximum = arrParty.Length; PB2.Value = 0; }

                    // Ids 1, 2 and 4 export one year earlier, so 2020 becomes 2019. The shifted
                    // year also goes into Export.xml and the file name.
                    if (SwId == 1 || SwId == 2 || SwId == 4) { iYear = iYear - 1; }

                    for (int I = 0; I < arrParty.Length; I++)
                    {
                        string
                            _arrParty = arrParty[I],
                            _arrPartyName = arrPartyName[I],
                            _arrPartyPan = arrPartyPan[I];


                        // GetApplicableInfo adds every code it is given. A missing key throws here
                        // outside delete mode and is reported through OnError in delete mode.
                        if (!softwareinfo.ContainsKey(_arrParty))
                        {
                            if (_exportForDelete) { error(new Exception("Please Select Party From List")); }
                            else
                            {
                                throw new Exception("Unable to get applicable software(s) for party " + _arrParty);
                            }
                        }

                        // Skips parties for which this software is not enabled.
                        if (Array.IndexOf(softwareinfo[_arrParty], SwId) == -1) { continue; }

                        // Creates the data connection object for this software and year. If its
                        // entDb field comes back null, the party is skipped for this pair.
                        coRef.CreateObject("CalriMex.CommFunctions.dataConnSQL", new object[] { SwId, iYear });

                        if (coRef.GetObjectFieldValue<Microsoft.Practices.EnterpriseLibrary.Data.GenericDatabase>("entDb") == null) { continue; }



                        if (!_exportForDelete)
                        {
                            LblPartyCode.Text = "Exporting Party : " + _arrParty;
                            lblImpInfo1.Text = lblSoftware.Text = string.Empty;
                            PB1.Value = 0;
                            lblImpInfo2.Text = "Exporting " + (I + 1).ToString() + " of " + arrParty.Length.ToString();
                            Application.DoEvents();
                        }
                        else
                        {
                            infoupdate("Exporting Party : " + _arrParty + " ( " + SoftwareName + " - " + iYear + " )");
                        }


                        // Writes this party's entries into the shared zip stream. "Export_Ok"
                        // means success.
                        string str = BackUpUserData(_arrParty, zipOutStrm, iYear, SwId);
                        if (!str.Equals("Export_Ok") && !str.Equals("CLOUD-EXP-ERR-101")) //CLOUD-EXP-ERR-101: party already migrated to online
                        {
                            // The literal backslash-n sequences are replaced with carriage returns
                            // so the message box shows separate lines.
                            str = "Error While Create Export File For Party : " + _arrParty + "\\n\\nError Description : " + str;
                            str = str.Replace("\\n", "\r");
                            if (!_exportForDelete) { MessageBox.Show(str, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            else { infoupdate("Error : " + str); }
                            exportFailed = true;
                            break;
                        }

                        if (!_exportForDelete)
                        {
                            LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
                            PB1.Value = 0;
                        }

                        TblExportUser.Rows.Add(_arrParty, _arrPartyName, _arrPartyPan);
                        if (!_exportForDelete) { PB2.Value = I + 1; }
                    }

                    // A failure discards the half-written zip and abandons the remaining pairs.
                    // Zips already moved into ExportAll are left there and removed by the next
                    // run's cleanup.
                    if (exportFailed) { DiscardZip(zipOutStrm, tempPath); break; }

                    // Only pairs with at least one exported party produce a file. Otherwise the
                    // empty zip is closed and deleted.
                    if (TblExportUser.Rows.Count != 0)
                    {
                        if (!_exportForDelete) { lblSoftware.Text = "Preparing Parties List"; Application.DoEvents(); }

                        // Export.xml is written as the last entry, after the parties' data, with
                        // this pair's software name and year. Finish completes the archive before
                        // Close.
                        MemoryStream fsExportCLient = AddExportClientList(TblExportUser, SoftwareName, SwId, iYear);
                        fsExportCLient.Position = 0;
                        zipOutStrm.PutNextEntry(new ZipEntry("Export.xml"));
                        StreamUtils.Copy(fsExportCLient, zipOutStrm, buffer);
                        zipOutStrm.CloseEntry();
                        zipOutStrm.Finish();

                        if (!_exportForDelete) { lblSoftware.Text = "Saving Export File"; Application.DoEvents(); }

                        fsExportCLient.Close();
                        zipOutStrm.Close();

                        if (!_exportForDelete)
                        {
                            LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
                            PB1.Value = PB2.Value = 0;
                        }

                        // Named by GetExportFileName, for example "Export_<name>19.zip", inside
                        // ExportAll.
                        File.Move(tempPath, Path.Combine(backupFolder, GetExportFileName(SwId, iYear)));
                    }
                    else { DiscardZip(zipOutStrm, tempPath); }
                }


                if (!exportFailed)
                {
                    // An empty folder means no party applied to any selected software and year.
                    if (Directory.GetFiles(backupFolder).Length == 0)
                    {
                        MessageBox.Show("No data found to export. please check whether parties selected by you applies any software or not", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        bool zipCreated = true;

                        #region [ Write Selected Export Codes ]
                        try
                        {
                            // export_code.txt holds every selected code and marks the bundle for
                            // BtnBrowse_Click. The party list below also covers all selected
                            // parties, including those skipped for every pair.
                            File.WriteAllText(Path.Combine(backupFolder, "export_code.txt"), all_codes);
                            DataTable TblExportUser = new DataTable("TblExportUser");
                            TblExportUser.Columns.Add("Code");
                            TblExportUser.Columns.Add("Name");
                            TblExportUser.Columns.Add("Pan");

                            arrParty = all_codes.Split('|');
                            arrPartyName = all_names.Split('|');
                            arrPartyPan = all_pans.Split('|');

                            for (int I = 0; I < arrParty.Length; I++)
                            {
                                string
                                    _arrParty = arrParty[I],
                                    _arrPartyName = arrPartyName[I],
                                    _arrPartyPan = arrPartyPan[I];

                                TblExportUser.Rows.Add(_arrParty, _arrPartyName, _arrPartyPan);
                            }
                            TblExportUser.AcceptChanges();
                            // CreateFolderZip deletes each inner zip after adding it, so ExportAll
                            // ends up empty. Delete mode passes no progress controls.
                            if (!_exportForDelete) { CreateFolderZip(backupFolder, Path.Combine(Path.GetTempPath(), "Export.zip"), TblExportUser, PB1, lblImpInfo1); }
                            else { CreateFolderZip(backupFolder, Path.Combine(Path.GetTempPath(), "Export.zip"), TblExportUser, null, null); }
                        }
                        catch (Exception ex) { MessageBox.Show("Error Occured While Zipping Export File(s).\r\n" + ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); zipCreated = false; }
                        #endregion

                        if (zipCreated)
                        {
                            // Delete mode moves the bundle into Backup as
                            // Export_ddMMyy_hhmmss.zip, using a 12-hour hh, and raises OnComplete
                            // with it.
                            if (_exportForDelete)
                            {
                                string PathToSave = Path.Combine(Application.StartupPath, "Backup");
                                if (!Directory.Exists(PathToSave)) { Directory.CreateDirectory(PathToSave); }
                                PathToSave = Path.Combine(PathToSave, "Export_" + DateTime.Now.ToString("ddMMyy_hhmmss") + ".zip");
                                File.Move(Path.Combine(Path.GetTempPath(), "Export.zip"), PathToSave);
                                complete(new FileInfo(PathToSave));
                            }
                            else if (isCloudExport)
                            {
                                // Cloud mode uploads on worker1 with the bundle path and a user id
                                // read by reflection, showing panel7 until the upload finishes.
                                CloudExportFileInfoClass CloudExportData = new CloudExportFileInfoClass();
                                CloudExportData.FileName = Path.Combine(Path.GetTempPath(), "Export.zip");
                                CloudExportData.CmsUid = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId");
                                panel7.Visible = true;
                                worker1 = new BackgroundWorker();
                                worker1.WorkerReportsProgress = true; worker1.WorkerSupportsCancellation = true;
                                worker1.DoWork += new DoWorkEventHandler(worker1_DoWork);
                                worker1.ProgressChanged += new ProgressChangedEventHandler(worker1_ProgressChanged);
                                worker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker1_RunWorkerCompleted);
                                worker1.RunWorkerAsync(CloudExportData);
                            }
                            else
                            {
                                // Otherwise the user picks a destination, suggested as Export.zip
                                // on the desktop. An existing file there is replaced, and on
                                // cancel the temp bundle stays until the next CreateFolderZip
                                // replaces it.
                                svFl.Filter = "Zip files (*.zip)|*.zip";
                                svFl.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.zip");
                                if (svFl.ShowDialog() == DialogResult.OK)
                                {
                                    if (File.Exists(svFl.FileName)) { File.SetAttributes(svFl.FileName, FileAttributes.Normal); File.Delete(svFl.FileName); }
                                    File.Move(Path.Combine(System.IO.Path.GetTempPath(), "Export.zip"), svFl.FileName);
                                    MessageBox.Show("Data Export Complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else { MessageBox.Show("Export File Not Saved !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                            }
                        }
                    }
                }
            }

            // Runs on every path, including the warnings, the failures and a cancelled save, so
            // the panes are always re-enabled.
            if (!_exportForDelete)
            {
                PB1.Value = 0; lblImpInfo1.Text = string.Empty;
                PaneExport.Enabled = true;
                PaneOptions.Enabled = true;
                PaneProceed.Enabled = true;
            }

            // Setting every Tick to DBNull unticks all parties. AcceptChanges makes that the rows'
            // new original state.
            if (GrdExport != null)
            {
                DataTable dt = (DataTable)GrdExport.DataSource;
                if (dt != null) { foreach (DataRow dr in dt.Rows) { dr["Tick"] = DBNull.Value; } dt.AcceptChanges(); }
            }
        }

        /// <summary>
        /// The result is "&lt;icon value&gt;~&lt;text&gt;". The text is the second piece only, so a
        /// message containing "~" is cut at that point.
        /// </summary>
        void worker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            panel7.Visible = false;
            string[] arr = e.Result.ToString().Split('~');
            MessageBox.Show(arr[1], "CalriMex Online", MessageBoxButtons.OK, (MessageBoxIcon)int.Parse(arr[0]));
        }

        /// <summary>
        /// Shows the status text passed to ReportProgress.
        /// </summary>
        void worker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            label8.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Posts the bundle as a multipart/form-data body. The whole body is built in memory first
        /// so ContentLength is known before the request stream opens.
        /// </summary>
        void worker1_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudExportFileInfoClass CloudExportData = (CloudExportFileInfoClass)e.Argument;
            worker1.ReportProgress(0, "uploading file...");
            // The query string carries the file name and user id. The server address comes from
            // Program.CloudURL.
            string qstr = "action=filesave&file=" + new FileInfo(CloudExportData.FileName).Name + "&cmsuid=" + CloudExportData.CmsUid;
            string RequestUri = Program.CloudURL + "/Master/BackupRestore/CloudBackupAction.aspx?" + qstr;
            string sResult = null;
            try
            {
                // The boundary is the tick count in hex. Each part starts with "--" plus the
                // boundary, and the body ends with "--" plus the boundary plus "--".
                string boundary = "----" + DateTime.Now.Ticks.ToString("x");
                MemoryStream ms = new MemoryStream();
                HttpWebRequest webRequest2 = (HttpWebRequest)WebRequest.Create(RequestUri);
                // Both timeouts are int.MaxValue, so a slow upload is never cut off by time.
                webRequest2.ReadWriteTimeout = int.MaxValue;
                webRequest2.Timeout = int.MaxValue;
                webRequest2.Method = "POST";
                webRequest2.ContentType = "multipart/form-data; boundary=" + boundary;
                StringBuilder sb = new StringBuilder();
                sb.Append("--" + boundary + "\r\n");
                sb.Append("Content-Disposition: form-data; name=\"form1\"; filename=\"Export.zip\"\r\n");
                sb.Append("Content-Type: application/zip\r\n\r\n");
                // Header lines are ASCII. The file's bytes follow unchanged in 1024-byte reads.
                byte[] bytes = Encoding.ASCII.GetBytes(sb.ToString());
                ms.Write(bytes, 0, bytes.Length);
                bytes = new byte[1024];
                int bytesRead = 0;
                using (FileStream fs = File.OpenRead(CloudExportData.FileName))
                {
                    while ((bytesRead = fs.Read(bytes, 0, bytes.Length)) != 0) { ms.Write(bytes, 0, bytesRead); }
                }
                sb = new StringBuilder();
                sb.Append("\r\n--" + boundary + "--\r\n");
                bytes = Encoding.ASCII.GetBytes(sb.ToString());
                ms.Write(bytes, 0, bytes.Length);
                // Capacity is trimmed to the data length, and ToArray copies exactly the body
                // bytes.
                ms.Position = 0; ms.Capacity = (int)ms.Length;
                bytes = ms.ToArray();
                webRequest2.ContentLength = bytes.Length;
                using (Stream reqStream = webRequest2.GetRequestStream())
                {
                    reqStream.Write(bytes, 0, bytes.Length); reqStream.Close();
                }
                // The response body is read and discarded. Any completion without an exception is
                // reported as success.
                HttpWebResponse webResponse = (HttpWebResponse)webRequest2.GetResponse();
                using (Stream responseStream = webResponse.GetResponseStream())
                {
                    StreamReader reader2 = new StreamReader(responseStream);
                    string str = reader2.ReadToEnd();
                    responseStream.Close();
                }
                // MessageBoxIcon values are stored as integers, Information being 64 and Error 16,
                // and worker1_RunWorkerCompleted turns them back into icons.
                sResult = (int)MessageBoxIcon.Information + "~Party successfully exported to cloud.";
            }
            catch (Exception exw) { sResult = (int)MessageBoxIcon.Error + "~" + exw.Message; }
            finally { e.Result = sResult; }
        }

        /// <summary>
        /// Returns, for each code, the ids of the software whose flag column in pmnam parses as
        /// true, only counting rows whose changedt is empty. Codes with no matching row get an
        /// empty array but still appear as keys.
        /// </summary>
        private Dictionary<string, int[]> GetApplicableInfo(string[] PartyCodes)
        {
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();

            string allParty = string.Empty;
            // Builds a quoted IN list with single quotes doubled. For example, A1 and O'K give
            // "'A1','O''K'".
            foreach (string party in PartyCodes) { allParty += ",'" + party.Replace("'", "''") + "'"; }; allParty = allParty.Substring(1);

            string[] swnames = new string[] { };
            int[] swids = new int[] { };

            // Delete mode checks a fixed list of twelve flag columns, paired by index with their
            // ids.
            if (_exportForDelete)
            {
                swnames = new string[] { "tax", "tds", "bal", "fbt", "srv", "vat", "roc", "cma", "aso", "scn", "pay", "gst" };
                swids = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 16 };
            }
            else
            {
                for (int i = 0; i < chkCboSoftware.Items.Count; i++)
                {
                    if (chkCboSoftware.GetItemChecked(i))
                    {
                        object item = chkCboSoftware.Items[i];

                        // Each checked caption adds one flag column and its id at the same index.
                        // Two captions share the "gst" column and three share "vat", while each
                        // keeps its own id.
                        switch (chkCboSoftware.GetItemText(item))
                        {
                            case "CompuInvoice": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "gst"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 21; break;
                            case "CompuGst": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "gst"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 16; break;
                            case "CompuTax": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "tax"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 1; break;
                            case "CompuTds": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "tds"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 2; break;
                            case "CompuServe": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "srv"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 5; break;
                            case "QuareVex": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "bal"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 3; break;
                            case "CompuFbt": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "fbt"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 4; break;
                            case "CompuROC": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "roc"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 7; break;
                            case "CompuCMA": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "cma"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 8; break;
                            case "CompuCHK": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "aso"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 9; break;
                            case "CompuXBRL": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "scn"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 10; break;
                            case "CompuPay": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "pay"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 11; break;
                            case "CyleTec (Rajasthan)": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "vat"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 61; break;
                            case "CyleTec (Uttar Pradesh)": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "vat"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 62; break;
                            case "CyleTec (Madhya Pradesh)": Array.Resize(ref swnames, swnames.Length + 1); swnames[swnames.Length - 1] = "vat"; Array.Resize(ref swids, swids.Length + 1); swids[swids.Length - 1] = 63; break;
                            default: break;
                        }
                    }
                }
            }

            // Becomes ", tax, gst" and so on, appended to the select list after codeno and
            // allsoftware.
            string querySoftware = string.Empty;

            //Server validated to find applicable software(s) for given parties
            foreach (string swname in swnames) { querySoftware += ", " + swname; }


            DataView dv = ((DataTable)ClsCommon.ExecuteQuery(0, 0, "select codeno, allsoftware " + querySoftware + " from pmnam where codeno in(" + allParty + ") and isnull(changedt,'') = ''", ClsCommon.ExecutionType.DataTable)).DefaultView;

            // Each code filters the view to its own row, with quotes doubled as in the IN list.
            foreach (string party in PartyCodes)
            {
                dv.RowFilter = string.Format("codeno = '{0}'", party.Replace("'", "''"));
                int[] applicable = new int[] { };

                if (dv.Count > 0)
                {
                    DataRowView dr = dv[0];
                    bool isSW = false;
                    for (int i = 0; i < swnames.Length; i++)
                    {
                        // Only text that parses as true, such as "True", counts. DBNull becomes ""
                        // and is treated as not enabled.
                        bool.TryParse(dr[swnames[i]]?.ToString() ?? "", out isSW);
                        if (isSW) { Array.Resize(ref applicable, applicable.Length + 1); applicable[applicable.Length - 1] = swids[i]; }
                    }
                }



                // Dictionary.Add expects each code once. GetApplicableInfo is given the split list
                // of ticked codes.
                dic.Add(party, applicable);
            }

            return dic;
        }

        /// <summary>
        /// Zips every top-level file of the folder into a password-protected archive, deleting each
        /// source file once it has been copied. It then appends an Export.xml party list written
        /// with software id 0 and year 0.
        /// </summary>
        private void CreateFolderZip(string srcFolderName, string dstFileName, DataTable TblExportUser, ProgressBar PBar, Label LblPercentage)
        {
            if (PBar != null) { PBar.Value = 0; }
            if (LblPercentage != null) { LblPercentage.Text = string.Empty; }

            // Any earlier bundle at the destination is replaced, including one left behind by a
            // cancelled save.
            if (File.Exists(dstFileName)) { File.SetAttributes(dstFileName, FileAttributes.Normal); File.Delete(dstFileName); }

            using (ZipOutputStream objZipOutStrm = new ZipOutputStream(File.Create(dstFileName)))
            {

                objZipOutStrm.SetLevel(9);
                objZipOutStrm.Password = "pwdexpfl";

                byte[] buffer = new byte[4096];

                #region Add Files
                // Files are stored under their bare names, so the inner zips sit at the archive
                // root where ImportDataAll looks for them.
                if (Directory.Exists(srcFolderName))
                {
                    string[] Files = Directory.GetFiles(srcFolderName);
                    if (PBar != null) { PBar.Maximum = Files.Length; }
                    foreach (string file in Files)
                    {
                        string fName = file ?? "";
                        ZipEntry objZipEntry = new ZipEntry(Path.GetFileName(fName));
                        objZipEntry.DateTime = DateTime.Now;
                        objZipOutStrm.PutNextEntry(objZipEntry);
                        using (FileStream fsBackUp = File.OpenRead(fName))
                        {
                            StreamUtils.Copy(fsBackUp, objZipOutStrm, new byte[2048]);
                            fsBackUp.Close();
                        }

                        //Remove if done.
                        File.SetAttributes(fName, FileAttributes.Normal);
                        // Deleting after adding leaves the source folder empty once zipping
                        // succeeds.
                        File.Delete(fName);

                        if (PBar != null) { PBar.Value = PBar.Value + 1; }
                        if (LblPercentage != null) { LblPercentage.Text = PBar.Value.ToString() + " file(s) zipped"; }
                    }
                }
                #endregion

                // Id 0 makes AddExportClientList write the name for id 0 with AssYear "ALL", which
                // the browse step shows as a file with no year.
                using (MemoryStream fsExportCLient = AddExportClientList(TblExportUser, null, 0, 0))
                {
                    fsExportCLient.Position = 0;
                    objZipOutStrm.PutNextEntry(new ZipEntry("Export.xml"));
                    StreamUtils.Copy(fsExportCLient, objZipOutStrm, buffer);
                    objZipOutStrm.CloseEntry();
                }

                objZipOutStrm.Finish();
                objZipOutStrm.Close();
            }
        }
        #endregion

        /// <summary>
        /// Exports the ticked parties for the one software and year chosen in the combo boxes. All
        /// parties go into a single zip with an Export.xml list and, for id 16, the parties'
        /// uploaded files, and the user then saves a copy.
        /// </summary>
        private void ExportData()
        {
            string[] selected_parties_arr = CollectExport(GrdExport);

            if (selected_parties_arr == null)
            {
                MessageBox.Show("Please Select Party From List.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string
            all_codes = selected_parties_arr[0],
            all_names = selected_parties_arr[1],
            all_pans = selected_parties_arr[2];


            // SelectedValue is the bound SoftwareId, with 81 for the added Industry Solution row.
            SwId = Convert.ToInt16(CboSoftware.SelectedValue);

            SoftwareName = CboSoftware.Text;
            if (CboYear.Visible && CboYear.SelectedIndex == -1) { MessageBox.Show("Please Select Year From List.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // The year is the first four characters of the caption, so "2015-2016" gives 2015.
            // When the year list is hidden the year is 0.
            if (CboYear.Visible) { ExportYear = Convert.ToInt16(CboYear.Items[CboYear.SelectedIndex].ToString().Substring(0, 4)); }
            else { ExportYear = 0; }

            // Existence is checked with the year as selected. The one-year shift for ids 1, 2 and
            // 4 happens only afterwards.
            string NewDatabaseName = null;
            // Id 81 has no database entry to check, so it always proceeds.
            if (SwId != 81 && !IsDatabaseExists(SwId, ExportYear, out NewDatabaseName))
            {
                if (CboYear.Visible) { MessageBox.Show("Database Not Found For Software : " + SoftwareName + " Year : " + CboYear.Items[CboYear.SelectedIndex].ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                MessageBox.Show("Database Not Found For Software : " + SoftwareName, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }

            {
                PaneExport.Enabled = false;
                PaneOptions.Enabled = false;
                PaneProceed.Enabled = false;
            }


            if (SwId == 1 || SwId == 2 || SwId == 4) { ExportYear--; } //2014-2015 AY.. As data is stored for 2013-2014 FY




            string CouCode = "", CouName = "", Cou_pan = "";

            byte[] buffer = new byte[4096];

            // The zip is built in a temp file and copied to the chosen path only if the user
            // confirms.
            string tempPath = Path.GetTempFileName();
            if (File.Exists(tempPath)) { File.SetAttributes(tempPath, FileAttributes.Normal); File.Delete(tempPath); }
            ZipOutputStream zipOutStrm = new ZipOutputStream(File.Create(tempPath));
            zipOutStrm.SetLevel(9);
            zipOutStrm.Password = "pwdexpfl";

            DataTable TblExportUser = new DataTable("TblExportUser");
            TblExportUser.Columns.Add("Code");
            TblExportUser.Columns.Add("Name");
            TblExportUser.Columns.Add("Pan");

            // The three arrays line up by index, one entry per ticked party from CollectExport.
            string[]
                arrParty = all_codes.Split('|'),
                arrPartyName = all_names.Split('|'),
                arrPartyPan = all_pans.Split('|');


            bool exportFailed = false;

            PB2.Maximum = arrParty.Length; PB2.Value = 0;
            for (int I = 0; I < arrParty.Length; I++)
            {
                CouCode = arrParty[I];
                CouName = arrPartyName[I];
                Cou_pan = arrPartyPan[I];



                LblPartyCode.Text = "Exporting Party : " + CouCode;
                lblImpInfo1.Text = lblSoftware.Text = string.Empty;
                PB1.Value = 0;
                lblImpInfo2.Text = "Exporting " + (I + 1).ToString() + " of " + arrParty.Length.ToString();
                Application.DoEvents();


                // Any result other than "Export_Ok" stops the loop. The partial zip is then
                // discarded and nothing is saved.
                string str = BackUpUserData(CouCode, zipOutStrm, ExportYear, SwId);
                if (!str.Equals("Export_Ok"))
                {
                    str = "Error While Create Export File For Party : " + CouCode + "\\n\\nError Description : " + str;
                    str = str.Replace("\\n", "\r");
                    MessageBox.Show(str, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    exportFailed = true;
                    break;
                }

                LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
                PB1.Value = 0;

                TblExportUser.Rows.Add(CouCode, CouName, Cou_pan);
                PB2.Value = I + 1;
            }

            if (!exportFailed)
            {
                #region Add Client List
                lblSoftware.Text = "Preparing Parties List"; Application.DoEvents();
                // Export.xml carries the chosen software's name and backup year for the browse
                // step to read back.
                MemoryStream fsExportCLient = AddExportClientList(TblExportUser, SoftwareName, SwId, ExportYear);
                fsExportCLient.Position = 0;
                zipOutStrm.PutNextEntry(new ZipEntry("Export.xml"));
                StreamUtils.Copy(fsExportCLient, zipOutStrm, buffer);
                zipOutStrm.CloseEntry();
                #endregion





                #region Export uploaded files(required for digital signature) [CompuApps --> CompuDMS --> uploadedFiles]
                // Only id 16 adds the uploaded files, stored under the relative folder path that
                // ImportData moves them from.
                if (SwId == 16)
                {
                    string uploadedFilesPath = Program.StartupPath + "\\CompuDMS\\uploadedFiles";

                    if (Directory.Exists(uploadedFilesPath))
                    {
                        foreach (string module in arrParty)
                        {
                            // For example, party A1 with year 2015 matches "*_A1_2015*".
                            string fileFilter = "*_" + module + "_" + ExportYear.ToString() + "*";
                            foreach (string file in Directory.GetFiles(uploadedFilesPath, fileFilter))
                            {
                                ZipEntry zipentry = new ZipEntry("CompuDMS\\uploadedFiles\\" + new FileInfo(file).Name);
                                zipOutStrm.PutNextEntry(zipentry);

                                using (FileStream fs = File.Open(file, FileMode.Open))
                                {
                                    StreamUtils.Copy(fs, zipOutStrm, buffer);
                                    fs.Close();
                                }
                                zipOutStrm.CloseEntry();
                            }
                        }
                    }
                }
                #endregion




                // Finish completes the archive, and Close then releases the temp file before it is
                // copied.
                zipOutStrm.Finish();
                lblSoftware.Text = "Saving Export File"; Application.DoEvents();
                fsExportCLient.Close();
                zipOutStrm.Close();




                LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
                PB1.Value = PB2.Value = 0;



                svFl.Filter = "Zip files (*.zip)|*.zip";
                svFl.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                svFl.FileName = GetExportFileName(SwId, ExportYear);
                if (svFl.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(svFl.FileName)) { File.SetAttributes(svFl.FileName, FileAttributes.Normal); File.Delete(svFl.FileName); }
                    // The temp file is copied rather than moved, then deleted below whether or not
                    // the user saved.
                    File.Copy(tempPath, svFl.FileName);
                    MessageBox.Show("Data Export Complete.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else { MessageBox.Show("Export File Not Saved !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning); }


                #region Remove Temp Files
                if (File.Exists(tempPath)) { File.Delete(tempPath); }
                #endregion
            }
            else { DiscardZip(zipOutStrm, tempPath); }

            PaneExport.Enabled = true;
            PaneOptions.Enabled = true;
            PaneProceed.Enabled = true;

            // Unticks every party after both success and failure.
            DataTable dt = (DataTable)GrdExport.DataSource;
            foreach (DataRow dr in dt.Rows) { dr["Tick"] = DBNull.Value; }
            dt.AcceptChanges();
        }

        /// <summary>
        /// Closes the zip stream, which also closes the file it writes to, and then deletes the
        /// partial file. Each step ignores its own failure so the caller can carry on.
        /// </summary>
        private void DiscardZip(ZipOutputStream zipStream, string zipPath)
        {
            try { zipStream.Close(); }
            catch { }
            try { if (File.Exists(zipPath)) { File.Delete(zipPath); } }
            catch { }
        }

        /// <summary>
        /// True only when tbl_co_AppDatabases has a row for the id and year and DB_ID finds that
        /// database on the server. DbName is filled whenever a row exists, so a caller can offer to
        /// create a missing database by that name.
        /// </summary>
        private bool IsDatabaseExists(int SwId, int ExportYear, out string DbName)
        {
            DbName = null;

            // Id 11 looks up the databases registered under id 2.
            if (SwId == 11) { SwId = 2; }
            string ConnectionString = coRef.Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { 0, 0 });

            DataTable DatabasesExists = new DataTable();

            // DB_ID returns NULL for a database name the server does not have, which makes the
            // check below return false.
            using (SqlDataAdapter sda = new SqlDataAdapter(@"SELECT DB_ID(DataBaseNm) [DbId], DataBaseNm FROM tbl_co_AppDatabases WHERE SoftId = " + SwId.ToString() + " AND [Year] = " + ExportYear.ToString(), ConnectionString))
            {
                sda.Fill(DatabasesExists);
            }

            DataRow SourceDs = null;
            // An empty result makes Rows[0] throw, and that is turned into null, meaning no
            // registered database.
            try
            {
                SourceDs = DatabasesExists.Rows[0];
            }
            catch { SourceDs = null; }

            if (SourceDs == null) return false;
            {
                object CheckDB = SourceDs["DbId"];
                DbName = SourceDs["DataBaseNm"]?.ToString() ?? "";
                if (CheckDB == null || CheckDB == DBNull.Value)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Exports one party into the shared zip stream for the given software and year, passing
        /// the form's progress controls except in delete mode. Callers treat "Export_Ok" as
        /// success.
        /// </summary>
        private string BackUpUserData(string drCode, ZipOutputStream objZipOutStrm, int Fin_Year, int SoftwareId)
        {
            DBBackupRestore.BackupData objDBBack = new DBBackupRestore.BackupData(Fin_Year.ToString());
            objDBBack.ExportSoftwareId = SoftwareId;
            objDBBack.AddComment = "Created By " + objDBBack.GetSoftWareNameById(SoftwareId);
            objDBBack.AddCreationDate = true;
            objDBBack.isCloudExport = isCloudExport;

            string msg = string.Empty;

            if (!_exportForDelete) { msg = objDBBack.CreateBackUp((DBBackupRestore.SoftwareforBackup)SoftwareId, drCode, objZipOutStrm, lblSoftware, lblImpInfo1, PB1); }
            else
            { msg = objDBBack.CreateBackUp((DBBackupRestore.SoftwareforBackup)SoftwareId, drCode, objZipOutStrm); }

            return msg;
        }

        /// <summary>
        /// Writes the Export.xml layout that BtnBrowse_Click and ImportDataAll read back: a root
        /// ClientExportDetail holding BackUpInfo/IBackUp with SoftwareName and AssYear, then
        /// ClientList with the party table's DataSet XML. The stream is returned rewound.
        /// </summary>
        private MemoryStream AddExportClientList(DataTable TblExport, string SoftwareName, int SoftwareId, int Year)
        {
            DBBackupRestore.commonDataFunctions objDB = new DBBackupRestore.commonDataFunctions();

            MemoryStream fsExportCLient = new MemoryStream();

            DataSet dsExportClient = new DataSet("ExportList");
            // A DataTable can belong to only one DataSet, so each caller passes a freshly built
            // table.
            dsExportClient.Tables.Add(TblExport);

            // A null encoding makes XmlTextWriter write UTF-8.
            XmlTextWriter xw = new XmlTextWriter(fsExportCLient, null);
            xw.WriteStartDocument();
            xw.WriteComment("Created By : " + (string.IsNullOrEmpty(SoftwareName) ? "PelriTo" : SoftwareName));
            xw.WriteComment("Export File Creation Date : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt"));

            // SetYear runs only for a non-zero year. GetBackupYear below then supplies the AssYear
            // value.
            if (Year != 0) { objDB.SetYear(Year.ToString()); }

            xw.WriteStartElement("ClientExportDetail");
            xw.WriteStartElement("BackUpInfo");
            xw.WriteStartElement("IBackUp");
            // Id 0 writes the name reserved for it and AssYear "ALL". Id 11 takes its year from id
            // 2.
            WFileXMLProperty(xw, "SoftwareName", SoftwareId == 0 ? "CalriMex" : objDB.GetSoftWareNameById(SoftwareId));
            {
                if (SoftwareId == 0) { WFileXMLProperty(xw, "AssYear", "ALL"); }
                else if (SoftwareId == 11) { WFileXMLProperty(xw, "AssYear", objDB.GetBackupYear((DBBackupRestore.SoftwareforBackup)2).ToString()); }
                else { WFileXMLProperty(xw, "AssYear", objDB.GetBackupYear((DBBackupRestore.SoftwareforBackup)SoftwareId).ToString()); }
            }
            xw.WriteEndElement();
            xw.WriteEndElement();

            xw.WriteStartElement("ClientList");
            // WriteRaw inserts the DataSet's XML unescaped, so ClientList contains an ExportList
            // element with one TblExportUser element per party.
            xw.WriteRaw(dsExportClient.GetXml());
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.Flush(); //Ensure that all the data that is buffered in the writer is written to the underlying stream.

            fsExportCLient.Position = 0;

            return fsExportCLient;
        }

        /// <summary>
        /// Writes a single element whose text is escaped by WriteString.
        /// </summary>
        private void WFileXMLProperty(XmlTextWriter xw, string sNodeName, string sNodeData)
        {
            xw.WriteStartElement(sNodeName);
            xw.WriteString(sNodeData);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Builds "Export_&lt;name&gt;&lt;two-digit year&gt;.zip". Id 0 and id 81 use fixed names,
        /// other ids use SoftName from tblSoftwareMaster, and ids 61, 62 and 63 prefix it with R,
        /// UP and MP.
        /// </summary>
        private string GetExportFileName(int SoftwareId, int iYear)
        {
            string strSwName = string.Empty, OutputFileNm = string.Empty;

            if (SoftwareId == 0) strSwName = "CalriMex";
            else if (SoftwareId == 81) { strSwName = "ISOL"; }
            else
                strSwName = ClsCommon.ExecuteQuery(0, 0, "Select IsNull(SoftName,'') From tblSoftwareMaster Where SoftwareId = " + SoftwareId.ToString(), ClsCommon.ExecutionType.Scalar).ToString();

            if (SoftwareId == 61) { strSwName = "R" + strSwName; }
            if (SoftwareId == 62) { strSwName = "UP" + strSwName; }
            if (SoftwareId == 63) { strSwName = "MP" + strSwName; }
            DBBackupRestore.commonDataFunctions objDB = new DBBackupRestore.commonDataFunctions();
            objDB.SetYear(iYear.ToString());
            string strYear = string.Empty;
            // Id 11 takes id 2's backup year minus one. Other ids use their own backup year for
            // the year set just above.
            if (SoftwareId == 11) { strYear = objDB.GetBackupYear((DBBackupRestore.SoftwareforBackup)2).ToString(); strYear = (Convert.ToInt16(strYear) - 1).ToString(); }
            else { strYear = objDB.GetBackupYear((DBBackupRestore.SoftwareforBackup)SoftwareId).ToString(); }


            // Year "0" drops the suffix. Otherwise characters 2 and 3 are used, so name "X" with
            // 2015 gives "Export_X15.zip".
            if (strYear.Equals("0")) { OutputFileNm = "Export_" + strSwName + ".zip"; }
            else { OutputFileNm = "Export_" + strSwName + strYear.Substring(2, 2) + ".zip"; }

            return OutputFileNm;
        }
        #endregion

        /// <summary>
        /// Restores an old-format file from a stream, using the shared SwId and SoftwareYear fields
        /// and clearing the progress display before and after.
        /// </summary>
        private string RestoreUserData(BufferedStream bStream, string drCode)
        {
            LblPartyCode.Text = "Importing Party : " + drCode;
            lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            Application.DoEvents();
            DBBackupRestore.RestoreDataBase objRD = new DBBackupRestore.RestoreDataBase();
            string str = objRD.RestoreBackup((DBBackupRestore.SoftwareforBackup)SwId, bStream, SoftwareYear, lblSoftware, lblImpInfo1, lblImpInfo2, PB1, PB2);
            LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = LblFileSize.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            return str;
        }
        /// <summary>
        /// Restores from file paths, any of which may be null. The software file, master file,
        /// party code and a shared Import.txt log path are passed on together with the progress
        /// controls.
        /// </summary>
        private string RestoreUserData(string xmlFilePath_Software, string xmlFilePath_Master, string drCode, bool ImportMaster)
        {
            LblPartyCode.Text = "Importing Party : " + drCode;
            lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            Application.DoEvents();
            string sImportLog = Application.StartupPath + "\\Backup\\Import.txt";
            DBBackupRestore.RestoreDataBase objRD = new DBBackupRestore.RestoreDataBase();
            objRD.ImportMaster = ImportMaster;

            // During the payroll step SwId is 99, so the real software id saved in iTempSwId is
            // reported as the import software.
            if (SwId == 99) { objRD.ImportSoftwareId = iTempSwId; }
            else { objRD.ImportSoftwareId = SwId; }

            string str = objRD.RestoreBackup((DBBackupRestore.SoftwareforBackup)SwId, xmlFilePath_Software, xmlFilePath_Master, SoftwareYear, drCode, sImportLog, lblSoftware, lblImpInfo1, lblImpInfo2, PB1, PB2);
            LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = LblFileSize.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            return str;
        }
        /// <summary>
        /// Two-stream variant of the restore that uses the same shared fields and log path.
        /// </summary>
        private string RestoreUserData(BufferedStream bStreamSoft, BufferedStream bStreamMaster, string drCode)
        {
            LblPartyCode.Text = "Importing Party : " + drCode;
            lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            Application.DoEvents();
            string sImportLog = System.Windows.Forms.Application.StartupPath + "\\Backup\\Import.txt";
            DBBackupRestore.RestoreDataBase objRD = new DBBackupRestore.RestoreDataBase();
            string str = objRD.RestoreBackup((DBBackupRestore.SoftwareforBackup)SwId, bStreamSoft, bStreamMaster, SoftwareYear, drCode, sImportLog, lblSoftware, lblImpInfo1, lblImpInfo2, PB1, PB2);
            LblPartyCode.Text = lblSoftware.Text = lblImpInfo1.Text = lblImpInfo2.Text = LblFileSize.Text = string.Empty;
            PB1.Value = PB2.Value = 0;
            return str;
        }
        #region Proceess Selection
        /// <summary>
        /// Rebuilds the year list for the chosen software, or hides it for ids 7, 8, 9, 12 and 17.
        /// It does nothing in all-software mode, where the combo box only holds a placeholder.
        /// </summary>
        private void CboSoftware_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_allSoftwareExportImport) { return; }

            if (CboSoftware.SelectedValue.ToString().Trim().Equals("7") ||
                CboSoftware.SelectedValue.ToString().Trim().Equals("8") ||
                CboSoftware.SelectedValue.ToString().Trim().Equals("9") ||
                CboSoftware.SelectedValue.ToString().Trim().Equals("17") ||
                CboSoftware.SelectedValue.ToString().Trim().Equals("12"))
            {
                CboYear.Visible = LblYear.Visible = false;
            }
            else
            {
                CboYear.Visible = LblYear.Visible = true;

                // Filters the shared default view, so each selection replaces the previous filter.
                DataView dv = SoftwareAndYear.DefaultView;
                // Column 0 of the bound row is SoftwareId, because that is the first column
                // GetSoftwareList selects.
                int sYear = Convert.ToInt16(((DataRowView)CboSoftware.Items[CboSoftware.SelectedIndex])[0]);
                if (sYear == 61 || sYear == 62 || sYear == 63) { dv.RowFilter = "SoftwareId in (61,62,63)"; }
                else if (sYear == 11) { dv.RowFilter = "SoftwareId = " + 2; }
                else { dv.RowFilter = "SoftwareId = " + sYear; }

                CboYear.Items.Clear();
                // Captions read "year-(year+1)", such as "2019-2020". Duplicates are skipped,
                // because ids 61, 62 and 63 can share years.
                foreach (DataRow dr in dv.ToTable().Rows) { string year = dr["year"] + "-" + Convert.ToInt16(int.Parse(dr["year"].ToString()) + 1); if (CboYear.Items.IndexOf(year) == -1) { CboYear.Items.Add(year); } }
                // Selects the last, which is the newest year, since the source query orders by
                // year.
                CboYear.SelectedIndex = CboYear.Items.Count - 1;
            }
        }
        #endregion
        #region Set Search Textbox Width
        private void RdoCode_CheckedChanged(object sender, EventArgs e)
        {
            setSearch();
        }

        /// <summary>
        /// The code search gets a narrow box and the name search a wide one. Clearing the text also
        /// resets the grid filter through TextChanged.
        /// </summary>
        private void setSearch()
        {
            if (RdoCode.Checked)
            {
                TxtSearch.Width = 120;
            }
            else
            {
                TxtSearch.Width = 330;
            }
            TxtSearch.Text = "";
        }

        private void RdoName_CheckedChanged(object sender, EventArgs e)
        {
            setSearch();
        }
        #endregion

        #region Search Party
        /// <summary>
        /// Filters the export grid by prefix on CodeNo or Name, with quotes doubled for the filter
        /// syntax. For example, "ab" with Code selected becomes "CodeNo Like 'AB%'".
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            string strSearch = TxtSearch.Text.Trim().ToUpper().Replace("'", "''");
            DataView dv = ((DataTable)GrdExport.DataSource).DefaultView;
            dv.RowFilter = RdoCode.Checked ? "CodeNo Like '" + strSearch + "%'" : "Name Like '" + strSearch + "%'";
        }
        #endregion

        #region Select/ Deselect Record

        /// <summary>
        /// Sets the import grid's checkbox on every displayed row, which writes through to the
        /// bound Tick column.
        /// </summary>
        private void SelectDeselect(bool bFlag)
        {
            foreach (DataGridViewRow Dgr in GrdImport.Rows) { Dgr.Cells["Col4"].Value = bFlag; }
        }

        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectDeselect(ChkSelectAll.Checked);
        }

        /// <summary>
        /// Ticks only the rows currently shown, so a search filter limits what gets selected.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Dgr in GrdExport.Rows) { Dgr.Cells["gCol4"].Value = true; }
        }

        private void BtnDeselAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Dgr in GrdExport.Rows) { Dgr.Cells["gCol4"].Value = false; }
        }
        #endregion

        #region Show Selected/ Show All

        /// <summary>
        /// Toggles the active pane's table between ticked rows only and all rows. The button
        /// caption doubles as the current state.
        /// </summary>
        private void bttnShow_Click(object sender, EventArgs e)
        {
            DataTable dtSource = null;
            if (ProcessId == 2) { dtSource = (DataTable)GrdExport.DataSource; }
            else { dtSource = (DataTable)GrdImport.DataSource; }
            DataView dv = dtSource.DefaultView;

            // Rows whose Tick is DBNull or false do not match 'True' and are hidden.
            if (bttnShow.Text == "Show Selected") { dv.RowFilter = "Tick = 'True'"; bttnShow.Text = "Show All"; }
            else { dv.RowFilter = ""; bttnShow.Text = "Show Selected"; }
        }

        #endregion




        #region Software CheckedListBox

        /// <summary>
        /// Marks every character key as handled so typing does nothing in the software checklist.
        /// </summary>
        private void chkCboSoftware_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// SuppressKeyPress also stops the KeyPress event for the key.
        /// </summary>
        private void chkCboSoftware_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        #endregion

    }
}
