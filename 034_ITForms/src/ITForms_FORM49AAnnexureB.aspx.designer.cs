// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_FORM49AAnnexureB
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddIdO;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.TextBox ImpAdd;
    protected global::System.Web.UI.WebControls.TextBox ImpAddO;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoTitle;
    protected global::System.Web.UI.WebControls.TextBox Sig_pan;
    protected global::System.Web.UI.WebControls.TextBox txtAreaO;
    protected global::System.Web.UI.WebControls.TextBox txtAreaR;
    protected global::System.Web.UI.WebControls.TextBox txtcntry;
    protected global::System.Web.UI.WebControls.TextBox txtCountryNameO;
    protected global::System.Web.UI.WebControls.TextBox txtCountryNameR;
    protected global::System.Web.UI.WebControls.TextBox Txteml;
    protected global::System.Web.UI.WebControls.TextBox txtempperiod;
    protected global::System.Web.UI.WebControls.TextBox txtfathername;
    protected global::System.Web.UI.WebControls.TextBox txtFlatO;
    protected global::System.Web.UI.WebControls.TextBox txtFlatR;
    protected global::System.Web.UI.WebControls.TextBox Txtfx;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPanofcompany;
    protected global::System.Web.UI.WebControls.TextBox txtPermisesR;
    protected global::System.Web.UI.WebControls.TextBox txtPinO;
    protected global::System.Web.UI.WebControls.TextBox txtPinR;
    protected global::System.Web.UI.WebControls.TextBox txtPremisesO;
    protected global::System.Web.UI.WebControls.TextBox txtregno;
    protected global::System.Web.UI.WebControls.TextBox txtRoadO;
    protected global::System.Web.UI.WebControls.TextBox txtRoadR;
    protected global::System.Web.UI.WebControls.TextBox txtsig_mobile;
    protected global::System.Web.UI.WebControls.TextBox txtsig_tele;
    protected global::System.Web.UI.WebControls.TextBox txtsigaddress;
    protected global::System.Web.UI.WebControls.TextBox txtsigdate;
    protected global::System.Web.UI.WebControls.TextBox txtsigdesignation;
    protected global::System.Web.UI.WebControls.TextBox txtsigfullname;
    protected global::System.Web.UI.WebControls.TextBox txtsigplace;
    protected global::System.Web.UI.WebControls.TextBox txtStateO;
    protected global::System.Web.UI.WebControls.TextBox txtStateR;
    protected global::System.Web.UI.WebControls.TextBox txtTownO;
    protected global::System.Web.UI.WebControls.TextBox txtTownR;
}
