// The controls of ~/Master/Reports/frmGroupSelect.aspx that the page uses (its markup is in web/), and the page's other
// half that no file held: displayExcel hands the report the print left in the session (exheader, exColwidth, DtChln) to
// the workbook page.
using System.Web.UI.HtmlControls;

public partial class Master_Reports_frmGroupSelect
{
    protected HtmlForm form1;
    protected global::ZalvoTor.SearchControl.UserListControl Ulc;

    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("excelFile.aspx");
    }
}
