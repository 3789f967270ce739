// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class TDS_Tan_Reg_TanReg
{
    protected global::System.Web.UI.WebControls.DropDownList ddlQuestion;
    protected global::System.Web.UI.WebControls.Label lblCode;
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::System.Web.UI.WebControls.Label lblTan;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.Label lblResult;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    protected global::System.Web.UI.WebControls.Button BtnLink;
    protected global::System.Web.UI.WebControls.Button BtnTan_Reg;
    protected global::System.Web.UI.WebControls.Button BtnReReg;
    protected global::System.Web.UI.WebControls.Button btnRequest;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.TextBox txtUserId;
    protected global::System.Web.UI.WebControls.TextBox txtPass_new;
    protected global::System.Web.UI.WebControls.Button btnShow;
    protected global::System.Web.UI.WebControls.HiddenField hdnPass;
    protected global::System.Web.UI.WebControls.TextBox txtAnswer;
    protected global::System.Web.UI.WebControls.TextBox txtTanRegNo;
    protected global::System.Web.UI.WebControls.Button btnResetPass;
    protected global::System.Web.UI.WebControls.Button btnForgotPass;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Button btnModify;
}
