namespace BrariVia
{
    partial class InstallRestore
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallRestore));
            this.lblBackupPath = new System.Windows.Forms.Label();
            this.lblSwPath = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOverall = new System.Windows.Forms.Label();
            this.pbOverall = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRestoreTo = new System.Windows.Forms.Label();
            this.pbRestore = new System.Windows.Forms.ProgressBar();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblBackupPath
            // 
            this.lblBackupPath.AutoSize = true;
            this.lblBackupPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBackupPath.Location = new System.Drawing.Point(93, 39);
            this.lblBackupPath.Name = "lblBackupPath";
            this.lblBackupPath.Size = new System.Drawing.Size(69, 13);
            this.lblBackupPath.TabIndex = 0;
            this.lblBackupPath.Text = "Backup Path";
            // 
            // lblSwPath
            // 
            this.lblSwPath.AutoSize = true;
            this.lblSwPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSwPath.Location = new System.Drawing.Point(93, 13);
            this.lblSwPath.Name = "lblSwPath";
            this.lblSwPath.Size = new System.Drawing.Size(74, 13);
            this.lblSwPath.TabIndex = 1;
            this.lblSwPath.Text = "Software Path";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Software Path :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Backup Path :";
            // 
            // lblOverall
            // 
            this.lblOverall.AutoSize = true;
            this.lblOverall.Location = new System.Drawing.Point(14, 205);
            this.lblOverall.Name = "lblOverall";
            this.lblOverall.Size = new System.Drawing.Size(111, 13);
            this.lblOverall.TabIndex = 13;
            this.lblOverall.Text = "Completed : 0 out of 0";
            // 
            // pbOverall
            // 
            this.pbOverall.Location = new System.Drawing.Point(16, 183);
            this.pbOverall.Name = "pbOverall";
            this.pbOverall.Size = new System.Drawing.Size(510, 12);
            this.pbOverall.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Overall progress:";
            // 
            // lblRestoreTo
            // 
            this.lblRestoreTo.AutoSize = true;
            this.lblRestoreTo.Location = new System.Drawing.Point(93, 65);
            this.lblRestoreTo.Name = "lblRestoreTo";
            this.lblRestoreTo.Size = new System.Drawing.Size(68, 13);
            this.lblRestoreTo.TabIndex = 10;
            this.lblRestoreTo.Text = "Restoring To";
            // 
            // pbRestore
            // 
            this.pbRestore.Location = new System.Drawing.Point(15, 124);
            this.pbRestore.Name = "pbRestore";
            this.pbRestore.Size = new System.Drawing.Size(510, 12);
            this.pbRestore.TabIndex = 8;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(13, 102);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(116, 13);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "Restoring CalriMex";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Restoring to :";
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(532, 124);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(24, 13);
            this.lblPercentage.TabIndex = 15;
            this.lblPercentage.Text = "0 %";
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtInfo.Location = new System.Drawing.Point(15, 150);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(543, 96);
            this.txtInfo.TabIndex = 18;
            this.txtInfo.Text = ">> Starting...";
            // 
            // FileDialog
            // 
            this.FileDialog.Title = "Please select Backup File...";
            // 
            // FolderDialog
            // 
            this.FolderDialog.Description = "Please select Software Rool path...";
            // 
            // InstallRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 252);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOverall);
            this.Controls.Add(this.pbOverall);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblRestoreTo);
            this.Controls.Add(this.pbRestore);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSwPath);
            this.Controls.Add(this.lblBackupPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InstallRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restore Backup (CalriMex Online)";
            this.Load += new System.EventHandler(this.InstallRestore_Load);
            this.Activated += new System.EventHandler(this.InstallRestore_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBackupPath;
        private System.Windows.Forms.Label lblSwPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOverall;
        private System.Windows.Forms.ProgressBar pbOverall;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRestoreTo;
        private System.Windows.Forms.ProgressBar pbRestore;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.OpenFileDialog FileDialog;
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
    }
}
