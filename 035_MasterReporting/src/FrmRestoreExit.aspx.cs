/*
 * Shows the result of a restore, backup or import, taken from query-string flags. The flags are
 * checked in that order, so the first one present wins. A status of 1 means success; any other
 * restore or backup status, and any import status, shows an error and loads the matching log from
 * the Backup folder into the error box. ChkWrap switches wrapping of that box. LnkClose closes the
 * window, goes back in history, or posts back to redirect to the utility form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Data.SqlClient;

public partial class Master_BackupRestore_FrmRestoreExit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["RestoreStatus"] != null)
        {
            // For restores the link only closes the browser window; returning false cancels its
            // postback.
            LnkClose.Attributes.Add("onClick", "window.close(); return false;");
            if (Request.QueryString["RestoreStatus"] == "1")
            {
                LblMessage.Text = "Restore Operation Complete. Please Restart Software.";
            }
            else
            {
                LblMessage.Text = "Error Occured In Restore Operation. Please Restart Software.";
                TxtError.Visible = ChkWrap.Visible = true;
                // ReadAllText throws if the log file does not exist.
                TxtError.Text = File.ReadAllText(Server.MapPath(@"~\Backup\Restore_Log.txt"));
            }
        }
        else if (Request.QueryString["BackupStatus"] != null)
        {
            // Backup results keep the server postback, so clicking Back runs LnkClose_Click.
            LnkClose.Text = "Back";
            if (Request.QueryString["BackupStatus"] == "1")
            {
                LblMessage.Text = "Backup Complete.";
            }
            else                            
            {
                LblMessage.Text = "Error Occured In Backup Operation.";
                TxtError.Visible = ChkWrap.Visible = true;
                TxtError.Text = File.ReadAllText(Server.MapPath(@"~\Backup\Backup_Log.txt"));
            }
        }
        else if (Request.QueryString["ImportStatus"] != null)
        {
            LnkClose.Text = "Back";
            LblMessage.Text = "Error Occured While Importing Data.";
            TxtError.Visible = ChkWrap.Visible = true;
            TxtError.Text = File.ReadAllText(Server.MapPath(@"~\Backup\ImportExport_Log.txt"));
            // Clearing PostBackUrl and returning false from the client handler sends the user back
            // in history without contacting the server.
            LnkClose.PostBackUrl = "";
            LnkClose.Attributes.Add("onClick", "window.history.back(); return false;");
        }
    }
    protected void LnkClose_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Forms/utilityForm.aspx?FromMaster=true");
    }
    protected void ChkWrap_CheckedChanged(object sender, EventArgs e)
    {
        // Wrapping follows the check box state from the postback that raises this event.
        TxtError.Wrap = ChkWrap.Checked;
    }
}
