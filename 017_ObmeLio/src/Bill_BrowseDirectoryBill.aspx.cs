/*
 * Lets the user walk the server's drives and folders and pick a folder that holds a Database
 * subfolder, then passes that path on to the import report page. Drives are bound once on first
 * load. Every move (drive change, parent, browse, double-click, OK) then goes through
 * ShowDirectoriesIn, which refills the list and records in ViewState the last folder it could
 * read. The current path is carried across postbacks in the lblCurrentDir label. The report type
 * arrives in the query string and is kept in session until the final redirect.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CalriMex.CommFunctions;

public partial class Bill_BrowseDirectoryBill : System.Web.UI.Page
{
    private CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions();
    private int UserId = new int();

    protected void Page_Load(object sender, EventArgs e)
    {
        // With no session id the user is sent to Default.aspx; a stored id of zero leaves UserId
        // at 0.
        if (Session["userid"] == null) Response.Redirect("Default.aspx"); else if (Convert.ToInt32(Session["userid"]) != 0) UserId = Convert.ToInt32(Session["userid"]);
        DriveInfo[] drv;
        try
        {
            if (!IsPostBack)
            {
                drv = DriveInfo.GetDrives();
                DrpDwnDrivLst.DataSource = drv;
                DrpDwnDrivLst.DataBind();
                // Called with the bound drive list and "C:\\" before SetDirList, which then lists
                // whichever drive item is selected.
                frn.findcombotext(DrpDwnDrivLst, "C:\\", true);
                SetDirList();
                // The report type is saved to session on first load so the checks below and
                // BtnOk_Click can read it on every later postback.
                Session["ReportType"] = Request.QueryString["ReportType"].ToString();
                lstDirs.Focus();
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
        if (Session["ReportType"] == null) Response.Redirect("Default.aspx");
        if (Session["ReportType"].ToString() == "") Response.Redirect("Default.aspx");
        // Double-clicking an entry clicks a server button from the browser. The "[...]" entry
        // fires cmdParent and any other entry fires cmdBrowse, so a double-click acts like one of
        // those buttons.
        lstDirs.Attributes.Add("ondblclick", "var vl=" + lstDirs.ClientID + ".value; if(vl=='[...]'){" + cmdParent.ClientID + ".click();}else {" + cmdBrowse.ClientID + ".click();}");
        Label3.Text = "Current Directory For [CompuBill] :";
        lstDirs.Focus();
    }

    protected void cmdParent_Click(object sender, EventArgs e)
    {
        try
        {
            // GetParent returns null at a drive root, so at "C:\\" nothing changes; from
            // "C:\\Apps" the label becomes "C:\\".
            if (Directory.GetParent(lblCurrentDir.Text) != null)
            {
                string dir = Directory.GetParent(lblCurrentDir.Text).FullName;
                lblCurrentDir.Text = dir;
                ShowDirectoriesIn(dir);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void cmdBrowse_Click(object sender, EventArgs e)
    {
        try
        {
            // Index 0 is the "[...]" parent entry inserted by ShowDirectoriesIn, so only a real
            // subfolder moves down a level.
            if (lstDirs.SelectedIndex > 0)
            {
                // Example: current "C:\\Apps" with "Bill" selected gives "C:\\Apps\\Bill".
                string dir = Path.Combine(lblCurrentDir.Text, lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = dir;
                ShowDirectoriesIn(dir);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }

    /// <summary>
    /// Replaces the list with the subfolder names of dir and puts "[...]" first; callers set the
    /// label before calling.
    /// </summary>
    private void ShowDirectoriesIn(string dir)
    {
        try
        {
            DirectoryInfo root = new DirectoryInfo(dir);
            DirectoryInfo[] subDirs = root.GetDirectories();
            lstDirs.Items.Clear();
            foreach (DirectoryInfo d in subDirs)
            {
                lstDirs.Items.Add(d.Name);
            }
            lstDirs.Items.Insert(0, new ListItem("[...]", "[...]"));
            // Reached only when the listing succeeded, so LastDir holds a folder that could be
            // read.
            ViewState["LastDir"] = dir;
        }
        catch (Exception ex)
        {
            // GetDirectories throws before the list is cleared, so the old list stays and only the
            // label has to be put back to LastDir to match it.
            if (ViewState["LastDir"] != null) lblCurrentDir.Text = ViewState["LastDir"].ToString();
            // Backslashes, quotes and line breaks in the message are escaped so it fits inside the
            // double-quoted alert string.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", " ").Replace("\n", " ") + "\");", true);
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('Drive is ReadOnly'); </script>");
        }
    }

    protected void SetDirList()
    {
        try
        {
            // The drive item's text, such as "C:\\", is used both as the label and as the folder
            // to list.
            string Dir = DrpDwnDrivLst.SelectedItem.Text.ToString();
            lblCurrentDir.Text = Dir;
            ShowDirectoriesIn(Dir);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void DrpDwnDrivLst_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            DriveInfo drInfo = new DriveInfo(DrpDwnDrivLst.SelectedItem.Text);
            // IsReady is false for a drive with no usable media; the list is then left as it was
            // and an alert names the drive.
            if (drInfo.IsReady) SetDirList(); else ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Drive " + DrpDwnDrivLst.SelectedItem.Text + " Not Ready to Use');", true);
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
            // A selected subfolder is entered first, so pressing OK on "Bill" under "C:\\Apps"
            // validates "C:\\Apps\\Bill".
            if (lstDirs.SelectedIndex > 0)
            {
                string dir = Path.Combine(lblCurrentDir.Text, lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = dir;
                ShowDirectoriesIn(dir);
            }
            // The folder is accepted only if it has a Database subfolder, e.g.
            // "C:\\Apps\\Bill\\Database"; otherwise the user stays on this page.
            if (!System.IO.Directory.Exists(lblCurrentDir.Text + "\\Database"))
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid CompuTax Folder Path');", true);
                return;
            }
            else
            {
                // The path goes into session for the next page, and the redirect passes the report
                // type on in its query string.
                Session["SwPath"] = lblCurrentDir.Text;
                Response.Redirect("ImpReport.aspx?ReportType=" + Session["ReportType"].ToString());
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
}
