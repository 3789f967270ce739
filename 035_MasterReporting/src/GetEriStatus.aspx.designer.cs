public partial class Master_OfficeAssistance_GetEriStatus
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.LinkButton LnkCO_Home;
    protected System.Web.UI.WebControls.LinkButton LnkTax;
    protected System.Web.UI.WebControls.Label LblAssYear;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.Button BtnExit;
    protected System.Web.UI.WebControls.Label LblSearch;
    protected System.Web.UI.WebControls.TextBox TxtSearch;
    protected System.Web.UI.WebControls.RadioButtonList Rdoopt;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.DropDownList DDLTypes;
    protected System.Web.UI.WebControls.HiddenField HdnScrollAmount;
    protected System.Web.UI.WebControls.HiddenField HdnScrollLeft;
    protected System.Web.UI.WebControls.HiddenField HdnSelRow;
    protected System.Web.UI.WebControls.CheckBox Chkall;
    protected System.Web.UI.WebControls.LinkButton LnkCodeno;
    protected System.Web.UI.WebControls.LinkButton Lnkname;
    protected System.Web.UI.WebControls.LinkButton LnkPan;
    protected System.Web.UI.WebControls.LinkButton LnkAssYear;
    protected System.Web.UI.WebControls.LinkButton LnkDtFile;
    protected System.Web.UI.WebControls.LinkButton LnkStatus;
    protected System.Web.UI.WebControls.GridView GridClient;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkhelp89;
    protected System.Web.UI.WebControls.Button Btnpurchase;
    protected System.Web.UI.WebControls.Button BtnGetCredit;
    protected System.Web.UI.WebControls.Button Btnok;
    protected System.Web.UI.UpdateProgress UpdtPrg;
    protected System.Web.UI.UpdatePanel Upnl1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
