// The other half of the date-range reports page, which no file holds: displayExcel, that its Excel export calls once the
// print has put the list in the session (as selectReportCr.xl.cs does), hands it to the workbook page excelFile.aspx.
public partial class Master_Reports_frmSelectDateRange
{
    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("excelFile.aspx");
    }
}
