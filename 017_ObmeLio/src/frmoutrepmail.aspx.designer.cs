public partial class Bill_frmoutrepmail
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.Button BtnBills;
    protected System.Web.UI.WebControls.Button BtnParty;
    protected System.Web.UI.WebControls.Button BtnPGroup;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.TextBox txtbfrom;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.TextBox txtbto;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.TextBox TxtDateFrom;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.TextBox TxtDateTo;
    protected System.Web.UI.WebControls.HiddenField SHOWDATE;
    protected System.Web.UI.WebControls.HiddenField QryStr;
    protected System.Web.UI.WebControls.HiddenField mFlag;
    protected System.Web.UI.WebControls.HiddenField HdnStrRTF;
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Button btncancel;
    protected System.Web.UI.UpdatePanel up;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
