//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_RegistrationForms_FrmRvatETLA01 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_RegistrationForms_FrmRvatETLA01
{
    protected global::System.Web.UI.WebControls.Button ButtonDeleteRow7;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox2;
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
    protected global::System.Web.UI.WebControls.Panel PanelGrid;
    protected global::System.Web.UI.WebControls.Panel PanelHead;
    protected global::System.Web.UI.WebControls.TextBox TxtBusinesstype;
    protected global::System.Web.UI.WebControls.TextBox TxtCertificateAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtCertificateChallanno;
    protected global::System.Web.UI.WebControls.TextBox TxtCertificateReceiptNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclaI;
    protected global::System.Web.UI.WebControls.TextBox TxtDtCertificateDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDtRegistrationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDtcommencementdate;
    protected global::System.Web.UI.WebControls.TextBox TxtI;
    protected global::System.Web.UI.WebControls.TextBox TxtLanaguagekept;
    protected global::System.Web.UI.WebControls.TextBox TxtName;
    protected global::System.Web.UI.WebControls.TextBox TxtNamePrinciPalPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtPrecedingYearAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtRegistrationAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtRegistrationChallanno;
    protected global::System.Web.UI.WebControls.TextBox TxtRegistrationReceiptNo;
    protected global::System.Web.UI.WebControls.TextBox TxtSonof;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtStatusPersonSign;
    protected global::System.Web.UI.WebControls.TextBox TxtTo;
    protected global::System.Web.UI.WebControls.TextBox TxtTradeName;
    protected global::System.Web.UI.WebControls.TextBox TxtUpToYearAmount;
    protected global::System.Web.UI.WebControls.TextBox Txtapplicantstatus;
    protected global::System.Web.UI.WebControls.TextBox txtapplicantdescription;
}
