// The controls CompuDMS_OpenMultiDoc uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_OpenMultiDoc
{
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField HdnYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected global::System.Web.UI.WebControls.HiddenField HdnDocId;
    protected global::System.Web.UI.WebControls.HiddenField hdnSoftID;
    protected global::System.Web.UI.WebControls.HiddenField hdnQuarter;
    protected global::System.Web.UI.WebControls.HiddenField hdnFormNo;
    protected global::System.Web.UI.WebControls.Repeater RptrDocList;
}
