// The controls of ~/Master/Reports/frmReturnFiled35.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_frmReturnFiled35
{
    protected HtmlForm form1;
    protected RadioButtonList RdoLst1;
    protected Panel pnlalpha;
    protected TextBox txtalpha;
    protected DropDownList rdoyear;
    protected Button btnpreview;
    protected Button btnexcelexport;
}
