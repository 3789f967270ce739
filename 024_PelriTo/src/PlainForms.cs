using System.Drawing;
using System.Windows.Forms;

namespace PelriTo
{
    // Forms that FrmMain opens and that no file holds. Their callers only create and show them, so they are
    // written as the plainest forms that open: a window with its title.
    public class FrmExportFileViewer : Form
    {
        public FrmExportFileViewer() { Text = "Export File Viewer"; ClientSize = new Size(480, 320); }
    }

    public class FrmRestoreTable : Form
    {
        public FrmRestoreTable() { Text = "Restore Table From File"; ClientSize = new Size(480, 320); }
    }

    public class ImportBackupParty : Form
    {
        public ImportBackupParty() { Text = "Import Party From Backup"; ClientSize = new Size(480, 320); }
    }

    public class DownloadPacks : Form
    {
        public DownloadPacks() { Text = "Download"; ClientSize = new Size(480, 320); }
    }

    public class SQLInstall : Form
    {
        public SQLInstall() { Text = "Install / Update SQL Server"; ClientSize = new Size(480, 320); }
    }
}
