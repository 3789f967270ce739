// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_frmServiceTaxCode
{
    protected global::System.Web.UI.WebControls.Button btnAddress;
    protected global::System.Web.UI.WebControls.CheckBox chk;
    protected global::System.Web.UI.WebControls.DropDownList chkDescription;
    protected global::System.Web.UI.WebControls.GridView DGGrid;
    protected global::System.Web.UI.WebControls.HiddenField hdnButton;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.ListBox Lst;
    protected global::System.Web.UI.WebControls.TextBox txtadd1;
    protected global::System.Web.UI.WebControls.TextBox txtadd2;
    protected global::System.Web.UI.WebControls.TextBox txtadd3;
    protected global::System.Web.UI.WebControls.TextBox txtCityANDDistrict;
    protected global::System.Web.UI.WebControls.TextBox txtCommissionRate;
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.TextBox txtDivision;
    protected global::System.Web.UI.WebControls.TextBox txtDoorANDFlatANDBlock;
    protected global::System.Web.UI.WebControls.TextBox txtEmailAddress;
    protected global::System.Web.UI.WebControls.TextBox txtExistingCode;
    protected global::System.Web.UI.WebControls.TextBox txtFax;
    protected global::System.Web.UI.WebControls.TextBox txtLocationCode;
    protected global::System.Web.UI.WebControls.TextBox txtMainPostOffice;
    protected global::System.Web.UI.WebControls.TextBox txtNameofBuildingANDVillage;
    protected global::System.Web.UI.WebControls.TextBox txtNameoftheApplicant;
    protected global::System.Web.UI.WebControls.TextBox txtPermanentAccountnumber;
    protected global::System.Web.UI.WebControls.TextBox txtPinCode;
    protected global::System.Web.UI.WebControls.TextBox txtPlace;
    protected global::System.Web.UI.WebControls.TextBox txtRegistrationNo;
    protected global::System.Web.UI.WebControls.TextBox txtRoadANDStreetANDLocalityANDTown;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTelphone;
}
