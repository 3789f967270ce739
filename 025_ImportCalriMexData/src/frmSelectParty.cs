using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ImportCalriMexData
{
    /// <summary>
    /// The party picker of ImportCommonFunctions.SelectPartyFromList: lists the rows of the data set's first table
    /// (its first column the code, its second the name) to tick; OK gives sSelectedParties, the ticked codes as a
    /// quoted list for a "codeno in (...)" filter.
    /// </summary>
    public class frmSelectParty : Form
    {
        private CheckedListBox lstParties = new CheckedListBox { Left = 12, Top = 12, Width = 360, Height = 240, CheckOnClick = true };
        private Button btnOK = new Button { Text = "OK", Left = 297, Top = 260, DialogResult = DialogResult.OK };
        private DataTable tblParties;
        public string sSelectedParties = "";

        public frmSelectParty()
        {
            Text = "Select Parties to Import";
            ClientSize = new System.Drawing.Size(384, 295);
            Controls.AddRange(new Control[] { lstParties, btnOK });
            AcceptButton = btnOK;
            btnOK.Click += (s, e) => sSelectedParties = string.Join(",", lstParties.CheckedIndices.Cast<int>()
                .Select(i => "'" + tblParties.Rows[i][0].ToString().Trim().Replace("'", "''") + "'"));
        }

        public void setDataSource(DataSet dsData)
        {
            tblParties = dsData.Tables[0];
            lstParties.Items.Clear();
            foreach (DataRow r in tblParties.Rows)
                lstParties.Items.Add(r[0].ToString().Trim() + (tblParties.Columns.Count > 1 ? "  " + r[1].ToString().Trim() : ""));
        }
    }
}
