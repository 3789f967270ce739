// The controls RenlarelDMS_Templates uses and no file declared (the markup in web/ holds them).
public partial class RenlarelDMS_Templates
{
    protected global::System.Web.UI.WebControls.Button BttnAdd;
    protected global::System.Web.UI.WebControls.Button BttnEdit;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.TextBox TxtMessageBody;
    protected global::System.Web.UI.WebControls.Button BttnSMSTemplate;
    protected global::System.Web.UI.WebControls.Button BttnMailTemplate;
    protected global::System.Web.UI.WebControls.Button BttnUpdate;
    protected global::System.Web.UI.WebControls.Button BttnSaveAs;
    protected global::System.Web.UI.WebControls.Button BttnSave;
    protected global::System.Web.UI.WebControls.Button BttnRemove;
    protected global::System.Web.UI.WebControls.HiddenField HdnAutoId;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowIndex;
    protected global::System.Web.UI.WebControls.TextBox TxtTemplateName;
    protected global::System.Web.UI.WebControls.TextBox TxtTemplateDesc;
    protected global::System.Web.UI.WebControls.DropDownList CboEventType;
    protected global::System.Web.UI.WebControls.DropDownList CboViewFor;
    protected global::System.Web.UI.WebControls.Repeater rptTemplateList;
    protected global::System.Web.UI.HtmlControls.HtmlSelect cboDataField;
    protected global::System.Web.UI.HtmlControls.HtmlInputButton BttnInsertField;
}
