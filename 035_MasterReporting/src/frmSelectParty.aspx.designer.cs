// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_frmSelectParty
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl lblPageHead;
    protected global::System.Web.UI.WebControls.RadioButtonList RbtnSwList;
    protected global::System.Web.UI.WebControls.Button BtnOk;
    protected global::System.Web.UI.WebControls.Button PelriTo;
    protected global::System.Web.UI.WebControls.Button BtnModifyName;
    protected global::System.Web.UI.WebControls.Button BtnModifyAddress;
    protected global::System.Web.UI.WebControls.Button BtnModifyBank;
    protected global::System.Web.UI.WebControls.Button BtnContact;
    protected global::System.Web.UI.WebControls.Button btnFiling;
    protected global::System.Web.UI.WebControls.Button BtnGroupCode;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.HiddenField HdnCol;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroupCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnRefCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSwName;
    protected global::System.Web.UI.WebControls.HiddenField ULC_HSV;
    protected global::System.Web.UI.WebControls.HiddenField ULC_HdnCol;
}
