/*
 * Migrates data from several older desktop programs into a SQL Server database by launching an
 * external migration executable once for each chosen program and year, or once with year 0 for the
 * last program. Each program has a header checkbox. Its click handler enables the program's panel
 * and fills the folder box from a saved XML path store, or from a registry default value if no
 * path is saved. A browse button can replace that path. btnImport_Click normalises the paths,
 * copies and runs repair executables for two of the programs, asks for confirmation and starts a
 * BackgroundWorker. bgW_DoWork calls ImportSoftwareData for each ticked year, which saves the
 * path, builds an argument string and waits for the child process; RunWorkerCompleted then reports
 * the end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CalriMex.CommFunctions;
using ImportSoftwareData;
using ImportCalriMexData;
using Microsoft.Win32;
using System.IO;

namespace MigrationCallUtility
{
	/// <summary>
	/// Apart from osp and bgW, all of the form's state lives in its controls. The worker reads the
	/// checkboxes while it runs, so changing a box during an import affects only the calls that
	/// have not started yet.
	/// </summary>
	public class frmImportCall : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkTax08;
		private System.Windows.Forms.CheckBox ChkTax09;
		private System.Windows.Forms.Button btnImport;
		/// <summary>
		/// Header checkbox for the first program. bgW_DoWork ignores every year box in pnlTax
		/// unless this is ticked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkTax;
		private System.Windows.Forms.CheckBox ChkTax07;
		private System.Windows.Forms.Panel pnlTax;
		private System.Windows.Forms.Button btnTax;
		private System.Windows.Forms.TextBox txtTaxPath;
		private System.Windows.Forms.CheckBox chkTDS;
		private System.Windows.Forms.Panel pnlTDS;
		private System.Windows.Forms.CheckBox chkTDS09;
		private System.Windows.Forms.CheckBox chkTDS08;
		private System.Windows.Forms.CheckBox chkTDS10;
		private System.Windows.Forms.Button btnTDS;
		private System.Windows.Forms.TextBox txtTDSPath;
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Starts hidden and is placed below the form's client area, so the SQL details and the
		/// Change button are not visible by default.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblSqlServer;
		private System.Windows.Forms.Label lblAuthType;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BtnSqlChange;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel pnlFbt;
		private System.Windows.Forms.CheckBox ChkFBT09;
		private System.Windows.Forms.CheckBox chkFBT08;
		private System.Windows.Forms.CheckBox chkFbt7;
		private System.Windows.Forms.Button btnFbt;
		private System.Windows.Forms.TextBox txtFbt;
		private System.Windows.Forms.CheckBox chkFBT;
		private System.Windows.Forms.Panel pnlServe;
		private System.Windows.Forms.CheckBox chkServe09;
		private System.Windows.Forms.CheckBox chkServe08;
		private System.Windows.Forms.CheckBox chkServe07;
		private System.Windows.Forms.Button btnServe;
		private System.Windows.Forms.TextBox txtServe;
		private System.Windows.Forms.CheckBox chkServe;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkWTax;
		private System.Windows.Forms.Panel PnlWtax;
		private System.Windows.Forms.Button BtnWTax;
		private System.Windows.Forms.TextBox txtWTax;
		private System.Windows.Forms.CheckBox chkVat;
		private System.Windows.Forms.Panel pnlVat;
		private System.Windows.Forms.CheckBox chkVat09;
		private System.Windows.Forms.CheckBox chkVat08;
		private System.Windows.Forms.Button btnVat;
		private System.Windows.Forms.TextBox txtVat;
		/// <summary>
		/// Hidden. ImportSoftwareData writes the base argument string here through Invoke, before
		/// any optional flag is appended.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox chkWTax09;
		private System.Windows.Forms.CheckBox chkWtax08;
		private System.Windows.Forms.CheckBox chkWTax07;
		/// <summary>
		/// When ticked, each ImportSoftwareData call deletes the tbl_mst_oldcodes rows for its
		/// program id and year before launching the migration.
		/// </summary>
		private System.Windows.Forms.CheckBox chkClearHistory;
		private System.Windows.Forms.CheckBox chkTax10;
		private System.Windows.Forms.Panel pnlRoc;
		private System.Windows.Forms.Button bttnRoc;
		private System.Windows.Forms.TextBox txtRoc;
		private System.Windows.Forms.CheckBox ChkRoc;
		/// <summary>
		/// Although it sits in the tax panel, ImportSoftwareData appends its flag for every program
		/// id, not only id 1.
		/// </summary>
		private System.Windows.Forms.CheckBox chkImportTaxDetailOnly;
		private System.Windows.Forms.CheckBox chkImportVatSelected;
        private CheckBox chkVat10;
        private CheckBox chkTDS11;
        /// <summary>
        /// Appends ~entpt only for id 1. The other Selected boxes do the same for their own ids: 2,
        /// 6, 7 and 20.
        /// </summary>
        private CheckBox chkImportTaxSelected;
        private CheckBox chkServe10;
        private CheckBox chkWTax10;
        private CheckBox chkTDS12;
        private CheckBox chkTax11;
        private CheckBox chkImportTdsSelected;
        private CheckBox chkWTax11;
        private CheckBox chkImportWTaxSelected;
        private CheckBox chkImportRocSelected;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in the Load handler rather than in InitializeComponent, so it is null until the
        /// form has loaded. RunWorkerAsync throws if it is called while a previous run is still
        /// busy.
        /// </summary>
        private BackgroundWorker bgW;

		public frmImportCall()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportCall));
			this.chkTax08 = new System.Windows.Forms.CheckBox();
			this.ChkTax09 = new System.Windows.Forms.CheckBox();
			this.btnImport = new System.Windows.Forms.Button();
			this.chkTax = new System.Windows.Forms.CheckBox();
			this.ChkTax07 = new System.Windows.Forms.CheckBox();
			this.pnlTax = new System.Windows.Forms.Panel();
			this.chkImportTaxSelected = new System.Windows.Forms.CheckBox();
			this.chkImportTaxDetailOnly = new System.Windows.Forms.CheckBox();
			this.chkTax11 = new System.Windows.Forms.CheckBox();
			this.chkTax10 = new System.Windows.Forms.CheckBox();
			this.btnTax = new System.Windows.Forms.Button();
			this.txtTaxPath = new System.Windows.Forms.TextBox();
			this.chkTDS = new System.Windows.Forms.CheckBox();
			this.pnlTDS = new System.Windows.Forms.Panel();
			this.chkImportTdsSelected = new System.Windows.Forms.CheckBox();
			this.chkTDS12 = new System.Windows.Forms.CheckBox();
			this.chkTDS11 = new System.Windows.Forms.CheckBox();
			this.chkTDS09 = new System.Windows.Forms.CheckBox();
			this.chkTDS08 = new System.Windows.Forms.CheckBox();
			this.chkTDS10 = new System.Windows.Forms.CheckBox();
			this.btnTDS = new System.Windows.Forms.Button();
			this.txtTDSPath = new System.Windows.Forms.TextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.BtnSqlChange = new System.Windows.Forms.Button();
			this.lblSqlServer = new System.Windows.Forms.Label();
			this.lblAuthType = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.pnlFbt = new System.Windows.Forms.Panel();
			this.ChkFBT09 = new System.Windows.Forms.CheckBox();
			this.chkFBT08 = new System.Windows.Forms.CheckBox();
			this.chkFbt7 = new System.Windows.Forms.CheckBox();
			this.btnFbt = new System.Windows.Forms.Button();
			this.txtFbt = new System.Windows.Forms.TextBox();
			this.chkFBT = new System.Windows.Forms.CheckBox();
			this.pnlServe = new System.Windows.Forms.Panel();
			this.chkServe10 = new System.Windows.Forms.CheckBox();
			this.chkServe09 = new System.Windows.Forms.CheckBox();
			this.chkServe08 = new System.Windows.Forms.CheckBox();
			this.chkServe07 = new System.Windows.Forms.CheckBox();
			this.btnServe = new System.Windows.Forms.Button();
			this.txtServe = new System.Windows.Forms.TextBox();
			this.chkServe = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkWTax = new System.Windows.Forms.CheckBox();
			this.PnlWtax = new System.Windows.Forms.Panel();
			this.chkWTax11 = new System.Windows.Forms.CheckBox();
			this.chkWTax10 = new System.Windows.Forms.CheckBox();
			this.chkWTax09 = new System.Windows.Forms.CheckBox();
			this.chkWtax08 = new System.Windows.Forms.CheckBox();
			this.chkWTax07 = new System.Windows.Forms.CheckBox();
			this.BtnWTax = new System.Windows.Forms.Button();
			this.txtWTax = new System.Windows.Forms.TextBox();
			this.chkVat = new System.Windows.Forms.CheckBox();
			this.pnlVat = new System.Windows.Forms.Panel();
			this.chkVat10 = new System.Windows.Forms.CheckBox();
			this.chkImportVatSelected = new System.Windows.Forms.CheckBox();
			this.chkVat09 = new System.Windows.Forms.CheckBox();
			this.chkVat08 = new System.Windows.Forms.CheckBox();
			this.btnVat = new System.Windows.Forms.Button();
			this.txtVat = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.chkClearHistory = new System.Windows.Forms.CheckBox();
			this.pnlRoc = new System.Windows.Forms.Panel();
			this.bttnRoc = new System.Windows.Forms.Button();
			this.chkImportRocSelected = new System.Windows.Forms.CheckBox();
			this.txtRoc = new System.Windows.Forms.TextBox();
			this.ChkRoc = new System.Windows.Forms.CheckBox();
			this.chkImportWTaxSelected = new System.Windows.Forms.CheckBox();
			this.pnlTax.SuspendLayout();
			this.pnlTDS.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pnlFbt.SuspendLayout();
			this.pnlServe.SuspendLayout();
			this.PnlWtax.SuspendLayout();
			this.pnlVat.SuspendLayout();
			this.pnlRoc.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkTax08
			// 
			this.chkTax08.AutoSize = true;
			this.chkTax08.Location = new System.Drawing.Point(536, 8);
			this.chkTax08.Name = "chkTax08";
			this.chkTax08.Size = new System.Drawing.Size(77, 17);
			this.chkTax08.TabIndex = 2;
			this.chkTax08.Text = "2008-2009";
			this.chkTax08.UseVisualStyleBackColor = true;
			// 
			// ChkTax09
			// 
			this.ChkTax09.AutoSize = true;
			this.ChkTax09.Location = new System.Drawing.Point(448, 8);
			this.ChkTax09.Name = "ChkTax09";
			this.ChkTax09.Size = new System.Drawing.Size(77, 17);
			this.ChkTax09.TabIndex = 3;
			this.ChkTax09.Text = "2009-2010";
			this.ChkTax09.UseVisualStyleBackColor = true;
			// 
			// btnImport
			// 
			this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnImport.Location = new System.Drawing.Point(522, 441);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(101, 29);
			this.btnImport.TabIndex = 8;
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// chkTax
			// 
			this.chkTax.AutoSize = true;
			this.chkTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkTax.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkTax.Location = new System.Drawing.Point(24, 51);
			this.chkTax.Name = "chkTax";
			this.chkTax.Size = new System.Drawing.Size(124, 17);
			this.chkTax.TabIndex = 0;
			this.chkTax.Text = "Import CompuTax";
			this.chkTax.UseVisualStyleBackColor = true;
			this.chkTax.Click += new System.EventHandler(this.chkTax_CheckedChanged);
			// 
			// ChkTax07
			// 
			this.ChkTax07.AutoSize = true;
			this.ChkTax07.Location = new System.Drawing.Point(616, 8);
			this.ChkTax07.Name = "ChkTax07";
			this.ChkTax07.Size = new System.Drawing.Size(77, 17);
			this.ChkTax07.TabIndex = 1;
			this.ChkTax07.Text = "2007-2008";
			this.ChkTax07.UseVisualStyleBackColor = true;
			// 
			// pnlTax
			// 
			this.pnlTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTax.Controls.Add(this.chkImportTaxSelected);
			this.pnlTax.Controls.Add(this.chkImportTaxDetailOnly);
			this.pnlTax.Controls.Add(this.chkTax11);
			this.pnlTax.Controls.Add(this.chkTax10);
			this.pnlTax.Controls.Add(this.ChkTax09);
			this.pnlTax.Controls.Add(this.chkTax08);
			this.pnlTax.Controls.Add(this.ChkTax07);
			this.pnlTax.Controls.Add(this.btnTax);
			this.pnlTax.Controls.Add(this.txtTaxPath);
			this.pnlTax.Enabled = false;
			this.pnlTax.Location = new System.Drawing.Point(16, 48);
			this.pnlTax.Name = "pnlTax";
			this.pnlTax.Size = new System.Drawing.Size(712, 48);
			this.pnlTax.TabIndex = 1;
			// 
			// chkImportTaxSelected
			// 
			this.chkImportTaxSelected.AutoSize = true;
			this.chkImportTaxSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportTaxSelected.Location = new System.Drawing.Point(137, -1);
			this.chkImportTaxSelected.Name = "chkImportTaxSelected";
			this.chkImportTaxSelected.Size = new System.Drawing.Size(154, 17);
			this.chkImportTaxSelected.TabIndex = 6;
			this.chkImportTaxSelected.Text = "Import Selected Codes";
			this.chkImportTaxSelected.UseVisualStyleBackColor = true;
			// 
			// chkImportTaxDetailOnly
			// 
			this.chkImportTaxDetailOnly.AutoSize = true;
			this.chkImportTaxDetailOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportTaxDetailOnly.Location = new System.Drawing.Point(312, 0);
			this.chkImportTaxDetailOnly.Name = "chkImportTaxDetailOnly";
			this.chkImportTaxDetailOnly.Size = new System.Drawing.Size(134, 17);
			this.chkImportTaxDetailOnly.TabIndex = 5;
			this.chkImportTaxDetailOnly.Text = "Import Only DL/Inv";
			this.chkImportTaxDetailOnly.UseVisualStyleBackColor = true;
			// 
			// chkTax11
			// 
			this.chkTax11.AutoSize = true;
			this.chkTax11.Location = new System.Drawing.Point(535, 26);
			this.chkTax11.Name = "chkTax11";
			this.chkTax11.Size = new System.Drawing.Size(77, 17);
			this.chkTax11.TabIndex = 3;
			this.chkTax11.Text = "2011-2012";
			this.chkTax11.UseVisualStyleBackColor = true;
			// 
			// chkTax10
			// 
			this.chkTax10.AutoSize = true;
			this.chkTax10.Location = new System.Drawing.Point(447, 26);
			this.chkTax10.Name = "chkTax10";
			this.chkTax10.Size = new System.Drawing.Size(77, 17);
			this.chkTax10.TabIndex = 3;
			this.chkTax10.Text = "2010-2011";
			this.chkTax10.UseVisualStyleBackColor = true;
			// 
			// btnTax
			// 
			this.btnTax.Location = new System.Drawing.Point(367, 18);
			this.btnTax.Name = "btnTax";
			this.btnTax.Size = new System.Drawing.Size(35, 23);
			this.btnTax.TabIndex = 4;
			this.btnTax.Text = "...";
			this.btnTax.UseVisualStyleBackColor = true;
			this.btnTax.Click += new System.EventHandler(this.btnTax_Click);
			// 
			// txtTaxPath
			// 
			this.txtTaxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTaxPath.Location = new System.Drawing.Point(5, 21);
			this.txtTaxPath.Name = "txtTaxPath";
			this.txtTaxPath.Size = new System.Drawing.Size(344, 20);
			this.txtTaxPath.TabIndex = 0;
			// 
			// chkTDS
			// 
			this.chkTDS.AutoSize = true;
			this.chkTDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkTDS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkTDS.Location = new System.Drawing.Point(24, 106);
			this.chkTDS.Name = "chkTDS";
			this.chkTDS.Size = new System.Drawing.Size(128, 17);
			this.chkTDS.TabIndex = 2;
			this.chkTDS.Text = "Import CompuTDS";
			this.chkTDS.UseVisualStyleBackColor = true;
			this.chkTDS.Click += new System.EventHandler(this.chkTDS_Click);
			// 
			// pnlTDS
			// 
			this.pnlTDS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTDS.Controls.Add(this.chkImportTdsSelected);
			this.pnlTDS.Controls.Add(this.chkTDS12);
			this.pnlTDS.Controls.Add(this.chkTDS11);
			this.pnlTDS.Controls.Add(this.chkTDS09);
			this.pnlTDS.Controls.Add(this.chkTDS08);
			this.pnlTDS.Controls.Add(this.chkTDS10);
			this.pnlTDS.Controls.Add(this.btnTDS);
			this.pnlTDS.Controls.Add(this.txtTDSPath);
			this.pnlTDS.Enabled = false;
			this.pnlTDS.Location = new System.Drawing.Point(16, 104);
			this.pnlTDS.Name = "pnlTDS";
			this.pnlTDS.Size = new System.Drawing.Size(712, 48);
			this.pnlTDS.TabIndex = 3;
			// 
			// chkImportTdsSelected
			// 
			this.chkImportTdsSelected.AutoSize = true;
			this.chkImportTdsSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportTdsSelected.Location = new System.Drawing.Point(268, 1);
			this.chkImportTdsSelected.Name = "chkImportTdsSelected";
			this.chkImportTdsSelected.Size = new System.Drawing.Size(154, 17);
			this.chkImportTdsSelected.TabIndex = 6;
			this.chkImportTdsSelected.Text = "Import Selected Codes";
			this.chkImportTdsSelected.UseVisualStyleBackColor = true;
			// 
			// chkTDS12
			// 
			this.chkTDS12.AutoSize = true;
			this.chkTDS12.Location = new System.Drawing.Point(535, 26);
			this.chkTDS12.Name = "chkTDS12";
			this.chkTDS12.Size = new System.Drawing.Size(77, 17);
			this.chkTDS12.TabIndex = 5;
			this.chkTDS12.Text = "2012-2013";
			this.chkTDS12.UseVisualStyleBackColor = true;
			// 
			// chkTDS11
			// 
			this.chkTDS11.AutoSize = true;
			this.chkTDS11.Location = new System.Drawing.Point(447, 25);
			this.chkTDS11.Name = "chkTDS11";
			this.chkTDS11.Size = new System.Drawing.Size(77, 17);
			this.chkTDS11.TabIndex = 5;
			this.chkTDS11.Text = "2011-2012";
			this.chkTDS11.UseVisualStyleBackColor = true;
			// 
			// chkTDS09
			// 
			this.chkTDS09.AutoSize = true;
			this.chkTDS09.Location = new System.Drawing.Point(535, 7);
			this.chkTDS09.Name = "chkTDS09";
			this.chkTDS09.Size = new System.Drawing.Size(77, 17);
			this.chkTDS09.TabIndex = 2;
			this.chkTDS09.Text = "2009-2010";
			this.chkTDS09.UseVisualStyleBackColor = true;
			// 
			// chkTDS08
			// 
			this.chkTDS08.AutoSize = true;
			this.chkTDS08.Location = new System.Drawing.Point(615, 7);
			this.chkTDS08.Name = "chkTDS08";
			this.chkTDS08.Size = new System.Drawing.Size(77, 17);
			this.chkTDS08.TabIndex = 1;
			this.chkTDS08.Text = "2008-2009";
			this.chkTDS08.UseVisualStyleBackColor = true;
			// 
			// chkTDS10
			// 
			this.chkTDS10.AutoSize = true;
			this.chkTDS10.Location = new System.Drawing.Point(447, 7);
			this.chkTDS10.Name = "chkTDS10";
			this.chkTDS10.Size = new System.Drawing.Size(77, 17);
			this.chkTDS10.TabIndex = 3;
			this.chkTDS10.Text = "2010-2011";
			this.chkTDS10.UseVisualStyleBackColor = true;
			// 
			// btnTDS
			// 
			this.btnTDS.Location = new System.Drawing.Point(367, 16);
			this.btnTDS.Name = "btnTDS";
			this.btnTDS.Size = new System.Drawing.Size(35, 23);
			this.btnTDS.TabIndex = 4;
			this.btnTDS.Text = "...";
			this.btnTDS.UseVisualStyleBackColor = true;
			this.btnTDS.Click += new System.EventHandler(this.btnTDS_Click);
			// 
			// txtTDSPath
			// 
			this.txtTDSPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTDSPath.Location = new System.Drawing.Point(7, 19);
			this.txtTDSPath.Name = "txtTDSPath";
			this.txtTDSPath.Size = new System.Drawing.Size(344, 20);
			this.txtTDSPath.TabIndex = 0;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(22, 457);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(83, 13);
			this.linkLabel1.TabIndex = 10;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "View Import Log";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.BtnSqlChange);
			this.groupBox1.Controls.Add(this.lblSqlServer);
			this.groupBox1.Controls.Add(this.lblAuthType);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(48, 648);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(568, 72);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "SQL Configuration";
			this.groupBox1.Visible = false;
			// 
			// BtnSqlChange
			// 
			this.BtnSqlChange.Location = new System.Drawing.Point(488, 40);
			this.BtnSqlChange.Name = "BtnSqlChange";
			this.BtnSqlChange.Size = new System.Drawing.Size(75, 23);
			this.BtnSqlChange.TabIndex = 4;
			this.BtnSqlChange.Text = "Change";
			this.BtnSqlChange.UseVisualStyleBackColor = true;
			this.BtnSqlChange.Click += new System.EventHandler(this.BtnSqlChange_Click);
			// 
			// lblSqlServer
			// 
			this.lblSqlServer.AutoSize = true;
			this.lblSqlServer.Location = new System.Drawing.Point(192, 24);
			this.lblSqlServer.Name = "lblSqlServer";
			this.lblSqlServer.Size = new System.Drawing.Size(56, 13);
			this.lblSqlServer.TabIndex = 3;
			this.lblSqlServer.Text = "Sql Server";
			// 
			// lblAuthType
			// 
			this.lblAuthType.AutoSize = true;
			this.lblAuthType.Location = new System.Drawing.Point(192, 48);
			this.lblAuthType.Name = "lblAuthType";
			this.lblAuthType.Size = new System.Drawing.Size(56, 13);
			this.lblAuthType.TabIndex = 2;
			this.lblAuthType.Text = "Auth Type";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Authentication Type";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Sql Server :";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.button1.Location = new System.Drawing.Point(629, 440);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(99, 30);
			this.button1.TabIndex = 9;
			this.button1.Text = "Exit";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pnlFbt
			// 
			this.pnlFbt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFbt.Controls.Add(this.ChkFBT09);
			this.pnlFbt.Controls.Add(this.chkFBT08);
			this.pnlFbt.Controls.Add(this.chkFbt7);
			this.pnlFbt.Controls.Add(this.btnFbt);
			this.pnlFbt.Controls.Add(this.txtFbt);
			this.pnlFbt.Enabled = false;
			this.pnlFbt.Location = new System.Drawing.Point(16, 160);
			this.pnlFbt.Name = "pnlFbt";
			this.pnlFbt.Size = new System.Drawing.Size(712, 48);
			this.pnlFbt.TabIndex = 5;
			// 
			// ChkFBT09
			// 
			this.ChkFBT09.AutoSize = true;
			this.ChkFBT09.Location = new System.Drawing.Point(447, 18);
			this.ChkFBT09.Name = "ChkFBT09";
			this.ChkFBT09.Size = new System.Drawing.Size(77, 17);
			this.ChkFBT09.TabIndex = 2;
			this.ChkFBT09.Text = "2009-2010";
			this.ChkFBT09.UseVisualStyleBackColor = true;
			// 
			// chkFBT08
			// 
			this.chkFBT08.AutoSize = true;
			this.chkFBT08.Location = new System.Drawing.Point(535, 18);
			this.chkFBT08.Name = "chkFBT08";
			this.chkFBT08.Size = new System.Drawing.Size(77, 17);
			this.chkFBT08.TabIndex = 1;
			this.chkFBT08.Text = "2008-2009";
			this.chkFBT08.UseVisualStyleBackColor = true;
			// 
			// chkFbt7
			// 
			this.chkFbt7.AutoSize = true;
			this.chkFbt7.Location = new System.Drawing.Point(623, 18);
			this.chkFbt7.Name = "chkFbt7";
			this.chkFbt7.Size = new System.Drawing.Size(77, 17);
			this.chkFbt7.TabIndex = 3;
			this.chkFbt7.Text = "2007-2008";
			this.chkFbt7.UseVisualStyleBackColor = true;
			// 
			// btnFbt
			// 
			this.btnFbt.Location = new System.Drawing.Point(367, 20);
			this.btnFbt.Name = "btnFbt";
			this.btnFbt.Size = new System.Drawing.Size(35, 23);
			this.btnFbt.TabIndex = 4;
			this.btnFbt.Text = "...";
			this.btnFbt.UseVisualStyleBackColor = true;
			this.btnFbt.Click += new System.EventHandler(this.btnFbt_Click);
			// 
			// txtFbt
			// 
			this.txtFbt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFbt.Location = new System.Drawing.Point(7, 23);
			this.txtFbt.Name = "txtFbt";
			this.txtFbt.Size = new System.Drawing.Size(344, 20);
			this.txtFbt.TabIndex = 0;
			// 
			// chkFBT
			// 
			this.chkFBT.AutoSize = true;
			this.chkFBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkFBT.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkFBT.Location = new System.Drawing.Point(24, 165);
			this.chkFBT.Name = "chkFBT";
			this.chkFBT.Size = new System.Drawing.Size(126, 17);
			this.chkFBT.TabIndex = 4;
			this.chkFBT.Text = "Import CompuFBT";
			this.chkFBT.UseVisualStyleBackColor = true;
			this.chkFBT.Click += new System.EventHandler(this.chkFBT_Click);
			// 
			// pnlServe
			// 
			this.pnlServe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlServe.Controls.Add(this.chkServe10);
			this.pnlServe.Controls.Add(this.chkServe09);
			this.pnlServe.Controls.Add(this.chkServe08);
			this.pnlServe.Controls.Add(this.chkServe07);
			this.pnlServe.Controls.Add(this.btnServe);
			this.pnlServe.Controls.Add(this.txtServe);
			this.pnlServe.Enabled = false;
			this.pnlServe.Location = new System.Drawing.Point(16, 216);
			this.pnlServe.Name = "pnlServe";
			this.pnlServe.Size = new System.Drawing.Size(712, 48);
			this.pnlServe.TabIndex = 7;
			// 
			// chkServe10
			// 
			this.chkServe10.AutoSize = true;
			this.chkServe10.Location = new System.Drawing.Point(448, 6);
			this.chkServe10.Name = "chkServe10";
			this.chkServe10.Size = new System.Drawing.Size(77, 17);
			this.chkServe10.TabIndex = 6;
			this.chkServe10.Text = "2010-2011";
			this.chkServe10.UseVisualStyleBackColor = true;
			// 
			// chkServe09
			// 
			this.chkServe09.AutoSize = true;
			this.chkServe09.Location = new System.Drawing.Point(539, 6);
			this.chkServe09.Name = "chkServe09";
			this.chkServe09.Size = new System.Drawing.Size(77, 17);
			this.chkServe09.TabIndex = 2;
			this.chkServe09.Text = "2009-2010";
			this.chkServe09.UseVisualStyleBackColor = true;
			// 
			// chkServe08
			// 
			this.chkServe08.AutoSize = true;
			this.chkServe08.Location = new System.Drawing.Point(623, 6);
			this.chkServe08.Name = "chkServe08";
			this.chkServe08.Size = new System.Drawing.Size(77, 17);
			this.chkServe08.TabIndex = 1;
			this.chkServe08.Text = "2008-2009";
			this.chkServe08.UseVisualStyleBackColor = true;
			// 
			// chkServe07
			// 
			this.chkServe07.AutoSize = true;
			this.chkServe07.Location = new System.Drawing.Point(448, 26);
			this.chkServe07.Name = "chkServe07";
			this.chkServe07.Size = new System.Drawing.Size(77, 17);
			this.chkServe07.TabIndex = 3;
			this.chkServe07.Text = "2007-2008";
			this.chkServe07.UseVisualStyleBackColor = true;
			// 
			// btnServe
			// 
			this.btnServe.Location = new System.Drawing.Point(367, 16);
			this.btnServe.Name = "btnServe";
			this.btnServe.Size = new System.Drawing.Size(35, 23);
			this.btnServe.TabIndex = 4;
			this.btnServe.Text = "...";
			this.btnServe.UseVisualStyleBackColor = true;
			this.btnServe.Click += new System.EventHandler(this.btnServe_Click);
			// 
			// txtServe
			// 
			this.txtServe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtServe.Location = new System.Drawing.Point(7, 19);
			this.txtServe.Name = "txtServe";
			this.txtServe.Size = new System.Drawing.Size(344, 20);
			this.txtServe.TabIndex = 0;
			// 
			// chkServe
			// 
			this.chkServe.AutoSize = true;
			this.chkServe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkServe.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkServe.Location = new System.Drawing.Point(24, 218);
			this.chkServe.Name = "chkServe";
			this.chkServe.Size = new System.Drawing.Size(136, 17);
			this.chkServe.TabIndex = 6;
			this.chkServe.Text = "Import CompuServe";
			this.chkServe.UseVisualStyleBackColor = true;
			this.chkServe.Click += new System.EventHandler(this.chkServe_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.ForeColor = System.Drawing.Color.Indigo;
			this.label3.Location = new System.Drawing.Point(16, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(496, 26);
			this.label3.TabIndex = 11;
			this.label3.Text = "CalriMex Old Software Data Import Utility";
			// 
			// chkWTax
			// 
			this.chkWTax.AutoSize = true;
			this.chkWTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkWTax.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkWTax.Location = new System.Drawing.Point(25, 273);
			this.chkWTax.Name = "chkWTax";
			this.chkWTax.Size = new System.Drawing.Size(130, 17);
			this.chkWTax.TabIndex = 12;
			this.chkWTax.Text = "Import Wealth Tax";
			this.chkWTax.UseVisualStyleBackColor = true;
			this.chkWTax.Click += new System.EventHandler(this.chkWTax_Click);
			// 
			// PnlWtax
			// 
			this.PnlWtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PnlWtax.Controls.Add(this.chkWTax11);
			this.PnlWtax.Controls.Add(this.chkImportWTaxSelected);
			this.PnlWtax.Controls.Add(this.chkWTax10);
			this.PnlWtax.Controls.Add(this.chkWTax09);
			this.PnlWtax.Controls.Add(this.chkWtax08);
			this.PnlWtax.Controls.Add(this.chkWTax07);
			this.PnlWtax.Controls.Add(this.BtnWTax);
			this.PnlWtax.Controls.Add(this.txtWTax);
			this.PnlWtax.Enabled = false;
			this.PnlWtax.Location = new System.Drawing.Point(17, 270);
			this.PnlWtax.Name = "PnlWtax";
			this.PnlWtax.Size = new System.Drawing.Size(711, 48);
			this.PnlWtax.TabIndex = 13;
			// 
			// chkWTax11
			// 
			this.chkWTax11.AutoSize = true;
			this.chkWTax11.Location = new System.Drawing.Point(536, 23);
			this.chkWTax11.Name = "chkWTax11";
			this.chkWTax11.Size = new System.Drawing.Size(77, 17);
			this.chkWTax11.TabIndex = 6;
			this.chkWTax11.Text = "2011-2012";
			this.chkWTax11.UseVisualStyleBackColor = true;
			// 
			// chkWTax10
			// 
			this.chkWTax10.AutoSize = true;
			this.chkWTax10.Location = new System.Drawing.Point(448, 23);
			this.chkWTax10.Name = "chkWTax10";
			this.chkWTax10.Size = new System.Drawing.Size(77, 17);
			this.chkWTax10.TabIndex = 6;
			this.chkWTax10.Text = "2010-2011";
			this.chkWTax10.UseVisualStyleBackColor = true;
			// 
			// chkWTax09
			// 
			this.chkWTax09.AutoSize = true;
			this.chkWTax09.Location = new System.Drawing.Point(448, 4);
			this.chkWTax09.Name = "chkWTax09";
			this.chkWTax09.Size = new System.Drawing.Size(77, 17);
			this.chkWTax09.TabIndex = 6;
			this.chkWTax09.Text = "2009-2010";
			this.chkWTax09.UseVisualStyleBackColor = true;
			// 
			// chkWtax08
			// 
			this.chkWtax08.AutoSize = true;
			this.chkWtax08.Location = new System.Drawing.Point(536, 4);
			this.chkWtax08.Name = "chkWtax08";
			this.chkWtax08.Size = new System.Drawing.Size(77, 17);
			this.chkWtax08.TabIndex = 5;
			this.chkWtax08.Text = "2008-2009";
			this.chkWtax08.UseVisualStyleBackColor = true;
			// 
			// chkWTax07
			// 
			this.chkWTax07.AutoSize = true;
			this.chkWTax07.Location = new System.Drawing.Point(624, 4);
			this.chkWTax07.Name = "chkWTax07";
			this.chkWTax07.Size = new System.Drawing.Size(77, 17);
			this.chkWTax07.TabIndex = 7;
			this.chkWTax07.Text = "2007-2008";
			this.chkWTax07.UseVisualStyleBackColor = true;
			// 
			// BtnWTax
			// 
			this.BtnWTax.Location = new System.Drawing.Point(367, 18);
			this.BtnWTax.Name = "BtnWTax";
			this.BtnWTax.Size = new System.Drawing.Size(35, 23);
			this.BtnWTax.TabIndex = 4;
			this.BtnWTax.Text = "...";
			this.BtnWTax.UseVisualStyleBackColor = true;
			this.BtnWTax.Click += new System.EventHandler(this.BtnWTax_Click);
			// 
			// txtWTax
			// 
			this.txtWTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWTax.Location = new System.Drawing.Point(5, 21);
			this.txtWTax.Name = "txtWTax";
			this.txtWTax.Size = new System.Drawing.Size(344, 20);
			this.txtWTax.TabIndex = 0;
			// 
			// chkVat
			// 
			this.chkVat.AutoSize = true;
			this.chkVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkVat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.chkVat.Location = new System.Drawing.Point(26, 327);
			this.chkVat.Name = "chkVat";
			this.chkVat.Size = new System.Drawing.Size(122, 17);
			this.chkVat.TabIndex = 14;
			this.chkVat.Text = "Import CyleTec";
			this.chkVat.UseVisualStyleBackColor = true;
			this.chkVat.Click += new System.EventHandler(this.chkVat_Click);
			// 
			// pnlVat
			// 
			this.pnlVat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlVat.Controls.Add(this.chkVat10);
			this.pnlVat.Controls.Add(this.chkImportVatSelected);
			this.pnlVat.Controls.Add(this.chkVat09);
			this.pnlVat.Controls.Add(this.chkVat08);
			this.pnlVat.Controls.Add(this.btnVat);
			this.pnlVat.Controls.Add(this.txtVat);
			this.pnlVat.Enabled = false;
			this.pnlVat.Location = new System.Drawing.Point(18, 324);
			this.pnlVat.Name = "pnlVat";
			this.pnlVat.Size = new System.Drawing.Size(710, 48);
			this.pnlVat.TabIndex = 15;
			// 
			// chkVat10
			// 
			this.chkVat10.AutoSize = true;
			this.chkVat10.Location = new System.Drawing.Point(446, 24);
			this.chkVat10.Name = "chkVat10";
			this.chkVat10.Size = new System.Drawing.Size(77, 17);
			this.chkVat10.TabIndex = 6;
			this.chkVat10.Text = "2010-2011";
			this.chkVat10.UseVisualStyleBackColor = true;
			// 
			// chkImportVatSelected
			// 
			this.chkImportVatSelected.AutoSize = true;
			this.chkImportVatSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportVatSelected.Location = new System.Drawing.Point(266, 1);
			this.chkImportVatSelected.Name = "chkImportVatSelected";
			this.chkImportVatSelected.Size = new System.Drawing.Size(154, 17);
			this.chkImportVatSelected.TabIndex = 5;
			this.chkImportVatSelected.Text = "Import Selected Codes";
			this.chkImportVatSelected.UseVisualStyleBackColor = true;
			// 
			// chkVat09
			// 
			this.chkVat09.AutoSize = true;
			this.chkVat09.Location = new System.Drawing.Point(532, 24);
			this.chkVat09.Name = "chkVat09";
			this.chkVat09.Size = new System.Drawing.Size(77, 17);
			this.chkVat09.TabIndex = 3;
			this.chkVat09.Text = "2009-2010";
			this.chkVat09.UseVisualStyleBackColor = true;
			// 
			// chkVat08
			// 
			this.chkVat08.AutoSize = true;
			this.chkVat08.Location = new System.Drawing.Point(620, 24);
			this.chkVat08.Name = "chkVat08";
			this.chkVat08.Size = new System.Drawing.Size(77, 17);
			this.chkVat08.TabIndex = 2;
			this.chkVat08.Text = "2008-2009";
			this.chkVat08.UseVisualStyleBackColor = true;
			// 
			// btnVat
			// 
			this.btnVat.Location = new System.Drawing.Point(367, 18);
			this.btnVat.Name = "btnVat";
			this.btnVat.Size = new System.Drawing.Size(35, 23);
			this.btnVat.TabIndex = 4;
			this.btnVat.Text = "...";
			this.btnVat.UseVisualStyleBackColor = true;
			this.btnVat.Click += new System.EventHandler(this.btnVat_Click);
			// 
			// txtVat
			// 
			this.txtVat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVat.Location = new System.Drawing.Point(5, 21);
			this.txtVat.Name = "txtVat";
			this.txtVat.Size = new System.Drawing.Size(344, 20);
			this.txtVat.TabIndex = 0;
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(17, 431);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(403, 20);
			this.textBox1.TabIndex = 16;
			this.textBox1.Visible = false;
			// 
			// chkClearHistory
			// 
			this.chkClearHistory.AutoSize = true;
			this.chkClearHistory.Location = new System.Drawing.Point(400, 456);
			this.chkClearHistory.Name = "chkClearHistory";
			this.chkClearHistory.Size = new System.Drawing.Size(112, 17);
			this.chkClearHistory.TabIndex = 17;
			this.chkClearHistory.Text = "Clear History Entry";
			this.chkClearHistory.UseVisualStyleBackColor = true;
			// 
			// pnlRoc
			// 
			this.pnlRoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRoc.Controls.Add(this.bttnRoc);
			this.pnlRoc.Controls.Add(this.chkImportRocSelected);
			this.pnlRoc.Controls.Add(this.txtRoc);
			this.pnlRoc.Enabled = false;
			this.pnlRoc.Location = new System.Drawing.Point(18, 378);
			this.pnlRoc.Name = "pnlRoc";
			this.pnlRoc.Size = new System.Drawing.Size(710, 48);
			this.pnlRoc.TabIndex = 18;
			// 
			// bttnRoc
			// 
			this.bttnRoc.Location = new System.Drawing.Point(367, 18);
			this.bttnRoc.Name = "bttnRoc";
			this.bttnRoc.Size = new System.Drawing.Size(35, 23);
			this.bttnRoc.TabIndex = 4;
			this.bttnRoc.Text = "...";
			this.bttnRoc.UseVisualStyleBackColor = true;
			this.bttnRoc.Click += new System.EventHandler(this.bttnRoc_Click);
			// 
			// txtRoc
			// 
			this.txtRoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRoc.Location = new System.Drawing.Point(5, 21);
			this.txtRoc.Name = "txtRoc";
			this.txtRoc.Size = new System.Drawing.Size(344, 20);
			this.txtRoc.TabIndex = 0;
			// 
			// ChkRoc
			// 
			this.ChkRoc.AutoSize = true;
			this.ChkRoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ChkRoc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.ChkRoc.Location = new System.Drawing.Point(26, 381);
			this.ChkRoc.Name = "ChkRoc";
			this.ChkRoc.Size = new System.Drawing.Size(126, 17);
			this.ChkRoc.TabIndex = 19;
			this.ChkRoc.Text = "Import CompuRoc";
			this.ChkRoc.UseVisualStyleBackColor = true;
			this.ChkRoc.Click += new System.EventHandler(this.ChkRoc_Click);
			// 
			// chkImportRocSelected
			// 
			this.chkImportRocSelected.AutoSize = true;
			this.chkImportRocSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportRocSelected.Location = new System.Drawing.Point(266, 3);
			this.chkImportRocSelected.Name = "chkImportRocSelected";
			this.chkImportRocSelected.Size = new System.Drawing.Size(154, 17);
			this.chkImportRocSelected.TabIndex = 5;
			this.chkImportRocSelected.Text = "Import Selected Codes";
			this.chkImportRocSelected.UseVisualStyleBackColor = true;
			// 
			// chkImportWTaxSelected
			// 
			this.chkImportWTaxSelected.AutoSize = true;
			this.chkImportWTaxSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.chkImportWTaxSelected.Location = new System.Drawing.Point(267, 2);
			this.chkImportWTaxSelected.Name = "chkImportWTaxSelected";
			this.chkImportWTaxSelected.Size = new System.Drawing.Size(154, 17);
			this.chkImportWTaxSelected.TabIndex = 5;
			this.chkImportWTaxSelected.Text = "Import Selected Codes";
			this.chkImportWTaxSelected.UseVisualStyleBackColor = true;
			// 
			// frmImportCall
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(747, 481);
			this.Controls.Add(this.ChkRoc);
			this.Controls.Add(this.pnlRoc);
			this.Controls.Add(this.chkClearHistory);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.chkVat);
			this.Controls.Add(this.pnlVat);
			this.Controls.Add(this.chkWTax);
			this.Controls.Add(this.PnlWtax);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chkServe);
			this.Controls.Add(this.chkFBT);
			this.Controls.Add(this.chkTDS);
			this.Controls.Add(this.chkTax);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pnlServe);
			this.Controls.Add(this.pnlFbt);
			this.Controls.Add(this.pnlTDS);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.pnlTax);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmImportCall";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import Multiple Software Data";
			this.Load += new System.EventHandler(this.frmImportCall_Load);
			this.pnlTax.ResumeLayout(false);
			this.pnlTax.PerformLayout();
			this.pnlTDS.ResumeLayout(false);
			this.pnlTDS.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlFbt.ResumeLayout(false);
			this.pnlFbt.PerformLayout();
			this.pnlServe.ResumeLayout(false);
			this.pnlServe.PerformLayout();
			this.PnlWtax.ResumeLayout(false);
			this.PnlWtax.PerformLayout();
			this.pnlVat.ResumeLayout(false);
			this.pnlVat.PerformLayout();
			this.pnlRoc.ResumeLayout(false);
			this.pnlRoc.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Path store backed by dmulSwPath.xml in the startup folder. getPath seeds the path boxes,
        /// and writePath records each path actually used for an import.
        /// </summary>
        private OldSwPath osp;
		private void frmImportCall_Load(object sender, System.EventArgs e)
		{
            // Must be set before any header checkbox is clicked, because those handlers call
            // osp.getPath. Without it their empty catch would swallow the null reference and leave
            // the path box unchanged.
            osp = new OldSwPath(Application.StartupPath + "\\dmulSwPath.xml");
			FillSQLServerDetail();
            bgW = new BackgroundWorker();
            // Handlers are attached once here. DoWork runs on a thread-pool thread, and
            // RunWorkerCompleted is raised back on the UI thread because the worker was created
            // there.
            bgW.DoWork += new DoWorkEventHandler(bgW_DoWork);
            bgW.ProgressChanged += new ProgressChangedEventHandler(bgW_ProgressChanged);
            bgW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgW_RunWorkerCompleted);
		}

        void bgW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void bgW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // TopMost is raised while the two message boxes show, so they come to the front after
            // the last child process exits. It is cleared afterwards so the form does not stay
            // above other windows.
            this.TopMost = true;
            MessageBox.Show(this, "Import Process Completed", "Import Process", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MessageBox.Show(this, "Click on View Error Log to View Error Report", "Import Process", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.TopMost = false;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread but reads checkboxes and text boxes, and
        /// ImportSoftwareData writes textBox1 and hides and shows the form on the form's thread (Invoke). Within each software, years
        /// run newest first.
        /// </summary>
        void bgW_DoWork(object sender, DoWorkEventArgs e)
        {
            // The ids passed are 1, 2, 4, 5, 20, 6 and 7. ImportSoftwareData casts each to
            // sSoftwares to save the path, and uses it to choose which Selected flag applies.
            if (chkTax.Checked == true)
            {
                if (chkTax11.Checked == true)
                    ImportSoftwareData(1, 2011, this.txtTaxPath.Text);
                if (chkTax10.Checked == true)
                    ImportSoftwareData(1, 2010, this.txtTaxPath.Text);
                
                if (ChkTax09.Checked == true)
                    ImportSoftwareData(1, 2009, this.txtTaxPath.Text);
                if (this.chkTax08.Checked == true)
                    ImportSoftwareData(1, 2008, this.txtTaxPath.Text);
                if (this.ChkTax07.Checked == true)
                    ImportSoftwareData(1, 2007, this.txtTaxPath.Text);
            }
            // txtTaxPath and txtTDSPath reach here without a trailing backslash, because
            // btnImport_Click strips it just before starting the worker.
            if (this.chkTDS.Checked == true)
            {
                if (chkTDS12.Checked == true)
                    ImportSoftwareData(2, 2012, this.txtTDSPath.Text);
                
                if (chkTDS11.Checked == true)
                    ImportSoftwareData(2, 2011, this.txtTDSPath.Text);
                if (this.chkTDS10.Checked == true)
                    ImportSoftwareData(2, 2010, this.txtTDSPath.Text);
                if (this.chkTDS09.Checked == true)
                    ImportSoftwareData(2, 2009, this.txtTDSPath.Text);
                if (this.chkTDS08.Checked == true)
                    ImportSoftwareData(2, 2008, this.txtTDSPath.Text);
            }
            // txtFbt, txtServe, txtWTax, txtVat and txtRoc still end with the backslash
            // btnImport_Click appended; only the tax and TDS paths had it removed.
            if (this.chkFBT.Checked == true)
            {
                if (this.ChkFBT09.Checked == true)
                    ImportSoftwareData(4, 2009, this.txtFbt.Text);
                if (this.chkFBT08.Checked == true)
                    ImportSoftwareData(4, 2008, this.txtFbt.Text);
                if (this.chkFbt7.Checked == true)
                    ImportSoftwareData(4, 2007, this.txtFbt.Text);
            }
            if (this.chkServe.Checked == true)
            {
                if (this.chkServe10.Checked == true)
                    ImportSoftwareData(5, 2010, this.txtServe.Text);
                if (this.chkServe09.Checked == true)
                    ImportSoftwareData(5, 2009, this.txtServe.Text);
                if (this.chkServe08.Checked == true)
                    ImportSoftwareData(5, 2008, this.txtServe.Text);
                if (this.chkServe07.Checked == true)
                    ImportSoftwareData(5, 2007, this.txtServe.Text);
            }
            if (this.chkWTax.Checked == true)
            {
                if (chkWTax11.Checked == true)
                    ImportSoftwareData(20, 2011, this.txtWTax.Text);
                if (this.chkWTax10.Checked == true)
                    ImportSoftwareData(20, 2010, this.txtWTax.Text);
                if (this.chkWTax09.Checked == true)
                    ImportSoftwareData(20, 2009, this.txtWTax.Text);
                if (this.chkWtax08.Checked == true)
                    ImportSoftwareData(20, 2008, this.txtWTax.Text);
                if (this.chkWTax07.Checked == true)
                    ImportSoftwareData(20, 2007, this.txtWTax.Text);
            }
            if (this.chkVat.Checked == true)
            {
                if (this.chkVat10.Checked == true)
                    ImportSoftwareData(6, 2010, this.txtVat.Text);
                if (this.chkVat09.Checked == true)
                    ImportSoftwareData(6, 2009, this.txtVat.Text);
                if (this.chkVat08.Checked == true)
                    ImportSoftwareData(6, 2008, this.txtVat.Text);
            }

            // This program has no year boxes. It runs once with year 0, so a clear-history delete
            // for it targets yr=0.
            if (this.ChkRoc.Checked == true)
            {
                ImportSoftwareData(7, 0, this.txtRoc.Text);
            }
            btnImport.Enabled = true;
        }

		/// <summary>
		/// Wired to Click rather than CheckedChanged, and it runs on every toggle, so unticking
		/// also reloads the path and overwrites any typed text. A saved path takes priority. Only a
		/// blank one falls back to the default value of the HKLM software key. A missing key makes
		/// OpenSubKey return null, and the resulting exception is swallowed, leaving the box as
		/// already set.
		/// </summary>
		private void chkTax_CheckedChanged(object sender, System.EventArgs e)
		{
			pnlTax.Enabled=chkTax.Checked;
            try
            {
                this.txtTaxPath.Text = osp.getPath(sSoftwares.Tax);
                if (txtTaxPath.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
                    object rv = key.OpenSubKey("SOFTWARE\\Computax").GetValue("");
                    txtTaxPath.Text = rv.ToString();
                }
            }
            catch
            {
            }
		}

		/// <summary>
		/// Opens the folder dialog at the current path and copies SelectedPath back whatever button
		/// the user pressed. Cancel leaves SelectedPath at its starting value, so the box normally
		/// stays unchanged.
		/// </summary>
		private void btnTax_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtTaxPath.Text;
			dlg.ShowDialog (this);
			txtTaxPath.Text=dlg.SelectedPath;
		}

		#region Copy File
		/// <summary>
		/// Joins folder and file name directly, so srcFld and dstFld must end with a backslash.
		/// File.Copy without overwrite throws when the target exists. That error and any other are
		/// swallowed, so an existing file in the destination is kept and a missing source is
		/// skipped.
		/// </summary>
		private void copyFile(string srcFld, string dstFld, string sFile) 
		{
			try 
			{
				if (File.Exists(srcFld + sFile)) 
				{
					File.Copy(srcFld + sFile, dstFld + sFile);
                    
				}
			}
			catch(Exception ex) 
			{
			}
		}

		#endregion
	
		
		private void btnImport_Click(object sender, System.EventArgs e)
		{
			// Checks only the header boxes. A header ticked with no year boxes passes this guard
			// and then launches nothing for that program in the worker.
			if(!chkTax.Checked && !chkTDS.Checked && !chkFBT.Checked && !chkServe.Checked && !chkWTax.Checked &&!chkVat.Checked && !ChkRoc.Checked)
			{
				MessageBox.Show("No software selected to Import\nPlease Select Software","Software Selection",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if (!this.txtTaxPath.Text.EndsWith("\\")) 
			{
				this.txtTaxPath.Text = this.txtTaxPath.Text + "\\";
			}
			if (!this.txtTDSPath.Text.EndsWith("\\")) 
			{
				this.txtTDSPath.Text = this.txtTDSPath.Text + "\\";
			}
			if (!this.txtFbt.Text.EndsWith("\\")) 
			{
				this.txtFbt.Text = this.txtFbt.Text + "\\";
			}
			if (!this.txtServe.Text.EndsWith("\\")) 
			{
				this.txtServe.Text = this.txtServe.Text + "\\";
			}
			if (!this.txtWTax.Text.EndsWith("\\")) 
			{
				this.txtWTax.Text = this.txtWTax.Text + "\\";
			}
            if (!this.txtVat.Text.EndsWith("\\"))
            {
                this.txtVat.Text = this.txtVat.Text + "\\";
            }
            if (!this.txtRoc.Text.EndsWith("\\"))
            {
                this.txtRoc.Text = this.txtRoc.Text + "\\";
            }

            // The startup folder holds the converter executables and the Old_Soft folder, and both
            // are addressed from here.
            string currpath = Application.StartupPath;
			if(!currpath.EndsWith("\\"))
			{
				currpath= currpath + "\\";
			}
			string AppPath=currpath + "updbconvert.exe";
			
			// Check for Updbconvert file in Old app path
			// if exist overwrite
			// if not exists inform user to copy file
			// handled for computax
			string TaxpathExec = this.txtTaxPath.Text + "updbconvert.exe";
            
			// Check for Updbconvert file in Old app path
			// if exist overwrite
			// if not exists inform user to copy file
			// handled for  computds
			string appPath =currpath + "updbconvert.exe";
			// appPath is the same string as AppPath. Tdspathexec and tdspathexec differ only in
			// case, and they name two different target files in the TDS folder.
			string tdsAppPath =currpath + "updbtdsconvert.exe";
			string Tdspathexec = this.txtTDSPath.Text + "updbconvert.exe";
			string tdspathexec = this.txtTDSPath.Text + "updbtdsconvert.exe";

            string oldSoftAppPath = currpath + "Old_Soft\\";
            string spth = this.txtTaxPath.Text;

            //COPY ZIP FILE AND EXE FILES IN OLD SOFTWARE FOLDER

            if (chkTax.Checked == true)
            {
                // Each extra file is copied only if it exists in Old_Soft and is not already in
                // the tax folder, because copyFile never overwrites.
                copyFile(oldSoftAppPath, spth, "data.zip");
                copyFile(oldSoftAppPath, spth, "wupdbfup.exe");
                copyFile(oldSoftAppPath, spth, "alksjdfl.txt");
                copyFile(oldSoftAppPath, spth, "dfajdfl.txt");
                copyFile(oldSoftAppPath, spth, "sdfdsfl.txt");
                copyFile(oldSoftAppPath, spth, "sjdfl.txt");
                // Continues if the converter is in the startup folder or already in the tax
                // folder, and a startup copy overwrites the tax one. If it is in neither place,
                // the whole import stops here before any other program is handled.
                if (File.Exists(AppPath) || File.Exists(TaxpathExec))
                {
                    try
                    {
                        if (File.Exists(AppPath))
                            File.Copy(AppPath, TaxpathExec, true);
                    }
                    catch (Exception ex)
                    {
                    }
                    // The converter runs only when a year box other than chkTax11 is ticked, so
                    // chkTax11 alone skips it. It blocks the UI thread until it exits. Its
                    // argument is the tax path with quotes removed and wrapped in quotes, and it
                    // still ends with the backslash added above.
                    if (chkTax10.Checked == true || ChkTax09.Checked == true || chkTax08.Checked == true || ChkTax07.Checked == true)
                    {
                        Process exportProcess = Process.Start(TaxpathExec,"\""+ this.txtTaxPath.Text.Replace("\"", "") + "\"");
                        exportProcess.WaitForExit();
                    }
                }
                else
                {
                    MessageBox.Show(this, "Repair File \"updbconvert.exe\" not exist \nPlease Copy file into Old Computax root folder i.e.:" + this.txtTaxPath.Text, "Repair Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (chkTDS.Checked == true)
            {
                // Needs the general converter, found in the startup folder or at TaxpathExec, and
                // the TDS converter, found in the startup folder or the TDS folder. If either is
                // missing, a message is shown and the whole import stops.
                if (File.Exists(appPath) || File.Exists(TaxpathExec))
                {
                    if (File.Exists(tdsAppPath) || File.Exists(tdspathexec))
                    {
                        try
                        {
                            if (File.Exists(appPath))
                                File.Copy(appPath, Tdspathexec, true);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            if (File.Exists(tdsAppPath))
                                File.Copy(tdsAppPath, tdspathexec, true);
                        }
                        catch (Exception ex)
                        {
                        }
                        // Both converters run in sequence on the UI thread, general one first,
                        // each awaited. Unlike the tax branch, they run whichever years are
                        // ticked.
                        Process exportProcess = Process.Start(Tdspathexec,"\"" +  this.txtTDSPath.Text.Replace("\"", "") + "\"");
                        exportProcess.WaitForExit();
                        Process exportProcess1 = Process.Start(tdspathexec, "\"" + this.txtTDSPath.Text.Replace("\"", "") + "\"");
                        exportProcess1.WaitForExit();
                    }
                    else
                    {
                        MessageBox.Show(this, "Repair File \"updbtdsconvert.exe\" not exist \nPlease Copy file into Old Computds root folder i.e.:" + this.txtTDSPath.Text, "Repair Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, "Repair File \"updbconvert.exe\" not exist \nPlease Copy file into Old Computds root folder i.e.:" + Application.StartupPath, "Repair Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

			// Shows a modal dialog with this program's path before the confirmation prompt. The
			// program's migration calls still run later, in the worker.
			if(chkServe.Checked)
			{
				FrmServImport x=new FrmServImport();
				x.SoftWarePath =this.txtServe.Text;
				x.ShowDialog (this);
			}

            // Always true here, because the guard at the top returned when none of these boxes was
            // ticked.
            if (this.chkTax.Checked == true || chkTDS.Checked == true || chkFBT.Checked == true || chkServe.Checked == true || chkWTax.Checked == true || chkVat.Checked == true || ChkRoc.Checked == true)
            {

                // Cancelling here does not undo converters already run or path boxes already
                // rewritten.
                if (MessageBox.Show(this, "Do you want to continue Import Process", "Import", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Only the tax and TDS paths lose the trailing backslash again before the
                    // worker reads them; for example, C:\Old\ goes back to C:\Old.
                    if (this.txtTaxPath.Text.EndsWith("\\"))
                    {
                        this.txtTaxPath.Text = this.txtTaxPath.Text.Substring(0, this.txtTaxPath.Text.Length - 1);
                    }
                    if (this.txtTDSPath.Text.EndsWith("\\"))
                    {
                        this.txtTDSPath.Text = this.txtTDSPath.Text.Substring(0, this.txtTDSPath.Text.Length - 1);
                    }
                    bgW.RunWorkerAsync();
                }
            }
		}

		/// <summary>
		/// Called on the worker thread once for each program and year. It returns only after the
		/// migration process has exited.
		/// </summary>
		private void ImportSoftwareData(int SoftId, int Yr, string SwPath)
		{
            // The path is saved first, so it is stored even if the delete or the launch below
            // fails.
            osp.writePath((sSoftwares)SoftId, SwPath);
			// Example: SoftId 2, Yr 2011 and SwPath C:\TDS give SwId#2~SwYr#2011~SwPt#C:\TDS.
			string exeCallString = "SwId#" + SoftId.ToString() + "~SwYr#" + Yr.ToString() + "~SwPt#" + SwPath;
			// Invoke runs the assignment on the UI thread and waits for it. The box therefore gets
			// the string without the flags appended below.
			Invoke((MethodInvoker)delegate { textBox1.Text = exeCallString; });
			if (this.chkClearHistory.Checked == true)
			{
                // Builds the delete text from the two integer arguments, so it is issued once for
                // each program and year.
                dataConnSQL dbObj = new dataConnSQL(0, 0);
				dbObj.ExecNonQryText("delete from tbl_mst_oldcodes where swid=" + SoftId.ToString() + "and yr=" + Yr.ToString());
				dbObj = null;
			}
			// Example: SoftId 20 with chkImportTaxDetailOnly and chkImportWTaxSelected ticked and
			// path C:\W\ gives SwId#20~SwYr#2011~SwPt#C:\W\~ipd~entpt. Once a flag is appended the
			// string no longer ends with the path, so the backslash doubling below applies only
			// when no flag was added.
			if (this.chkImportTaxDetailOnly.Checked == true)
			{
				exeCallString = exeCallString + "~ipd";
			}
            // Each of ids 1, 2, 6, 7 and 20 has its own Selected box. Ids 4 and 5 have none, so
            // they never get ~entpt.
            if (SoftId == 1)
            {
                if (this.chkImportTaxSelected.Checked == true)
                {
                    exeCallString = exeCallString + "~entpt";
                }
            }
            if (SoftId == 2)
            {
                if (this.chkImportTdsSelected.Checked == true)
                {
                    exeCallString = exeCallString + "~entpt";
                }
            }
            if (SoftId == 6)
            {
				if (this.chkImportVatSelected.Checked == true)
				{
					exeCallString = exeCallString + "~entpt";
				}
			}
            if (SoftId == 7)
            {
                if (this.chkImportRocSelected.Checked == true)
                {
                    exeCallString = exeCallString + "~entpt";
                }
            }
            if (SoftId == 20)
            {
                if (this.chkImportWTaxSelected.Checked == true)
                {
                    exeCallString = exeCallString + "~entpt";
                }
            }
			// Runs one migration per call and blocks until it exits, so the selected years run
			// strictly one after another. Quotes are stripped from the argument so the path cannot
			// break the single quoted argument, and a trailing backslash is doubled so it does not
			// quote the closing quote.
			Process exportProcess = Process.Start("DataMigrationUtility.exe", "\""+exeCallString.Replace("\"", "")+(exeCallString.EndsWith("\\") ? "\\" : "")+"\"");
            // Hide is invoked only after Start returns, and Show after the child exits. If Start
            // throws, the form stays visible and the exception leaves DoWork, skipping the
            // remaining years.
            Invoke((MethodInvoker)Hide);
			exportProcess.WaitForExit();
            Invoke((MethodInvoker)Show);
		}

		#region Tds Related
		/// <summary>
		/// Same path seeding as chkTax_CheckedChanged, using the TDS entry of the path store and
		/// its own registry key.
		/// </summary>
		private void chkTDS_Click(object sender, System.EventArgs e)
		{
			pnlTDS.Enabled=chkTDS.Checked ;
			try
			{
                this.txtTDSPath.Text = osp.getPath(sSoftwares.TDS);
                if (this.txtTDSPath.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
                    object rv = key.OpenSubKey("SOFTWARE\\CompuTDS").GetValue("");
                    this.txtTDSPath.Text = rv.ToString();
                }
			}
			catch
			{
				
			}
		}

		/// <summary>
		/// Same folder dialog behaviour as btnTax_Click, for the TDS path.
		/// </summary>
		private void btnTDS_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtTDSPath.Text;
			dlg.ShowDialog (this);
			txtTDSPath.Text=dlg.SelectedPath;
		}
		
		#endregion	

		/// <summary>
		/// Opens LogPath.txt, resolved against the current working directory, with whatever program
		/// the shell associates with it.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("LogPath.txt");
		}

		/// <summary>
		/// On OK the application restarts, so Load runs again and FillSQLServerDetail rereads the
		/// settings. Cancel changes nothing.
		/// </summary>
		private void BtnSqlChange_Click(object sender, System.EventArgs e)
		{
			SQLConfiguration frm=new SQLConfiguration();

			if(frm.ShowDialog(this)==DialogResult.OK)
			{
				Application.Restart();
			}
		}

		private void FillSQLServerDetail()
		{
			// Reads appSettings. lblAuthType shows Windows when IntegratedSecurity equals TRUE
			// ignoring case, and SqlServer otherwise. The IntegratedSecurity key must exist, or
			// ToUpper throws during Load.
			this.lblSqlServer.Text=System.Configuration.ConfigurationSettings.AppSettings.Get("DBServer");
			this.lblAuthType.Text=System.Configuration.ConfigurationSettings.AppSettings.Get("IntegratedSecurity").ToUpper()=="TRUE"?"Windows":"SqlServer";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Ends the whole application, not only this form.
			Application.Exit();
		

		}

		#region Serve
		private void chkServe_CheckedChanged(object sender, System.EventArgs e)
		{
			pnlServe.Enabled=chkServe.Checked ;
			try
			{
				RegistryKey key = Registry.LocalMachine;
				object rv = key.OpenSubKey("SOFTWARE\\CompuServe").GetValue(""); 
				this.txtServe.Text =rv.ToString() ;
			}
			catch
			{
				
			}			
		}

		/// <summary>
		/// Same folder dialog behaviour as btnTax_Click, for the FBT path.
		/// </summary>
		private void btnFbt_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtFbt.Text;
			dlg.ShowDialog (this);
			txtFbt.Text=dlg.SelectedPath;		
		}

		/// <summary>
		/// Same folder dialog behaviour as btnTax_Click, for the Serve path.
		/// </summary>
		private void btnServe_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtServe.Text;
			dlg.ShowDialog (this);
			txtServe.Text=dlg.SelectedPath;		
		}
		#endregion Serve
		#region FBT
		/// <summary>
		/// Same path seeding as chkTax_CheckedChanged, using the FBT entry and its own registry
		/// key.
		/// </summary>
		private void chkFBT_Click(object sender, System.EventArgs e)
		{
			pnlFbt.Enabled=chkFBT.Checked ;
			try
			{
                this.txtFbt.Text = osp.getPath(sSoftwares.FBT);
                if (this.txtFbt.Text.Trim() == "")
                {
                    RegistryKey key=Registry.LocalMachine;
                    object rv=key.OpenSubKey("SOFTWARE\\CompuFBT").GetValue(""); 
                    this.txtFbt.Text =rv.ToString() ;
                }
			}
			catch
			{
				
			}
		}

		/// <summary>
		/// Same path seeding as chkTax_CheckedChanged, using the Serve entry of the path store and
		/// its own registry key.
		/// </summary>
		private void chkServe_Click(object sender, System.EventArgs e)
		{
			pnlServe.Enabled=chkServe.Checked ;
			try
			{
                this.txtServe.Text = osp.getPath(sSoftwares.Serve);
                if (this.txtServe.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
				    object rv = key.OpenSubKey("SOFTWARE\\CompuServe").GetValue(""); 
                    this.txtServe.Text =rv.ToString() ;
                }
			}
			catch
			{
				
			}
		}

		#endregion FBT

		#region COMPUWTX
		/// <summary>
		/// Falls back to the same registry key that chkTax_CheckedChanged reads, so both path boxes
		/// start from that default when nothing is saved.
		/// </summary>
		private void chkWTax_Click(object sender, System.EventArgs e)
		{
			PnlWtax.Enabled=chkWTax.Checked;
			try
			{
                this.txtWTax.Text = osp.getPath(sSoftwares.WTax);
                if (this.txtWTax.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
                    object rv = key.OpenSubKey("SOFTWARE\\Computax").GetValue("");
                    this.txtWTax.Text = rv.ToString();
                }
			}
			catch
			{
				
			}
		}

		/// <summary>
		/// Same folder dialog behaviour as btnTax_Click, for the wealth-tax path.
		/// </summary>
		private void BtnWTax_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtWTax.Text;
			dlg.ShowDialog (this);
			txtWTax.Text=dlg.SelectedPath;		
		}
		#endregion COMPUWTAX

        #region Computvat
		/// <summary>
		/// Same folder dialog behaviour as btnTax_Click, for the VAT path.
		/// </summary>
		private void btnVat_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg=new FolderBrowserDialog();
			
			dlg.SelectedPath=txtVat.Text;
			dlg.ShowDialog (this);
			txtVat.Text=dlg.SelectedPath;		
		}

		/// <summary>
		/// Seeds from the VAT entry of the path store. A missing registry key or value throws, and
		/// the exception is swallowed, leaving the box as already set.
		/// </summary>
		private void chkVat_Click(object sender, System.EventArgs e)
		{
			pnlVat.Enabled=chkVat.Checked;
			try
			{
                this.txtVat.Text = osp.getPath(sSoftwares.VAT);
                if (this.txtVat.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
                    object[] v = key.GetValueNames();
                    // Falls back to APP_PATH under the CalriMex key. The value names read on
                    // the line above are not used.
                    object rv = key.OpenSubKey("SOFTWARE\\CalriMex").GetValue("APP_PATH");
                    this.txtVat.Text = rv.ToString();
                }
            }
			catch(System.Exception ex)
			{
				
			}
		}
        #endregion

        #region Compu Roc
        /// <summary>
        /// Seeds from the ROC entry of the path store. Like the VAT handler, any registry failure
        /// is swallowed and leaves the box as already set.
        /// </summary>
        private void ChkRoc_Click(object sender, System.EventArgs e)
        {
            pnlRoc.Enabled = ChkRoc.Checked;
            try
            {
                this.txtRoc.Text = osp.getPath(sSoftwares.ROC);
                if (this.txtRoc.Text.Trim() == "")
                {
                    RegistryKey key = Registry.LocalMachine;
                    object[] v = key.GetValueNames();
                    // Same CalriMex APP_PATH fallback as the VAT handler.
                    object rv = key.OpenSubKey("SOFTWARE\\CalriMex").GetValue("APP_PATH");
                    this.txtRoc.Text = rv.ToString();
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Same folder dialog behaviour as btnTax_Click, for the ROC path.
        /// </summary>
        private void bttnRoc_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.SelectedPath = txtRoc.Text;
            dlg.ShowDialog(this);
            txtRoc.Text = dlg.SelectedPath;
        }
        #endregion
	}
}
