// The controls MelveVo_FrmAttach uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_FrmAttach
{
    protected global::System.Web.UI.WebControls.GridView GrdAttach;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumberAt;
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
}
