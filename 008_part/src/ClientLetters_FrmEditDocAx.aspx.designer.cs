// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class ClientLetters_FrmEditDocAx
{
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnCatId;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.Label Lblcap;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMain;
}
