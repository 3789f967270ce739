/*
 * Lets a signed-in user pick a folder on the web server's own drives as the data folder for an
 * import, then hands that path to the matching import page. On first load it binds the drive list,
 * starts at C:\, decrypts the software type from the query string into Session["swtype"] and, when
 * a stored path exists for that type, jumps to it. lblCurrentDir holds the current path across
 * postbacks, and ShowDirectoriesIn fills lstDirs with a "[...]" entry at index 0 followed by the
 * subfolders. The parent and browse buttons move up or down from lblCurrentDir. BtnOk stores the
 * financial year and path in session, checks the folder layout for TDS and TAX, and redirects by
 * type.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.IO;
using CalriMex.Function;
using ImportSoftwareData;

public partial class BrowseDirectory : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper used to select list items by text or value.
    /// </summary>
    frontEndFunctions frn= new frontEndFunctions();
    private int UserId;
    /// <summary>
    /// Reads the stored per-software paths from dmulSwPath.xml; it is rebuilt at the start of every
    /// request in Page_Load.
    /// </summary>
    OldSwPath osp;


    protected void Page_Load(object sender, EventArgs e)
    {
        osp = new OldSwPath(Server.MapPath("~/dmulSwPath.xml"));
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else
        {
            // A userid of 0 is let through only when the session's SoftType is "OFFLINE";
            // otherwise the user goes back to the start page.
            if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                Response.Redirect("~/Default.aspx");
        }

        try
        {
            if (Page.IsPostBack == false)
            {
                // Each drive's display text is its root, such as "C:\", which later code passes to
                // DriveInfo and Path.Combine.
                DriveInfo[] drivelst = DriveInfo.GetDrives();

                DrpDwnDrivLst.DataSource = drivelst;
                DrpDwnDrivLst.DataBind();

                frn.findcombotext(DrpDwnDrivLst, "C:\\", true);
                SetDirList();

                System.Collections.Specialized.NameValueCollection nvc = Request.QueryString;

                // The swType query value is stored in session upper-cased, so the switch below and
                // the checks in BtnOk compare against upper-case names.
                Session["swtype"] = QueryStringEncryption.DecryptQueryString(nvc["swType"]).ToUpper();

                lstDirs.Focus();

                string strswType = Session["swtype"].ToString().ToUpper();
                string strMainPath = "";

                switch (strswType)
                {
                    case "TAX":
                        strMainPath = osp.getPath(sSoftwares.Tax);
                        break;
                    // BILL reads the same stored path entry as TAX.
                    case "BILL":
                        strMainPath = osp.getPath(sSoftwares.Tax);
                        break;
                    case "TDS":
                        strMainPath = osp.getPath(sSoftwares.TDS);
                        break;
                    case "FBT":
                        strMainPath = osp.getPath(sSoftwares.FBT);
                        break;
                    case "SERVE":
                        strMainPath = osp.getPath(sSoftwares.Serve);
                        break;
                }

                if (strMainPath != "")
                {
                    // Takes the drive letter of the stored path, e.g. "D:\Data\Tax" gives "D", so
                    // the drive list can be set to "D:\" to match the folder shown.
                    string sDrive = strMainPath.Substring(0, 1);

                    // Clears the C:\ selection made above before the stored path's drive is looked
                    // up.
                    DrpDwnDrivLst.SelectedIndex = -1;
                    frn.findcombotext(DrpDwnDrivLst, sDrive + ":\\", true);
                    lblCurrentDir.Text = strMainPath;
                    ShowDirectoriesIn(strMainPath);
                }
            }


        }
        catch (Exception ex)
        {
           
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
       

        // Runs on every request, postbacks included, so the page cannot stay open without a
        // software type in session.
        if ( Session["swtype"] == null)
        {
            Response.Redirect("ImportMaster.aspx");
        }

        if (Session["swtype"].ToString() == "")
        {
            Response.Redirect("ImportMaster.aspx");
        }

        // Double-clicking a list entry posts back through a hidden button: "[...]" triggers the
        // parent button and any other entry triggers browse.
        lstDirs.Attributes.Add("ondblclick", "var vl=" + lstDirs.ClientID + ".value; if(vl=='[...]'){" + cmdParent.ClientID + ".click();}else {" + cmdBrowse.ClientID + ".click();}");
        Label3.Text = "Current Directory For [Compu" + Session["swtype"].ToString() + "] :";
        lstDirs.Focus();

        string sYear = "2008-2009";

        // The hard-coded year is replaced by the year SwYear gives for this software type, and
        // that year preselects the financial-year radio list on first load.
        sYear = SwYear.sGetYear(Session["swtype"].ToString());

        if (!IsPostBack)
        {
            frn.findcombovalue(RdbListFY, sYear.ToString(), true);

        }

        if (!IsPostBack)
        {
            if (Session["swtype"].ToString().ToUpper().Equals("TDS"))
            {
                // For TDS the first financial-year option is dropped and a "2011-12" option with
                // value "2011-2012" is appended.
                RdbListFY.Items.RemoveAt(0);
                RdbListFY.Items.Add(new System.Web.UI.WebControls.ListItem("2011-12", "2011-2012"));
            }
        }

        
    }


    protected void cmdParent_Click(object sender, EventArgs e)
    {
        try
        {
            // GetParent returns null at a drive root such as "C:\", so the button does nothing
            // there.
            if (Directory.GetParent(lblCurrentDir.Text) != null)
            {
                string upFolder = Directory.GetParent(lblCurrentDir.Text).FullName;
                lblCurrentDir.Text = upFolder;
                ShowDirectoriesIn(upFolder);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void cmdBrowse_Click(object sender, EventArgs e)
    {
        try
        {
            // Index 0 is the "[...]" entry and -1 means no selection, so only a real subfolder is
            // opened.
            if (lstDirs.SelectedIndex > 0)
            {
                string strPath = Path.Combine(lblCurrentDir.Text, lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = strPath;
                ShowDirectoriesIn(strPath);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }


    /// <summary>
    /// Lists the subfolders of dir into lstDirs. Callers set lblCurrentDir first, so on failure the
    /// label is put back to the last folder that listed correctly.
    /// </summary>
    private void ShowDirectoriesIn(string dir)
    {
        try
        {
            DirectoryInfo root = new DirectoryInfo(dir);
            DirectoryInfo[] folders = root.GetDirectories();

            //Clear the list box.
            lstDirs.Items.Clear();

            //Show directories
            for (int k = 0; k < folders.Length; k++)
            {
                DirectoryInfo di = folders[k];
                lstDirs.Items.Add(di.Name);
            }
            // "[...]" is inserted after the folders so it always sits at index 0, which the
            // SelectedIndex > 0 checks and the double-click script depend on.
            lstDirs.Items.Insert(0, new ListItem("[...]", "[...]"));
            // Saved only after a successful listing, so it always names a folder whose contents
            // are on screen.
            ViewState["LastDir"] = dir;
        }
        catch (Exception ex)
        {
            if (ViewState["LastDir"] != null) lblCurrentDir.Text = ViewState["LastDir"].ToString();
            // Backslashes, quotes and line breaks in the message are escaped so the text fits
            // inside the JavaScript string literal of the alert.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", " ").Replace("\n", " ") + "\");", true);

            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('Drive is ReadOnly'); </script>");
        }

    }

    protected void SetDirList()
    {
        try
        {
            // Uses the selected drive root, e.g. "E:\", as both the label and the folder to list.
            string strPath = DrpDwnDrivLst.SelectedItem.Text.ToString();
            lblCurrentDir.Text = strPath;
            ShowDirectoriesIn(strPath);
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }



    protected void DrpDwnDrivLst_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // IsReady is false for a drive that cannot be read now, such as an empty removable
            // drive, so no listing is tried.
            DriveInfo dr = new DriveInfo(DrpDwnDrivLst.SelectedItem.Text);

            if (dr.IsReady == true)
            {
                SetDirList();
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "Drive " + DrpDwnDrivLst.SelectedItem.Text + " Not Ready to Use" + "');", true);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // The radio value is the full year range, e.g. "2008-2009", which the checks below cut
        // apart.
        Session["FinancialYear"] = RdbListFY.SelectedItem.Value;


        try
        {
            // A subfolder still selected in the list is entered first, so OK accepts the selected
            // folder, not only the one shown in the label.
            if (lstDirs.SelectedIndex > 0)
            {
                string strPath = Path.Combine(lblCurrentDir.Text, lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = strPath;
                ShowDirectoriesIn(strPath);
            }


            // Two-digit start year plus 10 names the data folder, e.g. "2008-2009" gives "08",
            // then 18, so the check looks for Database\data918; "2011-2012" gives data921.
            string strFolderName = Convert.ToString(Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10);
            if (Session["swtype"].ToString().ToUpper() == "TDS")
            {
                // The path is stored and the user redirected only when this year's data folder
                // exists; otherwise an alert is shown and the page stays.
                if (!System.IO.Directory.Exists(lblCurrentDir.Text + "\\Database\\data9" + strFolderName))
                {

                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid CompuTDS Folder Path');", true);
                }
                else
                {
                    Session["SwPath"] = lblCurrentDir.Text;
                    // The path is URL-encoded and then encrypted into the query string, and is
                    // also kept in Session["SwPath"] for later pages.
                    Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
                }
            }
            else if (Session["swtype"].ToString().ToUpper() == "TAX")
            {
                // Only TAX years after 2006 need the year folder; earlier years are accepted
                // without the check.
                if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2006)
                {
                    if (!System.IO.Directory.Exists(lblCurrentDir.Text + "\\Database\\data9" + strFolderName))
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid CompuTax Folder Path');", true);
                    }
                    else
                    {
                        Session["SwPath"] = lblCurrentDir.Text;
                        Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
                    }
                }
                else
                {
                    Session["SwPath"] = lblCurrentDir.Text;
                    Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
                }
            }
            else if (Session["swtype"].ToString().ToUpper() == "SERVE")
            {
                Session["SwPath"] = lblCurrentDir.Text;
                // SERVE goes first to the user-defined services page, which passes on to
                // ImportMasters.
                Response.Redirect("~//Master//ImportMasters//FrmSrvUserDefServices.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
            }
            else if (Session["swtype"].ToString().ToUpper() == "BILL")
            {
                Session["SwPath"] = lblCurrentDir.Text;
                Response.Redirect("~//Master//ImportMasters//ImportBillingData.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
            }
            else
            {
                Session["SwPath"] = lblCurrentDir.Text;
                Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(lblCurrentDir.Text), true));
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : '' method of '" + this.Request.Url.ToString().Substring(this.Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }


    }
}
