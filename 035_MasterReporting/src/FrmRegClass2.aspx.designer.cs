// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_frmRegClass2
{
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    protected global::System.Web.UI.WebControls.TextBox txtDob;
    protected global::System.Web.UI.WebControls.TextBox txtChqDate;
    protected global::System.Web.UI.WebControls.TextBox txtChqNo;
    protected global::System.Web.UI.WebControls.TextBox txtChqAmount;
    protected global::System.Web.UI.WebControls.TextBox txtStd;
    protected global::System.Web.UI.WebControls.TextBox txtPhone;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.TextBox txtPanNo;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNO;
    protected global::System.Web.UI.WebControls.TextBox txtInitial;
    protected global::System.Web.UI.WebControls.TextBox txtFirstName;
    protected global::System.Web.UI.WebControls.TextBox txtSurName;
    protected global::System.Web.UI.WebControls.TextBox txtAdd1;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtCountry;
    protected global::System.Web.UI.WebControls.RadioButtonList rblPeriod;
    protected global::System.Web.UI.WebControls.TextBox txtAdd2;
    protected global::System.Web.UI.WebControls.TextBox txtIdentityNo;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIdType;
    protected global::System.Web.UI.WebControls.RadioButtonList rblIdProof;
    protected global::System.Web.UI.WebControls.RadioButtonList rblAddProof;
    protected global::System.Web.UI.WebControls.TextBox txtNationality;
    protected global::System.Web.UI.WebControls.TextBox txtPassportNo;
    protected global::System.Web.UI.WebControls.TextBox txtVisadetails;
    protected global::System.Web.UI.WebControls.TextBox txtPlace;
    protected global::System.Web.UI.WebControls.TextBox txtProposerName;
    protected global::System.Web.UI.WebControls.TextBox txtChqBank;
    protected global::System.Web.UI.WebControls.TextBox txtChqFavour;
    protected global::System.Web.UI.WebControls.RadioButtonList rbldscSignType;
}
