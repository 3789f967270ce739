// The controls CompuDMS_frmRepMaildmsSelect uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_frmRepMaildmsSelect
{
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl chall;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotsel;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotunsel;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoLst1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoLst2;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoLst3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spntotal;
    protected global::System.Web.UI.WebControls.Repeater rptList;
}
