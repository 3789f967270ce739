// The controls RenlarelDMS_SetupSms uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_SetupSms
{
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl FindinAll;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl FindinDoc;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkUnApprove;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A4;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A7;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A3;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A5;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A6;
    protected global::System.Web.UI.WebControls.LinkButton lnkmastsetting;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkusersetting;
    protected global::System.Web.UI.WebControls.LinkButton lnkothsetting;
    protected global::System.Web.UI.WebControls.LinkButton lnkDataUtility;
    protected global::System.Web.UI.WebControls.LinkButton lnkGenUtility;
    protected global::System.Web.UI.WebControls.LinkButton lnkStancapt;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A8;
    protected global::System.Web.UI.WebControls.LinkButton lnkHelp;
    protected global::System.Web.UI.WebControls.LinkButton lnkLogoff;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.TextBox txturl;
    protected global::System.Web.UI.WebControls.TextBox TxtMob;
    protected global::System.Web.UI.WebControls.TextBox TxtMesg;
    protected global::System.Web.UI.WebControls.TextBox TxtParam1;
    protected global::System.Web.UI.WebControls.TextBox TxtValue1;
    protected global::System.Web.UI.WebControls.TextBox TxtParam2;
    protected global::System.Web.UI.WebControls.TextBox TxtValue2;
    protected global::System.Web.UI.WebControls.TextBox TxtParam3;
    protected global::System.Web.UI.WebControls.TextBox TxtValue3;
    protected global::System.Web.UI.WebControls.TextBox TxtMobNo;
    protected global::System.Web.UI.WebControls.TextBox TxtMobNo2;
    protected global::System.Web.UI.WebControls.TextBox TxtMobNo3;
    protected global::System.Web.UI.WebControls.TextBox txtfind;
}
