namespace PelriTo
{
    partial class FrmImportExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportExport));
            this.PaneImpExp = new System.Windows.Forms.Panel();
            this.LblWaitInfo = new System.Windows.Forms.Label();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.lblImporting = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LblFileSize = new System.Windows.Forms.Label();
            this.lblSoftware = new System.Windows.Forms.Label();
            this.lblImpInfo1 = new System.Windows.Forms.Label();
            this.lblImpInfo2 = new System.Windows.Forms.Label();
            this.LblPartyCode = new System.Windows.Forms.Label();
            this.PB2 = new System.Windows.Forms.ProgressBar();
            this.PB1 = new System.Windows.Forms.ProgressBar();
            this.PaneOptions = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkImport = new System.Windows.Forms.LinkLabel();
            this.LnkExport = new System.Windows.Forms.LinkLabel();
            this.PaneExport = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtnDeselAll = new System.Windows.Forms.Button();
            this.BtnSelAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RdoName = new System.Windows.Forms.RadioButton();
            this.RdoCode = new System.Windows.Forms.RadioButton();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkCboYear = new System.Windows.Forms.CheckedListBox();
            this.chkCboSoftware = new System.Windows.Forms.CheckedListBox();
            this.CboYear = new System.Windows.Forms.ComboBox();
            this.CboSoftware = new System.Windows.Forms.ComboBox();
            this.LblYear = new System.Windows.Forms.Label();
            this.LblSwName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.GrdExport = new System.Windows.Forms.DataGridView();
            this.gCol0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gCol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gCol2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gCol3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gCol4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PaneProceed = new System.Windows.Forms.Panel();
            this.bttnShow = new System.Windows.Forms.Button();
            this.BttnCancel = new System.Windows.Forms.Button();
            this.BttnProceed = new System.Windows.Forms.Button();
            this.PaneImport = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ChkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblExportFileDetail = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.TxtRestorePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.GrdImport = new System.Windows.Forms.DataGridView();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OpFl = new System.Windows.Forms.OpenFileDialog();
            this.svFl = new System.Windows.Forms.SaveFileDialog();
            this.PaneImpExp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.PaneOptions.SuspendLayout();
            this.PaneExport.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdExport)).BeginInit();
            this.PaneProceed.SuspendLayout();
            this.PaneImport.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdImport)).BeginInit();
            this.SuspendLayout();
            // 
            // PaneImpExp
            // 
            this.PaneImpExp.BackColor = System.Drawing.Color.White;
            this.PaneImpExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneImpExp.Controls.Add(this.LblWaitInfo);
            this.PaneImpExp.Controls.Add(this.picWait);
            this.PaneImpExp.Controls.Add(this.lblImporting);
            this.PaneImpExp.Controls.Add(this.label7);
            this.PaneImpExp.Controls.Add(this.LblFileSize);
            this.PaneImpExp.Controls.Add(this.lblSoftware);
            this.PaneImpExp.Controls.Add(this.lblImpInfo1);
            this.PaneImpExp.Controls.Add(this.lblImpInfo2);
            this.PaneImpExp.Controls.Add(this.LblPartyCode);
            this.PaneImpExp.Controls.Add(this.PB2);
            this.PaneImpExp.Controls.Add(this.PB1);
            this.PaneImpExp.Controls.Add(this.PaneOptions);
            this.PaneImpExp.Location = new System.Drawing.Point(2, 3);
            this.PaneImpExp.Name = "PaneImpExp";
            this.PaneImpExp.Size = new System.Drawing.Size(173, 521);
            this.PaneImpExp.TabIndex = 0;
            // 
            // LblWaitInfo
            // 
            this.LblWaitInfo.AutoSize = true;
            this.LblWaitInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWaitInfo.ForeColor = System.Drawing.Color.Blue;
            this.LblWaitInfo.Location = new System.Drawing.Point(9, 112);
            this.LblWaitInfo.Name = "LblWaitInfo";
            this.LblWaitInfo.Size = new System.Drawing.Size(72, 14);
            this.LblWaitInfo.TabIndex = 23;
            this.LblWaitInfo.Text = "Please Wait...";
            this.LblWaitInfo.Visible = false;
            // 
            // picWait
            // 
            this.picWait.Image = global::PelriTo.Properties.Resources.spinner_5;
            this.picWait.Location = new System.Drawing.Point(127, 104);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(32, 32);
            this.picWait.TabIndex = 22;
            this.picWait.TabStop = false;
            this.picWait.Visible = false;
            // 
            // lblImporting
            // 
            this.lblImporting.AutoSize = true;
            this.lblImporting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporting.ForeColor = System.Drawing.Color.Blue;
            this.lblImporting.Location = new System.Drawing.Point(4, 493);
            this.lblImporting.Name = "lblImporting";
            this.lblImporting.Size = new System.Drawing.Size(59, 14);
            this.lblImporting.TabIndex = 21;
            this.lblImporting.Text = "Importing...";
            this.lblImporting.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 314);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(163, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "__________________________";
            // 
            // LblFileSize
            // 
            this.LblFileSize.AutoSize = true;
            this.LblFileSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFileSize.ForeColor = System.Drawing.Color.Red;
            this.LblFileSize.Location = new System.Drawing.Point(4, 204);
            this.LblFileSize.Name = "LblFileSize";
            this.LblFileSize.Size = new System.Drawing.Size(47, 14);
            this.LblFileSize.TabIndex = 19;
            this.LblFileSize.Text = "File Size";
            // 
            // lblSoftware
            // 
            this.lblSoftware.AutoSize = true;
            this.lblSoftware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftware.ForeColor = System.Drawing.Color.Blue;
            this.lblSoftware.Location = new System.Drawing.Point(4, 344);
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new System.Drawing.Size(50, 14);
            this.lblSoftware.TabIndex = 18;
            this.lblSoftware.Text = "Importing";
            // 
            // lblImpInfo1
            // 
            this.lblImpInfo1.AutoSize = true;
            this.lblImpInfo1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpInfo1.Location = new System.Drawing.Point(4, 374);
            this.lblImpInfo1.Name = "lblImpInfo1";
            this.lblImpInfo1.Size = new System.Drawing.Size(47, 14);
            this.lblImpInfo1.TabIndex = 17;
            this.lblImpInfo1.Text = "ImpInfo1";
            // 
            // lblImpInfo2
            // 
            this.lblImpInfo2.AutoSize = true;
            this.lblImpInfo2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpInfo2.Location = new System.Drawing.Point(4, 423);
            this.lblImpInfo2.Name = "lblImpInfo2";
            this.lblImpInfo2.Size = new System.Drawing.Size(47, 14);
            this.lblImpInfo2.TabIndex = 16;
            this.lblImpInfo2.Text = "ImpInfo2";
            // 
            // LblPartyCode
            // 
            this.LblPartyCode.AutoSize = true;
            this.LblPartyCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPartyCode.ForeColor = System.Drawing.Color.Blue;
            this.LblPartyCode.Location = new System.Drawing.Point(4, 468);
            this.LblPartyCode.Name = "LblPartyCode";
            this.LblPartyCode.Size = new System.Drawing.Size(87, 14);
            this.LblPartyCode.TabIndex = 15;
            this.LblPartyCode.Text = "Importing Party : ";
            // 
            // PB2
            // 
            this.PB2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.PB2.Location = new System.Drawing.Point(7, 441);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(149, 18);
            this.PB2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PB2.TabIndex = 14;
            // 
            // PB1
            // 
            this.PB1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.PB1.Location = new System.Drawing.Point(7, 391);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(149, 18);
            this.PB1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PB1.TabIndex = 13;
            // 
            // PaneOptions
            // 
            this.PaneOptions.BackColor = System.Drawing.Color.Transparent;
            this.PaneOptions.Controls.Add(this.label3);
            this.PaneOptions.Controls.Add(this.label2);
            this.PaneOptions.Controls.Add(this.lnkImport);
            this.PaneOptions.Controls.Add(this.LnkExport);
            this.PaneOptions.Location = new System.Drawing.Point(11, 8);
            this.PaneOptions.Name = "PaneOptions";
            this.PaneOptions.Size = new System.Drawing.Size(145, 85);
            this.PaneOptions.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "1.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "2.";
            // 
            // lnkImport
            // 
            this.lnkImport.AutoSize = true;
            this.lnkImport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkImport.ForeColor = System.Drawing.Color.Black;
            this.lnkImport.LinkColor = System.Drawing.Color.Green;
            this.lnkImport.Location = new System.Drawing.Point(34, 18);
            this.lnkImport.Name = "lnkImport";
            this.lnkImport.Size = new System.Drawing.Size(95, 15);
            this.lnkImport.TabIndex = 9;
            this.lnkImport.TabStop = true;
            this.lnkImport.Text = "Import Records";
            this.lnkImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkImport_LinkClicked);
            // 
            // LnkExport
            // 
            this.LnkExport.AutoSize = true;
            this.LnkExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkExport.ForeColor = System.Drawing.Color.Black;
            this.LnkExport.LinkColor = System.Drawing.Color.Blue;
            this.LnkExport.Location = new System.Drawing.Point(34, 51);
            this.LnkExport.Name = "LnkExport";
            this.LnkExport.Size = new System.Drawing.Size(95, 15);
            this.LnkExport.TabIndex = 8;
            this.LnkExport.TabStop = true;
            this.LnkExport.Text = "Export Records";
            this.LnkExport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkExport_LinkClicked);
            // 
            // PaneExport
            // 
            this.PaneExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneExport.Controls.Add(this.panel7);
            this.PaneExport.Controls.Add(this.panel4);
            this.PaneExport.Controls.Add(this.panel3);
            this.PaneExport.Controls.Add(this.panel2);
            this.PaneExport.Controls.Add(this.GrdExport);
            this.PaneExport.Location = new System.Drawing.Point(179, 3);
            this.PaneExport.Name = "PaneExport";
            this.PaneExport.Size = new System.Drawing.Size(576, 474);
            this.PaneExport.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Location = new System.Drawing.Point(90, 204);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(279, 74);
            this.panel7.TabIndex = 17;
            this.panel7.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(10, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(260, 65);
            this.label8.TabIndex = 0;
            this.label8.Text = "Please wait...";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.BtnDeselAll);
            this.panel4.Controls.Add(this.BtnSelAll);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.TxtSearch);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(4, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(566, 32);
            this.panel4.TabIndex = 16;
            // 
            // BtnDeselAll
            // 
            this.BtnDeselAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDeselAll.Location = new System.Drawing.Point(361, 4);
            this.BtnDeselAll.Name = "BtnDeselAll";
            this.BtnDeselAll.Size = new System.Drawing.Size(75, 23);
            this.BtnDeselAll.TabIndex = 23;
            this.BtnDeselAll.Text = "Deselect All";
            this.BtnDeselAll.UseVisualStyleBackColor = true;
            this.BtnDeselAll.Click += new System.EventHandler(this.BtnDeselAll_Click);
            // 
            // BtnSelAll
            // 
            this.BtnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelAll.Location = new System.Drawing.Point(280, 4);
            this.BtnSelAll.Name = "BtnSelAll";
            this.BtnSelAll.Size = new System.Drawing.Size(75, 23);
            this.BtnSelAll.TabIndex = 22;
            this.BtnSelAll.Text = "Select All";
            this.BtnSelAll.UseVisualStyleBackColor = true;
            this.BtnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RdoName);
            this.groupBox1.Controls.Add(this.RdoCode);
            this.groupBox1.Location = new System.Drawing.Point(443, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 30);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // RdoName
            // 
            this.RdoName.AutoSize = true;
            this.RdoName.Location = new System.Drawing.Point(63, 9);
            this.RdoName.Name = "RdoName";
            this.RdoName.Size = new System.Drawing.Size(53, 17);
            this.RdoName.TabIndex = 1;
            this.RdoName.Text = "Name";
            this.RdoName.UseVisualStyleBackColor = true;
            this.RdoName.CheckedChanged += new System.EventHandler(this.RdoName_CheckedChanged);
            // 
            // RdoCode
            // 
            this.RdoCode.AutoSize = true;
            this.RdoCode.Checked = true;
            this.RdoCode.Location = new System.Drawing.Point(7, 9);
            this.RdoCode.Name = "RdoCode";
            this.RdoCode.Size = new System.Drawing.Size(50, 17);
            this.RdoCode.TabIndex = 0;
            this.RdoCode.TabStop = true;
            this.RdoCode.Text = "Code";
            this.RdoCode.UseVisualStyleBackColor = true;
            this.RdoCode.CheckedChanged += new System.EventHandler(this.RdoCode_CheckedChanged);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearch.Location = new System.Drawing.Point(107, 5);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(120, 21);
            this.TxtSearch.TabIndex = 20;
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 15);
            this.label6.TabIndex = 19;
            this.label6.Text = "Search Party :";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkCboYear);
            this.panel3.Controls.Add(this.chkCboSoftware);
            this.panel3.Controls.Add(this.CboYear);
            this.panel3.Controls.Add(this.CboSoftware);
            this.panel3.Controls.Add(this.LblYear);
            this.panel3.Controls.Add(this.LblSwName);
            this.panel3.Location = new System.Drawing.Point(4, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(566, 78);
            this.panel3.TabIndex = 15;
            // 
            // chkCboYear
            // 
            this.chkCboYear.CheckOnClick = true;
            this.chkCboYear.FormattingEnabled = true;
            this.chkCboYear.Location = new System.Drawing.Point(440, 6);
            this.chkCboYear.Name = "chkCboYear";
            this.chkCboYear.Size = new System.Drawing.Size(118, 64);
            this.chkCboYear.TabIndex = 25;
            this.chkCboYear.Visible = false;
            // 
            // chkCboSoftware
            // 
            this.chkCboSoftware.CheckOnClick = true;
            this.chkCboSoftware.FormattingEnabled = true;
            this.chkCboSoftware.Location = new System.Drawing.Point(107, 7);
            this.chkCboSoftware.Name = "chkCboSoftware";
            this.chkCboSoftware.Size = new System.Drawing.Size(202, 64);
            this.chkCboSoftware.TabIndex = 24;
            this.chkCboSoftware.Visible = false;
            // 
            // CboYear
            // 
            this.CboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboYear.FormattingEnabled = true;
            this.CboYear.Items.AddRange(new object[] {
            "2001-2002",
            "2002-2003",
            "2003-2004",
            "2004-2005",
            "2005-2006",
            "2006-2007",
            "2007-2008",
            "2008-2009",
            "2009-2010",
            "2010-2011",
            "2011-2012",
            "2012-2013",
            "2013-2014",
            "2014-2015",
            "2015-2016",
            "2016-2017",
            "2017-2018",
            "2018-2019",
            "2019-2020",
            "2020-2021"});
            this.CboYear.Location = new System.Drawing.Point(440, 6);
            this.CboYear.Name = "CboYear";
            this.CboYear.Size = new System.Drawing.Size(119, 23);
            this.CboYear.TabIndex = 21;
            // 
            // CboSoftware
            // 
            this.CboSoftware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSoftware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSoftware.FormattingEnabled = true;
            this.CboSoftware.Location = new System.Drawing.Point(107, 6);
            this.CboSoftware.Name = "CboSoftware";
            this.CboSoftware.Size = new System.Drawing.Size(203, 23);
            this.CboSoftware.TabIndex = 20;
            this.CboSoftware.SelectedIndexChanged += new System.EventHandler(this.CboSoftware_SelectedIndexChanged);
            // 
            // LblYear
            // 
            this.LblYear.AutoSize = true;
            this.LblYear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblYear.Location = new System.Drawing.Point(363, 9);
            this.LblYear.Name = "LblYear";
            this.LblYear.Size = new System.Drawing.Size(74, 15);
            this.LblYear.TabIndex = 19;
            this.LblYear.Text = "Select Year :";
            // 
            // LblSwName
            // 
            this.LblSwName.AutoSize = true;
            this.LblSwName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSwName.Location = new System.Drawing.Point(4, 9);
            this.LblSwName.Name = "LblSwName";
            this.LblSwName.Size = new System.Drawing.Size(95, 15);
            this.LblSwName.TabIndex = 18;
            this.LblSwName.Text = "Software Name ";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(566, 27);
            this.panel2.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(225, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 19);
            this.label5.TabIndex = 11;
            this.label5.Text = "Export Records";
            // 
            // GrdExport
            // 
            this.GrdExport.AllowUserToAddRows = false;
            this.GrdExport.AllowUserToDeleteRows = false;
            this.GrdExport.BackgroundColor = System.Drawing.Color.White;
            this.GrdExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gCol0,
            this.gCol1,
            this.gCol2,
            this.gCol3,
            this.gCol4});
            this.GrdExport.Location = new System.Drawing.Point(4, 147);
            this.GrdExport.Name = "GrdExport";
            this.GrdExport.RowHeadersVisible = false;
            this.GrdExport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdExport.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdExport.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.GrdExport.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GrdExport.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdExport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GrdExport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdExport.Size = new System.Drawing.Size(566, 322);
            this.GrdExport.TabIndex = 10;
            // 
            // gCol0
            // 
            this.gCol0.DataPropertyName = "Sr";
            this.gCol0.HeaderText = "Sr";
            this.gCol0.Name = "gCol0";
            this.gCol0.ReadOnly = true;
            this.gCol0.Width = 60;
            // 
            // gCol1
            // 
            this.gCol1.DataPropertyName = "CodeNo";
            this.gCol1.HeaderText = "Code";
            this.gCol1.Name = "gCol1";
            this.gCol1.ReadOnly = true;
            this.gCol1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gCol1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gCol1.Width = 85;
            // 
            // gCol2
            // 
            this.gCol2.DataPropertyName = "Name";
            this.gCol2.HeaderText = "PartyName";
            this.gCol2.Name = "gCol2";
            this.gCol2.ReadOnly = true;
            this.gCol2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gCol2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gCol2.Width = 300;
            // 
            // gCol3
            // 
            this.gCol3.DataPropertyName = "Status";
            this.gCol3.HeaderText = "Status";
            this.gCol3.Name = "gCol3";
            this.gCol3.ReadOnly = true;
            this.gCol3.Width = 50;
            // 
            // gCol4
            // 
            this.gCol4.DataPropertyName = "Tick";
            this.gCol4.HeaderText = "Select";
            this.gCol4.Name = "gCol4";
            this.gCol4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gCol4.Width = 50;
            // 
            // PaneProceed
            // 
            this.PaneProceed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneProceed.Controls.Add(this.bttnShow);
            this.PaneProceed.Controls.Add(this.BttnCancel);
            this.PaneProceed.Controls.Add(this.BttnProceed);
            this.PaneProceed.Location = new System.Drawing.Point(179, 483);
            this.PaneProceed.Name = "PaneProceed";
            this.PaneProceed.Size = new System.Drawing.Size(576, 41);
            this.PaneProceed.TabIndex = 2;
            // 
            // bttnShow
            // 
            this.bttnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bttnShow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttnShow.Location = new System.Drawing.Point(110, 6);
            this.bttnShow.Name = "bttnShow";
            this.bttnShow.Size = new System.Drawing.Size(114, 27);
            this.bttnShow.TabIndex = 15;
            this.bttnShow.Text = "Show Selected";
            this.bttnShow.UseVisualStyleBackColor = true;
            this.bttnShow.Click += new System.EventHandler(this.bttnShow_Click);
            // 
            // BttnCancel
            // 
            this.BttnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnCancel.Location = new System.Drawing.Point(350, 6);
            this.BttnCancel.Name = "BttnCancel";
            this.BttnCancel.Size = new System.Drawing.Size(114, 27);
            this.BttnCancel.TabIndex = 14;
            this.BttnCancel.Text = "Cancel";
            this.BttnCancel.UseVisualStyleBackColor = true;
            this.BttnCancel.Click += new System.EventHandler(this.BttnCancel_Click);
            // 
            // BttnProceed
            // 
            this.BttnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnProceed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BttnProceed.Location = new System.Drawing.Point(230, 6);
            this.BttnProceed.Name = "BttnProceed";
            this.BttnProceed.Size = new System.Drawing.Size(114, 27);
            this.BttnProceed.TabIndex = 13;
            this.BttnProceed.Text = "Proceed";
            this.BttnProceed.UseVisualStyleBackColor = true;
            this.BttnProceed.Click += new System.EventHandler(this.BttnProceed_Click);
            // 
            // PaneImport
            // 
            this.PaneImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaneImport.Controls.Add(this.panel6);
            this.PaneImport.Controls.Add(this.panel5);
            this.PaneImport.Controls.Add(this.panel1);
            this.PaneImport.Controls.Add(this.GrdImport);
            this.PaneImport.Location = new System.Drawing.Point(179, 3);
            this.PaneImport.Name = "PaneImport";
            this.PaneImport.Size = new System.Drawing.Size(576, 474);
            this.PaneImport.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.ChkSelectAll);
            this.panel6.Controls.Add(this.lblExportFileDetail);
            this.panel6.Location = new System.Drawing.Point(4, 76);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(566, 32);
            this.panel6.TabIndex = 19;
            // 
            // ChkSelectAll
            // 
            this.ChkSelectAll.AutoSize = true;
            this.ChkSelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkSelectAll.Location = new System.Drawing.Point(492, 6);
            this.ChkSelectAll.Name = "ChkSelectAll";
            this.ChkSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ChkSelectAll.TabIndex = 19;
            this.ChkSelectAll.Text = "Select All";
            this.ChkSelectAll.UseVisualStyleBackColor = true;
            this.ChkSelectAll.CheckedChanged += new System.EventHandler(this.ChkSelectAll_CheckedChanged);
            // 
            // lblExportFileDetail
            // 
            this.lblExportFileDetail.AutoSize = true;
            this.lblExportFileDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportFileDetail.ForeColor = System.Drawing.Color.Blue;
            this.lblExportFileDetail.Location = new System.Drawing.Point(3, 7);
            this.lblExportFileDetail.Name = "lblExportFileDetail";
            this.lblExportFileDetail.Size = new System.Drawing.Size(100, 15);
            this.lblExportFileDetail.TabIndex = 18;
            this.lblExportFileDetail.Text = "Export File Detail";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.BtnBrowse);
            this.panel5.Controls.Add(this.TxtRestorePath);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(4, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(566, 36);
            this.panel5.TabIndex = 18;
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBrowse.Location = new System.Drawing.Point(532, 6);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(27, 23);
            this.BtnBrowse.TabIndex = 15;
            this.BtnBrowse.Text = "...";
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // TxtRestorePath
            // 
            this.TxtRestorePath.BackColor = System.Drawing.Color.White;
            this.TxtRestorePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRestorePath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRestorePath.Location = new System.Drawing.Point(85, 7);
            this.TxtRestorePath.Name = "TxtRestorePath";
            this.TxtRestorePath.ReadOnly = true;
            this.TxtRestorePath.Size = new System.Drawing.Size(443, 21);
            this.TxtRestorePath.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Select Path :";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 27);
            this.panel1.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(225, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Import Records";
            // 
            // GrdImport
            // 
            this.GrdImport.AllowUserToAddRows = false;
            this.GrdImport.AllowUserToDeleteRows = false;
            this.GrdImport.BackgroundColor = System.Drawing.Color.White;
            this.GrdImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col1,
            this.Col2,
            this.Col3,
            this.Col4});
            this.GrdImport.Location = new System.Drawing.Point(4, 112);
            this.GrdImport.Name = "GrdImport";
            this.GrdImport.RowHeadersVisible = false;
            this.GrdImport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdImport.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdImport.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.GrdImport.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GrdImport.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdImport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GrdImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdImport.Size = new System.Drawing.Size(566, 357);
            this.GrdImport.TabIndex = 9;
            // 
            // Col1
            // 
            this.Col1.DataPropertyName = "Code";
            this.Col1.HeaderText = "Code";
            this.Col1.Name = "Col1";
            this.Col1.ReadOnly = true;
            this.Col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col1.Width = 85;
            // 
            // Col2
            // 
            this.Col2.DataPropertyName = "Name";
            this.Col2.HeaderText = "PartyName";
            this.Col2.Name = "Col2";
            this.Col2.ReadOnly = true;
            this.Col2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2.Width = 360;
            // 
            // Col3
            // 
            this.Col3.DataPropertyName = "Pan";
            this.Col3.HeaderText = "Status";
            this.Col3.Name = "Col3";
            this.Col3.ReadOnly = true;
            this.Col3.Width = 50;
            // 
            // Col4
            // 
            this.Col4.DataPropertyName = "Tick";
            this.Col4.HeaderText = "Select";
            this.Col4.Name = "Col4";
            this.Col4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col4.Width = 50;
            // 
            // FrmImportExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 526);
            this.Controls.Add(this.PaneImport);
            this.Controls.Add(this.PaneProceed);
            this.Controls.Add(this.PaneImpExp);
            this.Controls.Add(this.PaneExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Export Records...";
            this.Load += new System.EventHandler(this.FrmImportExport_Load);
            this.PaneImpExp.ResumeLayout(false);
            this.PaneImpExp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.PaneOptions.ResumeLayout(false);
            this.PaneOptions.PerformLayout();
            this.PaneExport.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdExport)).EndInit();
            this.PaneProceed.ResumeLayout(false);
            this.PaneImport.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdImport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PaneImpExp;
        private System.Windows.Forms.Panel PaneOptions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkImport;
        private System.Windows.Forms.LinkLabel LnkExport;
        private System.Windows.Forms.Panel PaneExport;
        private System.Windows.Forms.Panel PaneProceed;
        private System.Windows.Forms.Panel PaneImport;
        private System.Windows.Forms.ProgressBar PB2;
        private System.Windows.Forms.ProgressBar PB1;
        private System.Windows.Forms.Label lblImpInfo1;
        private System.Windows.Forms.Label lblImpInfo2;
        private System.Windows.Forms.Label LblPartyCode;
        private System.Windows.Forms.DataGridView GrdImport;
        private System.Windows.Forms.OpenFileDialog OpFl;
        private System.Windows.Forms.Label lblSoftware;
        private System.Windows.Forms.Button BttnCancel;
        private System.Windows.Forms.Button BttnProceed;
        private System.Windows.Forms.DataGridView GrdExport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label LblSwName;
        private System.Windows.Forms.ComboBox CboSoftware;
        private System.Windows.Forms.ComboBox CboYear;
        private System.Windows.Forms.SaveFileDialog svFl;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RdoName;
        private System.Windows.Forms.RadioButton RdoCode;
        private System.Windows.Forms.Label LblFileSize;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.TextBox TxtRestorePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblExportFileDetail;
        private System.Windows.Forms.CheckBox ChkSelectAll;
        private System.Windows.Forms.Label lblImporting;
        private System.Windows.Forms.Button BtnDeselAll;
        private System.Windows.Forms.Button BtnSelAll;
        private System.Windows.Forms.Button bttnShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col4;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.Label LblWaitInfo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn gCol0;
        private System.Windows.Forms.DataGridViewTextBoxColumn gCol1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gCol2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gCol3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gCol4;
        private System.Windows.Forms.CheckedListBox chkCboYear;
        private System.Windows.Forms.CheckedListBox chkCboSoftware;
    }
}
