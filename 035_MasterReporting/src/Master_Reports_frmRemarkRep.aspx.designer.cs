// The controls of ~/Master/Reports/frmRemarkRep.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_frmRemarkRep
{
    protected HtmlForm form1;
    protected RadioButtonList rdoyear;
    protected Button btnpreview;
    protected Button btnexcelexport;
    protected Button BtnExit;
}
