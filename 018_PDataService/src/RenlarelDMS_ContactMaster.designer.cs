// The controls RenlarelDMS_ContactMaster uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_ContactMaster
{
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Image ImgLogo;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkEWS;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A6;
    protected global::System.Web.UI.WebControls.Label LblCredit;
    protected global::System.Web.UI.WebControls.LinkButton lnkExit;
    protected global::System.Web.UI.WebControls.LinkButton lnksearch;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A4;
    protected global::System.Web.UI.WebControls.LinkButton lnkSetup;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A3;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A5;
    protected global::System.Web.UI.WebControls.Button lnkUserProfile;
    protected global::System.Web.UI.WebControls.Button lnkContacts;
    protected global::System.Web.UI.WebControls.Button lnkGroups;
    protected global::System.Web.UI.WebControls.Button lnkCalender;
    protected global::System.Web.UI.WebControls.Button lnkTemplates;
    protected global::System.Web.UI.WebControls.Button lnkDfSt;
    protected global::System.Web.UI.WebControls.Button lnkImportExportContact;
    protected global::System.Web.UI.WebControls.Button lnkSharing;
    protected global::System.Web.UI.WebControls.LinkButton lnkhome;
    protected global::System.Web.UI.WebControls.LinkButton lnkHelp;
    protected global::System.Web.UI.WebControls.LinkButton lnkLogoff;
    protected global::System.Web.UI.WebControls.Label lblWlCm;
    protected global::System.Web.UI.WebControls.LinkButton LnkBtnLogOut;
    protected global::System.Web.UI.WebControls.LinkButton LnkInvite;
}
