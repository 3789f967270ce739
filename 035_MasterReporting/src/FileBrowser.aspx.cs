/*
 * Acts as a server-side folder picker. On first load it lists the drives that are neither network
 * nor removable, selects the first, and fills the list box with that root's folders and files.
 * Each list item's value marks its kind: U for the up entry, F for a folder and S for a file.
 * Double-clicking the list, and the OK button, pass the client ids of Button1, the list and the
 * path box to the client functions OpenDirectory and ReturnPath. Button1's click reloads the list
 * for whatever path the text box then holds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.ServiceProcess;
using System.Data.SqlClient;

public partial class Master_BackupRestore_FileBrowser : System.Web.UI.Page
{
    CalriMex.CommFunctions.frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        // Server cacheability caches the output only at the server, while clients are told not to
        // cache.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (!Page.IsPostBack)
        {
            //Fill Drive Name
            DriveInfo[] allDrives;

            allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in allDrives)
            {
                // Drive types are compared by enum name, so only Network and Removable drives are
                // left out; fixed, CD-ROM and other types stay.
                if (d.DriveType.ToString() != "Network" && d.DriveType.ToString() != "Removable")
                {
                    CboDrive.Items.Add(new ListItem(d.Name));
                }
            }
            //-----------------------------------------
            //Default select of Drive is the first listed Drive
            CboDrive.SelectedIndex = 0;
            //Call to load Files of Drive in ListBox
            LoadDirectories_Files(CboDrive.SelectedItem.Text);
        }
        // These client handlers are attached on every request, postbacks included, not only on the
        // first load.
        LstFolder.Attributes.Add("ondblclick", "return OpenDirectory(" + Button1.ClientID + "," + LstFolder.ClientID + "," + txtPath.ClientID + ")");
        txtPath.Attributes.Add("readOnly", "true");
        BttnOk.Attributes.Add("onclick", "return ReturnPath(" + txtPath.ClientID + "," + LstFolder.ClientID + "," + Button1.ClientID+")");
    }
    private void LoadDirectories_Files(string Path)
    {
        LstFolder.Items.Clear();
        // A drive that is not ready, such as an empty optical drive, leaves the list empty but
        // still sets the path box.
        System.IO.DriveInfo di = new DriveInfo(Path);
        if (di.IsReady == true)
        {
            // The [...] entry with value U always heads the list, ahead of the folders and then
            // the files.
            LstFolder.Items.Add(new ListItem("[...]", "U"));
            System.IO.DirectoryInfo[] arrInfo = di.RootDirectory.GetDirectories();
            foreach (System.IO.DirectoryInfo d in arrInfo)
            {
                LstFolder.Items.Add(new ListItem("[" + d.Name + "]", "F"));
            }
            System.IO.FileInfo[] FInfo = di.RootDirectory.GetFiles();
            foreach (System.IO.FileInfo f in FInfo)
            {
                LstFolder.Items.Add(new ListItem(f.Name, "S"));
            }
        }
        // Path here is the drive-name parameter, so the text box gets a drive root such as C:\.
        txtPath.Text = Path.Trim();
    }
    protected void CboDrive_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDirectories_Files(CboDrive.SelectedItem.Text);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        LstFolder.Items.Clear();
        System.IO.DriveInfo di = new DriveInfo(txtPath.Text.Trim());
        
            LstFolder.Items.Add(new ListItem("[...]", "U"));
            // Unlike the drive load, this lists the folder typed in txtPath rather than a drive
            // root, and it has no readiness check. The path must exist, or GetDirectories throws.
            System.IO.DirectoryInfo[] arrInfo = new System.IO.DirectoryInfo(txtPath.Text.Trim()).GetDirectories();
            foreach (System.IO.DirectoryInfo d in arrInfo)
            {
                LstFolder.Items.Add(new ListItem("[" + d.Name + "]", "F"));
            }
            System.IO.FileInfo[] FInfo = new System.IO.DirectoryInfo(txtPath.Text.Trim()).GetFiles();
            foreach (System.IO.FileInfo f in FInfo)
            {
                LstFolder.Items.Add(new ListItem(f.Name, "S"));
            }
    }
}
