// The controls MelveVo_WUCDocMaster uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_WUCDocMaster
{
    protected global::System.Web.UI.WebControls.DropDownList ddlyr;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl YrType;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCName;
    protected global::System.Web.UI.WebControls.HiddenField hdnFromSoft;
    protected global::System.Web.UI.WebControls.HiddenField hdnExitPath;
    protected global::System.Web.UI.WebControls.HiddenField HdnLicYr;
    protected global::System.Web.UI.WebControls.HiddenField hdntrialdays;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divcloudimg;
}
