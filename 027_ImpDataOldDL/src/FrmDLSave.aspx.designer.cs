// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class DepartmentalLetter_FrmDLSave
{
    protected global::System.Web.UI.WebControls.Button BtnDMS;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.HiddenField DMSDOCID;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnAttachStr;
    protected global::System.Web.UI.WebControls.HiddenField HdnCatId;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnIsDefault;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField HdnupType;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.Label Lblcap;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMain;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divpreview;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvHide;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl flashupload;
    protected global::System.Web.UI.WebControls.HyperLink lnkbrowAttach;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdflupload;
    protected global::System.Web.UI.WebControls.TextBox txtdoctyp1;
}
