/*
 * Shows the setup menu, hiding links by user level, online or offline mode and the template
 * setting read from CoSettings. Sessions without a user id go to Default.aspx, and V2
 * installations go to the V2 switchboard.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_Forms_FrmSetup : System.Web.UI.Page
{
    CoUserSettings cus;
    CoUserSettings.seTtings ss;
    frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();

        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }

        if (CoSw.V2Applicable)
        {
            Response.Redirect("~/CalriMexV2/switchboard.aspx");
        }

        

        ss = new CoUserSettings.seTtings();
        cus = new CoUserSettings();

        // The user's level and SysDefined flag from these settings drive every visibility rule
        // below.
        ss=cus.getUserSetting(Convert.ToInt32(Session["UserId"]));

        LnkUsManage.Visible = false;

        // Online, user management shows for level 1 or lower, or level 3 with SysDefined 1;
        // offline it shows only for level 1.
        if (CoSettings.IsOnline)
        {
            if (ss.UserLavel <= 1) { LnkUsManage.Visible = true; }
            if (ss.UserLavel == 3 && ss.SysDefined == 1) { LnkUsManage.Visible = true; }
        }
        else
        {
            if (ss.UserLavel == 1) { LnkUsManage.Visible = true; }
        }

        if (CoSettings.IsTMPLApplicable)
        {
            LinkButton5.Visible = false;
        }

        if (!CoSettings.IsTMPLApplicable && CoSettings.IsOnline)
        {
            // When online without the template setting, level 2 users and level 3 users whose
            // SysDefined is not 1 lose both links.
            if ( (ss.UserLavel == 3 && ss.SysDefined != 1) || ss.UserLavel == 2)
            {
                LinkButton5.Visible = false;
                LinkButton13.Visible = false;
            }
        }


        frn.SetForCMSWindow(lnkCmsDBUpdate, 9);
        UserPermission.SetButtonPermission(LinkButton4, 18);


        UserPermission.SetButtonPermission(LinkButton2, 18);


        UserPermission.SetButtonPermission(LinkButton13, 18);




       // Set after the permission calls, so any Visible value they set for these two controls is
       // replaced here; template mode hides both unless the level is -1.
       lnkCmsDBUpdate.Visible = true;
        if(CoSettings.IsTMPLApplicable && ss.UserLavel != -1)
        {
            lnkCmsDBUpdate.Visible=false;
            LinkButton13.Visible = false;
        }
    }
   
}
