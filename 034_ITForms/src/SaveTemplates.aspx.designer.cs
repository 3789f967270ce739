// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_SaveTemplates
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.Label LblErr;
}
