// The controls of ~/Master/Reports/selectReportCr.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_selectReportCr
{
    protected HtmlForm form1;
    protected Label LblHeading;
    protected RadioButtonList RdoLst1;
    protected Panel pnlalpha;
    protected TextBox txtalpha;
    protected CheckBox chkbuss;
    protected HiddenField QryStr;
    protected HiddenField mFlag;
    protected Button btnpreview;
    protected Button btnexcelexport;
    protected Button BtnExit;
}
