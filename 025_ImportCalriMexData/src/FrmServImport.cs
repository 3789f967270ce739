/*
 * Lets the user link each user-defined category in an Access Master.mdb (CategoryId 10000 and
 * above) to a service from the SQL Server service master, and writes the chosen service id back as
 * that category's code. On load the form reads the Access categories into a grid and inserts an
 * unbound combo column listing the SQL services. It then preselects each combo from the category's
 * saved code and reads a schema-only copy of the user-defined service table. Pressing Ok walks the
 * grid rows and runs one parameterized Access update for each row that has a selection. The SQL
 * command, adapter and dataset fields are reused by both SQL reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ImportCalriMexData
{
    public class FrmServImport : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;
        private Button btnOk;
        private Button btnCancel;
        String sCodeForImport;
        String sCodeForSave;
       CalriMex.CommFunctions.frontEndFunctions frn;

        /// <summary>
        /// Shared by RetrieveServices and FillSQLData; each Fill adds a table under its own name to
        /// this one dataset.
        /// </summary>
        System.Data.DataSet sqlDs_DlFormMaster = new System.Data.DataSet();
        private System.Data.SqlClient.SqlDataAdapter sqlDa_DlFormMaster = null;
        BindingSource bs1=new BindingSource();
        private System.Data.SqlClient.SqlCommand sqlCmd_DlFormMaster = null;
        private System.Data.SqlClient.SqlCommandBuilder sqlCBuilder_DlFormMaster = null;

        OleDbConnection oleDL = null;
        OleDbDataAdapter oleda = null;
        OleDbCommand olecm = null;
        OleDbCommandBuilder olecmdb = null;
        DataSet dsO = null;
        /// <summary>
        /// Root folder of the Access data; Master.mdb is read from its DATAGN subfolder on every
        /// load and update, so a caller must set this before the form loads.
        /// </summary>
        public string SoftWarePath = @"D:\Serv";

        /// <summary>
        /// dvFM is set by FillSQLData; dvServices is created by RetrieveServices and must exist
        /// before SetOldData's preselection loop filters it.
        /// </summary>
        DataView dvFM = null, dvServices = null;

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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(794, 294);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(358, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(453, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmServImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 344);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FrmServImport";
            this.Text = "FrmServImport";
            this.Load += new System.EventHandler(this.FrmServImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

       

        public FrmServImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: SetOldData binds the Access rows and, through AddComboBoxColumns, creates
        /// dvServices before its loop uses it; FillSQLData runs last.
        /// </summary>
        private void FrmServImport_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = bs1;
            SetOldData();
            FillSQLData();
        }

        private void FillSQLData()
        {
            System.Data.SqlClient.SqlConnection SQLConnect = ImportCommonFunctions.GetSQLConnection(0, 0);
            // Closing first makes Open valid whether or not the helper hands back a connection
            // that is already open.
            SQLConnect.Close();
            SQLConnect.Open();

            #region


            {
                // With FMTONLY ON, SQL Server returns only column metadata, so Fill builds the
                // table's schema with no rows.
                sqlCmd_DlFormMaster = new System.Data.SqlClient.SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_cr_ServiceMasterUserDef;SET FMTONLY OFF;", SQLConnect);
                sqlDa_DlFormMaster = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_DlFormMaster);
                sqlCBuilder_DlFormMaster = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_DlFormMaster);

                sqlDa_DlFormMaster.InsertCommand = sqlCBuilder_DlFormMaster.GetInsertCommand(true);
                sqlDa_DlFormMaster.Fill(sqlDs_DlFormMaster, "tbl_cr_ServiceMasterUserDef");

                if ((sqlDs_DlFormMaster != null) && (sqlDs_DlFormMaster.Tables.Count > 0))
                {
                    dvFM = sqlDs_DlFormMaster.Tables[0].DefaultView;
                }

            }
            #endregion
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
                Import();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void Import()
        {
            frn = new CalriMex.CommFunctions.frontEndFunctions();
            DataTable dtI = dvFM.Table;
            DataTable dtD = (dsO != null && dsO.Tables.Count > 0) ? dsO.Tables[0] : null;

                // Cell 0 is the hidden Access CategoryId and cell 2 the unbound merge combo, whose
                // value is a SQL CategoryId; unselected rows are skipped, so their saved code
                // stays unchanged. For example, row 10005 with service 37 chosen sets Code to "37"
                // where CategoryId is "10005".
                for (int row = 0; row < dataGridView1.Rows.Count; ++row)
                {
                        String CatID = dataGridView1.Rows[row].Cells[0].Value.ToString();
                        object MergeValue = dataGridView1.Rows[row].Cells[2].Value;
                        if (MergeValue == null || MergeValue == DBNull.Value)
                            continue;
                        String MergeID = MergeValue.ToString();
                      
                        UpdateData(CatID, MergeID);
                }
          
        }
        public bool UpdateData(String Catid, String MergeId)
        {
            // Each call builds, opens and, in finally, closes its own connection; an exception
            // propagates to Import and stops the remaining rows, and the method returns true
            // whenever it returns normally.
            String SOftwarePath = SoftWarePath + @"\DATAGN\Master.mdb";
            oleDL = ImportCommonFunctions.GetMDBConn(SOftwarePath, "cserve");
            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();
            dsO = new DataSet();
            try
            {
                oleDL.Open();
                olecm.Connection = oleDL;
                oleda.UpdateCommand = olecm;
                olecm.CommandText = "update tblCategoryMaster set Code = ? where CategoryId = ?";
                // OLE DB binds ? placeholders by position, not by name, so these parameters must
                // stay in the order Code, then CategoryId.
                olecm.Parameters.AddWithValue("@Code", (object)MergeId ?? DBNull.Value);
                olecm.Parameters.AddWithValue("@CategoryId", (object)Catid ?? DBNull.Value);
                olecm.ExecuteNonQuery();
            }
            finally
            {
                oleDL.Close();
                olecm.Dispose();
                oleda.Dispose();
            }
            return true;
        }

        private void SetOldData()
        {
            String SOftwarePath = SoftWarePath + @"\DATAGN\Master.mdb";
            oleDL = ImportCommonFunctions.GetMDBConn(SOftwarePath, "cserve");
            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();
            dsO = new DataSet();
            olecm.Connection = oleDL;
            oleda.SelectCommand = olecm;
            olecm.CommandText = "Select CategoryId,CategoryName,code  from tblCategoryMaster where CategoryId >=10000";
            oleda.Fill(dsO, "tblCategoryMaster");

            DataTable dtI = new DataTable();
            dtI = dsO.Tables[0];
            bs1.DataSource = dtI;

            // Inserting the combo at index 2 pushes code to index 3, which the column settings and
            // the loop below rely on.
            AddComboBoxColumns();

            dataGridView1.Columns[0].Width = dataGridView1.Columns[0].MinimumWidth;
            dataGridView1.Columns[1].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dataGridView1.Columns[1].Width= 280;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.Columns[0].Name = "User Defined Service";
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].Width = 1000;
            dataGridView1.Columns[0].Visible = false;

            dataGridView1.Columns[3].Visible = false;

            // Preselects each combo from the saved code: a code of 37 filters dvServices to
            // CategoryId=37 and, if that service exists, the cell takes it; empty codes or codes
            // with no matching service leave the cell blank.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string CatId = Convert.ToString(dataGridView1.Rows[i].Cells[3].Value);
                if (String.IsNullOrEmpty(CatId))
                    continue;
                dvServices.RowFilter = "CategoryId=" + CatId + "";

                if (dvServices.Count > 0)
                {
                    DataGridViewComboBoxCell cel = (DataGridViewComboBoxCell)dataGridView1.Rows[i].Cells[(2)];
                    cel.Value = dvServices[0]["CategoryId"];
                }
            }

        }
        private void AddComboBoxColumns()
        {
            DataGridViewComboBoxColumn comboboxColumn = new DataGridViewComboBoxColumn();
            comboboxColumn = CreateComboBoxColumn();
            SetComboBoxDataSource(ref comboboxColumn);
            comboboxColumn.HeaderText = "Merge With Service";
            dataGridView1.Columns.Insert(2, comboboxColumn);
        }
        private DataGridViewComboBoxColumn CreateComboBoxColumn()
        {
             DataGridViewComboBoxColumn comboboxColumn = new DataGridViewComboBoxColumn();
            // An empty DataPropertyName leaves the column unbound, so selections live only in the
            // grid cells and Import reads them from there rather than from the table.
            comboboxColumn.DataPropertyName = "";
            comboboxColumn.HeaderText = "";
            comboboxColumn.DropDownWidth = 1000;
            comboboxColumn.Width = 1000;
            comboboxColumn.MaxDropDownItems = 20;
            comboboxColumn.FlatStyle = FlatStyle.Flat;
            return comboboxColumn;
        }
        private void SetComboBoxDataSource(ref DataGridViewComboBoxColumn comboboxColumn)
        {
            // Cells store the service CategoryId and show its name; that stored id is what Import
            // writes to Access as the code.
            comboboxColumn.ValueMember = "CategoryId";
            comboboxColumn.DisplayMember = "CategoryName";
            comboboxColumn.DataSource = RetrieveServices();
        }
        private DataTable RetrieveServices()
        {
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlConnection SQLConnect = ImportCommonFunctions.GetSQLConnection(0, 0);
            SQLConnect.Close();
            SQLConnect.Open();

            #region

            string strQuery = "";

            // Each displayed name carries the abatement percentage, with NULL shown as 0; a
            // service with 25 shows as its name followed by " ( Abetment 25 %)", and rows are
            // sorted by that combined text.
            strQuery = "SELECT CategoryName +  ' ( Abetment ' + cast(isnull(AbatementClaimed,0) as varchar(50)) + ' %)'  as CategoryName,CategoryId FROM tbl_cr_ServiceMaster order by CategoryName";

            {
                sqlCmd_DlFormMaster = new System.Data.SqlClient.SqlCommand(strQuery, SQLConnect);
                sqlDa_DlFormMaster = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_DlFormMaster);
                sqlCBuilder_DlFormMaster = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_DlFormMaster);

                sqlDa_DlFormMaster.InsertCommand = sqlCBuilder_DlFormMaster.GetInsertCommand(true);
                sqlDa_DlFormMaster.Fill(sqlDs_DlFormMaster, "tbl_cr_ServiceMaster");

                if ((sqlDs_DlFormMaster != null) && (sqlDs_DlFormMaster.Tables.Count > 0))
                {
                    dt = sqlDs_DlFormMaster.Tables[0];
                    // dvServices is a separate view over this table, so a RowFilter set on it
                    // does not change the rows the combo column exposes.
                    dvServices = new DataView(dt);
                }
            }

            #endregion

            return dt;
        }

        /// <summary>
        /// Having a handler, even an empty one, keeps the grid from showing its default error
        /// dialog for any cell data error.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
