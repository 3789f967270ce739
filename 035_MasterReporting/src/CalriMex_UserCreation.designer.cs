// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserCreation
{
    protected global::System.Web.UI.WebControls.Button BtnLoginSystem;
    protected global::System.Web.UI.WebControls.CheckBox ChkActive;
    protected global::System.Web.UI.WebControls.DropDownList DdlAdmin;
    protected global::System.Web.UI.WebControls.DropDownList DdlCopy;
    protected global::System.Web.UI.WebControls.DropDownList DdlEditAdmin;
    protected global::System.Web.UI.WebControls.GridView GvUserEdit;
    protected global::System.Web.UI.WebControls.HiddenField hdnCopy;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label LblCopyUser;
    protected global::System.Web.UI.WebControls.Label LblLogin;
    protected global::System.Web.UI.WebControls.Label LblResetBelvanexID;
    protected global::System.Web.UI.WebControls.Label lblResetUserId;
    protected global::System.Web.UI.WebControls.Label LblUserId;
    protected global::System.Web.UI.WebControls.Label LblUsId;
    protected global::System.Web.UI.WebControls.LinkButton LnkNewUser;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender2;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender3;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender4;
    protected global::System.Web.UI.HtmlControls.HtmlTable TABLE1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tr1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tr2;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tr3;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tr4;
    protected global::System.Web.UI.WebControls.TextBox txtBelvaNex;
    protected global::System.Web.UI.WebControls.TextBox txtEditName;
    protected global::System.Web.UI.WebControls.TextBox txtEdTm1;
    protected global::System.Web.UI.WebControls.TextBox txtExpDate;
    protected global::System.Web.UI.WebControls.TextBox txtExpDt1;
    protected global::System.Web.UI.WebControls.TextBox txtExpTime;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtUpdateBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtUserId;
}
