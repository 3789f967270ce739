// Controls the page uses and no file declared (their markup is in web/).
public partial class Forms_Default
{
    protected global::System.Web.UI.WebControls.DropDownList CmbYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField HdnTanBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField Hiddensignname;
    protected global::System.Web.UI.WebControls.GridView Lstforms;
    protected global::System.Web.UI.WebControls.HiddenField hdnEFilingUserId;
    protected global::System.Web.UI.WebControls.HiddenField hdnNewScreenForms;
    protected global::System.Web.UI.WebControls.HiddenField hdnPanOfDSC;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow10IA;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow10IC;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow10IE;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow10IEA;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow10IF;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow3CFIII;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow3CFI_II;
    protected global::System.Web.UI.WebControls.HiddenField hdnStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnisNewITDChanges;
    protected global::System.Web.UI.WebControls.Label lblAddress;
    protected global::System.Web.UI.WebControls.Label lblPartyCode;
    protected global::System.Web.UI.WebControls.Label lblPartyName;
    protected global::System.Web.UI.WebControls.LinkButton lnkCopyPassword;
    protected global::System.Web.UI.WebControls.LinkButton lnkSigningPAN;
    protected global::System.Web.UI.WebControls.RadioButtonList rdDscType;
    protected global::System.Web.UI.WebControls.RadioButtonList rdUploadType;
    protected global::System.Web.UI.WebControls.TextBox txtSigningPAN;
    protected global::System.Web.UI.WebControls.TextBox txt_Ass_BOB;
    protected global::System.Web.UI.WebControls.TextBox txt_Ass_PAN;
    protected global::System.Web.UI.WebControls.TextBox txt_Ass_PASS;
    protected global::System.Web.UI.WebControls.TextBox txt_Ass_TAN;
    protected global::System.Web.UI.WebControls.TextBox txt_Ass_TanPASS;
}
