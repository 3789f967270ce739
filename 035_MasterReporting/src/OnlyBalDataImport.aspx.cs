/*
 * Imports balance data for every old-code mapping from a folder the user picks on the server's
 * drives. A drive drop-down and a directory list box form a simple folder browser, with "[...]" as
 * the first entry for going up a level, and lblCurrentDir holds the current path. BtnOk_Click
 * reads the oldCode and codeno pairs from tbl_Mst_OldCodes and calls ImportData.Import once for
 * each pair with the chosen financial year and folder. Progress is appended to
 * ImportBalOnlyLog.txt, and one alert reports overall success or failure.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Data.OleDb;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.SqlClient;
using ImportBalDataForTax;

public partial class _OnlyBalDataImport : System.Web.UI.Page
{
    /// <summary>
    /// Without a postback check, this helper is created on each request, and Page_Load uses it only
    /// on the first load.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            System.IO.DriveInfo[] drive = System.IO.DriveInfo.GetDrives();
            DrpDwnDrivLst.DataSource = drive;
            DrpDwnDrivLst.DataBind();

            // The drive list is bound first so that frn.findcombotext has items to search for the
            // "C:\" entry before the folder list is built.
            frn.findcombotext(DrpDwnDrivLst, "C:\\", true);

            SetDirList();

            lstDirs.Focus();
        }
        // The double-click handler is added on every request. Double-clicking "[...]" triggers the
        // parent button, and any other entry triggers the browse button, so both go through the
        // server-side handlers.
        lstDirs.Attributes.Add("ondblclick", "var vl=" + lstDirs.ClientID + ".value; if(vl=='[...]'){" + cmdParent.ClientID + ".click();}else {" + cmdBrowse.ClientID + ".click();}");
        lstDirs.Focus();
    }

    protected void DrpDwnDrivLst_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            System.IO.DriveInfo selDrive = new System.IO.DriveInfo(DrpDwnDrivLst.SelectedItem.Text);

            // A drive that is not ready, such as an empty removable drive, is reported by an alert
            // and the current folder list is kept.
            if (selDrive.IsReady == true)
            {
                SetDirList();
            }
            else
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "ex1", "alert('Drive " + DrpDwnDrivLst.SelectedItem.Text + " Not Ready to Use');", true);
            }
        }
        catch (Exception Ex)
        {
            // The page name in the alert is the URL text after the last "/".
            ScriptManager.RegisterStartupScript(Page, GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + Ex.Message + "\");", true);
        }
    }
    protected void cmdParent_Click(object sender, EventArgs e)
    {
        try
        {
            // GetParent returns null at a drive root such as "C:\", so going up from there does
            // nothing.
            if (System.IO.Directory.GetParent(lblCurrentDir.Text) != null)
            {
                string newCurrent = System.IO.Directory.GetParent(lblCurrentDir.Text).FullName;
                lblCurrentDir.Text = newCurrent;
                ShowDirectoriesIn(newCurrent);
            }
        }
        catch (Exception Ex)
        {
            ScriptManager.RegisterStartupScript(Page, GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + Ex.Message + "\");", true);
        }
    }
    protected void cmdBrowse_Click(object sender, EventArgs e)
    {
        try
        {
            // Index 0 is the "[...]" entry, so requiring an index above 0 keeps it from being
            // joined onto the path.
            if (lstDirs.SelectedIndex > 0)
            {
                string newCurrent = System.IO.Path.Combine(lblCurrentDir.Text, lstDirs.SelectedItem.Text);
                lblCurrentDir.Text = newCurrent;
                ShowDirectoriesIn(newCurrent);
            }
        }
        catch (Exception Ex)
        {
            ScriptManager.RegisterStartupScript(Page, GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + Ex.Message + "\");", true);
        }
    }

    protected void BtnOk_Click(object sender, EventArgs e)
    {
        string imp_err = "";
        bool flg = false;

        // No financial year selected means nothing is imported and no alert is shown.
        if (RdbListFY.SelectedValue != "")
        {
            int oldTimeOut = Server.ScriptTimeout;
            // The script timeout is raised for the long import loop and restored in finally, even
            // if the query or an import throws. Such an exception is not caught here.
            Server.ScriptTimeout = Int32.MaxValue;
            try
            {
                // Only mappings with swid = 1 are imported. SqlDataAdapter.Fill opens and closes
                // the connection by itself.
                string qry = "select oldCode, codeno from tbl_Mst_OldCodes where swid = 1";

                SqlConnection Con = new SqlConnection(new Function().GetDatabaseString());
                SqlDataAdapter adp = new SqlDataAdapter(qry, Con);
                DataSet dset = new DataSet();

                adp.Fill(dset);

                // The true argument appends to the log, so entries from earlier runs are kept.
                using (StreamWriter sw = new StreamWriter(Server.MapPath("ImportBalOnlyLog.txt"), true))
                {
                if (dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
                {
                    sw.Write("Import Starting for all codes at time : " + DateTime.Now.ToLongTimeString() + "\n");
                    for (int k = 0; k < dset.Tables[0].Rows.Count; k++)
                    {
                        sw.Write("\tImport Starting for code [" + dset.Tables[0].Rows[k]["oldcode"].ToString() + "] at time : " + DateTime.Now.ToLongTimeString() + "\n");

                        ImportBalDataForTax.ImportData imp = new ImportBalDataForTax.ImportData();
                        // The source folder is the current directory plus the selected list entry.
                        // A non-empty return string is taken as that code's error text.
                        imp_err = imp.Import(dset.Tables[0].Rows[k]["oldcode"].ToString(), dset.Tables[0].Rows[k]["codeno"].ToString(), RdbListFY.SelectedValue, lblCurrentDir.Text + "\\" + lstDirs.SelectedValue, 1);

                        if (imp_err != "")
                        {
                            // One failed code sets the flag but the loop goes on with the
                            // remaining codes, so the final alert reports an error if any code
                            // failed.
                            flg = true;
                            sw.Write("\t\tError in Importing : " + imp_err + "\n");
                        }
                        else
                        {
                            sw.Write("\tImport Successfully for code [" + dset.Tables[0].Rows[k]["oldcode"].ToString() + "] at time : " + DateTime.Now.ToLongTimeString() + "\n");
                        }
                    }

                    sw.Write("Import end for all codes at time : " + DateTime.Now.ToLongTimeString() + "\n");
                }
                sw.Close();
                }
            }
            finally
            {
                Server.ScriptTimeout = oldTimeOut;
            }

            // flg stays false when the mapping query returns no rows, so an empty table still
            // reports success.
            if (!flg)
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "import Succ", "javascript:alert('Import Data Successfully');", true);
            else
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "import Err", "javascript:alert('Error in Importing Data');", true);
        }
    }


    private void ShowDirectoriesIn(string dir)
    {
        System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dir);
        lstDirs.Items.Clear();
        foreach (System.IO.DirectoryInfo dInfo in dirInfo.GetDirectories())
        {
            lstDirs.Items.Add(dInfo.Name);
        }
        // "[...]" is inserted after the subfolders are added so that it always sits at index 0,
        // which cmdBrowse_Click and the double-click script depend on.
        lstDirs.Items.Insert(0, new ListItem("[...]", "[...]"));
    }
    /// <summary>
    /// Resets the browser to the root of the selected drive, for example "C:\", and lists its
    /// folders.
    /// </summary>
    protected void SetDirList()
    {
        string CD = DrpDwnDrivLst.SelectedItem.Text.ToString();
        lblCurrentDir.Text = CD;
        ShowDirectoriesIn(CD);
    }
}
