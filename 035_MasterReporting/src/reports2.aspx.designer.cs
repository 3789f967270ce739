// The controls of ~/Master/Reports/reports2.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_reports2
{
    protected HtmlForm form1;
    protected RadioButtonList RdoLstall;
    protected RadioButtonList RdoLst1;
    protected TextBox txtalpha;
    protected HiddenField QryStr;
    protected HiddenField mFlag;
    protected Button btnok;
    protected Button btnexcelexport;
    protected Button Btncancel;
}
