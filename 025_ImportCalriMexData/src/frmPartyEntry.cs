using System;
using System.Linq;
using System.Windows.Forms;

namespace ImportCalriMexData
{
    /// <summary>
    /// The party entry that FrmImport1 opens before an import with "entPt": the user types the old codes to import,
    /// separated by commas; OK hands them on as ImportCommonFunctions.SelectedPartyString, the quoted list the
    /// importers put in their "codeno in (...)" filters. Cancel leaves every party in.
    /// </summary>
    public class frmPartyEntry : Form
    {
        private TextBox txtCodes = new TextBox { Left = 12, Top = 32, Width = 360 };
        private Button btnOK = new Button { Text = "OK", Left = 216, Top = 64, DialogResult = DialogResult.OK };
        private Button btnCancel = new Button { Text = "Cancel", Left = 297, Top = 64, DialogResult = DialogResult.Cancel };

        public frmPartyEntry()
        {
            Text = "Enter Parties to Import";
            ClientSize = new System.Drawing.Size(384, 100);
            Controls.Add(new Label { Text = "Party codes (comma separated):", Left = 12, Top = 10, Width = 360 });
            Controls.AddRange(new Control[] { txtCodes, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += (s, e) => ImportCommonFunctions.SelectedPartyString = string.Join(",",
                txtCodes.Text.Split(',').Select(c => c.Trim()).Where(c => c != "").Select(c => "'" + c.Replace("'", "''") + "'"));
        }
    }
}
