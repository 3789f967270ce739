/*
 * Sets the column-type code string on the grid and binds it on every page load, postbacks
 * included.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_Register_FrmRvat33 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        grid.SetColumnType("D~T~N~N~N~N~N");
        grid.DataBind();
    }
}
