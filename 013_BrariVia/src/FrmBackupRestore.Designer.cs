namespace BrariVia
{
    partial class FrmBackupRestore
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackupRestore));
            this.PaneOption = new System.Windows.Forms.Panel();
            this.LblOtherInfo = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkRestore = new System.Windows.Forms.LinkLabel();
            this.LnkBackup = new System.Windows.Forms.LinkLabel();
            this.LblPercentage = new System.Windows.Forms.Label();
            this.LblBackupDbName = new System.Windows.Forms.Label();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.PaneBackup = new System.Windows.Forms.Panel();
            this.LnkRefresh = new System.Windows.Forms.LinkLabel();
            this.ChkZip = new System.Windows.Forms.CheckBox();
            this.ChkCalriMex = new System.Windows.Forms.CheckBox();
            this.GrdBackup = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSelect1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BttnBrowse = new System.Windows.Forms.Button();
            this.TxtBackupPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PaneRestore = new System.Windows.Forms.Panel();
            this.linkRestoreDocsFromCloud = new System.Windows.Forms.LinkLabel();
            this.linkRestoreFromCloud = new System.Windows.Forms.LinkLabel();
            this.GrdRestore = new System.Windows.Forms.DataGridView();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSelect2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.TxtRestorePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PaneStatus = new System.Windows.Forms.Panel();
            this.BttnSelAll = new System.Windows.Forms.Button();
            this.BttnDeSelAll = new System.Windows.Forms.Button();
            this.BttnCancel = new System.Windows.Forms.Button();
            this.BttnProceed = new System.Windows.Forms.Button();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbSelectDeselectAllYear = new System.Windows.Forms.GroupBox();
            this.Chk_5 = new System.Windows.Forms.CheckBox();
            this.Chk_63 = new System.Windows.Forms.CheckBox();
            this.Chk_62 = new System.Windows.Forms.CheckBox();
            this.Chk_61 = new System.Windows.Forms.CheckBox();
            this.Chk_3 = new System.Windows.Forms.CheckBox();
            this.Chk_2 = new System.Windows.Forms.CheckBox();
            this.Chk_1 = new System.Windows.Forms.CheckBox();
            this.lblOtherDetails = new System.Windows.Forms.Label();
            this.PaneOption.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.PaneBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdBackup)).BeginInit();
            this.PaneRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdRestore)).BeginInit();
            this.PaneStatus.SuspendLayout();
            this.gbSelectDeselectAllYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaneOption
            // 
            this.PaneOption.BackColor = System.Drawing.Color.LightGray;
            this.PaneOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneOption.Controls.Add(this.LblOtherInfo);
            this.PaneOption.Controls.Add(this.Panel1);
            this.PaneOption.Controls.Add(this.LblPercentage);
            this.PaneOption.Controls.Add(this.LblBackupDbName);
            this.PaneOption.Controls.Add(this.PB);
            this.PaneOption.Location = new System.Drawing.Point(3, 8);
            this.PaneOption.Name = "PaneOption";
            this.PaneOption.Size = new System.Drawing.Size(161, 381);
            this.PaneOption.TabIndex = 0;
            // 
            // LblOtherInfo
            // 
            this.LblOtherInfo.AutoSize = true;
            this.LblOtherInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LblOtherInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblOtherInfo.Location = new System.Drawing.Point(5, 356);
            this.LblOtherInfo.Name = "LblOtherInfo";
            this.LblOtherInfo.Size = new System.Drawing.Size(86, 15);
            this.LblOtherInfo.TabIndex = 12;
            this.LblOtherInfo.Text = "[ LblOtherInfo ]";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.Controls.Add(this.label3);
            this.Panel1.Controls.Add(this.label2);
            this.Panel1.Controls.Add(this.lnkRestore);
            this.Panel1.Controls.Add(this.LnkBackup);
            this.Panel1.Location = new System.Drawing.Point(6, 5);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(145, 66);
            this.Panel1.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "2.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "1.";
            // 
            // lnkRestore
            // 
            this.lnkRestore.AutoSize = true;
            this.lnkRestore.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRestore.ForeColor = System.Drawing.Color.Black;
            this.lnkRestore.LinkColor = System.Drawing.Color.Blue;
            this.lnkRestore.Location = new System.Drawing.Point(30, 42);
            this.lnkRestore.Name = "lnkRestore";
            this.lnkRestore.Size = new System.Drawing.Size(109, 15);
            this.lnkRestore.TabIndex = 9;
            this.lnkRestore.TabStop = true;
            this.lnkRestore.Text = "Restore Database";
            this.lnkRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestore_LinkClicked);
            // 
            // LnkBackup
            // 
            this.LnkBackup.AutoSize = true;
            this.LnkBackup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkBackup.ForeColor = System.Drawing.Color.Black;
            this.LnkBackup.LinkColor = System.Drawing.Color.Blue;
            this.LnkBackup.Location = new System.Drawing.Point(31, 11);
            this.LnkBackup.Name = "LnkBackup";
            this.LnkBackup.Size = new System.Drawing.Size(107, 15);
            this.LnkBackup.TabIndex = 8;
            this.LnkBackup.TabStop = true;
            this.LnkBackup.Text = "Backup Database";
            this.LnkBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkBackup_LinkClicked);
            // 
            // LblPercentage
            // 
            this.LblPercentage.AutoSize = true;
            this.LblPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LblPercentage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblPercentage.Location = new System.Drawing.Point(7, 282);
            this.LblPercentage.Name = "LblPercentage";
            this.LblPercentage.Size = new System.Drawing.Size(99, 15);
            this.LblPercentage.TabIndex = 10;
            this.LblPercentage.Text = "[ LblPercentage ]";
            this.LblPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblBackupDbName
            // 
            this.LblBackupDbName.AutoSize = true;
            this.LblBackupDbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LblBackupDbName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblBackupDbName.Location = new System.Drawing.Point(5, 328);
            this.LblBackupDbName.Name = "LblBackupDbName";
            this.LblBackupDbName.Size = new System.Drawing.Size(127, 15);
            this.LblBackupDbName.TabIndex = 9;
            this.LblBackupDbName.Text = "[ LblBackupDbName ]";
            // 
            // PB
            // 
            this.PB.ForeColor = System.Drawing.Color.DodgerBlue;
            this.PB.Location = new System.Drawing.Point(4, 302);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(149, 18);
            this.PB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PB.TabIndex = 8;
            // 
            // PaneBackup
            // 
            this.PaneBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneBackup.Controls.Add(this.LnkRefresh);
            this.PaneBackup.Controls.Add(this.ChkZip);
            this.PaneBackup.Controls.Add(this.ChkCalriMex);
            this.PaneBackup.Controls.Add(this.GrdBackup);
            this.PaneBackup.Controls.Add(this.BttnBrowse);
            this.PaneBackup.Controls.Add(this.TxtBackupPath);
            this.PaneBackup.Controls.Add(this.label1);
            this.PaneBackup.Location = new System.Drawing.Point(170, 8);
            this.PaneBackup.Name = "PaneBackup";
            this.PaneBackup.Size = new System.Drawing.Size(595, 381);
            this.PaneBackup.TabIndex = 1;
            // 
            // LnkRefresh
            // 
            this.LnkRefresh.AutoSize = true;
            this.LnkRefresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkRefresh.Location = new System.Drawing.Point(457, 36);
            this.LnkRefresh.Name = "LnkRefresh";
            this.LnkRefresh.Size = new System.Drawing.Size(131, 15);
            this.LnkRefresh.TabIndex = 9;
            this.LnkRefresh.TabStop = true;
            this.LnkRefresh.Text = "Refresh Database List";
            this.LnkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkRefresh_LinkClicked);
            // 
            // ChkZip
            // 
            this.ChkZip.AutoSize = true;
            this.ChkZip.Checked = true;
            this.ChkZip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkZip.Font = new System.Drawing.Font("Arial", 9F);
            this.ChkZip.Location = new System.Drawing.Point(167, 35);
            this.ChkZip.Name = "ChkZip";
            this.ChkZip.Size = new System.Drawing.Size(176, 19);
            this.ChkZip.TabIndex = 8;
            this.ChkZip.Text = "Create Zip File After Backup";
            this.ChkZip.UseVisualStyleBackColor = true;
            this.ChkZip.Visible = false;
            // 
            // ChkCalriMex
            // 
            this.ChkCalriMex.AutoSize = true;
            this.ChkCalriMex.Checked = true;
            this.ChkCalriMex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCalriMex.Font = new System.Drawing.Font("Arial", 9F);
            this.ChkCalriMex.Location = new System.Drawing.Point(7, 35);
            this.ChkCalriMex.Name = "ChkCalriMex";
            this.ChkCalriMex.Size = new System.Drawing.Size(151, 19);
            this.ChkCalriMex.TabIndex = 7;
            this.ChkCalriMex.Text = "Including CalriMex";
            this.ChkCalriMex.UseVisualStyleBackColor = true;
            // 
            // GrdBackup
            // 
            this.GrdBackup.AllowUserToAddRows = false;
            this.GrdBackup.AllowUserToDeleteRows = false;
            this.GrdBackup.AllowUserToResizeColumns = false;
            this.GrdBackup.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GrdBackup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdBackup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.ColSelect1,
            this.Column4});
            this.GrdBackup.Location = new System.Drawing.Point(7, 60);
            this.GrdBackup.Name = "GrdBackup";
            this.GrdBackup.RowHeadersVisible = false;
            this.GrdBackup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdBackup.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdBackup.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.GrdBackup.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GrdBackup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdBackup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GrdBackup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdBackup.Size = new System.Drawing.Size(579, 316);
            this.GrdBackup.TabIndex = 6;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SoftwareName";
            this.Column1.HeaderText = "Software Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 390;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Year";
            this.Column2.HeaderText = "Year";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.Width = 85;
            // 
            // ColSelect1
            // 
            this.ColSelect1.DataPropertyName = "Tick";
            this.ColSelect1.FalseValue = "0";
            this.ColSelect1.HeaderText = "Select";
            this.ColSelect1.Name = "ColSelect1";
            this.ColSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSelect1.TrueValue = "1";
            this.ColSelect1.Width = 85;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Value";
            this.Column4.HeaderText = "Value";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.Visible = false;
            // 
            // BttnBrowse
            // 
            this.BttnBrowse.Location = new System.Drawing.Point(556, 4);
            this.BttnBrowse.Name = "BttnBrowse";
            this.BttnBrowse.Size = new System.Drawing.Size(30, 23);
            this.BttnBrowse.TabIndex = 2;
            this.BttnBrowse.Text = "...";
            this.BttnBrowse.UseVisualStyleBackColor = true;
            this.BttnBrowse.Click += new System.EventHandler(this.BttnBrowse_Click);
            // 
            // TxtBackupPath
            // 
            this.TxtBackupPath.BackColor = System.Drawing.Color.White;
            this.TxtBackupPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBackupPath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBackupPath.Location = new System.Drawing.Point(89, 5);
            this.TxtBackupPath.Name = "TxtBackupPath";
            this.TxtBackupPath.ReadOnly = true;
            this.TxtBackupPath.Size = new System.Drawing.Size(462, 21);
            this.TxtBackupPath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Backup Path :";
            // 
            // PaneRestore
            // 
            this.PaneRestore.BackColor = System.Drawing.Color.LightGray;
            this.PaneRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneRestore.Controls.Add(this.linkRestoreDocsFromCloud);
            this.PaneRestore.Controls.Add(this.linkRestoreFromCloud);
            this.PaneRestore.Controls.Add(this.GrdRestore);
            this.PaneRestore.Controls.Add(this.BtnBrowse);
            this.PaneRestore.Controls.Add(this.TxtRestorePath);
            this.PaneRestore.Controls.Add(this.label4);
            this.PaneRestore.Location = new System.Drawing.Point(170, 8);
            this.PaneRestore.Name = "PaneRestore";
            this.PaneRestore.Size = new System.Drawing.Size(595, 381);
            this.PaneRestore.TabIndex = 2;
            this.PaneRestore.Visible = false;
            // 
            // linkRestoreDocsFromCloud
            // 
            this.linkRestoreDocsFromCloud.AutoSize = true;
            this.linkRestoreDocsFromCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRestoreDocsFromCloud.ForeColor = System.Drawing.Color.Black;
            this.linkRestoreDocsFromCloud.LinkColor = System.Drawing.Color.Blue;
            this.linkRestoreDocsFromCloud.Location = new System.Drawing.Point(217, 38);
            this.linkRestoreDocsFromCloud.Name = "linkRestoreDocsFromCloud";
            this.linkRestoreDocsFromCloud.Size = new System.Drawing.Size(185, 13);
            this.linkRestoreDocsFromCloud.TabIndex = 11;
            this.linkRestoreDocsFromCloud.TabStop = true;
            this.linkRestoreDocsFromCloud.Text = "Restore Documents From Cloud";
            this.linkRestoreDocsFromCloud.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRestoreDocsFromCloud_LinkClicked);
            // 
            // linkRestoreFromCloud
            // 
            this.linkRestoreFromCloud.AutoSize = true;
            this.linkRestoreFromCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRestoreFromCloud.ForeColor = System.Drawing.Color.Black;
            this.linkRestoreFromCloud.LinkColor = System.Drawing.Color.Blue;
            this.linkRestoreFromCloud.Location = new System.Drawing.Point(421, 38);
            this.linkRestoreFromCloud.Name = "linkRestoreFromCloud";
            this.linkRestoreFromCloud.Size = new System.Drawing.Size(165, 13);
            this.linkRestoreFromCloud.TabIndex = 10;
            this.linkRestoreFromCloud.TabStop = true;
            this.linkRestoreFromCloud.Text = "Restore Backup From Cloud";
            this.linkRestoreFromCloud.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRestoreFromCloud_LinkClicked);
            // 
            // GrdRestore
            // 
            this.GrdRestore.AllowUserToAddRows = false;
            this.GrdRestore.AllowUserToDeleteRows = false;
            this.GrdRestore.BackgroundColor = System.Drawing.Color.White;
            this.GrdRestore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdRestore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col1,
            this.Col2,
            this.ColSelect2,
            this.Col4,
            this.Col5,
            this.Col6,
            this.Col7,
            this.Col8,
            this.Col9,
            this.Col10,
            this.Col11});
            this.GrdRestore.Location = new System.Drawing.Point(7, 60);
            this.GrdRestore.Name = "GrdRestore";
            this.GrdRestore.RowHeadersVisible = false;
            this.GrdRestore.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdRestore.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdRestore.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.GrdRestore.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GrdRestore.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdRestore.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GrdRestore.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdRestore.Size = new System.Drawing.Size(579, 316);
            this.GrdRestore.TabIndex = 7;
            // 
            // Col1
            // 
            this.Col1.DataPropertyName = "SwNameShow";
            this.Col1.HeaderText = "Software Name";
            this.Col1.Name = "Col1";
            this.Col1.ReadOnly = true;
            this.Col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col1.Width = 390;
            // 
            // Col2
            // 
            this.Col2.DataPropertyName = "Year";
            this.Col2.HeaderText = "Year";
            this.Col2.Name = "Col2";
            this.Col2.ReadOnly = true;
            this.Col2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col2.Width = 85;
            // 
            // ColSelect2
            // 
            this.ColSelect2.HeaderText = "Select";
            this.ColSelect2.Name = "ColSelect2";
            this.ColSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSelect2.Width = 85;
            // 
            // Col4
            // 
            this.Col4.DataPropertyName = "SwId";
            this.Col4.HeaderText = "SwId";
            this.Col4.Name = "Col4";
            this.Col4.Visible = false;
            this.Col4.Width = 50;
            // 
            // Col5
            // 
            this.Col5.DataPropertyName = "SwName";
            this.Col5.HeaderText = "SwName";
            this.Col5.Name = "Col5";
            this.Col5.Visible = false;
            this.Col5.Width = 50;
            // 
            // Col6
            // 
            this.Col6.DataPropertyName = "MdfFile";
            this.Col6.HeaderText = "MdfFile";
            this.Col6.Name = "Col6";
            this.Col6.Visible = false;
            this.Col6.Width = 50;
            // 
            // Col7
            // 
            this.Col7.DataPropertyName = "LogFile";
            this.Col7.HeaderText = "LogFile";
            this.Col7.Name = "Col7";
            this.Col7.Visible = false;
            this.Col7.Width = 50;
            // 
            // Col8
            // 
            this.Col8.DataPropertyName = "LdfFile";
            this.Col8.HeaderText = "LdfFile";
            this.Col8.Name = "Col8";
            this.Col8.Visible = false;
            this.Col8.Width = 50;
            // 
            // Col9
            // 
            this.Col9.DataPropertyName = "Position";
            this.Col9.HeaderText = "Position";
            this.Col9.Name = "Col9";
            this.Col9.Visible = false;
            this.Col9.Width = 50;
            // 
            // Col10
            // 
            this.Col10.DataPropertyName = "LogicalNameMdf";
            this.Col10.HeaderText = "LogicalNameMdf";
            this.Col10.Name = "Col10";
            this.Col10.Visible = false;
            this.Col10.Width = 50;
            // 
            // Col11
            // 
            this.Col11.DataPropertyName = "LogicalNameLdf";
            this.Col11.HeaderText = "LogicalNameLdf";
            this.Col11.Name = "Col11";
            this.Col11.Visible = false;
            this.Col11.Width = 50;
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Location = new System.Drawing.Point(556, 4);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(30, 23);
            this.BtnBrowse.TabIndex = 5;
            this.BtnBrowse.Text = "...";
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // TxtRestorePath
            // 
            this.TxtRestorePath.BackColor = System.Drawing.Color.White;
            this.TxtRestorePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRestorePath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRestorePath.Location = new System.Drawing.Point(89, 5);
            this.TxtRestorePath.Name = "TxtRestorePath";
            this.TxtRestorePath.ReadOnly = true;
            this.TxtRestorePath.Size = new System.Drawing.Size(462, 21);
            this.TxtRestorePath.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Select Path :";
            // 
            // PaneStatus
            // 
            this.PaneStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneStatus.Controls.Add(this.BttnSelAll);
            this.PaneStatus.Controls.Add(this.BttnDeSelAll);
            this.PaneStatus.Controls.Add(this.BttnCancel);
            this.PaneStatus.Controls.Add(this.BttnProceed);
            this.PaneStatus.Location = new System.Drawing.Point(3, 508);
            this.PaneStatus.Name = "PaneStatus";
            this.PaneStatus.Size = new System.Drawing.Size(762, 44);
            this.PaneStatus.TabIndex = 3;
            // 
            // BttnSelAll
            // 
            this.BttnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnSelAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnSelAll.Location = new System.Drawing.Point(191, 7);
            this.BttnSelAll.Name = "BttnSelAll";
            this.BttnSelAll.Size = new System.Drawing.Size(90, 28);
            this.BttnSelAll.TabIndex = 4;
            this.BttnSelAll.Text = "&Select All";
            this.BttnSelAll.UseVisualStyleBackColor = true;
            this.BttnSelAll.Click += new System.EventHandler(this.BttnSelAll_Click);
            // 
            // BttnDeSelAll
            // 
            this.BttnDeSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnDeSelAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnDeSelAll.Location = new System.Drawing.Point(287, 7);
            this.BttnDeSelAll.Name = "BttnDeSelAll";
            this.BttnDeSelAll.Size = new System.Drawing.Size(90, 28);
            this.BttnDeSelAll.TabIndex = 3;
            this.BttnDeSelAll.Text = "&Deselect All";
            this.BttnDeSelAll.UseVisualStyleBackColor = true;
            this.BttnDeSelAll.Click += new System.EventHandler(this.BttnDeSelAll_Click);
            // 
            // BttnCancel
            // 
            this.BttnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCancel.Location = new System.Drawing.Point(479, 7);
            this.BttnCancel.Name = "BttnCancel";
            this.BttnCancel.Size = new System.Drawing.Size(90, 28);
            this.BttnCancel.TabIndex = 1;
            this.BttnCancel.Text = "&Cancel";
            this.BttnCancel.UseVisualStyleBackColor = true;
            this.BttnCancel.Click += new System.EventHandler(this.BttnCancel_Click);
            // 
            // BttnProceed
            // 
            this.BttnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnProceed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnProceed.Location = new System.Drawing.Point(383, 7);
            this.BttnProceed.Name = "BttnProceed";
            this.BttnProceed.Size = new System.Drawing.Size(90, 28);
            this.BttnProceed.TabIndex = 0;
            this.BttnProceed.Text = "&Proceed";
            this.BttnProceed.UseVisualStyleBackColor = true;
            this.BttnProceed.Click += new System.EventHandler(this.BttnProceed_Click);
            // 
            // FileDialog
            // 
            this.FileDialog.FileName = "openFileDialog1";
            // 
            // gbSelectDeselectAllYear
            // 
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_5);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_63);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_62);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_61);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_3);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_2);
            this.gbSelectDeselectAllYear.Controls.Add(this.Chk_1);
            this.gbSelectDeselectAllYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelectDeselectAllYear.Location = new System.Drawing.Point(3, 439);
            this.gbSelectDeselectAllYear.Name = "gbSelectDeselectAllYear";
            this.gbSelectDeselectAllYear.Size = new System.Drawing.Size(762, 54);
            this.gbSelectDeselectAllYear.TabIndex = 4;
            this.gbSelectDeselectAllYear.TabStop = false;
            this.gbSelectDeselectAllYear.Text = "Select / Deselect All Year of selected software";
            // 
            // Chk_5
            // 
            this.Chk_5.AutoSize = true;
            this.Chk_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_5.Location = new System.Drawing.Point(299, 24);
            this.Chk_5.Name = "Chk_5";
            this.Chk_5.Size = new System.Drawing.Size(97, 19);
            this.Chk_5.TabIndex = 6;
            this.Chk_5.Text = "CompuServe";
            this.Chk_5.UseVisualStyleBackColor = true;
            this.Chk_5.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_63
            // 
            this.Chk_63.AutoSize = true;
            this.Chk_63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_63.Location = new System.Drawing.Point(642, 24);
            this.Chk_63.Name = "Chk_63";
            this.Chk_63.Size = new System.Drawing.Size(113, 19);
            this.Chk_63.TabIndex = 5;
            this.Chk_63.Text = "CyleTec (MP)";
            this.Chk_63.UseVisualStyleBackColor = true;
            this.Chk_63.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_62
            // 
            this.Chk_62.AutoSize = true;
            this.Chk_62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_62.Location = new System.Drawing.Point(524, 24);
            this.Chk_62.Name = "Chk_62";
            this.Chk_62.Size = new System.Drawing.Size(111, 19);
            this.Chk_62.TabIndex = 4;
            this.Chk_62.Text = "CyleTec (UP)";
            this.Chk_62.UseVisualStyleBackColor = true;
            this.Chk_62.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_61
            // 
            this.Chk_61.AutoSize = true;
            this.Chk_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_61.Location = new System.Drawing.Point(404, 24);
            this.Chk_61.Name = "Chk_61";
            this.Chk_61.Size = new System.Drawing.Size(113, 19);
            this.Chk_61.TabIndex = 3;
            this.Chk_61.Text = "CyleTec (Raj)";
            this.Chk_61.UseVisualStyleBackColor = true;
            this.Chk_61.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_3
            // 
            this.Chk_3.AutoSize = true;
            this.Chk_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_3.Location = new System.Drawing.Point(207, 24);
            this.Chk_3.Name = "Chk_3";
            this.Chk_3.Size = new System.Drawing.Size(84, 19);
            this.Chk_3.TabIndex = 2;
            this.Chk_3.Text = "QuareVex";
            this.Chk_3.UseVisualStyleBackColor = true;
            this.Chk_3.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_2
            // 
            this.Chk_2.AutoSize = true;
            this.Chk_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_2.Location = new System.Drawing.Point(112, 24);
            this.Chk_2.Name = "Chk_2";
            this.Chk_2.Size = new System.Drawing.Size(86, 19);
            this.Chk_2.TabIndex = 1;
            this.Chk_2.Text = "CompuTds";
            this.Chk_2.UseVisualStyleBackColor = true;
            this.Chk_2.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_1
            // 
            this.Chk_1.AutoSize = true;
            this.Chk_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_1.Location = new System.Drawing.Point(20, 24);
            this.Chk_1.Name = "Chk_1";
            this.Chk_1.Size = new System.Drawing.Size(86, 19);
            this.Chk_1.TabIndex = 0;
            this.Chk_1.Text = "CompuTax";
            this.Chk_1.UseVisualStyleBackColor = true;
            this.Chk_1.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // lblOtherDetails
            // 
            this.lblOtherDetails.AutoSize = true;
            this.lblOtherDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOtherDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherDetails.Location = new System.Drawing.Point(5, 403);
            this.lblOtherDetails.Name = "lblOtherDetails";
            this.lblOtherDetails.Size = new System.Drawing.Size(90, 15);
            this.lblOtherDetails.TabIndex = 14;
            this.lblOtherDetails.Text = "[ Other Details ]";
            // 
            // FrmBackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(769, 554);
            this.Controls.Add(this.lblOtherDetails);
            this.Controls.Add(this.gbSelectDeselectAllYear);
            this.Controls.Add(this.PaneStatus);
            this.Controls.Add(this.PaneOption);
            this.Controls.Add(this.PaneRestore);
            this.Controls.Add(this.PaneBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmBackupRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalriMex Backup / Restore Utility";
            this.Load += new System.EventHandler(this.FrmBackupRestore_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBackupRestore_FormClosed);
            this.PaneOption.ResumeLayout(false);
            this.PaneOption.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.PaneBackup.ResumeLayout(false);
            this.PaneBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdBackup)).EndInit();
            this.PaneRestore.ResumeLayout(false);
            this.PaneRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdRestore)).EndInit();
            this.PaneStatus.ResumeLayout(false);
            this.gbSelectDeselectAllYear.ResumeLayout(false);
            this.gbSelectDeselectAllYear.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PaneOption;
        private System.Windows.Forms.Panel PaneBackup;
        private System.Windows.Forms.Panel PaneRestore;
        private System.Windows.Forms.Panel PaneStatus;
        private System.Windows.Forms.Button BttnCancel;
        private System.Windows.Forms.Button BttnProceed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtBackupPath;
        private System.Windows.Forms.OpenFileDialog FileDialog;
        private System.Windows.Forms.Button BttnBrowse;
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
        private System.Windows.Forms.DataGridView GrdBackup;
        private System.Windows.Forms.CheckBox ChkCalriMex;
        private System.Windows.Forms.Label LblPercentage;
        private System.Windows.Forms.Label LblBackupDbName;
        private System.Windows.Forms.ProgressBar PB;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkRestore;
        private System.Windows.Forms.LinkLabel LnkBackup;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.TextBox TxtRestorePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView GrdRestore;
        private System.Windows.Forms.CheckBox ChkZip;
        private System.Windows.Forms.Label LblOtherInfo;
        private System.Windows.Forms.LinkLabel LnkRefresh;
        private System.Windows.Forms.Button BttnDeSelAll;
        private System.Windows.Forms.Button BttnSelAll;
        private System.Windows.Forms.GroupBox gbSelectDeselectAllYear;
        private System.Windows.Forms.CheckBox Chk_62;
        private System.Windows.Forms.CheckBox Chk_61;
        private System.Windows.Forms.CheckBox Chk_3;
        private System.Windows.Forms.CheckBox Chk_2;
        private System.Windows.Forms.CheckBox Chk_1;
        private System.Windows.Forms.CheckBox Chk_5;
        private System.Windows.Forms.CheckBox Chk_63;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col11;
        private System.Windows.Forms.Label lblOtherDetails;
        private System.Windows.Forms.LinkLabel linkRestoreFromCloud;
        private System.Windows.Forms.LinkLabel linkRestoreDocsFromCloud;
    }
}
