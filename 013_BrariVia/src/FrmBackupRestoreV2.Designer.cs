namespace BrariVia
{
    partial class FrmBackupRestoreV2
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackupRestoreV2));
            this.PaneOption = new System.Windows.Forms.Panel();
            this.progressBarDB = new System.Windows.Forms.ProgressBar();
            this.lblDbProcessed = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.gbSelectDeselectAllYear = new System.Windows.Forms.GroupBox();
            this.Chk_5 = new System.Windows.Forms.CheckBox();
            this.Chk_63 = new System.Windows.Forms.CheckBox();
            this.Chk_62 = new System.Windows.Forms.CheckBox();
            this.Chk_61 = new System.Windows.Forms.CheckBox();
            this.Chk_3 = new System.Windows.Forms.CheckBox();
            this.Chk_2 = new System.Windows.Forms.CheckBox();
            this.Chk_1 = new System.Windows.Forms.CheckBox();
            this.lblzipProgress = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkRestore = new System.Windows.Forms.LinkLabel();
            this.LnkBackup = new System.Windows.Forms.LinkLabel();
            this.PaneBackup = new System.Windows.Forms.Panel();
            this.LnkRefresh = new System.Windows.Forms.LinkLabel();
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
            this.linkRestoreFromCloud = new System.Windows.Forms.LinkLabel();
            this.GrdRestore = new System.Windows.Forms.DataGridView();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSelect2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.lblOtherDetails = new System.Windows.Forms.Label();
            this.PaneOption.SuspendLayout();
            this.gbSelectDeselectAllYear.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.PaneBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdBackup)).BeginInit();
            this.PaneRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdRestore)).BeginInit();
            this.PaneStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaneOption
            // 
            this.PaneOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneOption.Controls.Add(this.progressBarDB);
            this.PaneOption.Controls.Add(this.lblDbProcessed);
            this.PaneOption.Controls.Add(this.progressBar);
            this.PaneOption.Controls.Add(this.gbSelectDeselectAllYear);
            this.PaneOption.Controls.Add(this.lblzipProgress);
            this.PaneOption.Controls.Add(this.Panel1);
            this.PaneOption.Location = new System.Drawing.Point(3, 8);
            this.PaneOption.Name = "PaneOption";
            this.PaneOption.Size = new System.Drawing.Size(161, 358);
            this.PaneOption.TabIndex = 0;
            // 
            // progressBarDB
            // 
            this.progressBarDB.BackColor = System.Drawing.Color.White;
            this.progressBarDB.Location = new System.Drawing.Point(7, 286);
            this.progressBarDB.Name = "progressBarDB";
            this.progressBarDB.Size = new System.Drawing.Size(145, 18);
            this.progressBarDB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarDB.TabIndex = 15;
            // 
            // lblDbProcessed
            // 
            this.lblDbProcessed.AutoSize = true;
            this.lblDbProcessed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDbProcessed.Location = new System.Drawing.Point(8, 268);
            this.lblDbProcessed.Name = "lblDbProcessed";
            this.lblDbProcessed.Size = new System.Drawing.Size(103, 13);
            this.lblDbProcessed.TabIndex = 14;
            this.lblDbProcessed.Text = "[ Object Processed ]";
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.White;
            this.progressBar.Location = new System.Drawing.Point(7, 310);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(145, 18);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 13;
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
            this.gbSelectDeselectAllYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbSelectDeselectAllYear.Location = new System.Drawing.Point(7, 67);
            this.gbSelectDeselectAllYear.Name = "gbSelectDeselectAllYear";
            this.gbSelectDeselectAllYear.Size = new System.Drawing.Size(145, 194);
            this.gbSelectDeselectAllYear.TabIndex = 6;
            this.gbSelectDeselectAllYear.TabStop = false;
            this.gbSelectDeselectAllYear.Text = "Select/Deselect all :";
            // 
            // Chk_5
            // 
            this.Chk_5.AutoSize = true;
            this.Chk_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_5.Location = new System.Drawing.Point(17, 97);
            this.Chk_5.Name = "Chk_5";
            this.Chk_5.Size = new System.Drawing.Size(87, 17);
            this.Chk_5.TabIndex = 6;
            this.Chk_5.Text = "CompuServe";
            this.Chk_5.UseVisualStyleBackColor = true;
            this.Chk_5.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_63
            // 
            this.Chk_63.AutoSize = true;
            this.Chk_63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_63.Location = new System.Drawing.Point(17, 172);
            this.Chk_63.Name = "Chk_63";
            this.Chk_63.Size = new System.Drawing.Size(100, 17);
            this.Chk_63.TabIndex = 5;
            this.Chk_63.Text = "CyleTec (MP)";
            this.Chk_63.UseVisualStyleBackColor = true;
            this.Chk_63.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_62
            // 
            this.Chk_62.AutoSize = true;
            this.Chk_62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_62.Location = new System.Drawing.Point(17, 147);
            this.Chk_62.Name = "Chk_62";
            this.Chk_62.Size = new System.Drawing.Size(99, 17);
            this.Chk_62.TabIndex = 4;
            this.Chk_62.Text = "CyleTec (UP)";
            this.Chk_62.UseVisualStyleBackColor = true;
            this.Chk_62.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_61
            // 
            this.Chk_61.AutoSize = true;
            this.Chk_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_61.Location = new System.Drawing.Point(17, 122);
            this.Chk_61.Name = "Chk_61";
            this.Chk_61.Size = new System.Drawing.Size(100, 17);
            this.Chk_61.TabIndex = 3;
            this.Chk_61.Text = "CyleTec (Raj)";
            this.Chk_61.UseVisualStyleBackColor = true;
            this.Chk_61.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_3
            // 
            this.Chk_3.AutoSize = true;
            this.Chk_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_3.Location = new System.Drawing.Point(17, 72);
            this.Chk_3.Name = "Chk_3";
            this.Chk_3.Size = new System.Drawing.Size(74, 17);
            this.Chk_3.TabIndex = 2;
            this.Chk_3.Text = "QuareVex";
            this.Chk_3.UseVisualStyleBackColor = true;
            this.Chk_3.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_2
            // 
            this.Chk_2.AutoSize = true;
            this.Chk_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_2.Location = new System.Drawing.Point(17, 47);
            this.Chk_2.Name = "Chk_2";
            this.Chk_2.Size = new System.Drawing.Size(77, 17);
            this.Chk_2.TabIndex = 1;
            this.Chk_2.Text = "CompuTds";
            this.Chk_2.UseVisualStyleBackColor = true;
            this.Chk_2.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // Chk_1
            // 
            this.Chk_1.AutoSize = true;
            this.Chk_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chk_1.Location = new System.Drawing.Point(17, 22);
            this.Chk_1.Name = "Chk_1";
            this.Chk_1.Size = new System.Drawing.Size(77, 17);
            this.Chk_1.TabIndex = 0;
            this.Chk_1.Text = "CompuTax";
            this.Chk_1.UseVisualStyleBackColor = true;
            this.Chk_1.CheckedChanged += new System.EventHandler(this.SelectDeselectAllYear);
            // 
            // lblzipProgress
            // 
            this.lblzipProgress.AutoSize = true;
            this.lblzipProgress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblzipProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblzipProgress.Location = new System.Drawing.Point(8, 334);
            this.lblzipProgress.Name = "lblzipProgress";
            this.lblzipProgress.Size = new System.Drawing.Size(103, 13);
            this.lblzipProgress.TabIndex = 12;
            this.lblzipProgress.Text = "[ Object Processed ]";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.Controls.Add(this.label3);
            this.Panel1.Controls.Add(this.label2);
            this.Panel1.Controls.Add(this.lnkRestore);
            this.Panel1.Controls.Add(this.LnkBackup);
            this.Panel1.Location = new System.Drawing.Point(7, 6);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(145, 56);
            this.Panel1.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "2.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "1.";
            // 
            // lnkRestore
            // 
            this.lnkRestore.AutoSize = true;
            this.lnkRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRestore.ForeColor = System.Drawing.Color.Black;
            this.lnkRestore.LinkColor = System.Drawing.Color.Blue;
            this.lnkRestore.Location = new System.Drawing.Point(30, 36);
            this.lnkRestore.Name = "lnkRestore";
            this.lnkRestore.Size = new System.Drawing.Size(109, 13);
            this.lnkRestore.TabIndex = 9;
            this.lnkRestore.TabStop = true;
            this.lnkRestore.Text = "Restore Database";
            this.lnkRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestore_LinkClicked);
            // 
            // LnkBackup
            // 
            this.LnkBackup.AutoSize = true;
            this.LnkBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkBackup.ForeColor = System.Drawing.Color.Black;
            this.LnkBackup.LinkColor = System.Drawing.Color.Blue;
            this.LnkBackup.Location = new System.Drawing.Point(31, 11);
            this.LnkBackup.Name = "LnkBackup";
            this.LnkBackup.Size = new System.Drawing.Size(108, 13);
            this.LnkBackup.TabIndex = 8;
            this.LnkBackup.TabStop = true;
            this.LnkBackup.Text = "Backup Database";
            this.LnkBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkBackup_LinkClicked);
            // 
            // PaneBackup
            // 
            this.PaneBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneBackup.Controls.Add(this.LnkRefresh);
            this.PaneBackup.Controls.Add(this.ChkCalriMex);
            this.PaneBackup.Controls.Add(this.GrdBackup);
            this.PaneBackup.Controls.Add(this.BttnBrowse);
            this.PaneBackup.Controls.Add(this.TxtBackupPath);
            this.PaneBackup.Controls.Add(this.label1);
            this.PaneBackup.Location = new System.Drawing.Point(170, 8);
            this.PaneBackup.Name = "PaneBackup";
            this.PaneBackup.Size = new System.Drawing.Size(595, 358);
            this.PaneBackup.TabIndex = 1;
            // 
            // LnkRefresh
            // 
            this.LnkRefresh.AutoSize = true;
            this.LnkRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LnkRefresh.Location = new System.Drawing.Point(474, 36);
            this.LnkRefresh.Name = "LnkRefresh";
            this.LnkRefresh.Size = new System.Drawing.Size(112, 13);
            this.LnkRefresh.TabIndex = 9;
            this.LnkRefresh.TabStop = true;
            this.LnkRefresh.Text = "Refresh Database List";
            this.LnkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkRefresh_LinkClicked);
            // 
            // ChkCalriMex
            // 
            this.ChkCalriMex.AutoSize = true;
            this.ChkCalriMex.Checked = true;
            this.ChkCalriMex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCalriMex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkCalriMex.Location = new System.Drawing.Point(7, 35);
            this.ChkCalriMex.Name = "ChkCalriMex";
            this.ChkCalriMex.Size = new System.Drawing.Size(133, 17);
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
            this.GrdBackup.Size = new System.Drawing.Size(579, 290);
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
            this.TxtBackupPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtBackupPath.Location = new System.Drawing.Point(89, 5);
            this.TxtBackupPath.Name = "TxtBackupPath";
            this.TxtBackupPath.ReadOnly = true;
            this.TxtBackupPath.Size = new System.Drawing.Size(462, 20);
            this.TxtBackupPath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Backup Path :";
            // 
            // PaneRestore
            // 
            this.PaneRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneRestore.Controls.Add(this.linkRestoreFromCloud);
            this.PaneRestore.Controls.Add(this.GrdRestore);
            this.PaneRestore.Controls.Add(this.BtnBrowse);
            this.PaneRestore.Controls.Add(this.TxtRestorePath);
            this.PaneRestore.Controls.Add(this.label4);
            this.PaneRestore.Location = new System.Drawing.Point(170, 8);
            this.PaneRestore.Name = "PaneRestore";
            this.PaneRestore.Size = new System.Drawing.Size(595, 358);
            this.PaneRestore.TabIndex = 2;
            this.PaneRestore.Visible = false;
            // 
            // linkRestoreFromCloud
            // 
            this.linkRestoreFromCloud.AutoSize = true;
            this.linkRestoreFromCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRestoreFromCloud.ForeColor = System.Drawing.Color.Black;
            this.linkRestoreFromCloud.LinkColor = System.Drawing.Color.Blue;
            this.linkRestoreFromCloud.Location = new System.Drawing.Point(421, 35);
            this.linkRestoreFromCloud.Name = "linkRestoreFromCloud";
            this.linkRestoreFromCloud.Size = new System.Drawing.Size(165, 13);
            this.linkRestoreFromCloud.TabIndex = 9;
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
            this.Col5});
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
            this.GrdRestore.Size = new System.Drawing.Size(579, 290);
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
            this.ColSelect2.DataPropertyName = "Select";
            this.ColSelect2.FalseValue = "false";
            this.ColSelect2.HeaderText = "Select";
            this.ColSelect2.Name = "ColSelect2";
            this.ColSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSelect2.TrueValue = "true";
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
            this.TxtRestorePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtRestorePath.Location = new System.Drawing.Point(89, 5);
            this.TxtRestorePath.Name = "TxtRestorePath";
            this.TxtRestorePath.ReadOnly = true;
            this.TxtRestorePath.Size = new System.Drawing.Size(462, 20);
            this.TxtRestorePath.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(6, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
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
            this.BttnSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.BttnDeSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.BttnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BttnCancel.Location = new System.Drawing.Point(479, 7);
            this.BttnCancel.Name = "BttnCancel";
            this.BttnCancel.Size = new System.Drawing.Size(90, 28);
            this.BttnCancel.TabIndex = 1;
            this.BttnCancel.Text = "&Close";
            this.BttnCancel.UseVisualStyleBackColor = true;
            this.BttnCancel.Click += new System.EventHandler(this.BttnCancel_Click);
            // 
            // BttnProceed
            // 
            this.BttnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnProceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            // textBoxStatus
            // 
            this.textBoxStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxStatus.Location = new System.Drawing.Point(3, 406);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(762, 98);
            this.textBoxStatus.TabIndex = 5;
            // 
            // lblOtherDetails
            // 
            this.lblOtherDetails.AutoSize = true;
            this.lblOtherDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOtherDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOtherDetails.Location = new System.Drawing.Point(12, 380);
            this.lblOtherDetails.Name = "lblOtherDetails";
            this.lblOtherDetails.Size = new System.Drawing.Size(80, 13);
            this.lblOtherDetails.TabIndex = 13;
            this.lblOtherDetails.Text = "[ Other Details ]";
            // 
            // FrmBackupRestoreV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(769, 554);
            this.Controls.Add(this.lblOtherDetails);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.PaneStatus);
            this.Controls.Add(this.PaneOption);
            this.Controls.Add(this.PaneRestore);
            this.Controls.Add(this.PaneBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmBackupRestoreV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalriMex Backup / Restore Utility";
            this.Load += new System.EventHandler(this.FrmBackupRestoreV2_Load);
            this.Activated += new System.EventHandler(this.FrmBackupRestoreV2_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBackupRestoreV2_FormClosed);
            this.PaneOption.ResumeLayout(false);
            this.PaneOption.PerformLayout();
            this.gbSelectDeselectAllYear.ResumeLayout(false);
            this.gbSelectDeselectAllYear.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.PaneBackup.ResumeLayout(false);
            this.PaneBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdBackup)).EndInit();
            this.PaneRestore.ResumeLayout(false);
            this.PaneRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdRestore)).EndInit();
            this.PaneStatus.ResumeLayout(false);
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
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkRestore;
        private System.Windows.Forms.LinkLabel LnkBackup;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.TextBox TxtRestorePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView GrdRestore;
        private System.Windows.Forms.LinkLabel LnkRefresh;
        private System.Windows.Forms.Button BttnDeSelAll;
        private System.Windows.Forms.Button BttnSelAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Label lblzipProgress;
        private System.Windows.Forms.GroupBox gbSelectDeselectAllYear;
        private System.Windows.Forms.CheckBox Chk_5;
        private System.Windows.Forms.CheckBox Chk_63;
        private System.Windows.Forms.CheckBox Chk_62;
        private System.Windows.Forms.CheckBox Chk_61;
        private System.Windows.Forms.CheckBox Chk_3;
        private System.Windows.Forms.CheckBox Chk_2;
        private System.Windows.Forms.CheckBox Chk_1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col5;
        private System.Windows.Forms.ProgressBar progressBarDB;
        private System.Windows.Forms.Label lblDbProcessed;
        private System.Windows.Forms.Label lblOtherDetails;
        private System.Windows.Forms.LinkLabel linkRestoreFromCloud;
    }
}
