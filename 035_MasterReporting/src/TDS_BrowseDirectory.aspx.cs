/*
 * Lets the user pick a folder on the machine running this page by walking its drives and
 * directories, then redirects to an import page with the chosen path. Page_Load fills the drive
 * list once and calls SetDirList, which puts the selected drive into lblCurrentDir and lists its
 * subfolders through ShowDirectoriesIn. The parent, browse and OK handlers all read lblCurrentDir
 * as the current location, change it and redisplay, so the label's text is the page's only record
 * of where the user is between postbacks. Every handler catches its own exceptions and reports
 * them as a browser alert.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class TDS_BrowseDirectory : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Binding happens only on the first load, because rebinding on a postback would
            // replace the items and lose the user's selected drive.
            if (!IsPostBack)
            {
                DriveInfo[] dr = DriveInfo.GetDrives();

                DrpDwnDrivLst.DataSource = dr;
                DrpDwnDrivLst.DataBind();
                // After a fresh bind the first drive is selected, so browsing starts at that
                // drive.
                SetDirList();
            }


        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void cmdParent_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Directory.GetParent returns null at a root such as C:\, so the button does nothing
            // there instead of failing.
            if (Directory.GetParent(lblCurrentDir.Text) != null)
            {
                string parentDir = Directory.GetParent(lblCurrentDir.Text).FullName;
                lblCurrentDir.Text = parentDir;
                this.ShowDirectoriesIn(parentDir);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }

    protected void cmdBrowse_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (lstDirs.SelectedIndex != -1)
            {
                // Joining the label text with the selected name goes down one level, so C:\ plus
                // Reports gives C:\Reports.
                string newDir = Path.Combine(lblCurrentDir.Text.ToString(), lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = newDir;
                this.ShowDirectoriesIn(newDir);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }

    private void ShowDirectoriesIn(string dir)
    {
        try
        {
            DirectoryInfo currentDir = new DirectoryInfo(dir);
            // Callers set the label before calling, so if GetDirectories fails, the label shows
            // the new path while the list stays empty.
            lstDirs.Items.Clear();

            foreach (DirectoryInfo subDir in currentDir.GetDirectories())
                lstDirs.Items.Add(subDir.Name);

        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "\");", true);
            // A second alert with a fixed message is registered under a different key, so it
            // appears in addition to the error alert.
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('Drive is ReadOnly'); </script>");

        }
    }

    protected void SetDirList()
    {
        try
        {
            // The selected drive's text is used directly as the path.
            string PathName = DrpDwnDrivLst.SelectedItem.Text.ToString();

            lblCurrentDir.Text = PathName;
            this.ShowDirectoriesIn(PathName);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    /// <summary>
    /// Changing the drive drops the current folder path and starts again at the new drive.
    /// </summary>
    protected void DrpDwnDrivLst_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SetDirList();
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        try
        {
            // If a folder is selected, OK first goes into it so the redirect carries that folder;
            // otherwise the current directory is sent unchanged.
            if (lstDirs.SelectedIndex != -1)
            {
                string newDir = Path.Combine(lblCurrentDir.Text.ToString(), lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = newDir;
                this.ShowDirectoriesIn(newDir);
            }

            // The path is URL-encoded because it holds characters such as backslashes and colons,
            // and the target page receives it as the Path query value.
            Response.Redirect("~//Master//ImportCompuTaxMst//ImportMasterComputax.aspx?Path=" + Server.UrlEncode(lblCurrentDir.Text.ToString()));
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
}
