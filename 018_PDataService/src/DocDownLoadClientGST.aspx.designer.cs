// The controls RenlarelDMS_DocDownLoadClientGST uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_DocDownLoadClientGST
{
    protected global::MelveVo_WUCDocMaster WUCDocMaster1;
    protected global::System.Web.UI.WebControls.HiddenField HdnuserLavel;
    protected global::System.Web.UI.WebControls.HiddenField HdnFromSoft;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftPath;
    protected global::System.Web.UI.WebControls.HiddenField HdnYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected global::System.Web.UI.WebControls.DropDownList ddlFormNo;
    protected global::System.Web.UI.WebControls.Repeater RptrDocList;
    protected global::System.Web.UI.WebControls.FileUpload FlUpload;
    protected global::System.Web.UI.WebControls.HiddenField HDNUpload;
    protected global::System.Web.UI.WebControls.HiddenField HdnLinkDocYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnLinkDocQuarter;
    protected global::System.Web.UI.WebControls.HiddenField HdnLinkDocId;
    protected global::System.Web.UI.WebControls.HiddenField HdnContextMnuID;
}
