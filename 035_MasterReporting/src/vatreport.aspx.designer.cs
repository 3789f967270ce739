// The controls of ~/Master/Reports/vatreport.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_vatreport
{
    protected HtmlForm form1;
    protected RadioButtonList rdoyear;
    protected Button btnpreview;
    protected Button BtnExit;
}
