/*
 * Backs a master-data page whose Page_Load is empty, so no server-side setup runs on load.
 */
using System;

using System.Web;

using System.Web.UI;

using System.Web.UI.WebControls;

public partial class Master_OfficeAssistance_MasterData : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
