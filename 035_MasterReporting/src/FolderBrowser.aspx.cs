using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.IO;

public partial class Master_BackupRestore_FolderBrowser : System.Web.UI.Page
{
    #region Form_Events

    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (!(IsPostBack))
        {
            System.IO.DriveInfo[] drives = null;
            //Get all drives
            drives = System.IO.DriveInfo.GetDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                //Skip network and removable drives
                if (drives[i].DriveType != System.IO.DriveType.Network && drives[i].DriveType != System.IO.DriveType.Removable)
                {
                    ///Add the to DriveList Box
                    CboDrive.Items.Add(new ListItem(drives[i].Name));
                }
            }
            
            frn.findcombotext(CboDrive, "C:\\", true);
            CboDrive.SelectedIndex = 0;
            //Call the function which will list all Directories in the selected drive
            LoadDirectories_Files(CboDrive.SelectedItem.Text);
        }
        //Attach a OnDoubleClick event to the FileList box in the client side.
        //So that user can browse the entire drive by double clicking the folder list.
        LstFolder.Attributes.Add("ondblclick", "return OpenDirectory(" + this.Button1.ClientID + "," + LstFolder.ClientID + "," + txtPath.ClientID + ")");
        txtPath .Attributes.Add ("readOnly", "true");

        BttnOk.Attributes.Add("onclick", "return ReturnPath(" + this.txtPath.ClientID + "," + LstFolder.ClientID + "," + this.Button1.ClientID + ")");
    }

    #endregion

    #region User_Methods

    private void LoadDirectories_Files(string Path)
    {
        //Clear the folder List.
        LstFolder.Items.Clear();

        //Get the informations about the selected Path.
        System.IO.DriveInfo Entire_Info = new System.IO.DriveInfo(Path);

        //Is Drive Ready..
        if (Entire_Info.IsReady)
        {
            System.IO.DirectoryInfo[] SubFolders;
            ////Get all subdirectories and add those to the Listbox.
            SubFolders = Entire_Info.RootDirectory.GetDirectories();

            LstFolder.Items.Add(new ListItem("[...]", "U"));
            for (int i = 0; i < SubFolders.Length; i++)
            {
                System.IO.DirectoryInfo DirInfo = SubFolders[i];
                //Format the folder name before adding.
                LstFolder.Items.Add(new ListItem("[" + DirInfo.Name + "]", "F"));
            }
        }
        ///Path Set
        txtPath.Text = Path.Trim();
    }

    #endregion

    #region General_Events

    protected void CboDrive_SelectedIndexChanged(object sender, EventArgs e)
    {

        //Call The Function
        LoadDirectories_Files(CboDrive.SelectedItem.Text);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        LstFolder.Items.Clear();
        //Get the informations about the selected Path.
        System.IO.DriveInfo Entire_Info = new System.IO.DriveInfo(txtPath.Text.Trim());

        //Display Directory names in the folder list.

        LstFolder.Items.Add(new ListItem("[...]", "U"));

        System.IO.DirectoryInfo[] SubFolders;
        SubFolders = new System.IO.DirectoryInfo(txtPath.Text.Trim()).GetDirectories();
        for (int i = 0; i < SubFolders.Length; i++)
        {
            System.IO.DirectoryInfo DirInfo = SubFolders[i];
            //Format the folder name before adding.
            LstFolder.Items.Add(new ListItem("[" + DirInfo.Name + "]", "F"));
        }


    }

    #endregion
}
