//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RegistrationForms_FrmRvatLTH01 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RegistrationForms_FrmRvatLTH01
{
    protected global::System.Web.UI.WebControls.Button ButtonDeleteRow7;
    protected global::System.Web.UI.WebControls.GridView GrdPoint10;
    protected global::System.Web.UI.WebControls.Button GrdPoint10DeleteRow;
    protected global::System.Web.UI.WebControls.GridView GrdPoint2;
    protected global::System.Web.UI.WebControls.Button GrdPoint2DeleteRow;
    protected global::System.Web.UI.WebControls.GridView GrdPoint7;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNo10;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNo2;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNo7;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt3AmAre;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt3IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOpt7IWe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptFinAc;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptFirmType;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptMeThe;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptOnlyPrinc;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptPlace;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoOptPrtEntire;
    protected global::System.Web.UI.WebControls.TextBox Txt5DName;
    protected global::System.Web.UI.WebControls.TextBox Txt7Iwe;
    protected global::System.Web.UI.WebControls.TextBox TxtAt;
    protected global::System.Web.UI.WebControls.TextBox TxtAuthSign;
    protected global::System.Web.UI.WebControls.TextBox TxtBussName;
    protected global::System.Web.UI.WebControls.TextBox TxtBussNameAndStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDateNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDt5DEffect;
    protected global::System.Web.UI.WebControls.TextBox TxtDt5bFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDt6End;
    protected global::System.Web.UI.WebControls.TextBox TxtDtBussDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDtBussFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDtBussTo;
    protected global::System.Web.UI.WebControls.TextBox TxtDtCBussFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDtCBussTo;
    protected global::System.Web.UI.WebControls.TextBox TxtDtCEffect;
    protected global::System.Web.UI.WebControls.TextBox TxtDtDated4;
    protected global::System.Web.UI.WebControls.TextBox TxtDtIssueDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDtOnWhichCalled;
    protected global::System.Web.UI.WebControls.TextBox TxtFirmName;
    protected global::System.Web.UI.WebControls.TextBox TxtIWeName;
    protected global::System.Web.UI.WebControls.TextBox TxtLthForm;
    protected global::System.Web.UI.WebControls.TextBox TxtLuxuryTaxOfficer;
    protected global::System.Web.UI.WebControls.TextBox TxtMS;
    protected global::System.Web.UI.WebControls.TextBox TxtOfficer;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace1;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace2;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace3;
    protected global::System.Web.UI.WebControls.TextBox TxtPlaceOnWhichCalled;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint10;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint11;
    protected global::System.Web.UI.WebControls.TextBox TxtPoint5II;
    protected global::System.Web.UI.WebControls.TextBox TxtRCNO;
    protected global::System.Web.UI.WebControls.TextBox TxtSrNo;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus1;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus2;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus3;
    protected global::System.Web.UI.WebControls.TextBox TxtTo;
    protected global::System.Web.UI.WebControls.TextBox txtDt6Start;
    protected global::System.Web.UI.WebControls.TextBox txtDtDated1;
    protected global::System.Web.UI.WebControls.TextBox txtDtDated2;
    protected global::System.Web.UI.WebControls.TextBox txtDtDated3;
}
