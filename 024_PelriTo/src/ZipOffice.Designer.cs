namespace PelriTo
{
    partial class ZipOffice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSoftwarePath;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label lblSubInfo;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Button bttnStart;
        private System.Windows.Forms.Button bttnClose;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.SaveFileDialog svFl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button bttnBrowse;
        private System.Windows.Forms.FolderBrowserDialog svDr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZipOffice));
			this.label1 = new System.Windows.Forms.Label();
			this.lblSoftwarePath = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.lblSubInfo = new System.Windows.Forms.Label();
			this.lblPercentage = new System.Windows.Forms.Label();
			this.bttnStart = new System.Windows.Forms.Button();
			this.bttnClose = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.svFl = new System.Windows.Forms.SaveFileDialog();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.bttnBrowse = new System.Windows.Forms.Button();
			this.svDr = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(5, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Software Path :";
			// 
			// lblSoftwarePath
			// 
			this.lblSoftwarePath.AutoSize = true;
			this.lblSoftwarePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSoftwarePath.Location = new System.Drawing.Point(105, 9);
			this.lblSoftwarePath.Name = "lblSoftwarePath";
			this.lblSoftwarePath.Size = new System.Drawing.Size(117, 13);
			this.lblSoftwarePath.TabIndex = 1;
			this.lblSoftwarePath.Text = "D:\\CalriMex Online";
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(8, 117);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(532, 20);
			this.pbProgress.TabIndex = 2;
			// 
			// lblSubInfo
			// 
			this.lblSubInfo.AutoSize = true;
			this.lblSubInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSubInfo.Location = new System.Drawing.Point(5, 97);
			this.lblSubInfo.Name = "lblSubInfo";
			this.lblSubInfo.Size = new System.Drawing.Size(114, 13);
			this.lblSubInfo.TabIndex = 4;
			this.lblSubInfo.Text = "Sub Information here...";
			// 
			// lblPercentage
			// 
			this.lblPercentage.AutoSize = true;
			this.lblPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblPercentage.Location = new System.Drawing.Point(545, 121);
			this.lblPercentage.Name = "lblPercentage";
			this.lblPercentage.Size = new System.Drawing.Size(24, 13);
			this.lblPercentage.TabIndex = 5;
			this.lblPercentage.Text = "0 %";
			// 
			// bttnStart
			// 
			this.bttnStart.Location = new System.Drawing.Point(201, 261);
			this.bttnStart.Name = "bttnStart";
			this.bttnStart.Size = new System.Drawing.Size(87, 29);
			this.bttnStart.TabIndex = 6;
			this.bttnStart.Text = "&Start";
			this.bttnStart.UseVisualStyleBackColor = true;
			this.bttnStart.Click += new System.EventHandler(this.bttnStart_Click);
			// 
			// bttnClose
			// 
			this.bttnClose.Location = new System.Drawing.Point(294, 261);
			this.bttnClose.Name = "bttnClose";
			this.bttnClose.Size = new System.Drawing.Size(87, 29);
			this.bttnClose.TabIndex = 7;
			this.bttnClose.Text = "&Close";
			this.bttnClose.UseVisualStyleBackColor = true;
			this.bttnClose.Click += new System.EventHandler(this.bttnClose_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblInfo.Location = new System.Drawing.Point(5, 74);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(118, 13);
			this.lblInfo.TabIndex = 8;
			this.lblInfo.Text = "Main Information here...";
			// 
			// txtInfo
			// 
			this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
			this.txtInfo.Font = new System.Drawing.Font("Arial", 8.25F);
			this.txtInfo.Location = new System.Drawing.Point(8, 143);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfo.Size = new System.Drawing.Size(566, 109);
			this.txtInfo.TabIndex = 19;
			this.txtInfo.Text = "Starting";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(5, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Output File Path :";
			// 
			// txtPath
			// 
			this.txtPath.BackColor = System.Drawing.Color.White;
			this.txtPath.Location = new System.Drawing.Point(105, 33);
			this.txtPath.Name = "txtPath";
			this.txtPath.ReadOnly = true;
			this.txtPath.Size = new System.Drawing.Size(435, 20);
			this.txtPath.TabIndex = 21;
			// 
			// bttnBrowse
			// 
			this.bttnBrowse.Location = new System.Drawing.Point(545, 33);
			this.bttnBrowse.Name = "bttnBrowse";
			this.bttnBrowse.Size = new System.Drawing.Size(29, 20);
			this.bttnBrowse.TabIndex = 22;
			this.bttnBrowse.Text = "...";
			this.bttnBrowse.UseVisualStyleBackColor = true;
			this.bttnBrowse.Click += new System.EventHandler(this.bttnBrowse_Click);
			// 
			// ZipOffice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(583, 295);
			this.Controls.Add(this.bttnBrowse);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtInfo);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.bttnClose);
			this.Controls.Add(this.bttnStart);
			this.Controls.Add(this.lblPercentage);
			this.Controls.Add(this.lblSubInfo);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.lblSoftwarePath);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ZipOffice";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CalriMex Online Zipping";
			this.Load += new System.EventHandler(this.ZipOffice_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
