// The controls CompuDMS_DocDownLoadClient1 uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_DocDownLoadClient1
{
    protected global::MelveVo_WUCDocMaster WUCDocMaster1;
    protected global::System.Web.UI.WebControls.HiddenField hdnSoftID;
    protected global::System.Web.UI.WebControls.HiddenField HdnuserLavel;
    protected global::System.Web.UI.WebControls.HiddenField HdnFromSoft;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftPath;
    protected global::System.Web.UI.WebControls.HiddenField HdnYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected global::System.Web.UI.WebControls.HiddenField HdnDob;
    protected global::System.Web.UI.WebControls.Label LblpwdIntimation;
    protected global::System.Web.UI.WebControls.Label LblpwdAIS;
    protected global::System.Web.UI.WebControls.HiddenField HdnStatus;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField HdnPAN;
    protected global::System.Web.UI.WebControls.HiddenField HdnTrialExpire;
    protected global::System.Web.UI.WebControls.Repeater RptrDocList;
    protected global::System.Web.UI.WebControls.FileUpload FlUpload;
    protected global::System.Web.UI.WebControls.HiddenField HdnLinkDocYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnLinkDocId;
}
