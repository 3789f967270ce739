// The controls RenlarelDMS_DocDownLoadDMS uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_DocDownLoadDMS
{
    protected global::MelveVo_WUCDocMaster WUCDocMaster1;
    protected global::System.Web.UI.WebControls.HiddenField HdnYr;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected global::System.Web.UI.WebControls.HiddenField hdnswright;
    protected global::System.Web.UI.WebControls.HiddenField HdnApproval;
    protected global::System.Web.UI.WebControls.DropDownList RadioButtonList1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl iframeNew;
}
