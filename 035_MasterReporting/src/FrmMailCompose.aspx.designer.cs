// The controls of ~/Master/Forms/FrmMailCompose.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Forms_FrmMailCompose
{
    protected HtmlGenericControl body1;
    protected HtmlForm form1;
    protected Label LblPartyCode;
    protected Label LblPartyName;
    protected Button btnCode;
    protected TextBox TxtEmail1;
    protected CheckBox ChkSend1;
    protected CheckBox ChkUpdate1;
    protected TextBox TxtEmail2;
    protected CheckBox ChkSend2;
    protected CheckBox ChkUpdate2;
    protected RadioButtonList RdoEmailLstOpt;
    protected ListBox TxtEmail3;
    protected TextBox TxtSub;
    protected HtmlTableRow trText;
    protected TextBox TxtHeader;
    protected TextBox TxtMessageBody;
    protected TextBox TxtFooter;
    protected HtmlTableRow trHtml;
    protected HtmlGenericControl PnlBodyHtml;
    protected FileUpload FileUpload1;
    protected Button BtnAttach;
    protected HtmlGenericControl ifrm;
    protected Button BtnSend;
    protected Button BtnCancel;
    protected LinkButton lnkSend;
    protected LinkButton lnkSett;
}
