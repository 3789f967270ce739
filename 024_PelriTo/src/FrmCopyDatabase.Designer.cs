namespace PelriTo
{
    partial class FrmCopyDatabase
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CboSourceDB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.chkOnError = new System.Windows.Forms.CheckBox();
            this.Grd = new System.Windows.Forms.DataGridView();
            this.bttnOpenInNotepad = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grd)).BeginInit();
            this.SuspendLayout();
            // 
            // CboSourceDB
            // 
            this.CboSourceDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSourceDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CboSourceDB.FormattingEnabled = true;
            this.CboSourceDB.Location = new System.Drawing.Point(111, 53);
            this.CboSourceDB.Name = "CboSourceDB";
            this.CboSourceDB.Size = new System.Drawing.Size(172, 21);
            this.CboSourceDB.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(10, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Database Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Please select the Database Name to be Copy :-";
            // 
            // txtStatus
            // 
            this.txtStatus.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtStatus.Location = new System.Drawing.Point(4, 94);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStatus.Size = new System.Drawing.Size(553, 124);
            this.txtStatus.TabIndex = 3;
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStart.Location = new System.Drawing.Point(298, 51);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(85, 27);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // picWait
            // 
            this.picWait.Image = global::PelriTo.Properties.Resources.spinner_5;
            this.picWait.Location = new System.Drawing.Point(524, 51);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(33, 33);
            this.picWait.TabIndex = 5;
            this.picWait.TabStop = false;
            this.picWait.Visible = false;
            // 
            // chkOnError
            // 
            this.chkOnError.AutoSize = true;
            this.chkOnError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkOnError.Location = new System.Drawing.Point(389, 56);
            this.chkOnError.Name = "chkOnError";
            this.chkOnError.Size = new System.Drawing.Size(110, 17);
            this.chkOnError.TabIndex = 6;
            this.chkOnError.Text = "Continue On Error";
            this.chkOnError.UseVisualStyleBackColor = true;
            // 
            // Grd
            // 
            this.Grd.AllowUserToAddRows = false;
            this.Grd.AllowUserToDeleteRows = false;
            this.Grd.BackgroundColor = System.Drawing.Color.White;
            this.Grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grd.Location = new System.Drawing.Point(4, 250);
            this.Grd.MultiSelect = false;
            this.Grd.Name = "Grd";
            this.Grd.RowHeadersVisible = false;
            this.Grd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grd.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.Grd.RowTemplate.Height = 20;
            this.Grd.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Grd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grd.Size = new System.Drawing.Size(553, 165);
            this.Grd.TabIndex = 8;
            // 
            // bttnOpenInNotepad
            // 
            this.bttnOpenInNotepad.Location = new System.Drawing.Point(457, 223);
            this.bttnOpenInNotepad.Name = "bttnOpenInNotepad";
            this.bttnOpenInNotepad.Size = new System.Drawing.Size(100, 22);
            this.bttnOpenInNotepad.TabIndex = 9;
            this.bttnOpenInNotepad.Text = "Open in Notepad";
            this.bttnOpenInNotepad.UseVisualStyleBackColor = true;
            this.bttnOpenInNotepad.Click += new System.EventHandler(this.bttnOpenInNotepad_Click);
            // 
            // FrmCopyDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 418);
            this.Controls.Add(this.bttnOpenInNotepad);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.chkOnError);
            this.Controls.Add(this.picWait);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CboSourceDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmCopyDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Database";
            this.Load += new System.EventHandler(this.FrmCopyDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox CboSourceDB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.CheckBox chkOnError;
        private System.Windows.Forms.DataGridView Grd;
        private System.Windows.Forms.Button bttnOpenInNotepad;
    }
}
