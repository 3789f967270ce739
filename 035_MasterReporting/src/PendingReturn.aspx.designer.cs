// The controls of ~/Master/Reports/PendingReturn.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_PendingReturn
{
    protected HtmlForm form1;
    protected RadioButtonList RdoLst1;
    protected Panel pnlalpha;
    protected RadioButtonList rdoyear;
    protected Button btnpreview;
    protected Button btnexcelexport;
    protected Button btnsms;
    protected Button BtnExit;
}
