// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_DataCorrection_DCDefault
{
    protected global::System.Web.UI.WebControls.Button BtnUpdateTAN;
    protected global::System.Web.UI.WebControls.TextBox txtPath;
    protected global::System.Web.UI.WebControls.Button BtnProceed;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TblPartyName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TblTanNo;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
}
