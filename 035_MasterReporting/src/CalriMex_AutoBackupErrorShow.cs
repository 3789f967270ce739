/*
 * Shows the last automatic backup error in TextBox1 and decides whether to offer the retry button.
 * The error is read from cloud-backup-error.txt in the site root if that file exists, otherwise
 * from OfficeUserLocal.sAutoBackupErrFile, and a failed read leaves the box unchanged. Button1 is
 * hidden once the counter in a BackupErrorNo* file name reaches 5, and clicking it opens
 * Default.aspx with ab=tr.
 */
using System;
using CalriMex;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


public partial class CalriMex_AutoBackupErrorShow : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (System.IO.File.Exists(Server.MapPath("~/cloud-backup-error.txt")))
        {
            try
            {
                TextBox1.Text = System.IO.File.ReadAllText(Server.MapPath("~/cloud-backup-error.txt"));
            }
            catch
            {
                
            }
        }
        else
        { 
            try
            {
                TextBox1.Text = System.IO.File.ReadAllText(OfficeUserLocal.sAutoBackupErrFile);
            }
            catch
            {
                
            }
        }
        bool showbtn = true;
        string[] tfCount = System.IO.Directory.GetFiles(Server.MapPath("~/"), "BackupErrorNo*");
        if (tfCount.Length > 0)
        {
            try
            {
                string sFile = tfCount[0];
                // The count is the text after the last '#', so BackupErrorNo#5 gives 5 and hides
                // the button; a name with no '#' parses the whole path, TryParse fails and the
                // count stays 0.
                string sCount = sFile.Substring(sFile.LastIndexOf("#") + 1);
                int IntCount = 0;
                int.TryParse(sCount, out IntCount);
                if (IntCount >= 5)
                {
                    showbtn = false;
                }
            }
            catch
            { }
        }
        Button1.Visible = showbtn;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Default.aspx?ab=tr");
    }
}
