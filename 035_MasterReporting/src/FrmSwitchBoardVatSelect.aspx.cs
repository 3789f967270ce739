/*
 * Saves the radio-button choice as a default VAT setting for the session user through
 * usp_Coo_DefaultSetup with QType 3, falling back to user 1 when none is stored. It then runs the
 * client function setVt().
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Master_Forms_FrmSwitchBoardVatSelect : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        int uid = 1;
        if (Session["UserId"] != null)
            uid = Convert.ToInt32(Session["UserId"]);

        dcn.ExecNonQry("usp_Coo_DefaultSetup", "@UserId~@QType~@VatId", uid, 3, RadioButtonList1.SelectedValue);
        ClientScript.RegisterStartupScript(GetType(), ClientID, "setVt();", true);
    }
}
