// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form10APrint
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblAddress;
    protected global::System.Web.UI.WebControls.Label LblBehalf;
    protected global::System.Web.UI.WebControls.Label LblDate;
    protected global::System.Web.UI.WebControls.Label LblDes;
    protected global::System.Web.UI.WebControls.Label LblI;
    protected global::System.Web.UI.WebControls.Label LblName;
    protected global::System.Web.UI.WebControls.Label LblPoint1A;
    protected global::System.Web.UI.WebControls.Label LblPoint1B;
    protected global::System.Web.UI.WebControls.Label LblPoint2;
    protected global::System.Web.UI.WebControls.Label LblTo;
    protected global::System.Web.UI.WebControls.Label lblveraddr;
    protected global::System.Web.UI.WebControls.Label LblVeriDate;
}
