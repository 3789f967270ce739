/*
 * Edits which user types must use OTP, online and local, and saves all nine flags as one coded
 * string. The checkboxes are filled from the settings only on the first load, so a postback keeps
 * the user's ticks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class CalriMex_OTPSetup : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // No-cache makes the browser fetch current settings instead of showing a stored copy of
        // the page.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if(!this.Page.IsPostBack)
        {
            chkAdminapplicable.Checked = CalriMex.CoSettings.EnableOTPOnAdmin;
            chkOfficeapplicable.Checked = CalriMex.CoSettings.EnableOTPOnOfficeStaff;
            chkClientapplicable.Checked = CalriMex.CoSettings.EnableOTPOnClientUser;
            chkEmployeeapplicable.Checked = CalriMex.CoSettings.EnableOTPOnEmployee;

            chkLocal.Checked = CalriMex.CoSettings.EnableOTPOnLocal;
            chkAdminapplicableLocal.Checked = CalriMex.CoSettings.EnableOTPOnAdminLocal;
            chkOfficeapplicableLocal.Checked = CalriMex.CoSettings.EnableOTPOnOfficeStaffLocal;
            chkClientapplicableLocal.Checked = CalriMex.CoSettings.EnableOTPOnClientUserLocal;
            chkEmployeeapplicableLocal.Checked = CalriMex.CoSettings.EnableOTPOnEmployeeLocal;
        }
    }
    private void SaveData()
    {
        CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL( 0,0);
        // Each flag adds "5" when ticked and "0" when not, in fixed order: online admin, office,
        // client and employee; the local switch; then local admin, office, client and employee.
        // Only online admin and local ticked gives "500050000".
        string val = "";

        val += (!chkAdminapplicable.Checked ? "0" : "5");
        val += (!chkOfficeapplicable.Checked ? "0" : "5");
        val += (!chkClientapplicable.Checked ? "0" : "5");
        val += (!chkEmployeeapplicable.Checked ? "0" : "5");

        val += (!chkLocal.Checked ? "0" : "5");
        val += (!chkAdminapplicableLocal.Checked ? "0" : "5");
        val += (!chkOfficeapplicableLocal.Checked ? "0" : "5");
        val += (!chkClientapplicableLocal.Checked ? "0" : "5");
        val += (!chkEmployeeapplicableLocal.Checked ? "0" : "5");

        dc.ExecNonQry("uspMast_Setup", "@QType~@EnableOTP", 19, val);
        // A failed save throws before the Application entries are cleared and before either button
        // registers its refresh script.
        if (!string.IsNullOrEmpty(dc.LastError))
        {
            throw new Exception(dc.LastError);
        }
        Application["Mast_Setup"] = null;
        Application["EnableOTP"] = null;
    }
    /// <summary>
    /// Both buttons save first and then call refreshMain in the browser.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        SaveData();
       this.Page.ClientScript.RegisterStartupScript(this.GetType(), "jske", "javascript:refreshMain();", true);
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "jske", "javascript:refreshMain();", true);

    }
}
