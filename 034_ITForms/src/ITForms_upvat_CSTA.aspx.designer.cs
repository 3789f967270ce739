//------------------------------------------------------------------------------
// The controls of the page ITForms_upvat_CSTA that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_upvat_CSTA
{
    protected global::System.Web.UI.WebControls.CheckBox ChkLinkDist;
    protected global::System.Web.UI.WebControls.CheckBox ChkLinkManu;
    protected global::System.Web.UI.WebControls.CheckBox ChkLinkMining;
    protected global::System.Web.UI.WebControls.CheckBox ChkLinkPack;
    protected global::System.Web.UI.WebControls.CheckBox ChkLinkResale;
    protected global::System.Web.UI.WebControls.DropDownList DDLCST_Type;
    protected global::System.Web.UI.WebControls.DropDownList DDL_location;
    protected global::System.Web.UI.WebControls.DropDownList DDL_memberof;
    protected global::System.Web.UI.WebControls.DropDownList DDL_office;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnHname;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAddr;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Panel PnlNewPoints;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoBussType;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoFatherHusband;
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
    protected global::System.Web.UI.WebControls.DropDownList ddlAddress;
    protected global::System.Web.UI.WebControls.TextBox dtChallan;
    protected global::System.Web.UI.WebControls.HiddenField hdnFname;
    protected global::System.Web.UI.WebControls.Panel pnlHide;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtChallanAmnt;
    protected global::System.Web.UI.WebControls.TextBox txtChallanNo;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtManu;
    protected global::System.Web.UI.WebControls.TextBox txtPack;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txt_Fname;
    protected global::System.Web.UI.WebControls.TextBox txt_name;
    protected global::System.Web.UI.WebControls.TextBox txtaccoutlanguage;
    protected global::System.Web.UI.WebControls.TextBox txtbusinessfirststart;
    protected global::System.Web.UI.WebControls.TextBox txtdistributionelecticity;
    protected global::System.Web.UI.WebControls.TextBox txtfirstsale;
    protected global::System.Web.UI.WebControls.TextBox txtmainly;
    protected global::System.Web.UI.WebControls.TextBox txtmanager;
    protected global::System.Web.UI.WebControls.TextBox txtmanufacture;
    protected global::System.Web.UI.WebControls.TextBox txtmemberof;
    protected global::System.Web.UI.WebControls.TextBox txtmining;
    protected global::System.Web.UI.WebControls.TextBox txtpartly1;
    protected global::System.Web.UI.WebControls.TextBox txtpartly2;
    protected global::System.Web.UI.WebControls.TextBox txtpartly3;
    protected global::System.Web.UI.WebControls.TextBox txtregistrationlicense;
    protected global::System.Web.UI.WebControls.TextBox txtrelationshipperson;
    protected global::System.Web.UI.WebControls.TextBox txtresale;
    protected global::System.Web.UI.WebControls.TextBox txtstatus;
}
