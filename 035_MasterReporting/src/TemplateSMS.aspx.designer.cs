// The controls of ~/Master/SMSManager/TemplateSMS.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Forms_TemplateSMS
{
    protected HtmlForm form1;
    protected DropDownList CboViewFor;
    protected Repeater rptTemplateList;
    protected HiddenField HdnAutoId;
    protected HiddenField HdnRowIndex;
    protected TextBox TxtTemplateName;
    protected TextBox TxtTemplateDesc;
    protected DropDownList CboEventType;
    protected DropDownList ddlsoftware;
    protected CheckBox chkisDefaultforITR;
    protected TextBox TxtMessageBody;
    protected Button BttnAdd;
    protected Button BttnSave;
    protected Button BttnSaveAs;
    protected Button BttnEdit;
    protected Button BttnUpdate;
    protected Button BttnRemove;
    protected Button btncancel;
    protected Button Button1;
}
