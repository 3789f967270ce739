// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form29BPrint
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.Label Lbl2aAmount;
    protected global::System.Web.UI.WebControls.Label LblAddr;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblAuthSign;
    protected global::System.Web.UI.WebControls.Label LblBuss;
    protected global::System.Web.UI.WebControls.Label LblCaFirm;
    protected global::System.Web.UI.WebControls.Label LblDate;
    protected global::System.Web.UI.WebControls.Label LblDes;
    protected global::System.Web.UI.WebControls.Label LblName;
    protected global::System.Web.UI.WebControls.Label LblPlace;
    protected global::System.Web.UI.WebControls.Label LblPoint1;
    protected global::System.Web.UI.WebControls.Label LblPoint10;
    protected global::System.Web.UI.WebControls.Label LblPoint11;
    protected global::System.Web.UI.WebControls.Label LblPoint12;
    protected global::System.Web.UI.WebControls.Label LblPoint13;
    protected global::System.Web.UI.WebControls.Label LblPoint14;
    protected global::System.Web.UI.WebControls.Label LblPoint2;
    protected global::System.Web.UI.WebControls.Label LblPoint3;
    protected global::System.Web.UI.WebControls.Label LblPoint4;
    protected global::System.Web.UI.WebControls.Label LblPoint5;
    protected global::System.Web.UI.WebControls.Label LblPoint6;
    protected global::System.Web.UI.WebControls.Label LblPoint7;
    protected global::System.Web.UI.WebControls.Label LblPoint8;
    protected global::System.Web.UI.WebControls.Label LblPoint9;
    protected global::System.Web.UI.WebControls.Label LblYear;
}
