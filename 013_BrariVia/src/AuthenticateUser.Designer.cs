namespace BrariVia
{
    partial class AuthenticateUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticateUser));
            this.panelOptions = new System.Windows.Forms.Panel();
            this.textBoxUID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCont = new System.Windows.Forms.Button();
            this.radioButtonCmsBelvanex = new System.Windows.Forms.RadioButton();
            this.radioButtonEmlOtp = new System.Windows.Forms.RadioButton();
            this.radioButtonMobOtp = new System.Windows.Forms.RadioButton();
            this.panelVerify = new System.Windows.Forms.Panel();
            this.textBoxCred = new System.Windows.Forms.TextBox();
            this.labelVText1 = new System.Windows.Forms.Label();
            this.buttonVerify = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelWait = new System.Windows.Forms.Panel();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.labelWait = new System.Windows.Forms.Label();
            this.panelOptions.SuspendLayout();
            this.panelVerify.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panelWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.textBoxUID);
            this.panelOptions.Controls.Add(this.label1);
            this.panelOptions.Controls.Add(this.buttonCont);
            this.panelOptions.Controls.Add(this.radioButtonCmsBelvanex);
            this.panelOptions.Controls.Add(this.radioButtonEmlOtp);
            this.panelOptions.Controls.Add(this.radioButtonMobOtp);
            this.panelOptions.Location = new System.Drawing.Point(12, 11);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(325, 158);
            this.panelOptions.TabIndex = 0;
            // 
            // textBoxUID
            // 
            this.textBoxUID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUID.Location = new System.Drawing.Point(107, 7);
            this.textBoxUID.Name = "textBoxUID";
            this.textBoxUID.Size = new System.Drawing.Size(86, 26);
            this.textBoxUID.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "CMS User Id :";
            // 
            // buttonCont
            // 
            this.buttonCont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCont.Location = new System.Drawing.Point(235, 118);
            this.buttonCont.Name = "buttonCont";
            this.buttonCont.Size = new System.Drawing.Size(81, 29);
            this.buttonCont.TabIndex = 3;
            this.buttonCont.Text = "&Continue";
            this.buttonCont.UseVisualStyleBackColor = true;
            this.buttonCont.Click += new System.EventHandler(this.buttonCont_Click);
            // 
            // radioButtonCmsBelvanex
            // 
            this.radioButtonCmsBelvanex.AutoSize = true;
            this.radioButtonCmsBelvanex.Checked = true;
            this.radioButtonCmsBelvanex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCmsBelvanex.Location = new System.Drawing.Point(20, 100);
            this.radioButtonCmsBelvanex.Name = "radioButtonCmsBelvanex";
            this.radioButtonCmsBelvanex.Size = new System.Drawing.Size(173, 19);
            this.radioButtonCmsBelvanex.TabIndex = 2;
            this.radioButtonCmsBelvanex.TabStop = true;
            this.radioButtonCmsBelvanex.Tag = "3";
            this.radioButtonCmsBelvanex.Text = "Verify using CMS password";
            this.radioButtonCmsBelvanex.UseVisualStyleBackColor = true;
            // 
            // radioButtonEmlOtp
            // 
            this.radioButtonEmlOtp.AutoSize = true;
            this.radioButtonEmlOtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonEmlOtp.Location = new System.Drawing.Point(20, 73);
            this.radioButtonEmlOtp.Name = "radioButtonEmlOtp";
            this.radioButtonEmlOtp.Size = new System.Drawing.Size(284, 19);
            this.radioButtonEmlOtp.TabIndex = 1;
            this.radioButtonEmlOtp.Tag = "2";
            this.radioButtonEmlOtp.Text = "Send OTP on registered e-mail address in CMS";
            this.radioButtonEmlOtp.UseVisualStyleBackColor = true;
            // 
            // radioButtonMobOtp
            // 
            this.radioButtonMobOtp.AutoSize = true;
            this.radioButtonMobOtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonMobOtp.Location = new System.Drawing.Point(20, 46);
            this.radioButtonMobOtp.Name = "radioButtonMobOtp";
            this.radioButtonMobOtp.Size = new System.Drawing.Size(286, 19);
            this.radioButtonMobOtp.TabIndex = 0;
            this.radioButtonMobOtp.Tag = "1";
            this.radioButtonMobOtp.Text = "Send OTP on registered mobile number in CMS";
            this.radioButtonMobOtp.UseVisualStyleBackColor = true;
            // 
            // panelVerify
            // 
            this.panelVerify.Controls.Add(this.textBoxCred);
            this.panelVerify.Controls.Add(this.labelVText1);
            this.panelVerify.Controls.Add(this.buttonVerify);
            this.panelVerify.Location = new System.Drawing.Point(12, 11);
            this.panelVerify.Name = "panelVerify";
            this.panelVerify.Size = new System.Drawing.Size(325, 158);
            this.panelVerify.TabIndex = 2;
            // 
            // textBoxCred
            // 
            this.textBoxCred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCred.Location = new System.Drawing.Point(112, 58);
            this.textBoxCred.Name = "textBoxCred";
            this.textBoxCred.Size = new System.Drawing.Size(100, 26);
            this.textBoxCred.TabIndex = 7;
            this.textBoxCred.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCred.UseSystemPasswordChar = true;
            this.textBoxCred.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCred_KeyPress);
            // 
            // labelVText1
            // 
            this.labelVText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVText1.Location = new System.Drawing.Point(5, 7);
            this.labelVText1.Name = "labelVText1";
            this.labelVText1.Size = new System.Drawing.Size(315, 48);
            this.labelVText1.TabIndex = 5;
            this.labelVText1.Text = "Enter the OTP sent via SMS on your phone";
            this.labelVText1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonVerify
            // 
            this.buttonVerify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVerify.Location = new System.Drawing.Point(122, 112);
            this.buttonVerify.Name = "buttonVerify";
            this.buttonVerify.Size = new System.Drawing.Size(81, 29);
            this.buttonVerify.TabIndex = 4;
            this.buttonVerify.Text = "Verify";
            this.buttonVerify.UseVisualStyleBackColor = true;
            this.buttonVerify.Click += new System.EventHandler(this.buttonVerify_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 172);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(349, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel.Text = "...";
            // 
            // panelWait
            // 
            this.panelWait.Controls.Add(this.picWait);
            this.panelWait.Controls.Add(this.labelWait);
            this.panelWait.Location = new System.Drawing.Point(12, 11);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(325, 158);
            this.panelWait.TabIndex = 6;
            // 
            // picWait
            // 
            this.picWait.Image = global::BrariVia.Properties.Resources.spinner_transparent;
            this.picWait.Location = new System.Drawing.Point(146, 62);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(32, 32);
            this.picWait.TabIndex = 2;
            this.picWait.TabStop = false;
            // 
            // labelWait
            // 
            this.labelWait.AutoSize = true;
            this.labelWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelWait.Location = new System.Drawing.Point(122, 36);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(81, 15);
            this.labelWait.TabIndex = 0;
            this.labelWait.Text = "Please Wait...";
            // 
            // AuthenticateUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 194);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelVerify);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthenticateUser";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Authentication Required";
            this.Load += new System.EventHandler(this.AuthenticateUser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AuthenticateUser_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AuthenticateUser_KeyDown);
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelVerify.ResumeLayout(false);
            this.panelVerify.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.RadioButton radioButtonCmsBelvanex;
        private System.Windows.Forms.RadioButton radioButtonEmlOtp;
        private System.Windows.Forms.RadioButton radioButtonMobOtp;
        private System.Windows.Forms.Button buttonCont;
        private System.Windows.Forms.Panel panelVerify;
        private System.Windows.Forms.Button buttonVerify;
        private System.Windows.Forms.Label labelVText1;
        private System.Windows.Forms.TextBox textBoxCred;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.TextBox textBoxUID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.Label labelWait;
    }
}
