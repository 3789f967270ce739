namespace ImportCalriMexData
{
    partial class FrmImport1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImport1));
            this.pctMaster = new System.Windows.Forms.PictureBox();
            this.lblM = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtSwPath = new System.Windows.Forms.TextBox();
            this.LblMasterStatus = new System.Windows.Forms.Label();
            this.BtnProceed = new System.Windows.Forms.Button();
            this.folderBrowseSw = new System.Windows.Forms.FolderBrowserDialog();
            this.pctChallan = new System.Windows.Forms.PictureBox();
            this.lblC = new System.Windows.Forms.Label();
            this.lblChallanStatus = new System.Windows.Forms.Label();
            this.pctSw = new System.Windows.Forms.PictureBox();
            this.lblS = new System.Windows.Forms.Label();
            this.lblSwStatus = new System.Windows.Forms.Label();
            this.lblm1 = new System.Windows.Forms.Label();
            this.lblC1 = new System.Windows.Forms.Label();
            this.lblS1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pnlIndirect = new System.Windows.Forms.Panel();
            this.pnlDirect = new System.Windows.Forms.Panel();
            this.lblImportState = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctChallan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSw)).BeginInit();
            this.pnlIndirect.SuspendLayout();
            this.pnlDirect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctMaster
            // 
            this.pctMaster.Image = global::ImportCalriMexData.Properties.Resources.spinner;
            this.pctMaster.Location = new System.Drawing.Point(102, 160);
            this.pctMaster.Name = "pctMaster";
            this.pctMaster.Size = new System.Drawing.Size(16, 16);
            this.pctMaster.TabIndex = 16;
            this.pctMaster.TabStop = false;
            this.pctMaster.Visible = false;
            // 
            // lblM
            // 
            this.lblM.AutoSize = true;
            this.lblM.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblM.Location = new System.Drawing.Point(128, 155);
            this.lblM.Name = "lblM";
            this.lblM.Size = new System.Drawing.Size(191, 23);
            this.lblM.TabIndex = 15;
            this.lblM.Text = "Master Database";
            this.lblM.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 33);
            this.label1.TabIndex = 14;
            this.label1.Text = "Import Database";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowse.Location = new System.Drawing.Point(576, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(27, 23);
            this.btnBrowse.TabIndex = 13;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSwPath
            // 
            this.txtSwPath.Location = new System.Drawing.Point(296, 24);
            this.txtSwPath.Name = "txtSwPath";
            this.txtSwPath.Size = new System.Drawing.Size(272, 20);
            this.txtSwPath.TabIndex = 12;
            this.txtSwPath.Text = "D:\\comptest09";
            // 
            // LblMasterStatus
            // 
            this.LblMasterStatus.AutoSize = true;
            this.LblMasterStatus.ForeColor = System.Drawing.Color.Purple;
            this.LblMasterStatus.Location = new System.Drawing.Point(168, 182);
            this.LblMasterStatus.Name = "LblMasterStatus";
            this.LblMasterStatus.Size = new System.Drawing.Size(77, 13);
            this.LblMasterStatus.TabIndex = 10;
            this.LblMasterStatus.Text = "Processing . . .";
            this.LblMasterStatus.Visible = false;
            // 
            // BtnProceed
            // 
            this.BtnProceed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BtnProceed.Location = new System.Drawing.Point(208, 72);
            this.BtnProceed.Name = "BtnProceed";
            this.BtnProceed.Size = new System.Drawing.Size(152, 32);
            this.BtnProceed.TabIndex = 9;
            this.BtnProceed.Text = "Proceed";
            this.BtnProceed.UseVisualStyleBackColor = false;
            this.BtnProceed.Click += new System.EventHandler(this.BtnProceed_Click);
            // 
            // pctChallan
            // 
            this.pctChallan.Image = global::ImportCalriMexData.Properties.Resources.spinner;
            this.pctChallan.Location = new System.Drawing.Point(102, 216);
            this.pctChallan.Name = "pctChallan";
            this.pctChallan.Size = new System.Drawing.Size(16, 16);
            this.pctChallan.TabIndex = 19;
            this.pctChallan.TabStop = false;
            this.pctChallan.Visible = false;
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblC.Location = new System.Drawing.Point(128, 211);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(198, 23);
            this.lblC.TabIndex = 18;
            this.lblC.Text = "Challan && Letters";
            this.lblC.Visible = false;
            // 
            // lblChallanStatus
            // 
            this.lblChallanStatus.AutoSize = true;
            this.lblChallanStatus.ForeColor = System.Drawing.Color.Purple;
            this.lblChallanStatus.Location = new System.Drawing.Point(168, 238);
            this.lblChallanStatus.Name = "lblChallanStatus";
            this.lblChallanStatus.Size = new System.Drawing.Size(77, 13);
            this.lblChallanStatus.TabIndex = 17;
            this.lblChallanStatus.Text = "Processing . . .";
            this.lblChallanStatus.Visible = false;
            // 
            // pctSw
            // 
            this.pctSw.Image = global::ImportCalriMexData.Properties.Resources.spinner;
            this.pctSw.Location = new System.Drawing.Point(102, 272);
            this.pctSw.Name = "pctSw";
            this.pctSw.Size = new System.Drawing.Size(16, 16);
            this.pctSw.TabIndex = 22;
            this.pctSw.TabStop = false;
            this.pctSw.Visible = false;
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblS.Location = new System.Drawing.Point(128, 267);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(242, 23);
            this.lblS.TabIndex = 21;
            this.lblS.Text = "Software Transaction";
            this.lblS.Visible = false;
            // 
            // lblSwStatus
            // 
            this.lblSwStatus.AutoSize = true;
            this.lblSwStatus.ForeColor = System.Drawing.Color.Purple;
            this.lblSwStatus.Location = new System.Drawing.Point(168, 294);
            this.lblSwStatus.Name = "lblSwStatus";
            this.lblSwStatus.Size = new System.Drawing.Size(77, 13);
            this.lblSwStatus.TabIndex = 20;
            this.lblSwStatus.Text = "Processing . . .";
            this.lblSwStatus.Visible = false;
            // 
            // lblm1
            // 
            this.lblm1.AutoSize = true;
            this.lblm1.Font = new System.Drawing.Font("Wingdings 2", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblm1.Location = new System.Drawing.Point(98, 160);
            this.lblm1.Name = "lblm1";
            this.lblm1.Size = new System.Drawing.Size(25, 20);
            this.lblm1.TabIndex = 23;
            this.lblm1.Text = "P";
            this.lblm1.Visible = false;
            // 
            // lblC1
            // 
            this.lblC1.AutoSize = true;
            this.lblC1.Font = new System.Drawing.Font("Wingdings 2", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblC1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblC1.Location = new System.Drawing.Point(98, 215);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(25, 20);
            this.lblC1.TabIndex = 24;
            this.lblC1.Text = "P";
            this.lblC1.Visible = false;
            // 
            // lblS1
            // 
            this.lblS1.AutoSize = true;
            this.lblS1.Font = new System.Drawing.Font("Wingdings 2", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblS1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblS1.Location = new System.Drawing.Point(99, 271);
            this.lblS1.Name = "lblS1";
            this.lblS1.Size = new System.Drawing.Size(25, 20);
            this.lblS1.TabIndex = 25;
            this.lblS1.Text = "P";
            this.lblS1.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(512, 72);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(57, 13);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Import Log";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pnlIndirect
            // 
            this.pnlIndirect.Controls.Add(this.label1);
            this.pnlIndirect.Controls.Add(this.linkLabel1);
            this.pnlIndirect.Controls.Add(this.BtnProceed);
            this.pnlIndirect.Controls.Add(this.txtSwPath);
            this.pnlIndirect.Controls.Add(this.btnBrowse);
            this.pnlIndirect.Location = new System.Drawing.Point(8, 0);
            this.pnlIndirect.Name = "pnlIndirect";
            this.pnlIndirect.Size = new System.Drawing.Size(632, 120);
            this.pnlIndirect.TabIndex = 27;
            // 
            // pnlDirect
            // 
            this.pnlDirect.Controls.Add(this.lblImportState);
            this.pnlDirect.Location = new System.Drawing.Point(8, 120);
            this.pnlDirect.Name = "pnlDirect";
            this.pnlDirect.Size = new System.Drawing.Size(632, 120);
            this.pnlDirect.TabIndex = 28;
            this.pnlDirect.Visible = false;
            // 
            // lblImportState
            // 
            this.lblImportState.AutoSize = true;
            this.lblImportState.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportState.ForeColor = System.Drawing.Color.Blue;
            this.lblImportState.Location = new System.Drawing.Point(40, 40);
            this.lblImportState.Name = "lblImportState";
            this.lblImportState.Size = new System.Drawing.Size(245, 33);
            this.lblImportState.TabIndex = 14;
            this.lblImportState.Text = "Import Database";
            // 
            // FrmImport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 347);
            this.Controls.Add(this.pnlDirect);
            this.Controls.Add(this.pnlIndirect);
            this.Controls.Add(this.pctSw);
            this.Controls.Add(this.lblS);
            this.Controls.Add(this.lblSwStatus);
            this.Controls.Add(this.pctChallan);
            this.Controls.Add(this.lblC);
            this.Controls.Add(this.lblChallanStatus);
            this.Controls.Add(this.pctMaster);
            this.Controls.Add(this.lblM);
            this.Controls.Add(this.LblMasterStatus);
            this.Controls.Add(this.lblm1);
            this.Controls.Add(this.lblS1);
            this.Controls.Add(this.lblC1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmImport1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importing Data";
            this.Load += new System.EventHandler(this.FrmImport1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctChallan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSw)).EndInit();
            this.pnlIndirect.ResumeLayout(false);
            this.pnlIndirect.PerformLayout();
            this.pnlDirect.ResumeLayout(false);
            this.pnlDirect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pctMaster;
        private System.Windows.Forms.Label lblM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtSwPath;
        private System.Windows.Forms.Label LblMasterStatus;
        private System.Windows.Forms.Button BtnProceed;
        private System.Windows.Forms.FolderBrowserDialog folderBrowseSw;
        private System.Windows.Forms.PictureBox pctChallan;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Label lblChallanStatus;
        private System.Windows.Forms.PictureBox pctSw;
        private System.Windows.Forms.Label lblS;
        private System.Windows.Forms.Label lblSwStatus;
        private System.Windows.Forms.Label lblm1;
        private System.Windows.Forms.Label lblC1;
        private System.Windows.Forms.Label lblS1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel pnlIndirect;
        private System.Windows.Forms.Panel pnlDirect;
        private System.Windows.Forms.Label lblImportState;
    }
}
