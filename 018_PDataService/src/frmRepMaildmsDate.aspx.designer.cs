// The controls CompuDMS_frmRepMaildmsDate uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_frmRepMaildmsDate
{
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Repeater rptList;
    protected global::System.Web.UI.WebControls.TextBox TxtDatefrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDateto;
}
