//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT31 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT31
{
    protected global::System.Web.UI.WebControls.CheckBoxList CheckAplication;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkBENCH;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptSonDoughter;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptStatus;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptWard;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptZerox;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptstatusA1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptstatusA2;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptstatusB1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptstatusB2;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_2Annexure;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_2To;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Age;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Date;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_I;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Name;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Place;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_SonDouOf;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Status;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarDate;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarDay;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarMonth;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarName;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarOn;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarPlace;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_VarStatus;
    protected global::System.Web.UI.WebControls.TextBox TxPage1_Year;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_Age;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_Date;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_I;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_Name;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_Place;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_So;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_Status;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarDate;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarDay;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarMonth;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarName;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarOn;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarPlace;
    protected global::System.Web.UI.WebControls.TextBox TxPage2_VarStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtPetitioner;
    protected global::System.Web.UI.WebControls.TextBox TxtRespondents;
    protected global::System.Web.UI.WebControls.TextBox TxtShri;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_20;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_AppelNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_Appelents;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_Board;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_DecidedBy;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_Of;
    protected global::System.Web.UI.WebControls.TextBox Txt_1_Respondents;
    protected global::System.Web.UI.WebControls.TextBox Txt_2_PetitionerOn;
    protected global::System.Web.UI.WebControls.TextBox Txt_3_Dated1;
    protected global::System.Web.UI.WebControls.TextBox Txt_3_Dated2;
    protected global::System.Web.UI.WebControls.TextBox Txt_3_Dated3;
    protected global::System.Web.UI.WebControls.TextBox Txt_4_a;
    protected global::System.Web.UI.WebControls.TextBox Txt_4_b;
    protected global::System.Web.UI.WebControls.TextBox Txt_4_c;
    protected global::System.Web.UI.WebControls.TextBox Txt_4_d;
    protected global::System.Web.UI.WebControls.TextBox Txt_Human_Name;
    protected global::System.Web.UI.WebControls.TextBox Txt_Human_Status;
    protected global::System.Web.UI.WebControls.TextBox Txt_Var_Date;
    protected global::System.Web.UI.WebControls.TextBox Txt_Var_Name;
    protected global::System.Web.UI.WebControls.TextBox Txt_Var_Place;
    protected global::System.Web.UI.WebControls.TextBox Txt_Var_Status;
}
