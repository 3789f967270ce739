// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_frmRegClass3
{
    protected global::System.Web.UI.WebControls.TextBox txtDob;
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtSTD;
    protected global::System.Web.UI.WebControls.TextBox txtPhone;
    protected global::System.Web.UI.WebControls.TextBox txtFax;
    protected global::System.Web.UI.WebControls.TextBox txtComStd;
    protected global::System.Web.UI.WebControls.TextBox txtComPhone;
    protected global::System.Web.UI.WebControls.TextBox txtComFax;
    protected global::System.Web.UI.WebControls.TextBox txtPanNo;
    protected global::System.Web.UI.WebControls.TextBox txtComPan;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.TextBox txtComPin;
    protected global::System.Web.UI.WebControls.TextBox txtChqDate;
    protected global::System.Web.UI.WebControls.TextBox txtChqAmt;
    protected global::System.Web.UI.WebControls.TextBox txtChqNo;
    protected global::System.Web.UI.WebControls.Button btnAddress;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    protected global::System.Web.UI.WebControls.TextBox txtComAdd;
    protected global::System.Web.UI.WebControls.TextBox txtComCity;
    protected global::System.Web.UI.WebControls.TextBox txtComState;
    protected global::System.Web.UI.WebControls.RadioButtonList rblValidity;
    protected global::System.Web.UI.WebControls.TextBox txtSurName;
    protected global::System.Web.UI.WebControls.TextBox txtFirstName;
    protected global::System.Web.UI.WebControls.TextBox txtInitial;
    protected global::System.Web.UI.WebControls.TextBox txtOffAdd1;
    protected global::System.Web.UI.WebControls.TextBox txtOffAdd2;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtDepartment;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtIdNo;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIdType;
    protected global::System.Web.UI.WebControls.TextBox txtPlace;
    protected global::System.Web.UI.WebControls.TextBox txtPropserName;
    protected global::System.Web.UI.WebControls.TextBox txtChqBank;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNO;
    protected global::System.Web.UI.WebControls.TextBox txtComName;
    protected global::System.Web.UI.WebControls.TextBox txtComWebsite;
    protected global::System.Web.UI.WebControls.TextBox txtComBank;
    protected global::System.Web.UI.WebControls.TextBox txtComBankAcNo;
    protected global::System.Web.UI.WebControls.DropDownList ddlDocType1;
    protected global::System.Web.UI.WebControls.DropDownList ddlDocType2;
    protected global::System.Web.UI.WebControls.CheckBox chkDocType3;
    protected global::System.Web.UI.WebControls.CheckBox chkDocType4;
    protected global::System.Web.UI.WebControls.TextBox txtAsName;
    protected global::System.Web.UI.WebControls.TextBox txtAsDesignation;
    protected global::System.Web.UI.WebControls.TextBox txtAsOrgName;
    protected global::System.Web.UI.WebControls.RadioButtonList rbldscSignType;
    protected global::System.Web.UI.WebControls.CheckBox chkDocType5;
    protected global::System.Web.UI.WebControls.Label Label1;
}
