/*
 * Finds the running Windows version, whether it is 32- or 64-bit, and the installed Internet
 * Explorer major version when the form loads. From these it picks one matching installer URL, or a
 * Windows 7 service pack URL when UpdateName is "Win7_SP1", and downloads it when asked. Load
 * fills the labels and sets dwUrl. Proceed starts a BackgroundWorker whose DoWork runs Download,
 * which saves the file into a Troubleshoots folder under the startup path and sends progress codes
 * that bg_ProgressChanged handles on the UI thread. DownloadPath is shared by the worker and the
 * completion handler and stays non-empty only after a successful download.
 */
namespace PelriTo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Dialog that shows what it detected about the system and, when an update applies, shows the
    /// download URL and offers to fetch it.
    /// </summary>
    public class UpdateIE : Form
    {
        /// <summary>
        /// Created anew on every Proceed click; Download reads this field to report progress, so it
        /// must be assigned before RunWorkerAsync is called.
        /// </summary>
        private BackgroundWorker bg;
        /// <summary>
        /// Major Internet Explorer version taken from the registry in Load; it stays 0 if the text
        /// before the first dot is not an integer.
        /// </summary>
        private int IeVer;
        private const string Url_Win7_32_SP1 = "http://cyravelonline.com/dl.aspx?fl=win7sp1_32";
        private const string Url_Win7_64_SP1 = "http://cyravelonline.com/dl.aspx?fl=win7sp1_64";
        private const string Url_IE11_32_Win7 = "http://download.microsoft.com/download/9/2/F/92FC119C-3BCD-476C-B425-038A39625558/IE11-Windows6.1-x86-en-us.exe";
        private const string Url_IE11_64_Win7 = "http://download.microsoft.com/download/7/1/7/7179A150-F2D2-4502-9D70-4B59EA148EAA/IE11-Windows6.1-x64-en-us.exe";
        private const string Url_IE10_32_Win7 = "http://download.microsoft.com/download/8/A/C/8AC7C482-BC74-492E-B978-7ED04900CEDE/IE10-Windows6.1-x86-en-us.exe";
        private const string Url_IE10_64_Win7 = "http://download.microsoft.com/download/C/E/0/CE0AB8AE-E6B7-43F7-9290-F8EB0EA54FB5/IE10-Windows6.1-x64-en-us.exe";
        private const string Url_IE9_32_Win7 = "http://download.microsoft.com/download/C/3/B/C3BF2EF4-E764-430C-BDCE-479F2142FC81/IE9-Windows7-x86-enu.exe";
        private const string Url_IE9_64_Win7 = "http://download.microsoft.com/download/C/1/6/C167B427-722E-4665-9A40-A37BC5222B0A/IE9-Windows7-x64-enu.exe";
        private const string Url_IE9_32_WinVista = "http://download.microsoft.com/download/0/8/7/08768091-35BC-48E0-9F7F-B9802A0EE2D6/IE9-WindowsVista-x86-enu.exe";
        private const string Url_IE9_64_WinVista = "http://download.microsoft.com/download/7/C/3/7C3BA535-1D8C-4A87-9F1D-163BBA971CA9/IE9-WindowsVista-x64-enu.exe";
        private const string Url_IE8_32_WinXp = "http://download.microsoft.com/download/C/C/0/CC0BD555-33DD-411E-936B-73AC6F95AE11/IE8-WindowsXP-x86-ENU.exe";
        private const string Url_IE8_32_Win2003 = "http://download.microsoft.com/download/7/5/0/7507EBD5-0193-4B7F-9F14-9014C7EB5C67/IE8-WindowsServer2003-x86-ENU.exe";
        private const string Url_IE8_64_Win2003 = "http://download.microsoft.com/download/7/5/4/754D6601-662D-4E39-9788-6F90D8E5C097/IE8-WindowsServer2003-x64-ENU.exe";
        private const string Url_IE8_32_WinVista = "http://download.microsoft.com/download/F/8/8/F88F09A2-A315-44C0-848E-48476A9E1577/IE8-WindowsVista-x86-ENU.exe";
        private const string Url_IE8_64_WinVista = "http://download.microsoft.com/download/D/C/F/DCF5DACB-313F-40C6-889C-AD1F8546099D/IE8-WindowsVista-x64-ENU.exe";
        private IContainer components = null;
        private Label lblProcessInfo;
        private Label lblWinInfo;
        private System.Windows.Forms.Button bttnProceed;
        private System.Windows.Forms.Button bttnClose;
        private ProgressBar pbDownload;
        private Label lblSizeInfo;
        private Label lblIEInfo;
        private Label lblSysInfo;
        private TextBox txt_download_url;
        /// <summary>
        /// Raw output of "ver", with line breaks removed once "[Version" is found in it; empty if
        /// running the command failed.
        /// </summary>
        private string m_WindowVersion = string.Empty;
        /// <summary>
        /// Set by Download as soon as the target path is known and cleared by bg_DoWork on any
        /// exception, so bg_RunWorkerCompleted treats a non-empty value as a finished download.
        /// </summary>
        private string DownloadPath = string.Empty;
        /// <summary>
        /// URL chosen in Load; empty means there is nothing to install, which keeps Proceed
        /// disabled.
        /// </summary>
        private string dwUrl = string.Empty;
        /// <summary>
        /// Selects the mode; "Win7_SP1" switches to the service pack download. Load reads it, so it
        /// must be set before the form is shown.
        /// </summary>
        public string UpdateName = "IE";

        public UpdateIE()
        {
            this.InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds a bit to the window class style taken from Form; it takes effect when the
                // window handle is created.
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        /// <summary>
        /// Runs on a worker thread. Any failure in Download, including a zero Content-Length
        /// (GetPercent divides by it), is turned into a progress report of -1 carrying the
        /// exception message, so the error box is shown on the UI thread.
        /// </summary>
        private void bg_DoWork(object sender, DoWorkEventArgs e)
        {
            string str = e.Argument.ToString();
            try
            {
                this.Download(str);
            }
            catch (Exception exception)
            {
                this.DownloadPath = string.Empty;
                this.bg.ReportProgress(-1, exception.Message);
            }
        }

        /// <summary>
        /// Progress codes: -1 shows an error box, 0 announces the file name at the start, 100 fills
        /// the bar without touching the size label, and any other value updates both the size text
        /// and the bar.
        /// </summary>
        private void bg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == -1)
            {
                MessageBox.Show(e.UserState.ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.ProgressPercentage == 0)
            {
                this.lblProcessInfo.Text = "Downloading " + e.UserState.ToString() + " from download.microsoft.com";
            }
            else if (e.ProgressPercentage == 100)
            {
                this.pbDownload.Value = this.pbDownload.Maximum;
            }
            else
            {
                this.lblSizeInfo.Text = e.UserState.ToString();
                this.pbDownload.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Buttons are re-enabled whatever the outcome; when DownloadPath was cleared after a
        /// failure, the form stays open so the user can retry or close it.
        /// </summary>
        private void bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.bttnProceed.Enabled = this.bttnClose.Enabled = true;
            if (this.DownloadPath != string.Empty)
            {
                if (this.UpdateName == "Win7_SP1")
                {
                    MessageBox.Show("Service pack downloaded successfully at \"" + this.DownloadPath + "\".", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Installers are started with "/passive", so they run with progress shown but
                    // without prompts; the form is then disposed without waiting for the process.
                    Process.Start(new ProcessStartInfo(this.DownloadPath, "/passive"));
                }
                base.Dispose();
            }
        }

        private void bttnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// Both buttons are disabled while the worker runs so the form cannot be closed and a
        /// second download cannot start during the transfer.
        /// </summary>
        private void bttnProceed_Click(object sender, EventArgs e)
        {
            if ((this.dwUrl != string.Empty) && (MessageBox.Show("Sure to continue ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                this.bttnProceed.Enabled = this.bttnClose.Enabled = false;
                this.bg = new BackgroundWorker();
                this.bg.WorkerReportsProgress = true;
                this.bg.WorkerSupportsCancellation = true;
                this.bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bg_RunWorkerCompleted);
                this.bg.ProgressChanged += new ProgressChangedEventHandler(this.bg_ProgressChanged);
                this.bg.DoWork += new DoWorkEventHandler(this.bg_DoWork);
                this.bg.RunWorkerAsync(this.dwUrl);
            }
        }

        /// <summary>
        /// Streams the response to disk in 1024-byte chunks and reports progress after each chunk.
        /// </summary>
        private void Download(string Url)
        {
            string path = Path.Combine(Application.StartupPath, "Troubleshoots");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // The file name is the text after the last slash, e.g. ".../IE9-Windows7-x64-enu.exe"
            // gives "IE9-Windows7-x64-enu.exe".
            string fileName = Url.Substring(Url.LastIndexOf("/") + 1);
            this.bg.ReportProgress(0, fileName);
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(Url);
            request.Timeout = 60000;
            using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
            {
                long contentLength = response.ContentLength;
                using (Stream stream = response.GetResponseStream())
                {
                    int num;
                    byte[] buffer = new byte[0x400];
                    // Set before the file is opened, so a failure from here on still leaves a path
                    // that bg_DoWork then clears.
                    this.DownloadPath = Path.Combine(path, fileName);
                    if (File.Exists(this.DownloadPath))
                    {
                        // Clearing attributes first lets Delete remove a read-only copy left by an
                        // earlier run.
                        File.SetAttributes(this.DownloadPath, FileAttributes.Normal);
                        File.Delete(this.DownloadPath);
                    }
                    Application.DoEvents();
                    using (FileStream stream2 = File.Open(this.DownloadPath, FileMode.Create))
                    {
                        while ((num = stream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            stream2.Write(buffer, 0, num);
                            // When the server sends no length, contentLength is -1 and the percent
                            // comes out negative, so the check below suppresses those reports.
                            int percent = (int) this.GetPercent(contentLength, stream2.Length);
                            string userState = string.Empty;
                            // At 1 MiB or more the sizes are shown in whole MB, otherwise in whole
                            // KB; e.g. 1,048,576 of 5,242,880 bytes gives "1 MB of 5 MB copied".
                            if (contentLength >= 0x100000L)
                            {
                                userState = "Size: " + ((stream2.Length / 0x100000L)).ToString() + " MB of " + ((contentLength / 0x100000L)).ToString() + " MB copied";
                            }
                            else
                            {
                                userState = "Size: " + ((stream2.Length / 0x400L)).ToString() + " KB of " + ((contentLength / 0x400L)).ToString() + " KB copied";
                            }
                            if (percent > 0)
                            {
                                this.bg.ReportProgress(percent, userState);
                            }
                        }
                        stream2.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs "cmd /c ver" hidden and returns its standard output, such as a line ending in
        /// "[Version 6.1.7601]".
        /// </summary>
        private string GetWindowVersionString()
        {
            using (Process process = new Process())
            {
            ProcessStartInfo info1 = new ProcessStartInfo();
            info1.FileName = "Cmd.exe";
            info1.Arguments = "/c ver";
            info1.CreateNoWindow = true;
            info1.UseShellExecute = false;
            info1.RedirectStandardOutput = true;
            info1.RedirectStandardError = true;
            process.StartInfo = info1;
            process.Start();
            // Output is read to the end before WaitForExit, so the child cannot block on a full
            // output pipe while this call waits for it to exit.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(UpdateIE));
            this.lblProcessInfo = new Label();
            this.lblWinInfo = new Label();
            this.bttnProceed = new System.Windows.Forms.Button();
            this.bttnClose = new System.Windows.Forms.Button();
            this.pbDownload = new ProgressBar();
            this.lblSizeInfo = new Label();
            this.lblIEInfo = new Label();
            this.lblSysInfo = new Label();
            this.txt_download_url = new TextBox();
            base.SuspendLayout();
            this.lblProcessInfo.AutoSize = true;
            this.lblProcessInfo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblProcessInfo.Location = new Point(0x1a, 13);
            this.lblProcessInfo.Name = "lblProcessInfo";
            this.lblProcessInfo.Size = new Size(100, 13);
            this.lblProcessInfo.TabIndex = 0;
            this.lblProcessInfo.Text = "Process Information";
            this.lblWinInfo.AutoSize = true;
            this.lblWinInfo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblWinInfo.Location = new Point(0x1a, 0x25);
            this.lblWinInfo.Name = "lblWinInfo";
            this.lblWinInfo.Size = new Size(0x6a, 13);
            this.lblWinInfo.TabIndex = 1;
            this.lblWinInfo.Text = "Windows Information";
            this.bttnProceed.Enabled = false;
            this.bttnProceed.Location = new Point(0xa7, 0xd9);
            this.bttnProceed.Name = "bttnProceed";
            this.bttnProceed.Size = new Size(0x51, 0x1c);
            this.bttnProceed.TabIndex = 2;
            this.bttnProceed.Text = "Proceed";
            this.bttnProceed.UseVisualStyleBackColor = true;
            this.bttnProceed.Click += new EventHandler(this.bttnProceed_Click);
            this.bttnClose.Location = new Point(0xfe, 0xd9);
            this.bttnClose.Name = "bttnClose";
            this.bttnClose.Size = new Size(0x51, 0x1c);
            this.bttnClose.TabIndex = 3;
            this.bttnClose.Text = "Close";
            this.bttnClose.UseVisualStyleBackColor = true;
            this.bttnClose.Click += new EventHandler(this.bttnClose_Click);
            this.pbDownload.Location = new Point(0x1d, 0x76);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(0x1bc, 12);
            this.pbDownload.TabIndex = 4;
            this.lblSizeInfo.AutoSize = true;
            this.lblSizeInfo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblSizeInfo.Location = new Point(0x1a, 0x89);
            this.lblSizeInfo.Name = "lblSizeInfo";
            this.lblSizeInfo.Size = new Size(0x85, 13);
            this.lblSizeInfo.TabIndex = 5;
            this.lblSizeInfo.Text = "Download Size Information";
            this.lblIEInfo.AutoSize = true;
            this.lblIEInfo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblIEInfo.Location = new Point(0x1a, 0x55);
            this.lblIEInfo.Name = "lblIEInfo";
            this.lblIEInfo.Size = new Size(0x8b, 13);
            this.lblIEInfo.TabIndex = 6;
            this.lblIEInfo.Text = "Internet Explorer Information";
            this.lblSysInfo.AutoSize = true;
            this.lblSysInfo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblSysInfo.Location = new Point(0x1a, 0x3d);
            this.lblSysInfo.Name = "lblSysInfo";
            this.lblSysInfo.Size = new Size(0x60, 13);
            this.lblSysInfo.TabIndex = 7;
            this.lblSysInfo.Text = "System Information";
            this.txt_download_url.BackColor = SystemColors.Control;
            this.txt_download_url.Location = new Point(0x1d, 0xa2);
            this.txt_download_url.Multiline = true;
            this.txt_download_url.Name = "txt_download_url";
            this.txt_download_url.ReadOnly = true;
            this.txt_download_url.Size = new Size(0x1bc, 0x2e);
            this.txt_download_url.TabIndex = 8;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f6, 0xfd);
            base.Controls.Add(this.txt_download_url);
            base.Controls.Add(this.lblSysInfo);
            base.Controls.Add(this.lblIEInfo);
            base.Controls.Add(this.lblSizeInfo);
            base.Controls.Add(this.pbDownload);
            base.Controls.Add(this.bttnClose);
            base.Controls.Add(this.bttnProceed);
            base.Controls.Add(this.lblWinInfo);
            base.Controls.Add(this.lblProcessInfo);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UpdateIE";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update Internet Explorer";
            base.Load += new EventHandler(this.UpdateIE_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Integer percentage of lPart within lTotal; e.g. 524,288 of 2,097,152 gives 25. A zero
        /// lTotal throws DivideByZeroException.
        /// </summary>
        private long GetPercent(long lTotal, long lPart)
        {
            return ((lPart * 100L) / lTotal);
        }

        /// <summary>
        /// Fills the labels and chooses dwUrl. OS major and minor numbers start from WindowInfo and
        /// are replaced by those parsed from the "ver" output when it contains "[Version".
        /// </summary>
        private void UpdateIE_Load(object sender, EventArgs e)
        {
            if (this.UpdateName == "Win7_SP1")
            {
                this.Text = "Update/Install Window 7(SP1)";
            }
            int oSMajorVersion = WindowInfo.OSMajorVersion;
            int oSMinorVersion = WindowInfo.OSMinorVersion;
            bool is64Bit = Detect64Bit.Detect64();
            this.lblSizeInfo.Text = string.Empty;
            this.lblProcessInfo.Text = "Operating System Information";
            try
            {
                this.m_WindowVersion = this.GetWindowVersionString();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to get Window Version by Command" + Environment.NewLine + Environment.NewLine + "Exception : " + exception.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.m_WindowVersion = string.Empty;
            }
            // Without "[Version" in the output, including when the command failed, the WindowInfo
            // values and name are used instead.
            if (this.m_WindowVersion.IndexOf("[Version") != -1)
            {
                this.m_WindowVersion = this.m_WindowVersion.Replace("\r", "").Replace("\n", "");
                if (!string.IsNullOrEmpty(Environment.OSVersion.ServicePack))
                {
                    this.lblWinInfo.Text = "Window edition : " + this.m_WindowVersion + string.Format(" ({0})", Environment.OSVersion.ServicePack);
                }
                else
                {
                    this.lblWinInfo.Text = "Window edition : " + this.m_WindowVersion;
                }
                string str = "[Version";
                int index = this.m_WindowVersion.IndexOf(str);
                // For "...[Version 6.1.7601]" this leaves " 6.1.7601"; the first dot is at 2, so
                // the major is " 6" (Convert.ToInt16 accepts the leading space), and the next dot
                // is at 4, so the minor is the single character "1".
                string str2 = this.m_WindowVersion.Substring(index).Replace(str, "").Replace("]", "");
                index = str2.IndexOf(".");
                oSMajorVersion = Convert.ToInt16(str2.Substring(0, index));
                int num4 = str2.IndexOf(".", index + 1);
                oSMinorVersion = Convert.ToInt16(str2.Substring(index + 1, (num4 - index) - 1));
            }
            else
            {
                this.lblWinInfo.Text = "Window edition : " + WindowInfo.GetOSName();
            }
            if (is64Bit)
            {
                this.lblSysInfo.Text = "System type : 64-bit Operating System";
            }
            else
            {
                this.lblSysInfo.Text = "System type : 32-bit Operating System";
            }
            string str3 = string.Empty;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft"))
            using (RegistryKey ieKey = key.OpenSubKey(@"Internet Explorer"))
            {
            try
            {
                // GetValue returns null when "svcVersion" is absent, so ToString throws and the
                // catch falls back to the "Version" value.
                str3 = ieKey.GetValue("svcVersion").ToString();
            }
            catch
            {
                str3 = ieKey.GetValue("Version").ToString();
            }
            }
            this.lblIEInfo.Text = "Internet Explorer Version : " + str3;
            // E.g. "11.0.9600.17843" gives 11; a string without a dot makes IndexOf return -1 and
            // Substring throw.
            int.TryParse(str3.Substring(0, str3.IndexOf(".")), out this.IeVer);
            if (this.UpdateName.Equals("Win7_SP1"))
            {
                // The service pack is offered only on version 6.1, with the package matching the
                // system's bitness; the IE label is hidden in this mode.
                if ((oSMajorVersion != 6) || (oSMinorVersion != 1))
                {
                    this.lblSizeInfo.Text = "Could not install/update on current operating system.";
                    this.lblSizeInfo.ForeColor = Color.Red;
                }
                else if (is64Bit)
                {
                    this.dwUrl = "http://cyravelonline.com/dl.aspx?fl=win7sp1_64";
                }
                else
                {
                    this.dwUrl = "http://cyravelonline.com/dl.aspx?fl=win7sp1_32";
                }
                this.lblIEInfo.Visible = false;
            }
            else if (((oSMajorVersion == 5) && (oSMinorVersion == 0)) || ((oSMajorVersion == 6) && (oSMinorVersion == 2)))
            {
                this.lblSizeInfo.Text = "Unable to update Internet Explorer.";
            }
            else if (oSMajorVersion == 5)
            {
                if (oSMinorVersion == 1)
                {
                    // On 5.1 a single 32-bit package is offered when IE is below 8.
                    if (this.IeVer < 8)
                    {
                        this.dwUrl = "http://download.microsoft.com/download/C/C/0/CC0BD555-33DD-411E-936B-73AC6F95AE11/IE8-WindowsXP-x86-ENU.exe";
                    }
                    else
                    {
                        this.lblSizeInfo.Text = "Internet Explorer Already Updated.";
                    }
                }
                else if (oSMinorVersion == 2)
                {
                    if (this.IeVer < 8)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/7/5/4/754D6601-662D-4E39-9788-6F90D8E5C097/IE8-WindowsServer2003-x64-ENU.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/7/5/0/7507EBD5-0193-4B7F-9F14-9014C7EB5C67/IE8-WindowsServer2003-x86-ENU.exe";
                        }
                    }
                    else
                    {
                        this.lblSizeInfo.Text = "Internet Explorer Already Updated.";
                    }
                }
            }
            else if (oSMajorVersion == 6)
            {
                if (oSMinorVersion == 0)
                {
                    // On 6.0 the IE9 package is offered when IE is below 9.
                    if (this.IeVer < 9)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/7/C/3/7C3BA535-1D8C-4A87-9F1D-163BBA971CA9/IE9-WindowsVista-x64-enu.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/0/8/7/08768091-35BC-48E0-9F7F-B9802A0EE2D6/IE9-WindowsVista-x86-enu.exe";
                        }
                    }
                    else
                    {
                        this.lblSizeInfo.Text = "Internet Explorer Already Updated.";
                    }
                }
                else if (oSMinorVersion == 1)
                {
                    // On 6.1 any version below 11 matches this first test and gets the IE11
                    // package for its bitness.
                    if (this.IeVer < 11)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/7/1/7/7179A150-F2D2-4502-9D70-4B59EA148EAA/IE11-Windows6.1-x64-en-us.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/9/2/F/92FC119C-3BCD-476C-B425-038A39625558/IE11-Windows6.1-x86-en-us.exe";
                        }
                    }
                    else if (this.IeVer < 9)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/C/1/6/C167B427-722E-4665-9A40-A37BC5222B0A/IE9-Windows7-x64-enu.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/C/3/B/C3BF2EF4-E764-430C-BDCE-479F2142FC81/IE9-Windows7-x86-enu.exe";
                        }
                    }
                    else if (this.IeVer < 10)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/C/E/0/CE0AB8AE-E6B7-43F7-9290-F8EB0EA54FB5/IE10-Windows6.1-x64-en-us.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/8/A/C/8AC7C482-BC74-492E-B978-7ED04900CEDE/IE10-Windows6.1-x86-en-us.exe";
                        }
                    }
                    else if (this.IeVer < 11)
                    {
                        if (is64Bit)
                        {
                            this.dwUrl = "http://download.microsoft.com/download/7/1/7/7179A150-F2D2-4502-9D70-4B59EA148EAA/IE11-Windows6.1-x64-en-us.exe";
                        }
                        else
                        {
                            this.dwUrl = "http://download.microsoft.com/download/9/2/F/92FC119C-3BCD-476C-B425-038A39625558/IE11-Windows6.1-x86-en-us.exe";
                        }
                    }
                    else
                    {
                        this.lblSizeInfo.Text = "Internet Explorer Already Updated.";
                    }
                }
            }
            else if ((oSMajorVersion == 10) && (oSMinorVersion == 0))
            {
                this.lblSizeInfo.Text = "Internet Explorer Already Updated.";
            }
            // Proceed is enabled only when a URL was chosen, matching the check in
            // bttnProceed_Click.
            this.bttnProceed.Enabled = this.dwUrl != string.Empty;
            if (this.dwUrl == string.Empty)
            {
                // With nothing to download, the URL box is hidden, both buttons move up to y 170
                // and the form shrinks to 230 pixels high.
                this.txt_download_url.Visible = false;
                this.bttnProceed.Location = new Point(this.bttnProceed.Location.X, 170);
                this.bttnClose.Location = new Point(this.bttnClose.Location.X, 170);
                base.Size = new Size(base.Size.Width, 230);
            }
            else
            {
                this.txt_download_url.Text = this.dwUrl;
            }
        }
    }
}
