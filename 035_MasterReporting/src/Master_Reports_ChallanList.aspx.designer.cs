// The controls of ~/Master/Reports/ChallanList.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_ChallanList
{
    protected HtmlForm form1;
    protected RadioButtonList RdoLst1;
    protected Panel pnlalpha;
    protected TextBox txtalpha;
    protected DropDownList DDLyear;
    protected DropDownList DDLSoft;
    protected DropDownList DDLEpay;
    protected HtmlTableRow trNature;
    protected DropDownList DDL_Nature;
    protected Button btnpreview;
    protected Button btnexcelexport;
    protected Button BtnExit;
}
