/*
 * Page code-behind that attaches its lifecycle handlers in the constructor, stores a session value
 * as each request unloads, and handles two buttons: one redirects to Frmselectparty.aspx, the
 * other calls UserPermission.IsRegistered.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;

public partial class Forms_Default2 : System.Web.UI.Page
{
    public Forms_Default2()
    {
        this.Disposed += new EventHandler(Page_Disposed);
        this.Load += new EventHandler(Page_Load);
        this.PreInit += new EventHandler(Page_PreInit);
        this.Unload += new EventHandler(Page_Unload);
    }
    protected void Page_Disposed(object sender, EventArgs e)
    {

    }
    protected void Page_Load(object sender, EventArgs e)
    {    
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
    }
    protected void Page_Unload(object sender, EventArgs e)
    {
        // Unload runs after the page has rendered, so this value is seen only by later requests in
        // the same session.
        Session["Software"] = "CompuRoc";
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("Frmselectparty.aspx");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {

        // The integer 2010 is passed as the string "2010".
        CalriMex.UserPermission.IsRegistered(1, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(2010));

    }
    
}
