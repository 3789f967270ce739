/*
 * Loads one row of SMS gateway settings (URL, destination, message text, three parameter/value
 * pairs and three mobile numbers) from tbl_Dms_SmsSetup into text boxes on the first request, and
 * writes the boxes back on every postback. Page_Load first checks the session and resolves the
 * owning user id (tuserid) that both LoadData and SaveData key on. It then sets up the navigation
 * links: links the user lacks permission for get an onclick alert that cancels the click. Each
 * query goes to either the Express or the Compact helper on dmsutil, chosen by
 * Session["SoftLevel"].
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class RenlarelDMS_SetupSms : System.Web.UI.Page
{
    private string _connectionString = dmsutil.GetConString();
    dmsutil obj = new dmsutil();
    private int userlevel;
    private int userid;
    /// <summary>
    /// Row key for tbl_Dms_SmsSetup, set in Page_Load before LoadData or SaveData runs: the
    /// session's ParentId for "TMPL" sessions, otherwise the fixed value 1.
    /// </summary>
    private int tuserid;

    /// <summary>
    /// Shared SQL buffer, overwritten by each data method before it runs a query.
    /// </summary>
    String CmdText = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps the browser from caching the page, so going back does not show stale settings from
        // a cached copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Response.Redirect ends the response here by default, so nothing below runs without a
        // UserId in session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        // A missing level becomes 0, which passes the userlevel > 1 check on A7 further down.
        if (Session["UserLavel"] != null)
        {
            userlevel = Convert.ToInt32(Session["UserLavel"].ToString());
        }
        else
        {
            userlevel = 0;
        }
        userid = Convert.ToInt32(Session["UserId"]);

        // With STYPE "DMS" or any value other than "TMPL", tuserid is 1, so all such sessions read
        // and write the same settings row.
        if (Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(Session["ParentId"].ToString());
        else
            tuserid = 1;


        // Each check adds an onclick that shows an alert and returns false, which stops the client
        // click and therefore the server click handler. Where permission exists, some links still
        // get an "under construction" alert, so they are blocked either way.
        if (!CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            A2.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            FindinAll.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            FindinDoc.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            A1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            lnkUnApprove.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        if (!CalriMex.UserPermission.GetSw(9, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A4.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A4.Attributes.Add("onclick", "alert('under construction.');return false;");


        // Only levels 0 and 1 may open setup.aspx through A7, for example a level of 2 gets the
        // blocking alert.
        if (userlevel > 1)
            A7.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

        if (!CalriMex.UserPermission.GetSw(14, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A3.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A3.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(17, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A5.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            A5.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(20, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            A6.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

        if (!CalriMex.UserPermission.GetSw(22, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkmastsetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkmastsetting.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(23, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkusersetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

        if (!CalriMex.UserPermission.GetSw(24, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkothsetting.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkothsetting.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(25, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkDataUtility.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkDataUtility.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(26, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkGenUtility.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkGenUtility.Attributes.Add("onclick", "alert('under construction.');return false;");

        if (!CalriMex.UserPermission.GetSw(27, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkStancapt.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkStancapt.Attributes.Add("onclick", "alert('under construction.');return false;");


        // Both branches hide the same eight links; SetAsPerSoftType also hides lnkUnApprove, so
        // the approval link is shown only when STYPE is not "DMS".
        if (Session["STYPE"].ToString().Trim() == "DMS")
            SetAsPerSoftType();
        else
        {
            A3.Visible = false;
            A4.Visible = false;
            A5.Visible = false;
            A8.Visible = false;
            lnkmastsetting.Visible = false;
            lnkDataUtility.Visible = false;
            lnkHelp.Visible = false;
            lnkLogoff.Visible = false;
        }


        if (!IsPostBack)
        {
            // Fills the boxes only on the first request; on postback the posted values must stay
            // in place so SaveData stores what the user typed.
            LoadData();

            // Convert.ToInt32 turns a missing session value into 0, so an absent licence count
            // also shows the demo title.
            if (Convert.ToInt32(Session["DMSLicUpTo"]) <= 0)
            {
                Label13.Text = "RenlarelDms (Demo)";
            }

        }
        else
        {

            // Page_Load runs before control click handlers, so every postback, including search or
            // navigation clicks that then redirect, saves the current box contents first.
            SaveData();
        }
    }

    #region " Data Related "

    /// <summary>
    /// Reads only the first matching row. When there is none, the text boxes keep their markup
    /// defaults.
    /// </summary>
    private void LoadData()
    {
        CmdText = "SELECT * FROM tbl_Dms_SmsSetup where UserId=" + tuserid;

        System.Data.DataTable dt = null;

        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
      
        if (dt.Rows.Count > 0)
        {
            txturl.Text = dt.Rows[0]["Sms_Url"].ToString();
            TxtMob.Text = dt.Rows[0]["Sms_Destination"].ToString();
            TxtMesg.Text = dt.Rows[0]["Sms_Text"].ToString();

            TxtParam1.Text = dt.Rows[0]["Sms_Param1"].ToString();
            TxtValue1.Text = dt.Rows[0]["Sms_Value1"].ToString();
            TxtParam2.Text = dt.Rows[0]["Sms_Param2"].ToString();
            TxtValue2.Text = dt.Rows[0]["Sms_Value2"].ToString();
            TxtParam3.Text = dt.Rows[0]["Sms_Param3"].ToString();
            TxtValue3.Text = dt.Rows[0]["Sms_Value3"].ToString();

            TxtMobNo.Text = dt.Rows[0]["Sms_MobNo"].ToString();
            TxtMobNo2.Text = dt.Rows[0]["Sms_MobNo2"].ToString();
            TxtMobNo3.Text = dt.Rows[0]["Sms_MobNo3"].ToString();
        }
    }

    private void SaveData()
    {
        // Count decides between insert and update. 0 inserts a new row for tuserid; any count of 1
        // or more updates every row with that UserId.
        CmdText = "SELECT count(*) FROM tbl_Dms_SmsSetup where UserId=" + tuserid;
        int retVal = 0;

        if (Session["SoftLevel"].ToString() == "Express")
            retVal = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            retVal = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
         
        if (retVal <= 0)  // for insert    
        {
            // Values are trimmed and quote-escaped before being placed inside single-quoted SQL
            // literals; the insert and the update write the same twelve columns.
            CmdText = "insert into tbl_Dms_SmsSetup(UserId,Sms_Url,Sms_Destination,Sms_Text,Sms_Param1,Sms_Value1,Sms_Param2,Sms_Value2,Sms_Param3,Sms_Value3,Sms_MobNo,Sms_MobNo2,Sms_MobNo3) values(" + tuserid + ",'" + SqlText(txturl.Text.Trim()) + "','" + SqlText(TxtMob.Text.Trim()) + "','" + SqlText(TxtMesg.Text.Trim()) + "','" + SqlText(TxtParam1.Text.Trim()) + "','" + SqlText(TxtValue1.Text.Trim()) + "','" + SqlText(TxtParam2.Text.Trim()) + "','" + SqlText(TxtValue2.Text.Trim()) + "','" + SqlText(TxtParam3.Text.Trim()) + "','" + SqlText(TxtValue3.Text.Trim())+"','" + SqlText(TxtMobNo.Text.Trim())+"','" + SqlText(TxtMobNo2.Text.Trim())+"','" + SqlText(TxtMobNo3.Text.Trim()) + "' )";

            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            
        }
        else
        {
            CmdText = "update tbl_Dms_SmsSetup set  Sms_Url= '" + SqlText(txturl.Text.Trim()) + "', Sms_Destination= '" + SqlText(TxtMob.Text.Trim()) + "', Sms_Text= '" + SqlText(TxtMesg.Text.Trim()) + "', Sms_Param1= '" + SqlText(TxtParam1.Text.Trim()) + "', Sms_Value1= '" + SqlText(TxtValue1.Text.Trim()) + "', Sms_Param2= '" + SqlText(TxtParam2.Text.Trim()) + "', Sms_Value2= '" + SqlText(TxtValue2.Text.Trim()) + "', Sms_Param3= '" + SqlText(TxtParam3.Text.Trim()) + "', Sms_Value3= '" + SqlText(TxtValue3.Text.Trim()) + "', Sms_MobNo= '" + SqlText(TxtMobNo.Text.Trim()) + "', Sms_MobNo2= '" + SqlText(TxtMobNo2.Text.Trim()) + "', Sms_MobNo3= '" + SqlText(TxtMobNo3.Text.Trim()) + "' where UserId=" + tuserid;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
    }

    /// <summary>
    /// Doubles each single quote so text stays inside its SQL literal, for example O'Neil becomes
    /// O''Neil. A null input is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }
    #endregion

    /// <summary>
    /// Hides the setup-page links that do not apply when STYPE is "DMS", including the approval
    /// link.
    /// </summary>
    private void SetAsPerSoftType()
    {
        A3.Visible = false;
        A4.Visible = false;
        A5.Visible = false;
        A8.Visible = false;
        lnkmastsetting.Visible = false;
        lnkDataUtility.Visible = false;
        lnkHelp.Visible = false;
        lnkLogoff.Visible = false;
        lnkUnApprove.Visible = false;
    }


    /// <summary>
    /// The search text is URL-encoded so spaces and symbols survive in the query string; FindinDoc
    /// below does the same under the Findindoc key.
    /// </summary>
    protected void FindinAll_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("frmsearch.aspx?Findin=" + HttpUtility.UrlEncode(txtfind.Text));
    }

    protected void FindinDoc_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("frmsearch.aspx?Findindoc=" + HttpUtility.UrlEncode(txtfind.Text));
    }

    protected void A1_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("capture.aspx");

    }

    protected void A2_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("frmsearch.aspx");

    }

    protected void A3_ServerClick(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Sends DMS sessions to the site root default page and other session types to the master
    /// switchboard.
    /// </summary>
    protected void lnkExit_ServerClick(object sender, EventArgs e)
    {
        if (Session["STYPE"].ToString() == "DMS")
            Response.Redirect("../Default.aspx");
        else
            Response.Redirect("../Master/Forms/FrmSwitchBoard.aspx");

    }
    protected void A7_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("setup.aspx");

    }
    protected void A6_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("ITE.aspx");
       
    }

    protected void A8_ServerClick(object sender, EventArgs e)
    {

    }

    protected void lnkusersetting_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("UserSettings.aspx");
    }
    protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("fmrApprovel.aspx");
    }
}
