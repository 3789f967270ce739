// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them
// (with the alphabet's links lnkA..lnkZ, which the code finds by name).
public partial class Master_OfficeAssistance_Forgot_Belvanex
{
    protected global::System.Web.UI.WebControls.DropDownList ddlAssYear;
    protected global::System.Web.UI.WebControls.RadioButtonList rblAll;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.TextBox txtFilter;
    protected global::System.Web.UI.WebControls.TextBox txtNewPass;
    protected global::System.Web.UI.WebControls.HiddenField hdnFormula;
    protected global::System.Web.UI.WebControls.HiddenField hdnPass;
    protected global::System.Web.UI.WebControls.HiddenField hdnPassSetup;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowIndex;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvA;
    protected global::System.Web.UI.WebControls.Panel pnlHead;
    protected global::System.Web.UI.WebControls.Panel PnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton5;
    protected global::System.Web.UI.WebControls.Button BtnForgotBelvanex;
}
