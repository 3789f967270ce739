// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form49AModifyPrint
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblArea;
    protected global::System.Web.UI.WebControls.Label LblBuilding;
    protected global::System.Web.UI.WebControls.Label LblCity;
    protected global::System.Web.UI.WebControls.Label LblDate;
    protected global::System.Web.UI.WebControls.Label LblDOB;
    protected global::System.Web.UI.WebControls.Label LblEmail;
    protected global::System.Web.UI.WebControls.Label LblEnclose;
    protected global::System.Web.UI.WebControls.Label LblFemail;
    protected global::System.Web.UI.WebControls.Label LblFFName;
    protected global::System.Web.UI.WebControls.Label LblFirstName;
    protected global::System.Web.UI.WebControls.Label LblFlat;
    protected global::System.Web.UI.WebControls.Label LblFLNamet;
    protected global::System.Web.UI.WebControls.Label LblFMName;
    protected global::System.Web.UI.WebControls.Label LblIWe;
    protected global::System.Web.UI.WebControls.Label LblKumari;
    protected global::System.Web.UI.WebControls.Label LblLastName;
    protected global::System.Web.UI.WebControls.Label LblMail;
    protected global::System.Web.UI.WebControls.Label LblMiddleName;
    protected global::System.Web.UI.WebControls.Label LblMS;
    protected global::System.Web.UI.WebControls.Label LblO;
    protected global::System.Web.UI.WebControls.Label LblOfficeName;
    protected global::System.Web.UI.WebControls.Label LblPan1;
    protected global::System.Web.UI.WebControls.Label LblPan2;
    protected global::System.Web.UI.WebControls.Label LblPan3;
    protected global::System.Web.UI.WebControls.Label LblPan4;
    protected global::System.Web.UI.WebControls.Label LblPanNo;
    protected global::System.Web.UI.WebControls.Label LblPin;
    protected global::System.Web.UI.WebControls.Label LblPoint1;
    protected global::System.Web.UI.WebControls.Label LblPoint10;
    protected global::System.Web.UI.WebControls.Label LblPoint2;
    protected global::System.Web.UI.WebControls.Label LblPoint3;
    protected global::System.Web.UI.WebControls.Label LblPoint4;
    protected global::System.Web.UI.WebControls.Label LblPoint5;
    protected global::System.Web.UI.WebControls.Label LblPoint6;
    protected global::System.Web.UI.WebControls.Label LblPoint7;
    protected global::System.Web.UI.WebControls.Label LblPoint8;
    protected global::System.Web.UI.WebControls.Label LblPoint9;
    protected global::System.Web.UI.WebControls.Label LblPrintName;
    protected global::System.Web.UI.WebControls.Label LblR;
    protected global::System.Web.UI.WebControls.Label LblRoad;
    protected global::System.Web.UI.WebControls.Label LblShri;
    protected global::System.Web.UI.WebControls.Label LblSmt;
    protected global::System.Web.UI.WebControls.Label LblState;
    protected global::System.Web.UI.WebControls.Label LblStd;
    protected global::System.Web.UI.WebControls.Label LblTel;
}
