//------------------------------------------------------------------------------
// The controls of the page ITForms_Rvat_CSTA that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Rvat_CSTA
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Panel Pnl1213Hide;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdooptaccountsale;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtAccountMakeup;
    protected global::System.Web.UI.WebControls.TextBox TxtApplicantName;
    protected global::System.Web.UI.WebControls.TextBox TxtDtDate;
    protected global::System.Web.UI.WebControls.TextBox TxtI;
    protected global::System.Web.UI.WebControls.TextBox TxtPrincipalPlaceName;
    protected global::System.Web.UI.WebControls.TextBox TxtSonof;
    protected global::System.Web.UI.WebControls.TextBox TxtStatee;
    protected global::System.Web.UI.WebControls.TextBox TxtTo;
    protected global::System.Web.UI.WebControls.TextBox Txtwholly;
    protected global::System.Web.UI.WebControls.CheckBox chkPI1;
    protected global::System.Web.UI.WebControls.CheckBox chkPI2;
    protected global::System.Web.UI.WebControls.CheckBox chkPI3;
    protected global::System.Web.UI.WebControls.CheckBox chkPI4;
    protected global::System.Web.UI.WebControls.CheckBox chkPI5;
    protected global::System.Web.UI.WebControls.Label lblHead3;
    protected global::System.Web.UI.WebControls.Label lblP16;
    protected global::System.Web.UI.WebControls.Label lblSubHead;
    protected global::System.Web.UI.WebControls.Panel pnlHide;
    protected global::System.Web.UI.HtmlControls.HtmlSelect regisType;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFlatno;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.HtmlControls.HtmlSelect txtaccoutlanguage;
    protected global::System.Web.UI.WebControls.TextBox txtbusinessfirststart;
    protected global::System.Web.UI.WebControls.TextBox txtdistributionelecticity;
    protected global::System.Web.UI.WebControls.TextBox txtfirstsale;
    protected global::System.Web.UI.WebControls.TextBox txtgoodresale;
    protected global::System.Web.UI.WebControls.TextBox txtgoodsale;
    protected global::System.Web.UI.WebControls.TextBox txtmainly;
    protected global::System.Web.UI.WebControls.TextBox txtmanager;
    protected global::System.Web.UI.WebControls.TextBox txtmanufacture;
    protected global::System.Web.UI.WebControls.TextBox txtmemberof;
    protected global::System.Web.UI.WebControls.TextBox txtmining;
    protected global::System.Web.UI.WebControls.TextBox txtpartly1;
    protected global::System.Web.UI.WebControls.TextBox txtpartly2;
    protected global::System.Web.UI.WebControls.TextBox txtpartly3;
    protected global::System.Web.UI.WebControls.TextBox txtregistrationlicense;
    protected global::System.Web.UI.HtmlControls.HtmlSelect txtrelationshipperson;
    protected global::System.Web.UI.WebControls.TextBox txtresale;
    protected global::System.Web.UI.WebControls.TextBox txtstatus;
}
