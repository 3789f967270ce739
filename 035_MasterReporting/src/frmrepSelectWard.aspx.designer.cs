// The controls of ~/Master/Reports/frmrepSelectWard.aspx that the page uses (its markup is in web/), and the page's other
// half that no file held: displayExcel hands the report the print left in the session to the workbook page.
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Reports_frmrepSelectWard
{
    protected HtmlForm form1;
    protected TextBox txtwardname;
    protected TextBox txtrange;
    protected TextBox txtwardno;
    protected Button btnok;
    protected Button Btncancel;

    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("excelFile.aspx");
    }
}
