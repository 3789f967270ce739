/*
 * Builds the header and navigation for the contact pages, branded by the session's STYPE value.
 * Page_Load sets branding and calls AddCtrlAttrib on first load only. On every request it reads
 * the approval flag into A6's visibility and shows the SMS credit balance. AddCtrlAttrib attaches
 * onclick scripts that navigate, alert on missing permission or report pages under construction.
 * It then calls SetAsPerSoftType for the DMS type and hides several links at the end. The click
 * handlers redirect to GotoDocMan with an ActionType.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using DMSControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;

public partial class RenlarelDMS_ContactMaster : System.Web.UI.MasterPage
{
	private int UserLevel;
	private int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {
       

        // Missing UserLavel gives 0, and a missing UserId also converts to 0.
        UserLevel = Session["UserLavel"] != null ? Convert.ToInt32(Session["UserLavel"].ToString()) : 0;
        UserId = Convert.ToInt32(Session["UserId"]);

        // Everything inside runs once; later postbacks rely on view state for the labels,
        // visibility and attributes.
        if (!IsPostBack)
        {
            if (Session["STYPE"].ToString().Trim() == "DMS")
            {
                Label4.Text = "DocMan";
                ImgLogo.Visible = true;
                Label4.Visible = false;
                lnkEWS.Visible = true;
            }
            else
            {
                Label4.Text = "RenlarelDms";
                ImgLogo.Visible = false;
                Label4.Visible = true;
                lnkEWS.Visible = false;
            }

            AddCtrlAttrib();
        }

        if (Session["STYPE"].ToString().Trim() == "DMS")
            Page.Title = "DocMan";
        else
            Page.Title = "RenlarelDms";

        #region checking for activeapproval
        // Repeated on every request: TMPL filters by ParentId, DMS by UserId, and other types read
        // the unfiltered table's first row.
        string Cmd = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["ParentId"]);
        else if (Session["STYPE"].ToString() == "DMS")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["UserId"]);

        DataTable dt = null;
        DataRow dr = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = new dmsutil().GetDataSetExpress(Cmd).Tables[0];
        else
            dt = new dmsutil().GetDataSetCompact(Cmd).Tables[0];

        // An empty result leaves A6 at its existing visibility.
        if (dt.Rows.Count > 0)
        {
            dr = dt.Rows[0];
            A6.Visible = dmsutil.cBool(dr["ActiveApproval"]);
        }
        #endregion

        // Any failure while fetching the balance is swallowed, leaving LblCredit with its previous
        // text.
        try
        {
            LblCredit.Text = "SMS Credit : " + new DMSControls.dmscommon().GetSMSBalance(Session["UserId"].ToString(), "SMS_SERVICE_PASSWORD",false).ToString();
    }
        catch { }
    }
   
    protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("fmrApprovel.aspx");
    }
  

    /// <summary>
    /// Unlike the capture header, every handler here is set with Add, not appended. The permission
    /// checks use the indices listed in the inline comments, each with the DMS software code.
    /// </summary>
    private void AddCtrlAttrib()
    {
        // Non-DMS types exit to the switchboard page rather than to GotoDocMan.
        if (Session["STYPE"].ToString() == "DMS")
            lnkExit.Attributes.Add("onclick", "document.location.replace('GotoDocMan.aspx?ActionType=Exit');return false;");
        else
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSwitchBoard.aspx');return false;");


        //Search Control
        if (!CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnksearch.Attributes.Add("onclick", "document.location.replace('frmsearch.aspx');return false;");

        //Capture Control
        if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A1.Attributes.Add("onclick", "document.location.replace('capture.aspx');return false;");


        //ContactList Control        
         if (!CalriMex.UserPermission.GetSw(9, (int)CalriMex.CommFunctions.sSoftwares.DMS))
         A4.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
         else  A4.Attributes.Add("onclick", "alert('under construction.');return false;");

        // Setup has no permission check and always navigates.
        lnkSetup.Attributes.Add("onclick", "document.location.replace('SetupDefault.aspx');return false;");

        //OutBox Control
        if (!CalriMex.UserPermission.GetSw(14, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A3.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A3.Attributes.Add("onclick", "alert('under construction.');return false;");


        //APPROVE CONTROL        

        if (!CalriMex.UserPermission.GetSw(17, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A5.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A5.Attributes.Add("onclick", "alert('under construction.');return false;");


        // The contact-area links navigate unconditionally; window.location.replace keeps the
        // current page out of browser history.
        lnkUserProfile.Attributes.Add("onClick", "window.location.replace('AddContact.aspx?UserProfile=true'); return false;");
        lnkContacts.Attributes.Add("onClick", "window.location.replace('ContactList.aspx'); return false;");        
        lnkGroups.Attributes.Add("onClick", "window.location.replace('Group.aspx'); return false;");
        lnkCalender.Attributes.Add("onClick", "window.location.replace('Calender.aspx'); return false;");
        lnkTemplates.Attributes.Add("onClick", "window.location.replace('SmsMailTemplate.aspx?TemplateType=1'); return false;");
        lnkDfSt.Attributes.Add("onClick", "window.location.replace('DefaultSettings.aspx'); return false;");
        lnkImportExportContact.Attributes.Add("onClick", "window.location.replace('ImportExportContact.aspx'); return false;");
        lnkSharing.Attributes.Add("onClick", "window.location.replace('ContactSharing.aspx'); return false;");


        lnkhome.Attributes.Add("onClick", "window.location.replace('GotoDocMan.aspx?ActionType=Home'); return false;"); 


        // Welcome text and account links are shown only for the DMS type, so Session["UserNm"] is
        // read only in that case.
        if (Session["STYPE"].ToString().Trim() == "DMS")
            SetAsPerSoftType();

        // Hidden after their handlers are attached, so the permission checks above have no visible
        // effect while these stay hidden.
        A3.Visible = false;//OutBox
        A4.Visible = false;//Contact
        A5.Visible = false;//Approval
        lnkHelp.Visible = false;
        lnkLogoff.Visible = false;
    }

    private void SetAsPerSoftType()
    {
        lnkhome.Visible = true;
        lblWlCm.Visible = true;
        LnkBtnLogOut.Visible = true;
        LnkInvite.Visible = true;
        lblWlCm.Text = "| Welcome ! " + Session["UserNm"].ToString() + " |";
    }

    protected void LnkBtnLogOut_Click(object sender, EventArgs e)
    {
        Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
    }

    protected void lnkEWS_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("GotoDocMan.aspx?ActionType=EWI");
    }

    protected void LnkInvite_Click(object sender, EventArgs e)
    {
        Response.Redirect("GotoDocMan.aspx?ActionType=Invite");
    }
}
