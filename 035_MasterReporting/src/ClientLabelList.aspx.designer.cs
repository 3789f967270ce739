public partial class Master_OfficeAssistance_ClientLabelList
{
    protected global::System.Web.UI.WebControls.GridView Repeater1;
    protected global::System.Web.UI.WebControls.GridView Repeater2;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
