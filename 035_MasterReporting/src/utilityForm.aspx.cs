/*
 * Builds the utility menu. After a session check it sets the visibility and permission of each
 * menu control, wires the popup links, and can open the licence link automatically. The branch
 * setup and data sync buttons depend on whether synchronization is enabled and whether this is the
 * server version. BtnBranchSetup_Click uses the same server flag to choose its target page. The
 * chkPing checkbox is backed by the file disableCOServerPing.flg in the site root: the file's
 * presence is read on first load, and changing the checkbox creates or deletes it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

public partial class Master_Forms_utilityForm : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect ends the request, so the code below runs only for a user with a session.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }

        // Any party chosen earlier in MSelectParty is cleared each time the menu loads.
        Session["MSelectParty"] = null;
        var obj = new CalriMex.CommFunctions.frontEndFunctions(2);
        string url = "../Licence/FrmSwCDKey.aspx";


        LinkButton20.Attributes.Add("onclick", "window.showModalDialog('" + url + "','SwCDKey','dialogHeight=550px;dialogWidth=750px;status=no;help=no;');return false;");

        liOTP.Visible = CalriMex.UserPermission.GetSw(CalriMex.BusinessLogic.SecurityModule.AnDworks.OTPAuthentication);


        // With sync off, both buttons are hidden. With sync on, branch setup is shown, and the
        // data sync button is shown only on a non-server version.
        if (!CalriMex.UserPermission.IsSynchronizationEnable)
        {
            BtnBranchSetup.Visible = false;
            BtnDataSyncSystem.Visible = false;        
        }
        else
        {
            BtnBranchSetup.Visible = true;
            if (CalriMex.UserPermission.IsServerVersion == true)
            {
                BtnDataSyncSystem.Visible = false;
            }
            else
            {
                BtnDataSyncSystem.Visible = true;
            }
        }


        obj.SetForComplaintWindow(LinkButton14);
        obj.SetForCMSWindow(LinkButton19, 2);

        // Each call pairs a control with its permission number, and Panel3 is handled the same way
        // as the links.
        CalriMex.UserPermission.SetButtonPermission(LinkButton4,28);
        CalriMex.UserPermission.SetButtonPermission(LinkButton2,17);
        CalriMex.UserPermission.SetButtonPermission(LnkDeleteParty,24);
        CalriMex.UserPermission.SetButtonPermission(LnkImportMaster,14);
        CalriMex.UserPermission.SetButtonPermission(LinkButton18, 15);
        CalriMex.UserPermission.SetButtonPermission(LinkButton5, 27);
        CalriMex.UserPermission.SetButtonPermission(LnkChangeCode, 25);
        CalriMex.UserPermission.SetButtonPermission(LinkButton8, 26);
        CalriMex.UserPermission.SetButtonPermission(Panel3, 38);
        
        // With forLicence=yes, a startup script clicks LinkButton9 in the browser as soon as the
        // page loads.
        if (Request.QueryString.Count > 0 && Request.QueryString["forLicence"] != null && Request.QueryString["forLicence"] == "yes")
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "document.getElementById('" + LinkButton9.ClientID + "').click();", true);
        }

        if (!IsPostBack)
        {
            // The file is read only on first load, so on a postback the checkbox keeps the state
            // the user set until chkPing_CheckedChanged runs.
            chkPing.Checked = System.IO.File.Exists(Server.MapPath("~/disableCOServerPing.flg"));
        }

      
    
    }

    protected void BtnBranchSetup_Click(object sender, EventArgs e)
    {
        if (CalriMex.UserPermission.IsServerVersion == true)
        {
            Response.Redirect("~/Master/DataSynchronization/BranchCreationOnServer.aspx");
        }
        else
        {
            Response.Redirect("~/Master/DataSynchronization/BranchDetail.aspx");
        }
    }

    private string getDbStr(string dbName)
    {
        if (!System.Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]))
        {

            return "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + dbName;
        }
        else
        {
            return "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + dbName;
        }
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {

    }
    protected void chkPing_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPing.Checked)
        {
            string file = Server.MapPath("~/disableCOServerPing.flg");
            // The content is only a timestamp, because only the file's existence is checked.
            // AppendAllText creates the file if it is absent.
            System.IO.File.AppendAllText(file, DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt"));
        }
        else
        {
            System.IO.File.Delete(Server.MapPath("~/disableCOServerPing.flg"));
        }
    }
}
