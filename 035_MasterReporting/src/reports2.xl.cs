// The other half of the PAN list page, which no file holds: displayExcel, that its Excel export calls once the print has
// put the list in the session (exheader, exColwidth, DtChln, sFilename), hands it to the workbook page excelFile.aspx.
public partial class Master_Reports_reports2
{
    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("excelFile.aspx");
    }
}
