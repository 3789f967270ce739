using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;



public partial class Master_SwBox : System.Web.UI.Page
{
    #region "Variables"

    #endregion

    #region "Methods"

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    #region "Controls Events"
    #endregion
}
