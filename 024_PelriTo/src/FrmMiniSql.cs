/*
 * A small query window for running SQL against one database at a time. Picking a database in the
 * combo box opens a SqlConnection, built from server and credential settings read in the
 * constructor. Running a query fills a DataSet, and each of its tables is shown in a read-only
 * DataGridView inside a TableLayoutPanel on the Results tab. Server messages from the connection's
 * InfoMessage event collect in sInfoMessage and appear on the Messages tab after a successful
 * fill, while a failed fill shows the exception text there in red. The Con field is shared by the
 * database handler, the execute handler and Dispose, so a query can only run after a database has
 * been opened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using PelriTo.Properties;

namespace PelriTo
{
    public class FrmMiniSql : System.Windows.Forms.Form
    {
        #region Variable Declaration

        /// <summary>
        /// Holds the combo text at the last selection and is used to build the connection string
        /// and the connection error text.
        /// </summary>
        string DatabaseName;
        /// <summary>
        /// Null whenever no database is open; it is replaced on each database selection and
        /// disposed in Dispose.
        /// </summary>
        SqlConnection Con;
        SqlCommand Cmd;
        DataSet DtSet;
        /// <summary>
        /// Null before the first result that has tables, and again once the execute handler tears
        /// it down; the Resize handler checks for null.
        /// </summary>
        TableLayoutPanel tPanel;
        /// <summary>
        /// When true, the connection string uses SSPI and ignores userName and password.
        /// </summary>
        bool intSec;
        string ServerName;
        string userName;
        string password;
        /// <summary>
        /// Collects server messages between the reset at the start of each run and their display
        /// after the fill; it starts empty so the first Trim call has a string to work on.
        /// </summary>
        private string sInfoMessage = string.Empty;
        #endregion

        #region Design

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PaneTitle;
        private System.Windows.Forms.Label LblDbName;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Button BttnExecute;
        private System.Windows.Forms.ComboBox CboFont;
        private System.Windows.Forms.Button BttnOpen;
        private System.Windows.Forms.OpenFileDialog FlDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox ChkWordWrap;
        private System.Windows.Forms.ComboBox CboDbList;
        private System.Windows.Forms.SplitContainer Container;
        private System.Windows.Forms.TextBox TxtQuery;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabResults;
        private System.Windows.Forms.TabPage tabMessages;
        private System.Windows.Forms.TextBox TxtResult;
        #endregion

        #region Constructor and Destructor

        public FrmMiniSql()
        {
            InitializeComponent();
            ServerName = COConfigurationManager.AppSettings("DBServer").ToString();
            userName = COConfigurationManager.AppSettings("UID").ToString();
            password = COConfigurationManager.AppSettings("BELVANEX").ToString();
            // Convert.ToBoolean accepts only "True" or "False" text, ignoring case and surrounding
            // spaces, and throws FormatException otherwise.
            intSec = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
        }

        /// <summary>
        /// The caller's combo must be bound to a DataTable with a "name" column. Copy gives this
        /// form its own list, so changing the selection here does not move the caller's combo.
        /// Index 2 of the font list is "10".
        /// </summary>
        public FrmMiniSql(ComboBox databaseCombo)
            : this()
        {
            CboDbList.DisplayMember = "name";
            CboDbList.DataSource = ((DataTable)databaseCombo.DataSource).Copy();
            CboDbList.SelectedIndex = databaseCombo.SelectedIndex;
            CboFont.SelectedIndex = 2;
            toolTip1.SetToolTip(this.BttnExecute, "Run Query");
            toolTip1.SetToolTip(this.BttnOpen, "Open File");
        }
        #endregion

        #region InfoMessage event handler

        /// <summary>
        /// Writes a header line only when the error names a procedure; the message text is always
        /// added. Because FireInfoMessageEventOnUserErrors is set, low-severity user errors arrive
        /// here instead of being thrown, so their text can reach the success path of the execute
        /// handler.
        /// </summary>
        protected void OnInfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            foreach (SqlError err in e.Errors)
            {
                if (!string.IsNullOrEmpty(err.Procedure))
                {
                    sInfoMessage += "Msg " + err.Number.ToString() + ", Level " + err.Class.ToString() + ", State " + err.State.ToString() + ", Procedure " + err.Procedure + ", Line " + err.LineNumber.ToString() + Environment.NewLine;
                }
                sInfoMessage += err.Message + Environment.NewLine;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Gives the title pane and split container 10 px less than the form width, places the
        /// container below the title, and resizes any result grids. The cast holds because the
        /// execute handler adds only DataGridViews to tPanel.
        /// </summary>
        private void FrmMiniSql_Resize(object sender, System.EventArgs e)
        {
            PaneTitle.Width = this.Width - 10;
            Container.Width = this.Width - 10;
            Container.Height = this.Height - PaneTitle.Height - 30;
            Container.Location = new Point(0, 39);

            if (tPanel != null)
            {
                tPanel.Width = Container.Panel2.Width;
                tPanel.Height = Container.Panel2.Height - 10;
                for (int iCnt = 0; iCnt < tPanel.Controls.Count; iCnt++)
                {
                    ((DataGridView)tPanel.Controls[iCnt]).Width = tPanel.Width - 22;
                }
            }
        }

        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            TxtResult.Width = Container.Panel2.Width - 5;
            TxtResult.Height = Container.Panel2.Height - 5;
        }

        private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
        {
            TxtQuery.Width = Container.Panel1.Width - 5;
            TxtQuery.Height = Container.Panel1.Height - 5;
        }

        /// <summary>
        /// The size comes from the item text, for example "10" gives 10 pt Courier New. Only the
        /// query box changes now; result grids pick up the size on the next run.
        /// </summary>
        private void CboFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strFnt = CboFont.Items[CboFont.SelectedIndex].ToString();

            TxtQuery.Font = new Font("Courier New", Convert.ToSingle(strFnt), FontStyle.Regular);
            TxtQuery.Update();
        }

        private void BttnExecute_Click(object sender, EventArgs e)
        {
            // Reset comes before the connection check, so messages from an earlier run are never
            // shown again.
            sInfoMessage = string.Empty;
            this.Container.Panel2Collapsed = false;

            // Con is null when no database is selected or the last open attempt failed.
            if (this.Con == null)
            {
                MessageBox.Show("No Active Database Connection Found. Please Select a Database From List !", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TxtResult.Text = "";
            TxtResult.ForeColor = Color.Black;
            DtSet = new DataSet();
            // Old results are cleared and their grid fonts and panel disposed before anything
            // else, so a failed or empty run leaves no stale grids behind.
            tabResults.Controls.Clear();
            if (tPanel != null)
            {
                foreach (Control ctl in tPanel.Controls)
                {
                    ctl.Font.Dispose();
                }
                tPanel.Dispose();
                tPanel = null;
            }
            // Lets the cleared controls repaint before the fill blocks the UI thread.
            Application.DoEvents();
            if (TxtQuery.Text.Trim().Equals(""))
            { return; }

            string strQuery = string.Empty;

            // A selection runs on its own, so part of a script can be executed without the rest.
            if (TxtQuery.SelectionLength > 0)
            {
                strQuery = TxtQuery.SelectedText;
            }
            else
            {
                strQuery = TxtQuery.Text;
            }

            Cmd = new SqlCommand(strQuery, Con);
            // Two minutes gives a 120-second timeout.
            Cmd.CommandTimeout = (int)TimeSpan.FromMinutes(2).TotalSeconds;
           
            SqlDataAdapter DtAdapt = new SqlDataAdapter(Cmd);

            try
            {
                DtAdapt.Fill(DtSet);
            }
            catch (Exception ex)
            {
                // On failure the Results tab stays empty and the Messages tab is brought forward
                // with the error in red.
                DtSet = null;
                TxtResult.Visible = true;
                if (ex.Message != null)
                {
                    TxtResult.Text = ex.Message;
                }
                else
                {
                    TxtResult.Text = ex.ToString();
                }

                TxtResult.ForeColor = Color.Red;
                tabControl.SelectedTab = tabControl.TabPages["tabMessages"];
                return;
            }

            // If sInfoMessage is empty or only whitespace, the fixed success text is shown
            // instead.
            TxtResult.Text = string.IsNullOrEmpty(sInfoMessage.Trim()) ? "Command(s) completed successfully." : sInfoMessage;
            // The Results tab is removed and put back at index 0 only when the fill returned
            // tables, so a run with no result set leaves only the Messages tab.
            tabControl.TabPages.Remove(tabResults);

            if (DtSet != null && DtSet.Tables.Count > 0)
            {
                tabControl.TabPages.Insert(0, tabResults);
                tabControl.SelectedTab = tabControl.TabPages["tabResults"];

                if (tPanel != null && tabResults.Controls.Contains(tPanel))
                {
                    tabResults.Controls.Remove(tPanel);
                }

                // One row per table; each grid is docked to fill its own cell of the panel.
                tPanel = new TableLayoutPanel();
                tPanel.Name = "TblResult";
                tPanel.RowCount = DtSet.Tables.Count;
                tPanel.Width = tabResults.Width;
                tPanel.Height = tabResults.Height;
                tPanel.AutoScroll = true;
                String strFnt = CboFont.Items[CboFont.SelectedIndex].ToString();

                foreach (DataTable dt in DtSet.Tables)
                {
                    DataGridView DtGrid = new DataGridView();
                    DtGrid.Font = new Font("Courier New", Convert.ToSingle(strFnt), FontStyle.Regular);
                    DtGrid.Width = tabResults.Width - 20;
                    DtGrid.AllowUserToAddRows = DtGrid.AllowUserToDeleteRows = DtGrid.AllowUserToOrderColumns = DtGrid.AllowUserToResizeRows = false;
                    DtGrid.AllowUserToResizeColumns = DtGrid.ReadOnly = DtGrid.MultiSelect = true;
                    DtGrid.BorderStyle = BorderStyle.None;
                    DtGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    DtGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
                    DtGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    DtGrid.Dock = DockStyle.Fill;

                    tPanel.Controls.Add(DtGrid);
                    int Columnnumber = 0;

                    // Columns are added by name with a matching DataPropertyName so binding maps
                    // each column by name. For example, a table with Id and Name gives two grid
                    // columns bound to Id and Name.
                    foreach (DataColumn _Datacolumn in dt.Columns)
                    {
                        DtGrid.Columns.Add(_Datacolumn.ColumnName, _Datacolumn.ColumnName);
                        DtGrid.Columns[Columnnumber].DataPropertyName = _Datacolumn.ColumnName;
                        Columnnumber++;
                    }

                    DtGrid.DataSource = dt;
                }

                tabResults.Controls.Add(tPanel);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The file text replaces the whole query; cancelling the dialog leaves the query
        /// unchanged.
        /// </summary>
        private void BttnOpen_Click(object sender, EventArgs e)
        {
            if (this.FlDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = FlDialog.FileName;
                TxtQuery.Text = File.ReadAllText(FileName);
            }
        }

        private void ChkWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            TxtQuery.WordWrap = ChkWordWrap.Checked;
        }

        /// <summary>
        /// Key value 116 runs the same code as the execute button. With Control held, key value 82
        /// toggles the results pane and puts focus back on the query box. The form sees these keys
        /// because Load sets KeyPreview.
        /// </summary>
        private void FrmMiniSql_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString().Equals("116"))
            {
                BttnExecute_Click(sender, e);
            }
            if (e.Control)
            {
                if (e.KeyValue.ToString().Equals("82"))
                {
                    Container.Panel2Collapsed = !Container.Panel2Collapsed;
                    TxtQuery.Focus();
                }
            }
        }

        #endregion

        private void FrmMiniSql_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        /// <summary>
        /// The old connection is disposed first, so a cleared selection leaves Con null. With
        /// pooling=false, disposing a connection closes its physical connection. On failure,
        /// setting the index to -1 runs this handler again, which finds Con null and returns early.
        /// </summary>
        private void CboDbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabaseName = CboDbList.Text;
            if (Con != null)
            {
                Con.Dispose();
                Con = null;
            }
            if (CboDbList.SelectedIndex < 0)
            {
                return;
            }
           
            try
            {
                Con = new SqlConnection("Initial Catalog=" + DatabaseName + "; Data Source=" + ServerName + ";" + (intSec ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";") + "pooling=false");
                Con.FireInfoMessageEventOnUserErrors = true;
                Con.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
                Con.Open();
            }
            catch (Exception ex)
            {
                Con = null;
                CboDbList.SelectedIndex = -1;
                MessageBox.Show("Error Occured While Creating Connection With Database : " + DatabaseName + "." + Environment.NewLine + Environment.NewLine + "Error Description : " + ex.ToString(), "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Also disposes any open connection, since the connection is not owned by components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && Con != null)
            {
                Con.Dispose();
                Con = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The query pane is the fixed panel, with a splitter distance of 200, so resizing the form
        /// changes only the results pane. Word wrap starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMiniSql));
            this.PaneTitle = new System.Windows.Forms.Panel();
            this.CboDbList = new System.Windows.Forms.ComboBox();
            this.ChkWordWrap = new System.Windows.Forms.CheckBox();
            this.BttnOpen = new System.Windows.Forms.Button();
            this.CboFont = new System.Windows.Forms.ComboBox();
            this.BttnExecute = new System.Windows.Forms.Button();
            this.LblTitle = new System.Windows.Forms.Label();
            this.LblDbName = new System.Windows.Forms.Label();
            this.FlDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Container = new System.Windows.Forms.SplitContainer();
            this.TxtQuery = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.tabMessages = new System.Windows.Forms.TabPage();
            this.TxtResult = new System.Windows.Forms.TextBox();
            this.PaneTitle.SuspendLayout();
            this.Container.Panel1.SuspendLayout();
            this.Container.Panel2.SuspendLayout();
            this.Container.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaneTitle
            // 
            this.PaneTitle.Controls.Add(this.CboDbList);
            this.PaneTitle.Controls.Add(this.ChkWordWrap);
            this.PaneTitle.Controls.Add(this.BttnOpen);
            this.PaneTitle.Controls.Add(this.CboFont);
            this.PaneTitle.Controls.Add(this.BttnExecute);
            this.PaneTitle.Controls.Add(this.LblTitle);
            this.PaneTitle.Controls.Add(this.LblDbName);
            this.PaneTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaneTitle.Location = new System.Drawing.Point(0, 0);
            this.PaneTitle.Name = "PaneTitle";
            this.PaneTitle.Size = new System.Drawing.Size(804, 36);
            this.PaneTitle.TabIndex = 3;
            // 
            // CboDbList
            // 
            this.CboDbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDbList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CboDbList.FormattingEnabled = true;
            this.CboDbList.Location = new System.Drawing.Point(132, 6);
            this.CboDbList.Name = "CboDbList";
            this.CboDbList.Size = new System.Drawing.Size(179, 23);
            this.CboDbList.TabIndex = 10;
            this.CboDbList.SelectedIndexChanged += new System.EventHandler(this.CboDbList_SelectedIndexChanged);
            // 
            // ChkWordWrap
            // 
            this.ChkWordWrap.AutoSize = true;
            this.ChkWordWrap.Checked = true;
            this.ChkWordWrap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWordWrap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChkWordWrap.Location = new System.Drawing.Point(572, 8);
            this.ChkWordWrap.Name = "ChkWordWrap";
            this.ChkWordWrap.Size = new System.Drawing.Size(87, 19);
            this.ChkWordWrap.TabIndex = 5;
            this.ChkWordWrap.Text = "Word Wrap";
            this.ChkWordWrap.UseVisualStyleBackColor = true;
            this.ChkWordWrap.CheckedChanged += new System.EventHandler(this.ChkWordWrap_CheckedChanged);
            // 
            // BttnOpen
            // 
            this.BttnOpen.BackgroundImage = global::PelriTo.Properties.Resources.OPENFOLD;
            this.BttnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BttnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnOpen.Location = new System.Drawing.Point(698, 5);
            this.BttnOpen.Name = "BttnOpen";
            this.BttnOpen.Size = new System.Drawing.Size(32, 24);
            this.BttnOpen.TabIndex = 4;
            this.BttnOpen.UseVisualStyleBackColor = true;
            this.BttnOpen.Click += new System.EventHandler(this.BttnOpen_Click);
            // 
            // CboFont
            // 
            this.CboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CboFont.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CboFont.FormattingEnabled = true;
            this.CboFont.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30"});
            this.CboFont.Location = new System.Drawing.Point(734, 5);
            this.CboFont.Name = "CboFont";
            this.CboFont.Size = new System.Drawing.Size(58, 24);
            this.CboFont.TabIndex = 3;
            this.CboFont.SelectedIndexChanged += new System.EventHandler(this.CboFont_SelectedIndexChanged);
            // 
            // BttnExecute
            // 
            this.BttnExecute.BackgroundImage = global::PelriTo.Properties.Resources.CHECKMRK;
            this.BttnExecute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BttnExecute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BttnExecute.Location = new System.Drawing.Point(663, 5);
            this.BttnExecute.Name = "BttnExecute";
            this.BttnExecute.Size = new System.Drawing.Size(32, 24);
            this.BttnExecute.TabIndex = 2;
            this.BttnExecute.UseVisualStyleBackColor = true;
            this.BttnExecute.Click += new System.EventHandler(this.BttnExecute_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.LblTitle.Location = new System.Drawing.Point(326, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(152, 19);
            this.LblTitle.TabIndex = 1;
            this.LblTitle.Text = "( CalriMex Online )";
            // 
            // LblDbName
            // 
            this.LblDbName.AutoSize = true;
            this.LblDbName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LblDbName.Location = new System.Drawing.Point(8, 9);
            this.LblDbName.Name = "LblDbName";
            this.LblDbName.Size = new System.Drawing.Size(122, 16);
            this.LblDbName.TabIndex = 0;
            this.LblDbName.Text = "Database Name :";
            // 
            // Container
            // 
            this.Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Container.Location = new System.Drawing.Point(0, 36);
            this.Container.Margin = new System.Windows.Forms.Padding(1);
            this.Container.Name = "Container";
            this.Container.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Container.Panel1
            // 
            this.Container.Panel1.Controls.Add(this.TxtQuery);
            this.Container.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            // 
            // Container.Panel2
            // 
            this.Container.Panel2.AutoScroll = true;
            this.Container.Panel2.Controls.Add(this.tabControl);
            this.Container.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.Container.Size = new System.Drawing.Size(804, 478);
            this.Container.SplitterDistance = 200;
            this.Container.SplitterWidth = 5;
            this.Container.TabIndex = 4;
            // 
            // TxtQuery
            // 
            this.TxtQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtQuery.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TxtQuery.Location = new System.Drawing.Point(0, 0);
            this.TxtQuery.MaxLength = 999999999;
            this.TxtQuery.Multiline = true;
            this.TxtQuery.Name = "TxtQuery";
            this.TxtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtQuery.Size = new System.Drawing.Size(804, 200);
            this.TxtQuery.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabResults);
            this.tabControl.Controls.Add(this.tabMessages);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(6, 4);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(804, 273);
            this.tabControl.TabIndex = 4;
            // 
            // tabResults
            // 
            this.tabResults.Location = new System.Drawing.Point(4, 24);
            this.tabResults.Name = "tabResults";
            this.tabResults.Padding = new System.Windows.Forms.Padding(1);
            this.tabResults.Size = new System.Drawing.Size(796, 245);
            this.tabResults.TabIndex = 0;
            this.tabResults.Text = "Results";
            this.tabResults.UseVisualStyleBackColor = true;
            // 
            // tabMessages
            // 
            this.tabMessages.Controls.Add(this.TxtResult);
            this.tabMessages.Location = new System.Drawing.Point(4, 24);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.Padding = new System.Windows.Forms.Padding(1);
            this.tabMessages.Size = new System.Drawing.Size(796, 245);
            this.tabMessages.TabIndex = 1;
            this.tabMessages.Text = "Messages";
            this.tabMessages.UseVisualStyleBackColor = true;
            // 
            // TxtResult
            // 
            this.TxtResult.BackColor = System.Drawing.Color.White;
            this.TxtResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtResult.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TxtResult.Location = new System.Drawing.Point(1, 1);
            this.TxtResult.Multiline = true;
            this.TxtResult.Name = "TxtResult";
            this.TxtResult.ReadOnly = true;
            this.TxtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtResult.Size = new System.Drawing.Size(794, 243);
            this.TxtResult.TabIndex = 4;
            this.TxtResult.WordWrap = false;
            // 
            // FrmMiniSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 514);
            this.Controls.Add(this.Container);
            this.Controls.Add(this.PaneTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMiniSql";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Query Manager ( CalriMex )";
            this.Load += new System.EventHandler(this.FrmMiniSql_Load);
            this.Resize += new System.EventHandler(this.FrmMiniSql_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMiniSql_KeyDown);
            this.PaneTitle.ResumeLayout(false);
            this.PaneTitle.PerformLayout();
            this.Container.Panel1.ResumeLayout(false);
            this.Container.Panel1.PerformLayout();
            this.Container.Panel2.ResumeLayout(false);
            this.Container.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabMessages.ResumeLayout(false);
            this.tabMessages.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
