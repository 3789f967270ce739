public partial class ChallanRegister_RTF
{
    protected global::System.Web.UI.HtmlControls.HtmlForm frm;

    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;

    protected global::System.Web.UI.WebControls.HiddenField HdnValue;

    protected global::System.Web.UI.WebControls.Literal LtrJs;
}
