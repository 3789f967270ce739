// The controls of ~/Master/Reports/Reports.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_Reports
{
    protected HtmlForm form1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected HiddenField HV1;
    protected HiddenField HV2;
    protected HiddenField HdnSortOrder;
    protected CheckBox CheckBox1;
    protected CheckBoxList CheckBoxList1;
    protected LinkButton LnkClientList;
    protected LinkButton LnkPhoneDirectory;
    protected LinkButton LnkAddList;
    protected LinkButton LnkDeleteClientReport;
    protected LinkButton LnkAddChangeList;
    protected LinkButton LnkActDactList;
    protected LinkButton lnkreturnfiled;
    protected LinkButton lnkpendingreturn;
}
