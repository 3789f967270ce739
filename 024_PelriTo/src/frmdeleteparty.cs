/*
 * Designer half of the form: a grid bound to CodeNo, Name, Status and a Tick check box column,
 * search controls above it, a read-only log box, and a bottom panel with the spinner and the
 * initially disabled Proceed button.
 */
namespace PelriTo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class FrmDeleteParty
    {
        private IContainer components;
        private BackgroundWorker worker;
        private Panel panel1;
        private PictureBox picWait;
        private Button btnProceed;
        private TextBox txtLog;
        private Panel panel2;
        private DataGridView GrdExport;
        private DataGridViewTextBoxColumn gCol1;
        private DataGridViewTextBoxColumn gCol2;
        private DataGridViewTextBoxColumn gCol3;
        /// <summary>
        /// Its DataPropertyName is "Tick", the column that the Select All, Deselect All and Proceed
        /// handlers rely on.
        /// </summary>
        private DataGridViewCheckBoxColumn gCol4;
        private Button BtnDeselAll;
        private RadioButton RdoCode;
        private Button BtnSelAll;
        private TextBox TxtSearch;
        private RadioButton RdoName;
        private Label label6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDeleteParty));
            this.panel1 = new Panel();
            this.picWait = new PictureBox();
            this.btnProceed = new Button();
            this.txtLog = new TextBox();
            this.panel2 = new Panel();
            this.BtnDeselAll = new Button();
            this.RdoCode = new RadioButton();
            this.BtnSelAll = new Button();
            this.TxtSearch = new TextBox();
            this.RdoName = new RadioButton();
            this.label6 = new Label();
            this.GrdExport = new DataGridView();
            this.gCol1 = new DataGridViewTextBoxColumn();
            this.gCol2 = new DataGridViewTextBoxColumn();
            this.gCol3 = new DataGridViewTextBoxColumn();
            this.gCol4 = new DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.picWait).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.GrdExport).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picWait);
            this.panel1.Controls.Add(this.btnProceed);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(2, 468);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(583, 44);
            this.panel1.TabIndex = 26;
            // 
            // picWait
            // 
            this.picWait.Image = PelriTo.Properties.Resources.spinner_5;
            this.picWait.Location = new Point(7, 7);
            this.picWait.Name = "picWait";
            this.picWait.Size = new Size(32, 32);
            this.picWait.TabIndex = 27;
            this.picWait.TabStop = false;
            this.picWait.Visible = false;
            // 
            // btnProceed
            // 
            this.btnProceed.Enabled = false;
            this.btnProceed.Location = new Point(481, 10);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new Size(95, 27);
            this.btnProceed.TabIndex = 26;
            this.btnProceed.Text = "Proceed  >>";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new EventHandler(this.btnProceed_Click);
            // 
            // txtLog
            // 
            this.txtLog.BackColor = SystemColors.Control;
            this.txtLog.Dock = DockStyle.Bottom;
            this.txtLog.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLog.Location = new Point(2, 391);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Both;
            this.txtLog.Size = new Size(583, 77);
            this.txtLog.TabIndex = 27;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnDeselAll);
            this.panel2.Controls.Add(this.RdoCode);
            this.panel2.Controls.Add(this.BtnSelAll);
            this.panel2.Controls.Add(this.TxtSearch);
            this.panel2.Controls.Add(this.RdoName);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(583, 40);
            this.panel2.TabIndex = 29;
            // 
            // BtnDeselAll
            // 
            this.BtnDeselAll.Location = new Point(380, 9);
            this.BtnDeselAll.Name = "BtnDeselAll";
            this.BtnDeselAll.Size = new Size(75, 23);
            this.BtnDeselAll.TabIndex = 29;
            this.BtnDeselAll.Text = "Deselect All";
            this.BtnDeselAll.UseVisualStyleBackColor = true;
            this.BtnDeselAll.Click += new EventHandler(this.BtnDeselAll_Click);
            // 
            // RdoCode
            // 
            this.RdoCode.AutoSize = true;
            this.RdoCode.Checked = true;
            this.RdoCode.Location = new Point(469, 11);
            this.RdoCode.Name = "RdoCode";
            this.RdoCode.Size = new Size(50, 17);
            this.RdoCode.TabIndex = 24;
            this.RdoCode.TabStop = true;
            this.RdoCode.Text = "Code";
            this.RdoCode.UseVisualStyleBackColor = true;
            this.RdoCode.CheckedChanged += new EventHandler(this.RdoCode_CheckedChanged);
            // 
            // BtnSelAll
            // 
            this.BtnSelAll.Location = new Point(301, 9);
            this.BtnSelAll.Name = "BtnSelAll";
            this.BtnSelAll.Size = new Size(75, 23);
            this.BtnSelAll.TabIndex = 28;
            this.BtnSelAll.Text = "Select All";
            this.BtnSelAll.UseVisualStyleBackColor = true;
            this.BtnSelAll.Click += new EventHandler(this.BtnSelAll_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.TxtSearch.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TxtSearch.Location = new Point(92, 10);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(100, 21);
            this.TxtSearch.TabIndex = 27;
            this.TxtSearch.TextChanged += new EventHandler(this.TxtSearch_TextChanged);
            // 
            // RdoName
            // 
            this.RdoName.AutoSize = true;
            this.RdoName.Location = new Point(524, 11);
            this.RdoName.Name = "RdoName";
            this.RdoName.Size = new Size(53, 17);
            this.RdoName.TabIndex = 25;
            this.RdoName.Text = "Name";
            this.RdoName.UseVisualStyleBackColor = true;
            this.RdoName.CheckedChanged += new EventHandler(this.RdoName_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(4, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 15);
            this.label6.TabIndex = 26;
            this.label6.Text = "Search Party :";
            // 
            // GrdExport
            // 
            this.GrdExport.AllowUserToAddRows = false;
            this.GrdExport.AllowUserToDeleteRows = false;
            this.GrdExport.BackgroundColor = Color.White;
            this.GrdExport.BorderStyle = BorderStyle.Fixed3D;
            this.GrdExport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdExport.Columns.AddRange(new DataGridViewColumn[] { this.gCol1, this.gCol2, this.gCol3, this.gCol4 });
            this.GrdExport.Dock = DockStyle.Fill;
            this.GrdExport.Location = new Point(2, 42);
            this.GrdExport.Name = "GrdExport";
            this.GrdExport.RowHeadersVisible = false;
            this.GrdExport.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdExport.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GrdExport.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
            this.GrdExport.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.GrdExport.RowTemplate.Resizable = DataGridViewTriState.False;
            this.GrdExport.ScrollBars = ScrollBars.Vertical;
            this.GrdExport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GrdExport.Size = new Size(583, 349);
            this.GrdExport.TabIndex = 30;
            this.GrdExport.CellEnter += new DataGridViewCellEventHandler(this.GrdExport_CellEnter);
            // 
            // gCol1
            // 
            this.gCol1.DataPropertyName = "CodeNo";
            this.gCol1.HeaderText = "Code";
            this.gCol1.Name = "gCol1";
            this.gCol1.Resizable = DataGridViewTriState.False;
            this.gCol1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.gCol1.Width = 85;
            // 
            // gCol2
            // 
            this.gCol2.DataPropertyName = "Name";
            this.gCol2.HeaderText = "PartyName";
            this.gCol2.Name = "gCol2";
            this.gCol2.Resizable = DataGridViewTriState.False;
            this.gCol2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.gCol2.Width = 360;
            // 
            // gCol3
            // 
            this.gCol3.DataPropertyName = "Status";
            this.gCol3.HeaderText = "Status";
            this.gCol3.Name = "gCol3";
            this.gCol3.Width = 50;
            // 
            // gCol4
            // 
            this.gCol4.DataPropertyName = "Tick";
            this.gCol4.HeaderText = "Select";
            this.gCol4.Name = "gCol4";
            this.gCol4.Resizable = DataGridViewTriState.False;
            this.gCol4.Width = 50;
            // 
            // FrmDeleteParty
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(587, 514);
            this.Controls.Add(this.GrdExport);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FrmDeleteParty";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Delete Party";
            this.Load += new EventHandler(this.FrmDeleteParty_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.picWait).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize) this.GrdExport).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These delegates let the import_export handlers re-invoke themselves on the UI thread
        /// through Control.Invoke.
        /// </summary>
        public delegate void OnCompleteUpdate(FileInfo info);

        public delegate void OnErrorUpdate(System.Exception e);

        public delegate void OnInfoUpdateUpdate(string Information);

        public delegate void OnStartUpdate();
    }
}
