/*
 * Abandons the current session, sets the FormsGeneral.isNewITDChanges flag to true and writes a
 * fixed value into hdnfld on every load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using FormsFunctions;
using FormsFunctions;
using System.Data.SqlClient;
using System.Data.Common;
public partial class Forms_PreLoadPg : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session.Abandon();
        var data = "5858";
        // Set through the type name, so the flag is static and shared by the whole application.
        FormsFunctions.FormsGeneral.isNewITDChanges = true;
        hdnfld.Value = data;
    }
}
