// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form35Print
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblApeal;
    protected global::System.Web.UI.WebControls.Label LblApealA;
    protected global::System.Web.UI.WebControls.Label LblApealB;
    protected global::System.Web.UI.WebControls.Label LblApealC;
    protected global::System.Web.UI.WebControls.Label LblApealD;
    protected global::System.Web.UI.WebControls.Label LblApealDate;
    protected global::System.Web.UI.WebControls.Label LblAppAdd;
    protected global::System.Web.UI.WebControls.Label LblAssDate;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblDesCom;
    protected global::System.Web.UI.WebControls.Label LblName;
    protected global::System.Web.UI.WebControls.Label LblPan;
    protected global::System.Web.UI.WebControls.Label LblPartAddress;
    protected global::System.Web.UI.WebControls.Label LblPartNoReturn;
    protected global::System.Web.UI.WebControls.Label LblPartReturn;
    protected global::System.Web.UI.WebControls.Label LblRelClaimed;
    protected global::System.Web.UI.WebControls.Label LblSection;
    protected global::System.Web.UI.WebControls.Label LblSerDate;
    protected global::System.Web.UI.WebControls.Label LblWord;
}
