// The controls of ~/Master/OfficeAssistance/Intimation143.aspx (Intimation143.Intimation143Page.aspx.cs) the page uses.
public partial class Master_OfficeAssistance_Intimation143
{
    protected System.Web.UI.WebControls.Button BtnComputation;
    protected System.Web.UI.WebControls.Button BtnUnProcess;
    protected System.Web.UI.WebControls.Button BtnRefresh;
    protected System.Web.UI.WebControls.Button BtnRect;
    protected System.Web.UI.WebControls.Button BtnDeptL;
    protected System.Web.UI.WebControls.Button BtnMail;
    protected System.Web.UI.WebControls.Button Btn26AS;
    protected System.Web.UI.WebControls.Button BtnCancel;
    protected System.Web.UI.WebControls.Button BtnSearchAll;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.Button Button5;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvDisable;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivProc;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Contant;
    protected System.Web.UI.WebControls.LinkButton lnkCloseWindow;
    protected System.Web.UI.WebControls.Label Lblstatus;
    protected System.Web.UI.WebControls.Label Lblnm;
    protected System.Web.UI.WebControls.Label LblSortcol;
    protected System.Web.UI.WebControls.TextBox TxtFrom;
    protected System.Web.UI.WebControls.TextBox TxtTo;
    protected System.Web.UI.WebControls.TextBox TxtSearch;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.DropDownList DDLItrTypes;
    protected System.Web.UI.WebControls.DropDownList DDLAction;
    protected System.Web.UI.WebControls.DropDownList Rdoopt;
    protected System.Web.UI.WebControls.DropDownList Rdoopt2;
    protected System.Web.UI.WebControls.RadioButtonList RdoDate;
    protected System.Web.UI.WebControls.GridView GvDetail;
    protected System.Web.UI.WebControls.Panel PnlHeader;
    protected System.Web.UI.WebControls.Panel pnl1;
    protected System.Web.UI.WebControls.HiddenField HdnSelRow;
    protected System.Web.UI.WebControls.HiddenField HdnSelectedRow;
    protected System.Web.UI.WebControls.HiddenField HdnScrollAmount;
    protected System.Web.UI.WebControls.HiddenField HdnScrollLeft;
    protected System.Web.UI.WebControls.HiddenField hdnbtstr;
    protected System.Web.UI.WebControls.HiddenField hdnmid;
    protected System.Web.UI.WebControls.HiddenField hdnmessid;
    protected System.Web.UI.WebControls.HiddenField HdnRowid;
    protected System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected System.Web.UI.WebControls.HiddenField Hdnyear;
}
