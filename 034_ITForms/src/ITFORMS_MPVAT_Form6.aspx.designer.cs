//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MPVAT_Form6 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MPVAT_Form6
{
    protected global::System.Web.UI.WebControls.DropDownList DDL_LocalAddr;
    protected global::System.Web.UI.WebControls.DropDownList DDL_PrinAddr;
    protected global::System.Web.UI.WebControls.DropDownList DDL_PrmAddr;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoP20Status;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoP21YN;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoP22YN;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdoocpy1;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdoocpy2;
    protected global::AjaxControlToolkit.TabContainer Tabs;
    protected global::System.Web.UI.WebControls.TextBox TxtACLang;
    protected global::System.Web.UI.WebControls.TextBox TxtCircle;
    protected global::System.Web.UI.WebControls.TextBox TxtDLNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDesg;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.TextBox TxtMS1;
    protected global::System.Web.UI.WebControls.TextBox TxtMS2;
    protected global::System.Web.UI.WebControls.TextBox TxtPassportNo;
    protected global::System.Web.UI.WebControls.TextBox TxtRegDate1;
    protected global::System.Web.UI.WebControls.TextBox TxtRegDate2;
    protected global::System.Web.UI.WebControls.TextBox TxtRegNo1;
    protected global::System.Web.UI.WebControls.TextBox TxtRegNo2;
    protected global::System.Web.UI.WebControls.TextBox TxtRegOffName1;
    protected global::System.Web.UI.WebControls.TextBox TxtRegOffName2;
    protected global::System.Web.UI.WebControls.TextBox TxtTIN1;
    protected global::System.Web.UI.WebControls.TextBox TxtTIN2;
    protected global::System.Web.UI.WebControls.TextBox TxtVoterIdNo;
    protected global::System.Web.UI.WebControls.Button btnNext;
    protected global::System.Web.UI.WebControls.Button btnPrevious;
    protected global::System.Web.UI.WebControls.Button btn_PartB;
    protected global::System.Web.UI.WebControls.Button btn_PartBAdd;
    protected global::System.Web.UI.WebControls.DropDownList ddl_Address;
    protected global::System.Web.UI.WebControls.DropDownList ddl_NatureBuss;
    protected global::System.Web.UI.WebControls.DropDownList ddl_Statusbuss;
    protected global::System.Web.UI.WebControls.Label lblPan;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoP19YN;
    protected global::System.Web.UI.WebControls.TextBox txtAge;
    protected global::System.Web.UI.WebControls.TextBox txtAppFName;
    protected global::System.Web.UI.WebControls.TextBox txtAppName;
    protected global::System.Web.UI.WebControls.TextBox txtAuthName;
    protected global::System.Web.UI.WebControls.TextBox txtAuthSig1;
    protected global::System.Web.UI.WebControls.TextBox txtAuthSig2;
    protected global::System.Web.UI.WebControls.TextBox txtAuthStatus;
    protected global::System.Web.UI.WebControls.TextBox txtCapital;
    protected global::System.Web.UI.WebControls.TextBox txtChallan;
    protected global::System.Web.UI.WebControls.TextBox txtChallanDt;
    protected global::System.Web.UI.WebControls.TextBox txtDateBusiness;
    protected global::System.Web.UI.WebControls.TextBox txtFirstSale;
    protected global::System.Web.UI.WebControls.TextBox txtGoodSale;
    protected global::System.Web.UI.WebControls.TextBox txtManufacturing;
    protected global::System.Web.UI.WebControls.TextBox txtMining;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtOffNo;
    protected global::System.Web.UI.WebControls.TextBox txtPacking;
    protected global::System.Web.UI.WebControls.TextBox txtPlant;
    protected global::System.Web.UI.WebControls.TextBox txtRedNo;
    protected global::System.Web.UI.WebControls.TextBox txtSaleCommDt;
    protected global::System.Web.UI.WebControls.TextBox txtSaleLimit;
    protected global::System.Web.UI.WebControls.TextBox txtSigFName1;
    protected global::System.Web.UI.WebControls.TextBox txtSigFName2;
    protected global::System.Web.UI.WebControls.TextBox txtSource;
    protected global::System.Web.UI.WebControls.TextBox txtTotalSale;
    protected global::System.Web.UI.WebControls.TextBox txtTrading;
    protected global::System.Web.UI.WebControls.TextBox txtWork;
}
