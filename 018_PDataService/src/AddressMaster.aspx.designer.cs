// The controls CompuDMS_AddressMaster uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_AddressMaster
{
    protected global::System.Web.UI.WebControls.DropDownList CboState_1;
    protected global::System.Web.UI.WebControls.DropDownList CboState_2;
    protected global::System.Web.UI.WebControls.DropDownList CboState_3;
    protected global::System.Web.UI.WebControls.DropDownList CboCountry_1;
    protected global::System.Web.UI.WebControls.DropDownList CboCountry_2;
    protected global::System.Web.UI.WebControls.DropDownList CboCountry_3;
    protected global::System.Web.UI.WebControls.HiddenField HdnContactId;
    protected global::System.Web.UI.WebControls.TextBox TxtFlatNo_1;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingNo_1;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingName_1;
    protected global::System.Web.UI.WebControls.TextBox TxtStreet_1;
    protected global::System.Web.UI.WebControls.TextBox TxtArea_1;
    protected global::System.Web.UI.WebControls.TextBox TxtCity_1;
    protected global::System.Web.UI.WebControls.TextBox TxtPinCode_1;
    protected global::System.Web.UI.WebControls.TextBox TxtFlatNo_2;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingNo_2;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingName_2;
    protected global::System.Web.UI.WebControls.TextBox TxtStreet_2;
    protected global::System.Web.UI.WebControls.TextBox TxtArea_2;
    protected global::System.Web.UI.WebControls.TextBox TxtCity_2;
    protected global::System.Web.UI.WebControls.TextBox TxtPinCode_2;
    protected global::System.Web.UI.WebControls.TextBox TxtBusinessName;
    protected global::System.Web.UI.WebControls.TextBox TxtDesignation;
    protected global::System.Web.UI.WebControls.TextBox TxtFlatNo_3;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingNo_3;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingName_3;
    protected global::System.Web.UI.WebControls.TextBox TxtStreet_3;
    protected global::System.Web.UI.WebControls.TextBox TxtArea_3;
    protected global::System.Web.UI.WebControls.TextBox TxtCity_3;
    protected global::System.Web.UI.WebControls.TextBox TxtPinCode_3;
    protected global::System.Web.UI.WebControls.TextBox TxtState_1;
    protected global::System.Web.UI.WebControls.TextBox TxtState_2;
    protected global::System.Web.UI.WebControls.TextBox TxtState_3;
    protected global::System.Web.UI.WebControls.Button BttnPInfo;
    protected global::System.Web.UI.WebControls.Button BttnAddress;
    protected global::System.Web.UI.WebControls.Button BttnFamily;
}
