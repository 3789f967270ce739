// The controls of ~/Master/OfficeAssistance/Intimation1.aspx the page uses (the same as Intimation4's, Intimation143.aspx.designer.cs, and its date filter).
public partial class Master_OfficeAssistance_Intimation1
{
    protected System.Web.UI.WebControls.Button BtnCancel;
    protected System.Web.UI.WebControls.DropDownList Rdoopt;
    protected System.Web.UI.WebControls.TextBox TxtSearch;
    protected System.Web.UI.WebControls.Button BtnSearchAll;
    protected System.Web.UI.WebControls.DropDownList Rdoopt2;
    protected System.Web.UI.WebControls.HiddenField HdnScrollAmount;
    protected System.Web.UI.WebControls.HiddenField HdnScrollLeft;
    protected System.Web.UI.WebControls.HiddenField HdnSelectedRow;
    protected System.Web.UI.WebControls.HiddenField HdnStrRTF;
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.DropDownList DDLItrTypes;
    protected System.Web.UI.WebControls.Panel PnlHeader;
    protected System.Web.UI.WebControls.GridView GvDetail;
    protected System.Web.UI.WebControls.Panel pnl1;
    protected System.Web.UI.WebControls.HiddenField HdnSelRow;
    protected System.Web.UI.WebControls.Button BtnRect;
    protected System.Web.UI.WebControls.Button BtnDeptL;
    protected System.Web.UI.WebControls.Button Btn26AS;
    protected System.Web.UI.WebControls.Button BtnComputation;
    protected System.Web.UI.WebControls.Button BtnMail;
    protected System.Web.UI.WebControls.HiddenField hdnbtstr;
    protected System.Web.UI.WebControls.HiddenField hdnmid;
    protected System.Web.UI.WebControls.HiddenField hdnmessid;
    protected System.Web.UI.WebControls.HiddenField HdnRowid;
    protected System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected System.Web.UI.WebControls.HiddenField Hdnyear;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivReminder;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvDisable;
    protected System.Web.UI.WebControls.TextBox TxtFrom;
    protected System.Web.UI.WebControls.TextBox TxtTo;
    protected System.Web.UI.WebControls.RadioButtonList RdoDate;
    protected System.Web.UI.WebControls.DropDownList DDLAction;
}
