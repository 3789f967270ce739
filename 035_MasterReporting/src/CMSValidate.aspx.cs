/*
 * Shows the validation status from CalriMex.CMSSettings and runs updatesw.exe from the site root
 * to validate. It returns to Default.aspx once CMSSettings reports validated or the user skips.
 * Skipping is offered only when IsCMSSkipable is true, with SkipDaysRemaining shown in days.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics;

public partial class CalriMex_CMSValidate : System.Web.UI.Page
{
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
        // IIS 7 Fix - Back to Page Fix
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Re-reads the settings on every request so Panel1 and the remaining-days label show the
        // current state.
        CalriMex.CMSSettings.ResetValues(true);
        Panel1.Visible = CalriMex.CMSSettings.IsCMSSkipable;
        btnValidate.ToolTip = (CalriMex.CMSSettings.IsCMSSkipable.ToString() + CalriMex.CMSSettings.CmsValDate);
        int tt = CalriMex.CMSSettings.SkipDaysRemaining;
        lblDay.Text = CalriMex.CMSSettings.SkipDaysRemaining.ToString() + " Day(s)";
        // Without updatesw.exe validation cannot run, so the button is hidden and an explanation
        // is shown instead.
        if (!System.IO.File.Exists(Server.MapPath("~/updatesw.exe")))
        {
            Label1.Text = "Authentication module not available. Please Update CalriMex through Service Pack.";
            btnValidate.Visible = false;
        }
    }
    protected void btnValidate_Click(object sender, EventArgs e)
    {
        try
        {
            btnValidate.Text = "OK";
            using (Process p = new Process())
            {
                p.StartInfo = new ProcessStartInfo(Server.MapPath("~/updatesw.exe"));
                p.StartInfo.WorkingDirectory = Server.MapPath("~/");
                p.Start();
                // Blocks this request until updatesw.exe exits. The settings are re-read
                // afterwards so its result is seen.
                p.WaitForExit();
            }

            CalriMex.CMSSettings.ResetValues(true);
            // If the user is still not validated, the page simply re-renders with the button text
            // set to OK.
            if (CalriMex.CMSSettings.IsCMSValidated)
            {
                Response.Redirect("~/Default.aspx");
            }
        }
        catch (Exception ex)
        {
            btnValidate.Text = "OK (Error)";
            btnValidate.ToolTip = ex.Message;

            Label1.Text = "Error occured during authentication. It may because of following reasons:";
            Label1.Text += "<ul><li>Internet not connected</li><li>Blocked by Antivirus / Firewall</li></ul>";
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Records the skip in CMSSettings before leaving.
        CalriMex.CMSSettings.IsCMSSkiped = true;
        Response.Redirect("~/Default.aspx");
    }
}
