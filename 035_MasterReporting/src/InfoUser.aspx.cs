/*
 * Shows the acting user's name, level and limits and draws the tree of users below the logged-in
 * user. The displayed settings come from Loguserid in the decrypted query string. The tree and the
 * user and client limits use the session UserId instead. All of this runs on every request,
 * postbacks included. getNode builds the tree recursively over a single shared DataView, changing
 * its RowFilter as it goes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_InfoUser : System.Web.UI.Page
{
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings usSet;
    frontEndFunctions frn;
    int iUserId;
    CalriMex.UserLimits usLimit;
    System.Collections.Specialized.NameValueCollection q;
    dataConnSQL dc;
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        coUser = new CalriMex.CoUserSettings();
        usSet = new CalriMex.CoUserSettings.seTtings();
        frn = new frontEndFunctions(0);
        q = frn.FQSDecrypt(Request.QueryString);
        dc=new dataConnSQL(0,0);
        usSet = coUser.getUserSetting(Convert.ToInt32(q["Loguserid"]));     
       
        lblUser.Text = HttpUtility.HtmlEncode(usSet.UserName);
        lblLevel.Text = usSet.UserLevelStr;
        btnCreateUser.Attributes.Add("onclick", "refreshMainsetPage('UserCreation.aspx?Loguserid=" + usSet.UserId.ToString() + "');return false;");
        btnCreateGroup.Attributes.Add("onclick", "refreshMainsetPage('CreateNewGroup.aspx?Loguserid=" + usSet.UserId.ToString() + "');return false;");
        // Users at level 0 or below do not see TABLE1.
        if (usSet.UserLavel <= 0)
        {
            TABLE1.Visible = false;
        }

        if (CalriMex.CoSettings.IsTMPLApplicable)
        {
            LblCorporationID.Text = "Your CorporationId : " + usSet.CarporateId;
        }

        // Limits and the tree are keyed to the signed-in user, not to the Loguserid being
        // displayed.
        iUserId = Convert.ToInt32(Session["UserId"]);
        usLimit = new CalriMex.UserLimits(iUserId);
        SetUserInfo();
        FillUserList();
    }
    protected void btnChangeBelvanex_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/CalriMex/UserManagement/ChangePassword.aspx?LogUserId=" + q["LogUserId"] + "&userid=" + usSet.UserId);
    }
    /// <summary>
    /// Sets the login-system prompt from the first row of the IsOnLine result. One particular
    /// Soft_Catgry value hides the prompt and button. Otherwise Log_sys is compared to "FALSE"
    /// ignoring case, and the button text offers the opposite state.
    /// </summary>
    public void CheckMode()
    {
        
        DataSet ds = dc.FillDataset("IsOnLine");
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataTable dt = ds.Tables[0];
            if (dt.Rows[0]["Soft_Catgry"].ToString() == "122329")
            {
                LblLogin.Visible = false;
                BtnLoginSystem.Visible = false;
                LblLogin.Text = "Online";
            }
            else
            {
                if (dt.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
                {
                    LblLogin.Text = "Login System is currently <B>Disabled</B>. <BR> Do you want to <B>Enable</B> Login System?";
                    BtnLoginSystem.Text = "Enable Login System";
                    // Only the disabled state is copied to the session.
                    HttpContext.Current.Session["Log_sys"] = dt.Rows[0]["Log_sys"].ToString();
                }
                else
                {
                    LblLogin.Text = "Login System is currently <B>Enabled</B>. <BR> Do you want to <B>Disable</B> Login System?";
                    BtnLoginSystem.Text = "Disable Login System";
                }
            }
        }
    }
    protected void BtnLoginSystem_Click(object sender, EventArgs e)
    {
    }
    private void FillUserList()
    {
        // Query type 1 returns the users under iUserId; if the root user is missing from that set,
        // the tree stays empty.
        DataSet ds=dc.FillDataset("GetUserList","@userid~@qtype",iUserId, 1);
        dvUsers = ds.Tables[0].DefaultView;
        tvUserList.Nodes.Clear();
        TreeNode tnode = getNode(iUserId);
        if (tnode != null)
        {
            tvUserList.Nodes.Add(tnode);
        }
        tvUserList.ExpandAll();
       
    }
    DataView dvUsers;
    /// <summary>
    /// Returns null when the id has no row; ids taken from child rows always have one. Level 0 or
    /// an unlisted level shows empty brackets, and names are HTML-encoded before being wrapped in
    /// font tags.
    /// </summary>
    private TreeNode getNode(int iUid)
    {         
        dvUsers.RowFilter = "userid=" + iUid;
            if (dvUsers.Count > 0)
            {
                DataRowView dr = dvUsers[0];
                string sName = dr["FirstName"].ToString();
                string username = dr["username"].ToString();
                int iLevel = Convert.ToInt32(dr["userlevel"]);
                string UserLevel = "";
                switch ((iLevel))
                {
                    case -1:
                        UserLevel = "System Admin";
                        break;
                    case 0:
                        break;
                    case 1:
                        UserLevel = "Admin";
                        break;
                    case 2:
                        UserLevel = "Office Staff";
                        break;
                    case 3:
                        UserLevel = "Client";
                        break;
                }

                sName = "<font color='Blue'>" + HttpUtility.HtmlEncode(sName) + "</font>";
                sName = sName + "<font color='#8b4513'> [" + UserLevel + "]</font>";
                sName = sName + "<font color='#ff4500'> [" + HttpUtility.HtmlEncode(username) + "]</font>";


                TreeNode parent = new TreeNode(sName, iUid.ToString());
                // Excluding the node's own id keeps a row that names itself as parent from
                // recursing forever.
                dvUsers.RowFilter = "userid<>" + iUid + " and parentid=" + iUid.ToString();
                // The child count is fixed before the loop because each recursive call changes the
                // shared RowFilter.
                int j = dvUsers.Count;
                for (int k = 0; k < j; k++)
                {
                    TreeNode child = getNode(Convert.ToInt32(dvUsers[k]["userid"]));
                    parent.ChildNodes.Add(child);
                    // The child filter is reapplied after each recursion so dvUsers[k] reads this
                    // node's children again. For a root 5 with children 7 and 9, getNode(7) leaves
                    // the view on user 7's rows, and the reset makes k=1 read 9.
                    dvUsers.RowFilter = "userid<>" + iUid + " and parentid=" + iUid.ToString(); 
                }
                
                // Nodes are display-only; clicking them causes no postback.
                parent.SelectAction = TreeNodeSelectAction.None;                               
                return parent;
            }
        return null;
    }
    private void SetUserInfo()
    {
        // TABLE2 appears only for a SysDefined value of 1, and the limit figures are filled only
        // when TMPL applies as well.
        if (usSet.SysDefined == 1)
        {
            TABLE2.Visible = true;
        }
        else
        {
            TABLE2.Visible = false;
        }
        if (CalriMex.CoSettings.IsTMPLApplicable && TABLE2.Visible)
        {
            lblUserExist.Text = usLimit.UserExist.ToString();
            LblUserAllowed.Text = usLimit.UserAllowed.ToString();
            LblPartyAllowed.Text = usLimit.ClientsAllowed.ToString();
            lblPartyExist.Text = usLimit.ClientsExist.ToString();

            // An allowance of 0 hides the block with visibility:hidden, so its layout space stays;
            // otherwise the image page gets the allowed and existing counts as two ratios.
            if (usLimit.UserAllowed == 0)
            {
                tblUserL.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            }
            else
            {
                imgUser.ImageUrl = "ImageResource.aspx?Ratio1=" + usLimit.UserAllowed.ToString() + "&Ratio2=" + usLimit.UserExist.ToString();
            }


            if (usLimit.ClientsAllowed == 0)
            {
                tblParty.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            }
            else
            {
                imgParty.ImageUrl = "ImageResource.aspx?Ratio1=" + usLimit.ClientsAllowed.ToString() + "&Ratio2=" + usLimit.ClientsExist.ToString();
            }
        }
        else
        {
            // Without TMPL, or with TABLE2 hidden, TABLE1 and both limit cells are hidden as well.
            TABLE1.Visible = false;
            TD1.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            TD2.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        } 
    }    
}
