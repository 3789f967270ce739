/*
 * Lists the file paths stored line by line in OfficeUserLocal.sAutoBackupDeleteFile in GridView1,
 * lets the user tick rows, and deletes the ticked files when Button1 is clicked. Button2_Click is
 * the shared exit: it removes the list file itself and redirects to Default.aspx. It runs directly
 * when the list file is missing, and after Button1 when every ticked deletion succeeded.
 */
using System;
using CalriMex;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class CalriMex_AutoBackupDeleteShow : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt with its single FilePath column on every request, but filled only on the first load.
    /// </summary>
    DataTable tblFiles;
    /// <summary>
    /// Starts false on each request. Any ticked file whose deletion throws sets it, which keeps
    /// both the list file and this page in place.
    /// </summary>
    bool bDeleteFailed;
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        tblFiles = new DataTable("tblFiles");
        tblFiles.Columns.Add("FilePath");

        if (!IsPostBack)
        {
            FillList();
        }
    }

    private void FillList()
    {
        if (System.IO.File.Exists(OfficeUserLocal.sAutoBackupDeleteFile))
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(OfficeUserLocal.sAutoBackupDeleteFile))
            {
                while (!sr.EndOfStream)
                {
                    tblFiles.Rows.Add(sr.ReadLine());
                }
                sr.Close();
            }
            GridView1.DataSource = tblFiles;
            GridView1.DataBind();
        }
        else
        {
            // With no list file there is nothing to show, so the page goes straight to the exit
            // path.
            Button2_Click(this, EventArgs.Empty);
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        try
        {
            System.IO.File.Delete(OfficeUserLocal.sAutoBackupDeleteFile);
        }
        catch (Exception)
        {
        }
        Response.Redirect("~/Default.aspx");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        DeleteFiles();
        if (!bDeleteFailed)
        {
            Button2_Click(sender, e);
        }
    }
    private void DeleteFiles()
    {
        foreach (GridViewRow gvRow in GridView1.Rows)
        {
            if (gvRow.FindControl("chkDelete") != null)
            {
                CheckBox chk = (CheckBox)gvRow.FindControl("chkDelete");
                if (chk.Checked)
                {
                    try
                    {
                        // Cell 0 holds the path text. After a failure the loop carries on with the
                        // next row.
                        if (System.IO.File.Exists(gvRow.Cells[0].Text))
                        {
                            System.IO.File.Delete(gvRow.Cells[0].Text);
                        }
                    }
                    catch (Exception)
                    {
                        bDeleteFailed = true;
                    }
                }
            }
        }
    }
}
