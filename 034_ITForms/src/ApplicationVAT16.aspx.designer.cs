//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT16 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT16
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Dec2_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Dec_Iwe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Dec_MyOur;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Shri_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Shri_MyOur1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_Shri_MyOur2;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_a_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_a_MeUs;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_b_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_b_MeUs;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_c_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_c_MyOur;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_d_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_e_IWe;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyPlace;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyStatus;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtDTChallan_DepositDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDeclarationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationName;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDtVerifyDate;
    protected global::System.Web.UI.WebControls.TextBox TxtVerifyName;
    protected global::System.Web.UI.WebControls.TextBox Txt_Auth_Shri;
    protected global::System.Web.UI.WebControls.TextBox Txt_Challan_Amount;
    protected global::System.Web.UI.WebControls.TextBox Txt_DeclarationName;
    protected global::System.Web.UI.WebControls.TextBox Txt_NoofBooks;
    protected global::System.Web.UI.WebControls.TextBox Txt_To;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDealer;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFlatNo;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtVat;
}
