/*
 * Shows the signed-in user's count of users and of clients against the allowed limits, as
 * "existing / allowed" text and as images from ImageResource.aspx. Page_Load sends users without a
 * session id to Default.aspx, then builds UserLimits for that id and fills the labels on every
 * request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;

public partial class CalriMex_UserManagement_UserLimitInfo : System.Web.UI.Page
{
    int iUserId = 0;
    UserLimits usLimit;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        // A session value of DBNull is checked apart from null, since Convert.ToInt32 on DBNull
        // would throw.
        if (DBNull.Value.Equals(Session["UserId"]))
        {
            Response.Redirect("~/Default.aspx");
        }
        iUserId = Convert.ToInt32(Session["UserId"]);
        Label1.Text = iUserId.ToString(); 
        usLimit = new UserLimits(iUserId);
        SetUserInfo();
    }
    private void SetUserInfo()
    {
        lblUser.Text = usLimit.UserExist + " / " + usLimit.UserAllowed;
        lblParty.Text = usLimit.ClientsExist + " / " + usLimit.ClientsAllowed;

        // Ratio1 carries the allowed count and Ratio2 the existing count; 3 users of 10 allowed
        // gives Ratio1=10&Ratio2=3.
        imgUser.ImageUrl = "ImageResource.aspx?Ratio1=" + usLimit.UserAllowed + "&Ratio2=" + usLimit.UserExist;
        imgParty.ImageUrl = "ImageResource.aspx?Ratio1=" + usLimit.ClientsAllowed + "&Ratio2=" + usLimit.ClientsExist;
    }
}
