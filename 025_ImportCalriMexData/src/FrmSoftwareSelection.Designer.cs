namespace ImportCalriMexData
{
    partial class FrmSoftwareSelection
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
            this.pnlTax = new System.Windows.Forms.Panel();
            this.ChkTax09 = new System.Windows.Forms.CheckBox();
            this.chkTax08 = new System.Windows.Forms.CheckBox();
            this.ChkTax07 = new System.Windows.Forms.CheckBox();
            this.btnTax = new System.Windows.Forms.Button();
            this.txtTaxPath = new System.Windows.Forms.TextBox();
            this.chkTax = new System.Windows.Forms.CheckBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.pnlTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTax
            // 
            this.pnlTax.Controls.Add(this.ChkTax09);
            this.pnlTax.Controls.Add(this.chkTax08);
            this.pnlTax.Controls.Add(this.ChkTax07);
            this.pnlTax.Controls.Add(this.btnTax);
            this.pnlTax.Controls.Add(this.txtTaxPath);
            this.pnlTax.Enabled = false;
            this.pnlTax.Location = new System.Drawing.Point(72, 40);
            this.pnlTax.Name = "pnlTax";
            this.pnlTax.Size = new System.Drawing.Size(544, 72);
            this.pnlTax.TabIndex = 0;
            // 
            // ChkTax09
            // 
            this.ChkTax09.AutoSize = true;
            this.ChkTax09.Location = new System.Drawing.Point(296, 40);
            this.ChkTax09.Name = "ChkTax09";
            this.ChkTax09.Size = new System.Drawing.Size(77, 17);
            this.ChkTax09.TabIndex = 4;
            this.ChkTax09.Text = "2009-2010";
            this.ChkTax09.UseVisualStyleBackColor = true;
            // 
            // chkTax08
            // 
            this.chkTax08.AutoSize = true;
            this.chkTax08.Location = new System.Drawing.Point(156, 40);
            this.chkTax08.Name = "chkTax08";
            this.chkTax08.Size = new System.Drawing.Size(77, 17);
            this.chkTax08.TabIndex = 3;
            this.chkTax08.Text = "2008-2009";
            this.chkTax08.UseVisualStyleBackColor = true;
            // 
            // ChkTax07
            // 
            this.ChkTax07.AutoSize = true;
            this.ChkTax07.Location = new System.Drawing.Point(16, 40);
            this.ChkTax07.Name = "ChkTax07";
            this.ChkTax07.Size = new System.Drawing.Size(77, 17);
            this.ChkTax07.TabIndex = 2;
            this.ChkTax07.Text = "2007-2008";
            this.ChkTax07.UseVisualStyleBackColor = true;
            // 
            // btnTax
            // 
            this.btnTax.Location = new System.Drawing.Point(496, 8);
            this.btnTax.Name = "btnTax";
            this.btnTax.Size = new System.Drawing.Size(35, 23);
            this.btnTax.TabIndex = 1;
            this.btnTax.Text = "...";
            this.btnTax.UseVisualStyleBackColor = true;
            this.btnTax.Click += new System.EventHandler(this.btnTax_Click);
            // 
            // txtTaxPath
            // 
            this.txtTaxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxPath.Location = new System.Drawing.Point(8, 8);
            this.txtTaxPath.Name = "txtTaxPath";
            this.txtTaxPath.Size = new System.Drawing.Size(472, 20);
            this.txtTaxPath.TabIndex = 0;
            // 
            // chkTax
            // 
            this.chkTax.AutoSize = true;
            this.chkTax.Location = new System.Drawing.Point(56, 16);
            this.chkTax.Name = "chkTax";
            this.chkTax.Size = new System.Drawing.Size(109, 17);
            this.chkTax.TabIndex = 1;
            this.chkTax.Text = "Import CyraVel";
            this.chkTax.UseVisualStyleBackColor = true;
            this.chkTax.CheckedChanged += new System.EventHandler(this.chkTax_CheckedChanged);
            // 
            // btnImport
            // 
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(536, 352);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 39);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FrmSoftwareSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 431);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.chkTax);
            this.Controls.Add(this.pnlTax);
            this.Name = "FrmSoftwareSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSoftwareSelection";
            this.Load += new System.EventHandler(this.FrmSoftwareSelection_Load);
            this.pnlTax.ResumeLayout(false);
            this.pnlTax.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlTax;
        private System.Windows.Forms.Button btnTax;
        private System.Windows.Forms.TextBox txtTaxPath;
        private System.Windows.Forms.CheckBox chkTax;
        private System.Windows.Forms.CheckBox ChkTax09;
        private System.Windows.Forms.CheckBox chkTax08;
        private System.Windows.Forms.CheckBox ChkTax07;
        private System.Windows.Forms.Button btnImport;
    }
}
