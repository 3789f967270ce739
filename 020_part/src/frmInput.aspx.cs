/*
 * Page code-behind with an empty Page_Load that only exposes the request context's profile and
 * application instance as typed properties.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Net.Mail;
using CalriMex.CommFunctions;
public partial class MailManager_frmInput : System.Web.UI.Page
{
   

    protected void Page_Load(object sender, EventArgs e)
    {
     
    }

    /// <summary>
    /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get 
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile; 
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get 
        {
            return this.Context.ApplicationInstance; 
        }
    }
     
}
