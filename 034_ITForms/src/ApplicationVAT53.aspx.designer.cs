//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT53 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT53
{
    protected global::System.Web.UI.WebControls.Button BtnAddMore;
    protected global::System.Web.UI.WebControls.HiddenField Hdn;
    protected global::System.Web.UI.WebControls.HiddenField HdnAdMor;
    protected global::System.Web.UI.WebControls.HiddenField HdnCLID;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoFhflag;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoIs_IncomeTax;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoIs_Retired;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoIs_SalesTax;
    protected global::System.Web.UI.WebControls.TextBox TxtAge;
    protected global::System.Web.UI.WebControls.TextBox TxtApplicant_Name;
    protected global::System.Web.UI.WebControls.TextBox TxtBldgNo_Area;
    protected global::System.Web.UI.WebControls.TextBox TxtDistrict;
    protected global::System.Web.UI.WebControls.TextBox TxtEMail;
    protected global::System.Web.UI.WebControls.TextBox TxtFather_Name;
    protected global::System.Web.UI.WebControls.TextBox TxtFax;
    protected global::System.Web.UI.WebControls.TextBox TxtPhone;
    protected global::System.Web.UI.WebControls.TextBox TxtPinCode;
    protected global::System.Web.UI.WebControls.TextBox TxtTown_City;
    protected global::System.Web.UI.WebControls.TextBox TxtVarRvatDate;
    protected global::System.Web.UI.WebControls.TextBox TxtVarRvatName;
    protected global::System.Web.UI.WebControls.TextBox TxtVarRvatPlace;
    protected global::System.Web.UI.WebControls.GridView grvP3;
}
