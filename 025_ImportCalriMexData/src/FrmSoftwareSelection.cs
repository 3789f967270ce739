/*
 * Lets the user enable an import, choose the old software's folder and tick years, then runs one
 * import per ticked year, each in its own modal FrmImport1 dialog.
 */
using System;
using System.Windows.Forms;

namespace ImportCalriMexData
{
    public partial class FrmSoftwareSelection : Form
    {
        public FrmSoftwareSelection()
        {
            InitializeComponent();
        }

        private void FrmSoftwareSelection_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the path box from the default value of the registry key opened below; if the key
        /// or value can't be read, the exception is dropped and the box keeps its text.
        /// </summary>
        private void chkTax_CheckedChanged(object sender, EventArgs e)
        {
            pnlTax.Enabled = chkTax.Checked;
            try
            {
                Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.LocalMachine;
                using (Microsoft.Win32.RegistryKey key2 = key1.OpenSubKey(@"SOFTWARE\Cyravel"))
                {
                    string s2 = key2.GetValue("").ToString();
                    txtTaxPath.Text = s2;
                }
            }
            catch { }
        }

        private void btnTax_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.SelectedPath = txtTaxPath.Text;
            folderDlg.ShowDialog(this);
            txtTaxPath.Text = folderDlg.SelectedPath;
        }

        /// <summary>
        /// Ticked years run in the fixed order 2007, 2008, 2009, all with the same path and a first
        /// argument of 1.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (chkTax.Checked)
            {
                if (ChkTax07.Checked)
                {
                    ImportSoftwareData(1, 2007, txtTaxPath.Text);
                }
                if (chkTax08.Checked)
                {
                    ImportSoftwareData(1, 2008, txtTaxPath.Text);
                }
                if (ChkTax09.Checked)
                {
                    ImportSoftwareData(1, 2009, txtTaxPath.Text);
                }
            }

        }

        /// <summary>
        /// ShowDialog blocks after ProceedImport, so the next year starts only once this dialog
        /// closes.
        /// </summary>
        private void ImportSoftwareData(int SoftId, int Yr, string SwPath)
        {
            using (FrmImport1 fimp = new FrmImport1())
            {
                fimp.ProceedImport(SoftId, Yr, SwPath);
                fimp.ShowDialog(this);
            }
        }

        private void ChkTax07_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
