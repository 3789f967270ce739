#pragma warning disable 1591

namespace BrariVia
{
    public partial class CloudBackupListWindow
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudBackupListWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOtherDetails = new System.Windows.Forms.Label();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.GridList = new System.Windows.Forms.DataGridView();
            this.colBackupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBackupDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GridBDetail = new System.Windows.Forms.DataGridView();
            this.colSwName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDbYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.GridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.GridBDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblOtherDetails);
            this.panel2.Controls.Add(this.cmdContinue);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 313);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7);
            this.panel2.Size = new System.Drawing.Size(495, 43);
            this.panel2.TabIndex = 10;
            // 
            // lblOtherDetails
            // 
            this.lblOtherDetails.AutoSize = true;
            this.lblOtherDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblOtherDetails.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblOtherDetails.ForeColor = System.Drawing.Color.Black;
            this.lblOtherDetails.Location = new System.Drawing.Point(10, 16);
            this.lblOtherDetails.Name = "lblOtherDetails";
            this.lblOtherDetails.Size = new System.Drawing.Size(100, 13);
            this.lblOtherDetails.TabIndex = 16;
            this.lblOtherDetails.Text = "[ Other Details ]";
            // 
            // cmdContinue
            // 
            this.cmdContinue.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdContinue.Location = new System.Drawing.Point(413, 7);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(75, 29);
            this.cmdContinue.TabIndex = 0;
            this.cmdContinue.Text = "&Proceed";
            this.cmdContinue.UseVisualStyleBackColor = true;
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBackupName,
            this.colBackupDate,
            this.colSize,
            this.colDetail,
            this.colDelete});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridList.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridList.Location = new System.Drawing.Point(1, 1);
            this.GridList.Name = "GridList";
            this.GridList.RowHeadersVisible = false;
            this.GridList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.GridList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(495, 355);
            this.GridList.TabIndex = 11;
            this.GridList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridList_RowsAdded);
            this.GridList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridList_CellClick);
            // 
            // colBackupName
            // 
            this.colBackupName.DataPropertyName = "name";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.colBackupName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBackupName.HeaderText = "Backup Name";
            this.colBackupName.Name = "colBackupName";
            this.colBackupName.ReadOnly = true;
            this.colBackupName.Width = 160;
            // 
            // colBackupDate
            // 
            this.colBackupDate.DataPropertyName = "date";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.colBackupDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBackupDate.HeaderText = "Backup Date";
            this.colBackupDate.Name = "colBackupDate";
            this.colBackupDate.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.DataPropertyName = "size";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.colSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.colSize.HeaderText = "Size (MB)";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.Width = 70;
            // 
            // colDetail
            // 
            this.colDetail.DataPropertyName = "DetailText";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.colDetail.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDetail.FillWeight = 80F;
            this.colDetail.HeaderText = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.ReadOnly = true;
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.Text = "Detail";
            this.colDetail.Width = 80;
            // 
            // colDelete
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.colDelete.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDelete.HeaderText = "Delete";
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelete.Text = "Delete";
            this.colDelete.UseColumnTextForButtonValue = true;
            this.colDelete.Width = 80;
            // 
            // GridBDetail
            // 
            this.GridBDetail.AllowUserToAddRows = false;
            this.GridBDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.GridBDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.GridBDetail.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridBDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.GridBDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridBDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSwName,
            this.colDbYear,
            this.ColumnStatus});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridBDetail.DefaultCellStyle = dataGridViewCellStyle12;
            this.GridBDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBDetail.Location = new System.Drawing.Point(1, 1);
            this.GridBDetail.Name = "GridBDetail";
            this.GridBDetail.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridBDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.GridBDetail.RowHeadersVisible = false;
            this.GridBDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridBDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GridBDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GridBDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridBDetail.Size = new System.Drawing.Size(495, 312);
            this.GridBDetail.TabIndex = 12;
            this.GridBDetail.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridBDetail_RowsAdded);
            this.GridBDetail.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridBDetail_CellMouseEnter);
            this.GridBDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridBDetail_CellClick);
            // 
            // colSwName
            // 
            this.colSwName.DataPropertyName = "swname";
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.colSwName.DefaultCellStyle = dataGridViewCellStyle14;
            this.colSwName.HeaderText = "Software Name";
            this.colSwName.Name = "colSwName";
            this.colSwName.ReadOnly = true;
            this.colSwName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSwName.Width = 280;
            // 
            // colDbYear
            // 
            this.colDbYear.DataPropertyName = "dbyear";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.colDbYear.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDbYear.FillWeight = 80F;
            this.colDbYear.HeaderText = "Year";
            this.colDbYear.Name = "colDbYear";
            this.colDbYear.ReadOnly = true;
            this.colDbYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDbYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDbYear.Width = 110;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Width = 80;
            // 
            // CloudBackupListWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 357);
            this.Controls.Add(this.GridBDetail);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.GridList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloudBackupListWindow";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ":: Cloud Backup ::";
            this.Load += new System.EventHandler(this.CloudBackupListWindow_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CloudBackupListWindow_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.GridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.GridBDetail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView GridList;
        private System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.DataGridView GridBDetail;
        private System.Windows.Forms.Label lblOtherDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBackupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBackupDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.DataGridViewButtonColumn colDetail;
        private System.Windows.Forms.DataGridViewButtonColumn colDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSwName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbYear;
        private System.Windows.Forms.DataGridViewImageColumn ColumnStatus;
    }
}
