// The other half of the appeals' (Form 35) report page, which no file holds: displayExcel, that its Excel export calls once
// the print has put the list in the session (exheader, exColwidth, DtChln, sFilename), hands it to the workbook page excelFile.aspx.
public partial class Master_Reports_frmReturnFiled35
{
    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("excelFile.aspx");
    }
}
