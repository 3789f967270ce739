// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmSelect_Party
{
    protected global::ZalvoTor.SearchControl.UserListControl ULC;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label LblTotRec;
    protected global::System.Web.UI.WebControls.Panel Panel4;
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
    protected global::System.Web.UI.WebControls.Button BtnSearch;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.HiddenField HdnAct;
    protected global::System.Web.UI.WebControls.HiddenField HdnCol;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroupCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnRefCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSwName;
    protected global::System.Web.UI.WebControls.HiddenField HiddenMode;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl abc;
}
