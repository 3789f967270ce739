// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmRepbillSMS
{
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoLst1;
    protected global::System.Web.UI.WebControls.Label chall;
    protected global::System.Web.UI.WebControls.DropDownList ddlmsg;
    protected global::System.Web.UI.WebControls.DropDownList ddltemplete;
    protected global::System.Web.UI.WebControls.Label lblmsgcount;
    protected global::System.Web.UI.WebControls.Repeater rptList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotal;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotsel;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotunsel;
    protected global::System.Web.UI.HtmlControls.HtmlTextArea txtmsg;
}
