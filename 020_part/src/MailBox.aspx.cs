/*
 * Loads the mail box page. A logout request gets "OK~" plus the address to return to and ends
 * there. Otherwise the page hides tblMarQue when MailerImplement.flgx exists, calls
 * MM.CheckMailerMode, redirects requests without a session user to Default.aspx, and fills the
 * welcome text. It stores the user's level in session and shows the setup links only for level 1
 * or user id 1. On the first request it passes an XML list of synonyms to usp_co_CheckSynonyms1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CO = CalriMex;
using CalriMex.CommFunctions;

public partial class MailManager_MailBox : System.Web.UI.Page
{
    private int accountRefreshTime;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["logout"] != null && Request.QueryString["logout"] == "yes")
        {
            string url = "../CalriMexV2/switchboard.aspx";
            CO.CoUserSettings usrSet = new CO.CoUserSettings();
            CO.CoUserSettings.seTtings UserSet = usrSet.getUserSetting(Convert.ToInt32(Session["userid"]));
            // Level-3 users whose BuildingName is EmployeeUser, compared in upper case, go back to
            // the payroll employee page; all others go to the switchboard.
            if (UserSet.UserLavel == 3 && UserSet.droUserDetail["BuildingName"].ToString().ToUpper() == "EmployeeUser".ToUpper())
            {
                url = "../PayRoll/Employee/EmployeeInfo.aspx?frpg=def";
            }
            else
            {
                url = "../CalriMexV2/switchboard.aspx";
            }
            Response.Clear();
            Response.Write("OK~" + url);
            // Response.End stops the request, so a logout call never reaches the page setup below.
            Response.End();
        }
        if (System.IO.File.Exists(MapPath("MailerImplement.flgx")))
        {
            tblMarQue.Visible = false;
        }

        MM.CheckMailerMode();

        if (Session["UserId"] == null)
        {
            // Response.Redirect ends the request by default, so the code below runs only with a
            // session user.
            Response.Redirect("~/Default.aspx");
        }


        accountRefreshTime = 900;
        // The value is in seconds and is sent in milliseconds, so the literal renders
        // accountRefreshTime=900000.
        ltr.Text = "accountRefreshTime=" + (1000 * accountRefreshTime).ToString();

        CalriMex.CoUserSettings usrSet1 = new CalriMex.CoUserSettings();
        CalriMex.CoUserSettings.seTtings UserSet1 = usrSet1.getUserSetting(Convert.ToInt32(Session["UserId"]));
        lblLogedIn.Text = "Welcome " + UserSet1.UserName;
        // The address-book pages later copy this session UserLavel into their hidden fields.
        Session["UserLavel"] = UserSet1.UserLavel;
        liSetup.Visible = false;
        liSetup1.Visible = false;

        liEmailSetup.Visible = false;
        liEmailSetup1.Visible = false;



        if (Session["UserLavel"] != null)
        {
            // Both the setup and email-setup links were hidden just above, so only level 1 or user
            // id 1 sees them.
            if (Session["UserLavel"].ToString() == "1" || Session["UserID"].ToString() == "1")
            {
                liSetup.Visible = true;
                liSetup1.Visible = true;

                liEmailSetup.Visible = true;
                liEmailSetup1.Visible = true;
            } 
        }
        if (IsPostBack == false)
        {
           
            CreateSynonym();
        }

    }
    protected void CreateSynonym()
    {
        // The XML names one object, tblusers, with synonym syn_tblusers, and is passed together
        // with the current database name.
        string xmlobj = "<objects> " +

                        "<object name='tblusers' syname = 'syn_tblusers'/>" +


                        "</objects>";
        // Any failure here is swallowed so the page still loads.
        try
        {
            CalriMex.CommFunctions.dataConnSQL dbcon = new dataConnSQL(15, 0);
            dbcon.ExecNonQry("usp_co_CheckSynonyms1", "@CO_DB~@ObjXML", new object[] { CalriMex.DBConnect.GetDbName(), xmlobj });
        }
        catch
        {
        }
    }
}
