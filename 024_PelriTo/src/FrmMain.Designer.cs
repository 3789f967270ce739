namespace PelriTo
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.paneCMSSetup = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LblValidateInfo = new System.Windows.Forms.Label();
            this.TxtMobileNo = new System.Windows.Forms.TextBox();
            this.TxtEMailId = new System.Windows.Forms.TextBox();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.BttnValidateUser = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtCurrBelvanex = new System.Windows.Forms.TextBox();
            this.TxtSupportWebAddress = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CboDays = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RdoWeekly = new System.Windows.Forms.RadioButton();
            this.RdoDaily = new System.Windows.Forms.RadioButton();
            this.RdoDisable = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Group1 = new System.Windows.Forms.GroupBox();
            this.LblSqlDetail = new System.Windows.Forms.Label();
            this.LblSqlServerVersion = new System.Windows.Forms.Label();
            this.LblCoServerInstallStatus = new System.Windows.Forms.Label();
            this.LblCoMonitorInstallStatus = new System.Windows.Forms.Label();
            this.LblSqlServerInstallStatus = new System.Windows.Forms.Label();
            this.BttnCoMonitorRestart = new System.Windows.Forms.Button();
            this.BttnCoMonitorStop = new System.Windows.Forms.Button();
            this.BttnCoMonitorStart = new System.Windows.Forms.Button();
            this.LblCoMonitor = new System.Windows.Forms.Label();
            this.BttnCoServerRestart = new System.Windows.Forms.Button();
            this.BttnCoServerStop = new System.Windows.Forms.Button();
            this.BttnCoServerStart = new System.Windows.Forms.Button();
            this.LblCoServer = new System.Windows.Forms.Label();
            this.BttnSqlServerRestart = new System.Windows.Forms.Button();
            this.BttnSqlServerStop = new System.Windows.Forms.Button();
            this.BttnSqlServerStart = new System.Windows.Forms.Button();
            this.LblSqlServer = new System.Windows.Forms.Label();
            this.Group4 = new System.Windows.Forms.GroupBox();
            this.buttonWebConfigAlter = new System.Windows.Forms.Button();
            this.BttnExportFileViewer = new System.Windows.Forms.Button();
            this.buttonExport2Cloud = new System.Windows.Forms.Button();
            this.BttnImportExport2 = new System.Windows.Forms.Button();
            this.BttnImportAuditor = new System.Windows.Forms.Button();
            this.btnExportAuditor = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDeleteParty = new System.Windows.Forms.Button();
            this.bttnZipOffice = new System.Windows.Forms.Button();
            this.BttnImportPartyFromBackup = new System.Windows.Forms.Button();
            this.BttnCopyDatabase = new System.Windows.Forms.Button();
            this.BttnRestoreTableFromFile = new System.Windows.Forms.Button();
            this.BttnCleanUp = new System.Windows.Forms.Button();
            this.BttnImportExport = new System.Windows.Forms.Button();
            this.BttnTblRestore = new System.Windows.Forms.Button();
            this.BttnTblBackup = new System.Windows.Forms.Button();
            this.BttnFirewall = new System.Windows.Forms.Button();
            this.Group3 = new System.Windows.Forms.GroupBox();
            this.btnCoShrtcut = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtCoMonitorServicePath = new System.Windows.Forms.TextBox();
            this.TxtCoServerServicePath = new System.Windows.Forms.TextBox();
            this.BttnCoMonitor = new System.Windows.Forms.Button();
            this.BttnCoServer = new System.Windows.Forms.Button();
            this.Group2 = new System.Windows.Forms.GroupBox();
            this.BttnOpendir = new System.Windows.Forms.Button();
            this.cmdEnableV4 = new System.Windows.Forms.Button();
            this.BttnDownload = new System.Windows.Forms.Button();
            this.BttnBrariVia = new System.Windows.Forms.Button();
            this.BttnMigration = new System.Windows.Forms.Button();
            this.BttnSqlManager = new System.Windows.Forms.Button();
            this.BttnTeamViewer = new System.Windows.Forms.Button();
            this.BttnWebUpdate = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BttnSaveCMS = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BttnCMSSetup = new System.Windows.Forms.Button();
            this.bttnUpdateProgram = new System.Windows.Forms.Button();
            this.menuUpdate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateInternetExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateJavaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.window7ServicePack1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installUpdateSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installJavaV8251ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bttnCMS = new System.Windows.Forms.Button();
            this.BttnExit = new System.Windows.Forms.Button();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.svFl = new System.Windows.Forms.SaveFileDialog();
            this.opFl = new System.Windows.Forms.OpenFileDialog();
            this.paneWait = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.LabelWait = new System.Windows.Forms.Label();
            this.PaneTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.paneCMSSetup.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Group1.SuspendLayout();
            this.Group4.SuspendLayout();
            this.Group3.SuspendLayout();
            this.Group2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.paneWait.SuspendLayout();
            this.PaneTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // paneCMSSetup
            // 
            this.paneCMSSetup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneCMSSetup.Controls.Add(this.groupBox3);
            this.paneCMSSetup.Controls.Add(this.label8);
            this.paneCMSSetup.Controls.Add(this.TxtCurrBelvanex);
            this.paneCMSSetup.Controls.Add(this.TxtSupportWebAddress);
            this.paneCMSSetup.Controls.Add(this.groupBox2);
            this.paneCMSSetup.Controls.Add(this.label3);
            this.paneCMSSetup.Location = new System.Drawing.Point(4, 45);
            this.paneCMSSetup.Name = "paneCMSSetup";
            this.paneCMSSetup.Size = new System.Drawing.Size(564, 514);
            this.paneCMSSetup.TabIndex = 5;
            this.paneCMSSetup.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LblValidateInfo);
            this.groupBox3.Controls.Add(this.TxtMobileNo);
            this.groupBox3.Controls.Add(this.TxtEMailId);
            this.groupBox3.Controls.Add(this.TxtPassword);
            this.groupBox3.Controls.Add(this.TxtUserName);
            this.groupBox3.Controls.Add(this.BttnValidateUser);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(4, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(550, 213);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "User Information";
            // 
            // LblValidateInfo
            // 
            this.LblValidateInfo.AutoSize = true;
            this.LblValidateInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblValidateInfo.ForeColor = System.Drawing.Color.Red;
            this.LblValidateInfo.Location = new System.Drawing.Point(341, 174);
            this.LblValidateInfo.Name = "LblValidateInfo";
            this.LblValidateInfo.Size = new System.Drawing.Size(0, 13);
            this.LblValidateInfo.TabIndex = 23;
            // 
            // TxtMobileNo
            // 
            this.TxtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMobileNo.Location = new System.Drawing.Point(190, 120);
            this.TxtMobileNo.MaxLength = 10;
            this.TxtMobileNo.Name = "TxtMobileNo";
            this.TxtMobileNo.Size = new System.Drawing.Size(148, 20);
            this.TxtMobileNo.TabIndex = 21;
            // 
            // TxtEMailId
            // 
            this.TxtEMailId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtEMailId.Location = new System.Drawing.Point(190, 90);
            this.TxtEMailId.Name = "TxtEMailId";
            this.TxtEMailId.Size = new System.Drawing.Size(351, 20);
            this.TxtEMailId.TabIndex = 20;
            // 
            // TxtPassword
            // 
            this.TxtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPassword.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPassword.Location = new System.Drawing.Point(190, 60);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(148, 20);
            this.TxtPassword.TabIndex = 19;
            this.TxtPassword.UseSystemPasswordChar = true;
            // 
            // TxtUserName
            // 
            this.TxtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtUserName.Location = new System.Drawing.Point(190, 28);
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(148, 20);
            this.TxtUserName.TabIndex = 18;
            // 
            // BttnValidateUser
            // 
            this.BttnValidateUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnValidateUser.Location = new System.Drawing.Point(228, 166);
            this.BttnValidateUser.Name = "BttnValidateUser";
            this.BttnValidateUser.Size = new System.Drawing.Size(95, 27);
            this.BttnValidateUser.TabIndex = 22;
            this.BttnValidateUser.Text = "Validate User";
            this.BttnValidateUser.UseVisualStyleBackColor = true;
            this.BttnValidateUser.Click += new System.EventHandler(this.BttnValidateUser_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Contact Person Mobile No.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "EMail Id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Password";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "User Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(194, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 31);
            this.label8.TabIndex = 24;
            this.label8.Text = "Please Wait...";
            // 
            // TxtCurrBelvanex
            // 
            this.TxtCurrBelvanex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCurrBelvanex.Location = new System.Drawing.Point(6, 386);
            this.TxtCurrBelvanex.Name = "TxtCurrBelvanex";
            this.TxtCurrBelvanex.Size = new System.Drawing.Size(171, 20);
            this.TxtCurrBelvanex.TabIndex = 23;
            this.TxtCurrBelvanex.Visible = false;
            // 
            // TxtSupportWebAddress
            // 
            this.TxtSupportWebAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSupportWebAddress.Location = new System.Drawing.Point(6, 359);
            this.TxtSupportWebAddress.Name = "TxtSupportWebAddress";
            this.TxtSupportWebAddress.Size = new System.Drawing.Size(550, 20);
            this.TxtSupportWebAddress.TabIndex = 22;
            this.TxtSupportWebAddress.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CboDays);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.RdoWeekly);
            this.groupBox2.Controls.Add(this.RdoDaily);
            this.groupBox2.Controls.Add(this.RdoDisable);
            this.groupBox2.Location = new System.Drawing.Point(6, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(550, 93);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Webupdate Setting";
            // 
            // CboDays
            // 
            this.CboDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDays.Enabled = false;
            this.CboDays.FormattingEnabled = true;
            this.CboDays.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.CboDays.Location = new System.Drawing.Point(253, 57);
            this.CboDays.Name = "CboDays";
            this.CboDays.Size = new System.Drawing.Size(119, 21);
            this.CboDays.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Select Day :";
            // 
            // RdoWeekly
            // 
            this.RdoWeekly.AutoSize = true;
            this.RdoWeekly.Location = new System.Drawing.Point(311, 28);
            this.RdoWeekly.Name = "RdoWeekly";
            this.RdoWeekly.Size = new System.Drawing.Size(60, 17);
            this.RdoWeekly.TabIndex = 25;
            this.RdoWeekly.TabStop = true;
            this.RdoWeekly.Text = "Weekly";
            this.RdoWeekly.UseVisualStyleBackColor = true;
            // 
            // RdoDaily
            // 
            this.RdoDaily.AutoSize = true;
            this.RdoDaily.Location = new System.Drawing.Point(253, 28);
            this.RdoDaily.Name = "RdoDaily";
            this.RdoDaily.Size = new System.Drawing.Size(48, 17);
            this.RdoDaily.TabIndex = 24;
            this.RdoDaily.TabStop = true;
            this.RdoDaily.Text = "Daily";
            this.RdoDaily.UseVisualStyleBackColor = true;
            // 
            // RdoDisable
            // 
            this.RdoDisable.AutoSize = true;
            this.RdoDisable.Location = new System.Drawing.Point(177, 28);
            this.RdoDisable.Name = "RdoDisable";
            this.RdoDisable.Size = new System.Drawing.Size(59, 17);
            this.RdoDisable.TabIndex = 23;
            this.RdoDisable.TabStop = true;
            this.RdoDisable.Text = "Disable";
            this.RdoDisable.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(143, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(276, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "(Set-Up CMS Credentials for Direct Support)";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Group1);
            this.panel1.Controls.Add(this.Group4);
            this.panel1.Controls.Add(this.Group3);
            this.panel1.Controls.Add(this.Group2);
            this.panel1.Location = new System.Drawing.Point(4, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 514);
            this.panel1.TabIndex = 6;
            // 
            // Group1
            // 
            this.Group1.Controls.Add(this.LblSqlDetail);
            this.Group1.Controls.Add(this.LblSqlServerVersion);
            this.Group1.Controls.Add(this.LblCoServerInstallStatus);
            this.Group1.Controls.Add(this.LblCoMonitorInstallStatus);
            this.Group1.Controls.Add(this.LblSqlServerInstallStatus);
            this.Group1.Controls.Add(this.BttnCoMonitorRestart);
            this.Group1.Controls.Add(this.BttnCoMonitorStop);
            this.Group1.Controls.Add(this.BttnCoMonitorStart);
            this.Group1.Controls.Add(this.LblCoMonitor);
            this.Group1.Controls.Add(this.BttnCoServerRestart);
            this.Group1.Controls.Add(this.BttnCoServerStop);
            this.Group1.Controls.Add(this.BttnCoServerStart);
            this.Group1.Controls.Add(this.LblCoServer);
            this.Group1.Controls.Add(this.BttnSqlServerRestart);
            this.Group1.Controls.Add(this.BttnSqlServerStop);
            this.Group1.Controls.Add(this.BttnSqlServerStart);
            this.Group1.Controls.Add(this.LblSqlServer);
            this.Group1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group1.ForeColor = System.Drawing.Color.Black;
            this.Group1.Location = new System.Drawing.Point(4, 2);
            this.Group1.Name = "Group1";
            this.Group1.Size = new System.Drawing.Size(555, 139);
            this.Group1.TabIndex = 5;
            this.Group1.TabStop = false;
            this.Group1.Text = "1. Start / Stop Services...";
            // 
            // LblSqlDetail
            // 
            this.LblSqlDetail.AutoSize = true;
            this.LblSqlDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSqlDetail.ForeColor = System.Drawing.Color.Blue;
            this.LblSqlDetail.Location = new System.Drawing.Point(129, 108);
            this.LblSqlDetail.Name = "LblSqlDetail";
            this.LblSqlDetail.Size = new System.Drawing.Size(51, 13);
            this.LblSqlDetail.TabIndex = 16;
            this.LblSqlDetail.Text = "Sql Detail";
            // 
            // LblSqlServerVersion
            // 
            this.LblSqlServerVersion.AutoSize = true;
            this.LblSqlServerVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSqlServerVersion.Location = new System.Drawing.Point(12, 108);
            this.LblSqlServerVersion.Name = "LblSqlServerVersion";
            this.LblSqlServerVersion.Size = new System.Drawing.Size(102, 13);
            this.LblSqlServerVersion.TabIndex = 15;
            this.LblSqlServerVersion.Text = "SQL Server Detail :-";
            // 
            // LblCoServerInstallStatus
            // 
            this.LblCoServerInstallStatus.AutoSize = true;
            this.LblCoServerInstallStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoServerInstallStatus.ForeColor = System.Drawing.Color.Blue;
            this.LblCoServerInstallStatus.Location = new System.Drawing.Point(462, 51);
            this.LblCoServerInstallStatus.Name = "LblCoServerInstallStatus";
            this.LblCoServerInstallStatus.Size = new System.Drawing.Size(68, 13);
            this.LblCoServerInstallStatus.TabIndex = 14;
            this.LblCoServerInstallStatus.Text = "Not Installed";
            // 
            // LblCoMonitorInstallStatus
            // 
            this.LblCoMonitorInstallStatus.AutoSize = true;
            this.LblCoMonitorInstallStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoMonitorInstallStatus.ForeColor = System.Drawing.Color.Blue;
            this.LblCoMonitorInstallStatus.Location = new System.Drawing.Point(462, 80);
            this.LblCoMonitorInstallStatus.Name = "LblCoMonitorInstallStatus";
            this.LblCoMonitorInstallStatus.Size = new System.Drawing.Size(68, 13);
            this.LblCoMonitorInstallStatus.TabIndex = 13;
            this.LblCoMonitorInstallStatus.Text = "Not Installed";
            // 
            // LblSqlServerInstallStatus
            // 
            this.LblSqlServerInstallStatus.AutoSize = true;
            this.LblSqlServerInstallStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSqlServerInstallStatus.ForeColor = System.Drawing.Color.Blue;
            this.LblSqlServerInstallStatus.Location = new System.Drawing.Point(462, 22);
            this.LblSqlServerInstallStatus.Name = "LblSqlServerInstallStatus";
            this.LblSqlServerInstallStatus.Size = new System.Drawing.Size(68, 13);
            this.LblSqlServerInstallStatus.TabIndex = 12;
            this.LblSqlServerInstallStatus.Text = "Not Installed";
            // 
            // BttnCoMonitorRestart
            // 
            this.BttnCoMonitorRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoMonitorRestart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoMonitorRestart.ForeColor = System.Drawing.Color.Black;
            this.BttnCoMonitorRestart.Location = new System.Drawing.Point(342, 75);
            this.BttnCoMonitorRestart.Name = "BttnCoMonitorRestart";
            this.BttnCoMonitorRestart.Size = new System.Drawing.Size(97, 26);
            this.BttnCoMonitorRestart.TabIndex = 11;
            this.BttnCoMonitorRestart.Text = "Restart";
            this.BttnCoMonitorRestart.UseVisualStyleBackColor = true;
            this.BttnCoMonitorRestart.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnCoMonitorStop
            // 
            this.BttnCoMonitorStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoMonitorStop.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoMonitorStop.ForeColor = System.Drawing.Color.Black;
            this.BttnCoMonitorStop.Location = new System.Drawing.Point(237, 75);
            this.BttnCoMonitorStop.Name = "BttnCoMonitorStop";
            this.BttnCoMonitorStop.Size = new System.Drawing.Size(97, 26);
            this.BttnCoMonitorStop.TabIndex = 10;
            this.BttnCoMonitorStop.Text = "Stop";
            this.BttnCoMonitorStop.UseVisualStyleBackColor = true;
            this.BttnCoMonitorStop.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnCoMonitorStart
            // 
            this.BttnCoMonitorStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoMonitorStart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoMonitorStart.ForeColor = System.Drawing.Color.Black;
            this.BttnCoMonitorStart.Location = new System.Drawing.Point(132, 75);
            this.BttnCoMonitorStart.Name = "BttnCoMonitorStart";
            this.BttnCoMonitorStart.Size = new System.Drawing.Size(97, 26);
            this.BttnCoMonitorStart.TabIndex = 9;
            this.BttnCoMonitorStart.Text = "Start";
            this.BttnCoMonitorStart.UseVisualStyleBackColor = true;
            this.BttnCoMonitorStart.Click += new System.EventHandler(this.StartStopService);
            // 
            // LblCoMonitor
            // 
            this.LblCoMonitor.AutoSize = true;
            this.LblCoMonitor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoMonitor.Location = new System.Drawing.Point(12, 80);
            this.LblCoMonitor.Name = "LblCoMonitor";
            this.LblCoMonitor.Size = new System.Drawing.Size(67, 13);
            this.LblCoMonitor.TabIndex = 8;
            this.LblCoMonitor.Text = "CoMonitor :-";
            // 
            // BttnCoServerRestart
            // 
            this.BttnCoServerRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoServerRestart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoServerRestart.ForeColor = System.Drawing.Color.Black;
            this.BttnCoServerRestart.Location = new System.Drawing.Point(342, 46);
            this.BttnCoServerRestart.Name = "BttnCoServerRestart";
            this.BttnCoServerRestart.Size = new System.Drawing.Size(97, 26);
            this.BttnCoServerRestart.TabIndex = 7;
            this.BttnCoServerRestart.Text = "Restart";
            this.BttnCoServerRestart.UseVisualStyleBackColor = true;
            this.BttnCoServerRestart.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnCoServerStop
            // 
            this.BttnCoServerStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoServerStop.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoServerStop.ForeColor = System.Drawing.Color.Black;
            this.BttnCoServerStop.Location = new System.Drawing.Point(237, 46);
            this.BttnCoServerStop.Name = "BttnCoServerStop";
            this.BttnCoServerStop.Size = new System.Drawing.Size(97, 26);
            this.BttnCoServerStop.TabIndex = 6;
            this.BttnCoServerStop.Text = "Stop";
            this.BttnCoServerStop.UseVisualStyleBackColor = true;
            this.BttnCoServerStop.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnCoServerStart
            // 
            this.BttnCoServerStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoServerStart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCoServerStart.ForeColor = System.Drawing.Color.Black;
            this.BttnCoServerStart.Location = new System.Drawing.Point(132, 46);
            this.BttnCoServerStart.Name = "BttnCoServerStart";
            this.BttnCoServerStart.Size = new System.Drawing.Size(97, 26);
            this.BttnCoServerStart.TabIndex = 5;
            this.BttnCoServerStart.Text = "Start";
            this.BttnCoServerStart.UseVisualStyleBackColor = true;
            this.BttnCoServerStart.Click += new System.EventHandler(this.StartStopService);
            // 
            // LblCoServer
            // 
            this.LblCoServer.AutoSize = true;
            this.LblCoServer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCoServer.Location = new System.Drawing.Point(12, 52);
            this.LblCoServer.Name = "LblCoServer";
            this.LblCoServer.Size = new System.Drawing.Size(63, 13);
            this.LblCoServer.TabIndex = 4;
            this.LblCoServer.Text = "CoServer :-";
            // 
            // BttnSqlServerRestart
            // 
            this.BttnSqlServerRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSqlServerRestart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnSqlServerRestart.ForeColor = System.Drawing.Color.Black;
            this.BttnSqlServerRestart.Location = new System.Drawing.Point(342, 17);
            this.BttnSqlServerRestart.Name = "BttnSqlServerRestart";
            this.BttnSqlServerRestart.Size = new System.Drawing.Size(97, 26);
            this.BttnSqlServerRestart.TabIndex = 3;
            this.BttnSqlServerRestart.Text = "Restart";
            this.BttnSqlServerRestart.UseVisualStyleBackColor = true;
            this.BttnSqlServerRestart.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnSqlServerStop
            // 
            this.BttnSqlServerStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSqlServerStop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.BttnSqlServerStop.ForeColor = System.Drawing.Color.Black;
            this.BttnSqlServerStop.Location = new System.Drawing.Point(237, 17);
            this.BttnSqlServerStop.Name = "BttnSqlServerStop";
            this.BttnSqlServerStop.Size = new System.Drawing.Size(97, 26);
            this.BttnSqlServerStop.TabIndex = 2;
            this.BttnSqlServerStop.Text = "Stop";
            this.BttnSqlServerStop.UseVisualStyleBackColor = true;
            this.BttnSqlServerStop.Click += new System.EventHandler(this.StartStopService);
            // 
            // BttnSqlServerStart
            // 
            this.BttnSqlServerStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSqlServerStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnSqlServerStart.ForeColor = System.Drawing.Color.Black;
            this.BttnSqlServerStart.Location = new System.Drawing.Point(132, 17);
            this.BttnSqlServerStart.Name = "BttnSqlServerStart";
            this.BttnSqlServerStart.Size = new System.Drawing.Size(97, 26);
            this.BttnSqlServerStart.TabIndex = 1;
            this.BttnSqlServerStart.Text = "Start";
            this.BttnSqlServerStart.UseVisualStyleBackColor = true;
            this.BttnSqlServerStart.Click += new System.EventHandler(this.StartStopService);
            // 
            // LblSqlServer
            // 
            this.LblSqlServer.AutoSize = true;
            this.LblSqlServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSqlServer.Location = new System.Drawing.Point(12, 23);
            this.LblSqlServer.Name = "LblSqlServer";
            this.LblSqlServer.Size = new System.Drawing.Size(75, 13);
            this.LblSqlServer.TabIndex = 0;
            this.LblSqlServer.Text = "SQL Server :- ";
            // 
            // Group4
            // 
            this.Group4.Controls.Add(this.buttonWebConfigAlter);
            this.Group4.Controls.Add(this.BttnExportFileViewer);
            this.Group4.Controls.Add(this.buttonExport2Cloud);
            this.Group4.Controls.Add(this.BttnImportExport2);
            this.Group4.Controls.Add(this.BttnImportAuditor);
            this.Group4.Controls.Add(this.btnExportAuditor);
            this.Group4.Controls.Add(this.button2);
            this.Group4.Controls.Add(this.btnDeleteParty);
            this.Group4.Controls.Add(this.bttnZipOffice);
            this.Group4.Controls.Add(this.BttnImportPartyFromBackup);
            this.Group4.Controls.Add(this.BttnCopyDatabase);
            this.Group4.Controls.Add(this.BttnRestoreTableFromFile);
            this.Group4.Controls.Add(this.BttnCleanUp);
            this.Group4.Controls.Add(this.BttnImportExport);
            this.Group4.Controls.Add(this.BttnTblRestore);
            this.Group4.Controls.Add(this.BttnTblBackup);
            this.Group4.Controls.Add(this.BttnFirewall);
            this.Group4.Location = new System.Drawing.Point(4, 328);
            this.Group4.Name = "Group4";
            this.Group4.Size = new System.Drawing.Size(555, 181);
            this.Group4.TabIndex = 4;
            this.Group4.TabStop = false;
            this.Group4.Text = "4. Others...";
            // 
            // buttonWebConfigAlter
            // 
            this.buttonWebConfigAlter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWebConfigAlter.Location = new System.Drawing.Point(369, 83);
            this.buttonWebConfigAlter.Name = "buttonWebConfigAlter";
            this.buttonWebConfigAlter.Size = new System.Drawing.Size(171, 28);
            this.buttonWebConfigAlter.TabIndex = 23;
            this.buttonWebConfigAlter.Text = "Session Setting";
            this.buttonWebConfigAlter.UseVisualStyleBackColor = true;
            this.buttonWebConfigAlter.Click += new System.EventHandler(this.buttonWebConfigAlter_Click);
            // 
            // BttnExportFileViewer
            // 
            this.BttnExportFileViewer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnExportFileViewer.Location = new System.Drawing.Point(369, 52);
            this.BttnExportFileViewer.Name = "BttnExportFileViewer";
            this.BttnExportFileViewer.Size = new System.Drawing.Size(171, 28);
            this.BttnExportFileViewer.TabIndex = 10;
            this.BttnExportFileViewer.Text = "Export File Viewer";
            this.BttnExportFileViewer.UseVisualStyleBackColor = true;
            this.BttnExportFileViewer.Click += new System.EventHandler(this.BttnExportFileViewer_Click);
            // 
            // buttonExport2Cloud
            // 
            this.buttonExport2Cloud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExport2Cloud.Location = new System.Drawing.Point(369, 147);
            this.buttonExport2Cloud.Name = "buttonExport2Cloud";
            this.buttonExport2Cloud.Size = new System.Drawing.Size(171, 28);
            this.buttonExport2Cloud.TabIndex = 22;
            this.buttonExport2Cloud.Text = "Data Migration";
            this.buttonExport2Cloud.UseVisualStyleBackColor = true;
            this.buttonExport2Cloud.Visible = false;
            this.buttonExport2Cloud.Click += new System.EventHandler(this.BttnImportExport3_Click);
            // 
            // BttnImportExport2
            // 
            this.BttnImportExport2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnImportExport2.Location = new System.Drawing.Point(193, 147);
            this.BttnImportExport2.Name = "BttnImportExport2";
            this.BttnImportExport2.Size = new System.Drawing.Size(171, 28);
            this.BttnImportExport2.TabIndex = 21;
            this.BttnImportExport2.Text = "Import / Export (2)";
            this.BttnImportExport2.UseVisualStyleBackColor = true;
            this.BttnImportExport2.Click += new System.EventHandler(this.BttnImportExport2_Click);
            // 
            // BttnImportAuditor
            // 
            this.BttnImportAuditor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnImportAuditor.Location = new System.Drawing.Point(284, 83);
            this.BttnImportAuditor.Name = "BttnImportAuditor";
            this.BttnImportAuditor.Size = new System.Drawing.Size(80, 28);
            this.BttnImportAuditor.TabIndex = 20;
            this.BttnImportAuditor.Text = "Imp. Auditor";
            this.BttnImportAuditor.UseVisualStyleBackColor = true;
            this.BttnImportAuditor.Click += new System.EventHandler(this.BttnImportAuditor_Click);
            // 
            // btnExportAuditor
            // 
            this.btnExportAuditor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportAuditor.Location = new System.Drawing.Point(193, 83);
            this.btnExportAuditor.Name = "btnExportAuditor";
            this.btnExportAuditor.Size = new System.Drawing.Size(85, 28);
            this.btnExportAuditor.TabIndex = 19;
            this.btnExportAuditor.Text = "Exp. Auditor";
            this.btnExportAuditor.UseVisualStyleBackColor = true;
            this.btnExportAuditor.Click += new System.EventHandler(this.btnExportAuditor_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(369, 114);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(171, 28);
            this.button2.TabIndex = 18;
            this.button2.Text = "Copy Database (2)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDeleteParty
            // 
            this.btnDeleteParty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteParty.Location = new System.Drawing.Point(369, 21);
            this.btnDeleteParty.Name = "btnDeleteParty";
            this.btnDeleteParty.Size = new System.Drawing.Size(171, 28);
            this.btnDeleteParty.TabIndex = 16;
            this.btnDeleteParty.Text = "Delete Party Code";
            this.btnDeleteParty.UseVisualStyleBackColor = true;
            this.btnDeleteParty.Click += new System.EventHandler(this.btnDeleteParty_Click);
            // 
            // bttnZipOffice
            // 
            this.bttnZipOffice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bttnZipOffice.Location = new System.Drawing.Point(17, 114);
            this.bttnZipOffice.Name = "bttnZipOffice";
            this.bttnZipOffice.Size = new System.Drawing.Size(171, 28);
            this.bttnZipOffice.TabIndex = 16;
            this.bttnZipOffice.Text = "Complete Backup For Format";
            this.bttnZipOffice.UseVisualStyleBackColor = true;
            this.bttnZipOffice.Click += new System.EventHandler(this.bttnZipOffice_Click);
            // 
            // BttnImportPartyFromBackup
            // 
            this.BttnImportPartyFromBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnImportPartyFromBackup.Location = new System.Drawing.Point(17, 83);
            this.BttnImportPartyFromBackup.Name = "BttnImportPartyFromBackup";
            this.BttnImportPartyFromBackup.Size = new System.Drawing.Size(171, 28);
            this.BttnImportPartyFromBackup.TabIndex = 15;
            this.BttnImportPartyFromBackup.Text = "Import Party From Backup";
            this.BttnImportPartyFromBackup.UseVisualStyleBackColor = true;
            this.BttnImportPartyFromBackup.Click += new System.EventHandler(this.BttnImportPartyFromBackup_Click);
            // 
            // BttnCopyDatabase
            // 
            this.BttnCopyDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCopyDatabase.Location = new System.Drawing.Point(193, 114);
            this.BttnCopyDatabase.Name = "BttnCopyDatabase";
            this.BttnCopyDatabase.Size = new System.Drawing.Size(171, 28);
            this.BttnCopyDatabase.TabIndex = 14;
            this.BttnCopyDatabase.Text = "Copy Database (1)";
            this.BttnCopyDatabase.UseVisualStyleBackColor = true;
            this.BttnCopyDatabase.Click += new System.EventHandler(this.BttnCopyDatabase_Click);
            // 
            // BttnRestoreTableFromFile
            // 
            this.BttnRestoreTableFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnRestoreTableFromFile.Location = new System.Drawing.Point(193, 52);
            this.BttnRestoreTableFromFile.Name = "BttnRestoreTableFromFile";
            this.BttnRestoreTableFromFile.Size = new System.Drawing.Size(171, 28);
            this.BttnRestoreTableFromFile.TabIndex = 12;
            this.BttnRestoreTableFromFile.Text = "Restore Table From Backup";
            this.BttnRestoreTableFromFile.UseVisualStyleBackColor = true;
            this.BttnRestoreTableFromFile.Click += new System.EventHandler(this.BttnRestoreTableFromFile_Click);
            // 
            // BttnCleanUp
            // 
            this.BttnCleanUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCleanUp.Location = new System.Drawing.Point(369, 147);
            this.BttnCleanUp.Name = "BttnCleanUp";
            this.BttnCleanUp.Size = new System.Drawing.Size(171, 28);
            this.BttnCleanUp.TabIndex = 11;
            this.BttnCleanUp.Text = "Clean Up";
            this.BttnCleanUp.UseVisualStyleBackColor = true;
            this.BttnCleanUp.Click += new System.EventHandler(this.BttnCleanUp_Click);
            // 
            // BttnImportExport
            // 
            this.BttnImportExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnImportExport.Location = new System.Drawing.Point(17, 147);
            this.BttnImportExport.Name = "BttnImportExport";
            this.BttnImportExport.Size = new System.Drawing.Size(171, 28);
            this.BttnImportExport.TabIndex = 9;
            this.BttnImportExport.Text = "Import / Export (1)";
            this.BttnImportExport.UseVisualStyleBackColor = true;
            this.BttnImportExport.Click += new System.EventHandler(this.BttnImportExport_Click);
            // 
            // BttnTblRestore
            // 
            this.BttnTblRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnTblRestore.Location = new System.Drawing.Point(193, 21);
            this.BttnTblRestore.Name = "BttnTblRestore";
            this.BttnTblRestore.Size = new System.Drawing.Size(171, 28);
            this.BttnTblRestore.TabIndex = 7;
            this.BttnTblRestore.Text = "Restore Database Table";
            this.BttnTblRestore.UseVisualStyleBackColor = true;
            this.BttnTblRestore.Click += new System.EventHandler(this.BttnTblRestore_Click);
            // 
            // BttnTblBackup
            // 
            this.BttnTblBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnTblBackup.Location = new System.Drawing.Point(17, 21);
            this.BttnTblBackup.Name = "BttnTblBackup";
            this.BttnTblBackup.Size = new System.Drawing.Size(171, 28);
            this.BttnTblBackup.TabIndex = 6;
            this.BttnTblBackup.Text = "Database Table Backup";
            this.BttnTblBackup.UseVisualStyleBackColor = true;
            this.BttnTblBackup.Click += new System.EventHandler(this.BttnTblBackup_Click);
            // 
            // BttnFirewall
            // 
            this.BttnFirewall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnFirewall.Location = new System.Drawing.Point(17, 52);
            this.BttnFirewall.Name = "BttnFirewall";
            this.BttnFirewall.Size = new System.Drawing.Size(171, 28);
            this.BttnFirewall.TabIndex = 5;
            this.BttnFirewall.Text = "Firewall Settings";
            this.BttnFirewall.UseVisualStyleBackColor = true;
            this.BttnFirewall.Click += new System.EventHandler(this.BttnFirewall_Click);
            // 
            // Group3
            // 
            this.Group3.Controls.Add(this.btnCoShrtcut);
            this.Group3.Controls.Add(this.label2);
            this.Group3.Controls.Add(this.label1);
            this.Group3.Controls.Add(this.TxtCoMonitorServicePath);
            this.Group3.Controls.Add(this.TxtCoServerServicePath);
            this.Group3.Controls.Add(this.BttnCoMonitor);
            this.Group3.Controls.Add(this.BttnCoServer);
            this.Group3.Location = new System.Drawing.Point(4, 225);
            this.Group3.Name = "Group3";
            this.Group3.Size = new System.Drawing.Size(555, 101);
            this.Group3.TabIndex = 3;
            this.Group3.TabStop = false;
            this.Group3.Text = "3. Install Window Services...";
            // 
            // btnCoShrtcut
            // 
            this.btnCoShrtcut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCoShrtcut.Location = new System.Drawing.Point(366, 18);
            this.btnCoShrtcut.Name = "btnCoShrtcut";
            this.btnCoShrtcut.Size = new System.Drawing.Size(183, 26);
            this.btnCoShrtcut.TabIndex = 11;
            this.btnCoShrtcut.Text = "ComuOffice Shortcut (MS Edge)";
            this.btnCoShrtcut.UseVisualStyleBackColor = true;
            this.btnCoShrtcut.Click += new System.EventHandler(this.btnCoShrtcut_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Path CoMonitor :-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Path CoServer :-";
            // 
            // TxtCoMonitorServicePath
            // 
            this.TxtCoMonitorServicePath.BackColor = System.Drawing.SystemColors.Control;
            this.TxtCoMonitorServicePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCoMonitorServicePath.Location = new System.Drawing.Point(132, 73);
            this.TxtCoMonitorServicePath.Name = "TxtCoMonitorServicePath";
            this.TxtCoMonitorServicePath.ReadOnly = true;
            this.TxtCoMonitorServicePath.Size = new System.Drawing.Size(417, 20);
            this.TxtCoMonitorServicePath.TabIndex = 8;
            // 
            // TxtCoServerServicePath
            // 
            this.TxtCoServerServicePath.BackColor = System.Drawing.SystemColors.Control;
            this.TxtCoServerServicePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCoServerServicePath.Location = new System.Drawing.Point(132, 48);
            this.TxtCoServerServicePath.Name = "TxtCoServerServicePath";
            this.TxtCoServerServicePath.ReadOnly = true;
            this.TxtCoServerServicePath.Size = new System.Drawing.Size(417, 20);
            this.TxtCoServerServicePath.TabIndex = 7;
            // 
            // BttnCoMonitor
            // 
            this.BttnCoMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoMonitor.Location = new System.Drawing.Point(249, 18);
            this.BttnCoMonitor.Name = "BttnCoMonitor";
            this.BttnCoMonitor.Size = new System.Drawing.Size(111, 26);
            this.BttnCoMonitor.TabIndex = 4;
            this.BttnCoMonitor.Text = "Install CoMonitor";
            this.BttnCoMonitor.UseVisualStyleBackColor = true;
            this.BttnCoMonitor.Click += new System.EventHandler(this.BttnCoMonitor_Click);
            // 
            // BttnCoServer
            // 
            this.BttnCoServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCoServer.Location = new System.Drawing.Point(132, 18);
            this.BttnCoServer.Name = "BttnCoServer";
            this.BttnCoServer.Size = new System.Drawing.Size(111, 26);
            this.BttnCoServer.TabIndex = 3;
            this.BttnCoServer.Text = "Install CoServer";
            this.BttnCoServer.UseVisualStyleBackColor = true;
            this.BttnCoServer.Click += new System.EventHandler(this.BttnCoServer_Click);
            // 
            // Group2
            // 
            this.Group2.Controls.Add(this.BttnOpendir);
            this.Group2.Controls.Add(this.cmdEnableV4);
            this.Group2.Controls.Add(this.BttnDownload);
            this.Group2.Controls.Add(this.BttnBrariVia);
            this.Group2.Controls.Add(this.BttnMigration);
            this.Group2.Controls.Add(this.BttnSqlManager);
            this.Group2.Controls.Add(this.BttnTeamViewer);
            this.Group2.Controls.Add(this.BttnWebUpdate);
            this.Group2.Location = new System.Drawing.Point(4, 143);
            this.Group2.Name = "Group2";
            this.Group2.Size = new System.Drawing.Size(555, 81);
            this.Group2.TabIndex = 1;
            this.Group2.TabStop = false;
            this.Group2.Text = "2. Start ...";
            // 
            // BttnOpendir
            // 
            this.BttnOpendir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnOpendir.Location = new System.Drawing.Point(288, 48);
            this.BttnOpendir.Name = "BttnOpendir";
            this.BttnOpendir.Size = new System.Drawing.Size(105, 26);
            this.BttnOpendir.TabIndex = 12;
            this.BttnOpendir.Text = "Open Root Folder";
            this.BttnOpendir.UseVisualStyleBackColor = true;
            this.BttnOpendir.Click += new System.EventHandler(this.BttnOpendir_Click);
            // 
            // cmdEnableV4
            // 
            this.cmdEnableV4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnableV4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnableV4.ForeColor = System.Drawing.Color.Blue;
            this.cmdEnableV4.Location = new System.Drawing.Point(403, 16);
            this.cmdEnableV4.Name = "cmdEnableV4";
            this.cmdEnableV4.Size = new System.Drawing.Size(137, 28);
            this.cmdEnableV4.TabIndex = 6;
            this.cmdEnableV4.Text = "Enable .Net v4.5";
            this.cmdEnableV4.UseVisualStyleBackColor = true;
            this.cmdEnableV4.Click += new System.EventHandler(this.cmdEnableV4_Click);
            // 
            // BttnDownload
            // 
            this.BttnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnDownload.Location = new System.Drawing.Point(403, 48);
            this.BttnDownload.Name = "BttnDownload";
            this.BttnDownload.Size = new System.Drawing.Size(137, 26);
            this.BttnDownload.TabIndex = 5;
            this.BttnDownload.Text = "Download ServicePack";
            this.BttnDownload.UseVisualStyleBackColor = true;
            this.BttnDownload.Click += new System.EventHandler(this.BttnDownload_Click);
            // 
            // BttnBrariVia
            // 
            this.BttnBrariVia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnBrariVia.Location = new System.Drawing.Point(58, 48);
            this.BttnBrariVia.Name = "BttnBrariVia";
            this.BttnBrariVia.Size = new System.Drawing.Size(105, 26);
            this.BttnBrariVia.TabIndex = 4;
            this.BttnBrariVia.Text = "Backup / Restore";
            this.BttnBrariVia.UseVisualStyleBackColor = true;
            this.BttnBrariVia.Click += new System.EventHandler(this.StartApplication);
            // 
            // BttnMigration
            // 
            this.BttnMigration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnMigration.Location = new System.Drawing.Point(173, 48);
            this.BttnMigration.Name = "BttnMigration";
            this.BttnMigration.Size = new System.Drawing.Size(105, 26);
            this.BttnMigration.TabIndex = 3;
            this.BttnMigration.Text = "Migration Utility";
            this.BttnMigration.UseVisualStyleBackColor = true;
            this.BttnMigration.Click += new System.EventHandler(this.StartApplication);
            // 
            // BttnSqlManager
            // 
            this.BttnSqlManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSqlManager.Location = new System.Drawing.Point(288, 16);
            this.BttnSqlManager.Name = "BttnSqlManager";
            this.BttnSqlManager.Size = new System.Drawing.Size(105, 26);
            this.BttnSqlManager.TabIndex = 2;
            this.BttnSqlManager.Text = "Sql Manager";
            this.BttnSqlManager.UseVisualStyleBackColor = true;
            this.BttnSqlManager.Click += new System.EventHandler(this.StartApplication);
            // 
            // BttnTeamViewer
            // 
            this.BttnTeamViewer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnTeamViewer.Location = new System.Drawing.Point(173, 16);
            this.BttnTeamViewer.Name = "BttnTeamViewer";
            this.BttnTeamViewer.Size = new System.Drawing.Size(105, 26);
            this.BttnTeamViewer.TabIndex = 1;
            this.BttnTeamViewer.Text = "Team Viewer";
            this.BttnTeamViewer.UseVisualStyleBackColor = true;
            this.BttnTeamViewer.Click += new System.EventHandler(this.StartApplication);
            // 
            // BttnWebUpdate
            // 
            this.BttnWebUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnWebUpdate.Location = new System.Drawing.Point(58, 16);
            this.BttnWebUpdate.Name = "BttnWebUpdate";
            this.BttnWebUpdate.Size = new System.Drawing.Size(105, 26);
            this.BttnWebUpdate.TabIndex = 0;
            this.BttnWebUpdate.Text = "Web Update";
            this.BttnWebUpdate.UseVisualStyleBackColor = true;
            this.BttnWebUpdate.Click += new System.EventHandler(this.StartApplication);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.BttnSaveCMS);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Location = new System.Drawing.Point(4, 565);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(565, 40);
            this.panel3.TabIndex = 8;
            this.panel3.Visible = false;
            // 
            // BttnSaveCMS
            // 
            this.BttnSaveCMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSaveCMS.Location = new System.Drawing.Point(183, 6);
            this.BttnSaveCMS.Name = "BttnSaveCMS";
            this.BttnSaveCMS.Size = new System.Drawing.Size(95, 27);
            this.BttnSaveCMS.TabIndex = 27;
            this.BttnSaveCMS.Text = "Save";
            this.BttnSaveCMS.UseVisualStyleBackColor = true;
            this.BttnSaveCMS.Click += new System.EventHandler(this.BttnSaveCMS_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(284, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 27);
            this.button1.TabIndex = 28;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.BttnCMSSetup);
            this.panel2.Controls.Add(this.bttnUpdateProgram);
            this.panel2.Controls.Add(this.bttnCMS);
            this.panel2.Controls.Add(this.BttnExit);
            this.panel2.Location = new System.Drawing.Point(4, 565);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 40);
            this.panel2.TabIndex = 9;
            // 
            // BttnCMSSetup
            // 
            this.BttnCMSSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCMSSetup.Location = new System.Drawing.Point(21, 5);
            this.BttnCMSSetup.Name = "BttnCMSSetup";
            this.BttnCMSSetup.Size = new System.Drawing.Size(102, 28);
            this.BttnCMSSetup.TabIndex = 20;
            this.BttnCMSSetup.Text = "CMS Setup";
            this.BttnCMSSetup.UseVisualStyleBackColor = true;
            this.BttnCMSSetup.Click += new System.EventHandler(this.BttnCMSSetup_Click);
            // 
            // bttnUpdateProgram
            // 
            this.bttnUpdateProgram.ContextMenuStrip = this.menuUpdate;
            this.bttnUpdateProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bttnUpdateProgram.Location = new System.Drawing.Point(131, 5);
            this.bttnUpdateProgram.Name = "bttnUpdateProgram";
            this.bttnUpdateProgram.Size = new System.Drawing.Size(102, 28);
            this.bttnUpdateProgram.TabIndex = 19;
            this.bttnUpdateProgram.Text = "Update Programs";
            this.bttnUpdateProgram.UseVisualStyleBackColor = true;
            this.bttnUpdateProgram.Click += new System.EventHandler(this.bttnUpdateProgram_Click);
            // 
            // menuUpdate
            // 
            this.menuUpdate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateInternetExplorerToolStripMenuItem,
            this.updateJavaToolStripMenuItem,
            this.window7ServicePack1ToolStripMenuItem,
            this.installUpdateSQLToolStripMenuItem,
            this.installJavaV8251ToolStripMenuItem});
            this.menuUpdate.Name = "menuUpdate";
            this.menuUpdate.Size = new System.Drawing.Size(205, 114);
            // 
            // updateInternetExplorerToolStripMenuItem
            // 
            this.updateInternetExplorerToolStripMenuItem.Image = global::PelriTo.Properties.Resources.Internet_Explorer_icon;
            this.updateInternetExplorerToolStripMenuItem.Name = "updateInternetExplorerToolStripMenuItem";
            this.updateInternetExplorerToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.updateInternetExplorerToolStripMenuItem.Text = "Update Internet Explorer";
            this.updateInternetExplorerToolStripMenuItem.Click += new System.EventHandler(this.updateInternetExplorerToolStripMenuItem_Click);
            // 
            // updateJavaToolStripMenuItem
            // 
            this.updateJavaToolStripMenuItem.Image = global::PelriTo.Properties.Resources.Apps_Java_icon;
            this.updateJavaToolStripMenuItem.Name = "updateJavaToolStripMenuItem";
            this.updateJavaToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.updateJavaToolStripMenuItem.Text = "Update Java";
            this.updateJavaToolStripMenuItem.Click += new System.EventHandler(this.updateJavaToolStripMenuItem_Click);
            // 
            // window7ServicePack1ToolStripMenuItem
            // 
            this.window7ServicePack1ToolStripMenuItem.Image = global::PelriTo.Properties.Resources.Windows_icon;
            this.window7ServicePack1ToolStripMenuItem.Name = "window7ServicePack1ToolStripMenuItem";
            this.window7ServicePack1ToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.window7ServicePack1ToolStripMenuItem.Text = "Window 7 Service Pack 1";
            this.window7ServicePack1ToolStripMenuItem.Click += new System.EventHandler(this.window7ServicePack1ToolStripMenuItem_Click);
            // 
            // installUpdateSQLToolStripMenuItem
            // 
            this.installUpdateSQLToolStripMenuItem.Image = global::PelriTo.Properties.Resources.RightDatabase32;
            this.installUpdateSQLToolStripMenuItem.Name = "installUpdateSQLToolStripMenuItem";
            this.installUpdateSQLToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.installUpdateSQLToolStripMenuItem.Text = "Install/Update SQL";
            this.installUpdateSQLToolStripMenuItem.Click += new System.EventHandler(this.installUpdateSQLToolStripMenuItem_Click);
            // 
            // installJavaV8251ToolStripMenuItem
            // 
            this.installJavaV8251ToolStripMenuItem.Image = global::PelriTo.Properties.Resources.Apps_Java_icon;
            this.installJavaV8251ToolStripMenuItem.Name = "installJavaV8251ToolStripMenuItem";
            this.installJavaV8251ToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.installJavaV8251ToolStripMenuItem.Text = "Install Java v8.251";
            this.installJavaV8251ToolStripMenuItem.Click += new System.EventHandler(this.installJavaV8251ToolStripMenuItem_Click);
            // 
            // bttnCMS
            // 
            this.bttnCMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bttnCMS.Location = new System.Drawing.Point(241, 5);
            this.bttnCMS.Name = "bttnCMS";
            this.bttnCMS.Size = new System.Drawing.Size(171, 28);
            this.bttnCMS.TabIndex = 18;
            this.bttnCMS.Text = "Online Support (Complain Entry)";
            this.bttnCMS.UseVisualStyleBackColor = true;
            this.bttnCMS.Click += new System.EventHandler(this.bttnCMS_Click);
            // 
            // BttnExit
            // 
            this.BttnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnExit.Location = new System.Drawing.Point(449, 5);
            this.BttnExit.Name = "BttnExit";
            this.BttnExit.Size = new System.Drawing.Size(95, 27);
            this.BttnExit.TabIndex = 0;
            this.BttnExit.Text = "E&xit";
            this.BttnExit.UseVisualStyleBackColor = true;
            this.BttnExit.Click += new System.EventHandler(this.BttnExit_Click);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // opFl
            // 
            this.opFl.FileName = "Auditor.xml";
            this.opFl.Filter = "Xml files (*.xml)|*.xml";
            // 
            // paneWait
            // 
            this.paneWait.BackColor = System.Drawing.Color.White;
            this.paneWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneWait.Controls.Add(this.label10);
            this.paneWait.Controls.Add(this.LabelWait);
            this.paneWait.Location = new System.Drawing.Point(104, 239);
            this.paneWait.Name = "paneWait";
            this.paneWait.Size = new System.Drawing.Size(364, 129);
            this.paneWait.TabIndex = 15;
            this.paneWait.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Image = global::PelriTo.Properties.Resources.spinner_5;
            this.label10.Location = new System.Drawing.Point(166, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 32);
            this.label10.TabIndex = 14;
            // 
            // LabelWait
            // 
            this.LabelWait.BackColor = System.Drawing.Color.White;
            this.LabelWait.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWait.Location = new System.Drawing.Point(15, 13);
            this.LabelWait.Name = "LabelWait";
            this.LabelWait.Size = new System.Drawing.Size(333, 67);
            this.LabelWait.TabIndex = 13;
            this.LabelWait.Text = "Please Wait...";
            this.LabelWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PaneTitle
            // 
            this.PaneTitle.BackColor = System.Drawing.SystemColors.Control;
            this.PaneTitle.BackgroundImage = global::PelriTo.Properties.Resources.favicon;
            this.PaneTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PaneTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneTitle.Controls.Add(this.LblTitle);
            this.PaneTitle.Controls.Add(this.button3);
            this.PaneTitle.Location = new System.Drawing.Point(5, 5);
            this.PaneTitle.Name = "PaneTitle";
            this.PaneTitle.Size = new System.Drawing.Size(564, 34);
            this.PaneTitle.TabIndex = 0;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitle.ForeColor = System.Drawing.Color.Blue;
            this.LblTitle.Location = new System.Drawing.Point(184, 5);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(195, 21);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "[ CalriMex Utilities ]";
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(462, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(97, 26);
            this.button3.TabIndex = 3;
            this.button3.Text = "Reset All";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(573, 607);
            this.Controls.Add(this.paneWait);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PaneTitle);
            this.Controls.Add(this.paneCMSSetup);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalriMex Online :";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.paneCMSSetup.ResumeLayout(false);
            this.paneCMSSetup.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Group1.ResumeLayout(false);
            this.Group1.PerformLayout();
            this.Group4.ResumeLayout(false);
            this.Group3.ResumeLayout(false);
            this.Group3.PerformLayout();
            this.Group2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menuUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.paneWait.ResumeLayout(false);
            this.PaneTitle.ResumeLayout(false);
            this.PaneTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PaneTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel paneCMSSetup;
        private System.Windows.Forms.TextBox TxtCurrBelvanex;
        private System.Windows.Forms.TextBox TxtSupportWebAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox CboDays;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton RdoWeekly;
        private System.Windows.Forms.RadioButton RdoDaily;
        private System.Windows.Forms.RadioButton RdoDisable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox Group1;
        private System.Windows.Forms.Label LblSqlDetail;
        private System.Windows.Forms.Label LblSqlServerVersion;
        private System.Windows.Forms.Label LblCoServerInstallStatus;
        private System.Windows.Forms.Label LblCoMonitorInstallStatus;
        private System.Windows.Forms.Label LblSqlServerInstallStatus;
        private System.Windows.Forms.Button BttnCoMonitorRestart;
        private System.Windows.Forms.Button BttnCoMonitorStop;
        private System.Windows.Forms.Button BttnCoMonitorStart;
        private System.Windows.Forms.Label LblCoMonitor;
        private System.Windows.Forms.Button BttnCoServerRestart;
        private System.Windows.Forms.Button BttnCoServerStop;
        private System.Windows.Forms.Button BttnCoServerStart;
        private System.Windows.Forms.Label LblCoServer;
        private System.Windows.Forms.Button BttnSqlServerRestart;
        private System.Windows.Forms.Button BttnSqlServerStop;
        private System.Windows.Forms.Button BttnSqlServerStart;
        private System.Windows.Forms.Label LblSqlServer;
        private System.Windows.Forms.GroupBox Group4;
        private System.Windows.Forms.Button BttnRestoreTableFromFile;
        private System.Windows.Forms.Button BttnCleanUp;
        private System.Windows.Forms.Button BttnExportFileViewer;
        private System.Windows.Forms.Button BttnImportExport;
        private System.Windows.Forms.Button BttnTblRestore;
        private System.Windows.Forms.Button BttnTblBackup;
        private System.Windows.Forms.Button BttnFirewall;
        private System.Windows.Forms.GroupBox Group3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtCoMonitorServicePath;
        private System.Windows.Forms.TextBox TxtCoServerServicePath;
        private System.Windows.Forms.Button BttnCoMonitor;
        private System.Windows.Forms.Button BttnCoServer;
        private System.Windows.Forms.GroupBox Group2;
        private System.Windows.Forms.Button BttnBrariVia;
        private System.Windows.Forms.Button BttnMigration;
        private System.Windows.Forms.Button BttnSqlManager;
        private System.Windows.Forms.Button BttnTeamViewer;
        private System.Windows.Forms.Button BttnWebUpdate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button BttnSaveCMS;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BttnExit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label LblValidateInfo;
        private System.Windows.Forms.TextBox TxtMobileNo;
        private System.Windows.Forms.TextBox TxtEMailId;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.Button BttnValidateUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BttnCopyDatabase;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.Button BttnImportPartyFromBackup;
        private System.Windows.Forms.Button BttnDownload;
        private System.Windows.Forms.Button bttnZipOffice;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDeleteParty;
        private System.Windows.Forms.Button btnExportAuditor;
        private System.Windows.Forms.SaveFileDialog svFl;
        private System.Windows.Forms.Button BttnImportAuditor;
        private System.Windows.Forms.OpenFileDialog opFl;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button bttnCMS;
        private System.Windows.Forms.Panel paneWait;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LabelWait;
        private System.Windows.Forms.ContextMenuStrip menuUpdate;
        private System.Windows.Forms.ToolStripMenuItem updateInternetExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateJavaToolStripMenuItem;
        private System.Windows.Forms.Button bttnUpdateProgram;
        private System.Windows.Forms.Button BttnImportExport2;
        private System.Windows.Forms.ToolStripMenuItem window7ServicePack1ToolStripMenuItem;
        private System.Windows.Forms.Button BttnOpendir;
        private System.Windows.Forms.Button cmdEnableV4;
        private System.Windows.Forms.Button buttonExport2Cloud;
        private System.Windows.Forms.Button BttnCMSSetup;
        private System.Windows.Forms.Button buttonWebConfigAlter;
        private System.Windows.Forms.ToolStripMenuItem installUpdateSQLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installJavaV8251ToolStripMenuItem;
        private System.Windows.Forms.Button btnCoShrtcut;
    }
}
