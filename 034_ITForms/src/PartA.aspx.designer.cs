//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MPVAT_Form6_PartA that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MPVAT_Form6_PartA
{
    protected global::AjaxControlToolkit.TabContainer Tabs;
    protected global::System.Web.UI.WebControls.Button btnNext;
    protected global::System.Web.UI.WebControls.Button btnPrevious;
    protected global::System.Web.UI.WebControls.DropDownList ddl_NatureBuss;
    protected global::System.Web.UI.WebControls.DropDownList ddl_Statusbuss;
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
    protected global::System.Web.UI.WebControls.TextBox txtMS1;
    protected global::System.Web.UI.WebControls.TextBox txtMS2;
    protected global::System.Web.UI.WebControls.TextBox txtManufacturing;
    protected global::System.Web.UI.WebControls.TextBox txtMining;
    protected global::System.Web.UI.WebControls.TextBox txtPacking;
    protected global::System.Web.UI.WebControls.TextBox txtPlant;
    protected global::System.Web.UI.WebControls.TextBox txtSaleCommDt;
    protected global::System.Web.UI.WebControls.TextBox txtSaleLimit;
    protected global::System.Web.UI.WebControls.TextBox txtSigFName1;
    protected global::System.Web.UI.WebControls.TextBox txtSigFName2;
    protected global::System.Web.UI.WebControls.TextBox txtSource;
    protected global::System.Web.UI.WebControls.TextBox txtTIN1;
    protected global::System.Web.UI.WebControls.TextBox txtTIN2;
    protected global::System.Web.UI.WebControls.TextBox txtTotalSale;
    protected global::System.Web.UI.WebControls.TextBox txtTrading;
    protected global::System.Web.UI.WebControls.TextBox txtWork;
}
