//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT60 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT60
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoDealerPerson;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoIssue;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoUS;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDeclarationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDetection;
    protected global::System.Web.UI.WebControls.TextBox TxtDTLastNotice;
    protected global::System.Web.UI.WebControls.TextBox TxtDealerPerson;
    protected global::System.Web.UI.WebControls.TextBox TxtDealerRegNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtDesignationofIssuing;
    protected global::System.Web.UI.WebControls.TextBox TxtDtSurvey;
    protected global::System.Web.UI.WebControls.TextBox TxtNature;
    protected global::System.Web.UI.WebControls.TextBox TxtPenalty61;
    protected global::System.Web.UI.WebControls.TextBox TxtTO;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtprosecution67;
}
