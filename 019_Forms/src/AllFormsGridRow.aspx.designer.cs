public partial class CompuForms_Forms_AllFormsGridRow
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_Redirect;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_FormNo;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_FormId;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_Entry_Id;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_ParentID;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_RowIndex;

    protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdn_GridRowPage;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvErrorPane;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFormDescription;

    protected global::System.Web.UI.WebControls.TextBox TxtStringData1;

    protected global::System.Web.UI.WebControls.Button BttnClose1;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PHolder;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
