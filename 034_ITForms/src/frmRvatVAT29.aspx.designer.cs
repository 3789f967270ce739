//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_OtherForms_FrmRvatVAT29 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_OtherForms_FrmRvatVAT29
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId1;
    protected global::System.Web.UI.WebControls.Button ImpAdd1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoPenalty1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoPenalty2;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtA1;
    protected global::System.Web.UI.WebControls.TextBox TxtA2;
    protected global::System.Web.UI.WebControls.TextBox TxtA3;
    protected global::System.Web.UI.WebControls.TextBox TxtAppealNo;
    protected global::System.Web.UI.WebControls.TextBox TxtAppellents;
    protected global::System.Web.UI.WebControls.TextBox TxtB1;
    protected global::System.Web.UI.WebControls.TextBox TxtB2;
    protected global::System.Web.UI.WebControls.TextBox TxtC1;
    protected global::System.Web.UI.WebControls.TextBox TxtC2;
    protected global::System.Web.UI.WebControls.TextBox TxtD1;
    protected global::System.Web.UI.WebControls.TextBox TxtD2;
    protected global::System.Web.UI.WebControls.TextBox TxtD3;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDisputReleaseFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDisputReleaseTo;
    protected global::System.Web.UI.WebControls.TextBox TxtDTOrderDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDtServiceDate;
    protected global::System.Web.UI.WebControls.TextBox TxtE;
    protected global::System.Web.UI.WebControls.TextBox TxtFilingDate;
    protected global::System.Web.UI.WebControls.TextBox TxtPassedBy;
    protected global::System.Web.UI.WebControls.TextBox TxtRespondents;
    protected global::System.Web.UI.WebControls.TextBox TxtRespondentsName;
    protected global::System.Web.UI.WebControls.TextBox TxtSectionOrderPassed;
    protected global::System.Web.UI.WebControls.TextBox Txt_AppeledGroup;
    protected global::System.Web.UI.WebControls.TextBox Txt_Date1;
    protected global::System.Web.UI.WebControls.TextBox Txt_Date2;
    protected global::System.Web.UI.WebControls.TextBox Txt_Name1;
    protected global::System.Web.UI.WebControls.TextBox Txt_Name2;
    protected global::System.Web.UI.WebControls.TextBox Txt_Place1;
    protected global::System.Web.UI.WebControls.TextBox Txt_Place2;
    protected global::System.Web.UI.WebControls.TextBox Txt_Status1;
    protected global::System.Web.UI.WebControls.TextBox Txt_Status2;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea1;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity1;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtEmail1;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo1;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin1;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState1;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel1;
}
