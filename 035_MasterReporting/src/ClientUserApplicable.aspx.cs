/*
 * Lets an administrator switch a setup flag for client user creation on or off and, while it is
 * on, lists the level-3 user groups with a check state taken from each group's isdefault column. A
 * request whose query string has IsAp=ys and QType=1 is a short callback: it updates one group's
 * isdefault and returns before any page setup. Other requests read the flag on first load through
 * setApplicable. The button handler stores the opposite setting and calls setApplicable again,
 * which refreshes the labels, the button and the grid.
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

using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_ClientUserApplicable : System.Web.UI.Page
{
    frontEndFunctions frn;dataConnSQL dcn;
    /// <summary>
    /// Holds the flag as read from tblmast_setup or as picked by the button; it is not kept between
    /// requests, so each request sets it again.
    /// </summary>
    bool bEnabled;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        if (Request.QueryString.Count > 0 && Request.QueryString["IsAp"] != null &&
            Request.QueryString["IsAp"] == "ys" && Request.QueryString["QType"] == "1")
        {
            string gId = Request.QueryString["GroupId"]; string bAllow = Request.QueryString["allow"];
            int iGroupId, iAllow;
            // The update runs only when both GroupId and allow parse as integers; otherwise the
            // callback still returns, with an empty response.
            if (int.TryParse(gId, out iGroupId) && int.TryParse(bAllow, out iAllow))
            {
                dcn.ExecNonQryText("update tblUserGroup set isdefault=" + iAllow + " where grid=" + iGroupId);
                Response.Write("1~~~~");
            }
            return;
        }
        // The grid starts hidden on every request and only FillGroups makes it visible, so a
        // postback that doesn't reach FillGroups shows no grid.
        GvGroupEntry.Visible = false;
        Response.Cache.SetCacheability(HttpCacheability.NoCache); frn = new frontEndFunctions(); frn.ManagePageKeyDown(this.Page);
        if (!IsPostBack)
            setApplicable();
    }
    private void setApplicable()
    {
        // isnull turns a missing value into 0, and the string is compared with "1", so any other
        // stored value counts as disabled.
        string status=dcn.ExecSclrQryText("select isnull( clientusercreation,0) from tblmast_setup");
        bEnabled = status.Equals("1");
        string sCurr, sTo;
        if (!bEnabled)
        {
            sCurr = "Disabled"; sTo = "Enable";
        }
        else
        {
            sCurr = "Enabled"; sTo = "Disable";
        }
        LblCurr.Text = sCurr;
        LblTo.Text = sTo;
        if (bEnabled) FillGroups();
        BtnAppDapp.Text = "Click here to " + sTo;
        // The action word is kept on the button so the click handler knows which way to switch;
        // while the flag is disabled it holds "Enable".
        BtnAppDapp.CommandArgument = sTo;
        BtnAppDapp.BackColor = (!bEnabled) ? System.Drawing.Color.Red : System.Drawing.Color.Green;
    }
    protected void BtnAppDapp_Click(object sender, EventArgs e)
    {
        if (BtnAppDapp.CommandArgument == "Enable")
            bEnabled = true;
        else bEnabled = false;
        // Convert.ToByte(true) is 1 and Convert.ToByte(false) is 0, so "1" or "0" is stored; the
        // statement has no filter and sets every row of tblmast_setup.
        dcn.ExecNonQryText("UPDATE tblmast_setup set clientusercreation=" + Convert.ToString(Convert.ToByte(bEnabled)));
        setApplicable();
    }
    private void FillGroups()
    {
        // The case marks isdefault 1 as checked and null, 0 or any value above 1 as unchecked; a
        // negative value matches no branch and gives null.
        DataSet ds = dcn.FillDataset("SELECT isChecked= cast((case when isdefault = 1 then 1 when isnull(isdefault ,0)= 0 then 0  when isdefault > 1 then 0 end) as bit) ,groupname,grid as groupid FROM [tblUserGroup] WHERE grouplavel=3", CommandType.Text);
        if (ds != null && ds.Tables.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            GvGroupEntry.DataSource = dv; GvGroupEntry.DataBind();
            GvGroupEntry.Visible = true;
        }
    }
    protected void GvGroupEntry_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
}
