// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_OfficeAssistance_Update_UserId
{
    protected global::System.Web.UI.WebControls.DropDownList ddlQuestion;
    protected global::System.Web.UI.WebControls.TextBox txtEnclav;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label lbluserval;
    protected global::System.Web.UI.WebControls.Label lblUserName;
    protected global::System.Web.UI.WebControls.Label lblpassval;
    protected global::System.Web.UI.WebControls.Label lblpassword;
    protected global::System.Web.UI.WebControls.Label lblHead;
    protected global::System.Web.UI.WebControls.Label lblusercreate;
    protected global::System.Web.UI.WebControls.TextBox txtCreateUser;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::System.Web.UI.WebControls.TextBox txtAnswer;
    protected global::System.Web.UI.WebControls.Label lblQuestion;
    protected global::System.Web.UI.WebControls.Label lblAnswer;
    protected global::System.Web.UI.WebControls.Button bttnOK;
    protected global::System.Web.UI.WebControls.Label lblresult;
    protected global::System.Web.UI.WebControls.TextBox txtCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnTAN;
    protected global::System.Web.UI.WebControls.HiddenField hdnREG;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label lblName;
}
