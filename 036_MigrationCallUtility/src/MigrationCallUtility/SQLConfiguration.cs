using System;
using System.Configuration;
using System.Windows.Forms;

namespace MigrationCallUtility
{
    /// <summary>
    /// The SQL Server settings that frmImportCall shows (DBServer, IntegratedSecurity) and that the migration reads,
    /// with the SQL login (UID, BELVANEX): OK writes them into the program's .config and answers OK, upon which
    /// frmImportCall restarts to take them.
    /// </summary>
    public class SQLConfiguration : Form
    {
        private TextBox txtServer = new TextBox { Left = 120, Top = 12, Width = 240 };
        private CheckBox chkWindows = new CheckBox { Text = "Windows authentication", Left = 120, Top = 40, Width = 240 };
        private TextBox txtUser = new TextBox { Left = 120, Top = 68, Width = 240 };
        private TextBox txtBelvanex = new TextBox { Left = 120, Top = 96, Width = 240, UseSystemPasswordChar = true };
        private Button btnOK = new Button { Text = "OK", Left = 204, Top = 128 };
        private Button btnCancel = new Button { Text = "Cancel", Left = 285, Top = 128, DialogResult = DialogResult.Cancel };

        public SQLConfiguration()
        {
            Text = "SQL Server Configuration";
            ClientSize = new System.Drawing.Size(372, 162);
            Controls.Add(new Label { Text = "SQL Server:", Left = 12, Top = 15, Width = 100 });
            Controls.Add(new Label { Text = "User:", Left = 12, Top = 71, Width = 100 });
            Controls.Add(new Label { Text = "Password:", Left = 12, Top = 99, Width = 100 });
            Controls.AddRange(new Control[] { txtServer, chkWindows, txtUser, txtBelvanex, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            var s = ConfigurationManager.AppSettings;
            txtServer.Text = s["DBServer"];
            chkWindows.Checked = string.Equals(s["IntegratedSecurity"], "true", StringComparison.OrdinalIgnoreCase);
            txtUser.Text = s["UID"];
            txtBelvanex.Text = s["BELVANEX"];
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Set(config, "DBServer", txtServer.Text.Trim());
            Set(config, "IntegratedSecurity", chkWindows.Checked ? "true" : "false");
            Set(config, "UID", txtUser.Text.Trim());
            Set(config, "BELVANEX", txtBelvanex.Text);
            config.Save(ConfigurationSaveMode.Modified);
            DialogResult = DialogResult.OK;
        }

        private static void Set(Configuration config, string key, string value)
        {
            if (config.AppSettings.Settings[key] == null) config.AppSettings.Settings.Add(key, value);
            else config.AppSettings.Settings[key].Value = value;
        }
    }
}
