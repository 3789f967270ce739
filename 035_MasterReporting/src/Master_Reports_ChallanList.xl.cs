using System.Data;

// The other half of the challan list page, which no file holds: fillChDatainXL, that its preview calls with the challans
// found, writes them as a workbook and sends it to the browser.
public partial class Master_Reports_ChallanList
{
    private void fillChDatainXL(DataSet ds) { fillChDatainXL(ds, Response); }

    // Shared with the report page's challan list (AjexReport, Action=16).
    internal static void fillChDatainXL(DataSet ds, System.Web.HttpResponse Response)
    {
        string[] heads = { "Sr. No.", "Code", "Name", "PAN", "Assessment Year", "Software", "Challan No.", "Challan Date", "Amount", "Payment Mode", "Nature of Payment" };
        string[] cols = { "SrNo", "DeductorCode", "DeductorName", "paccno", "Assyear", "SwName", "ChallanNo", "ChallanDate", "total", "PaymentMode", "paytype" };
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        NativeExcel.IWorksheet sheet = book.Worksheets.Add();
        sheet.Name = "ChallanList";
        sheet.Cells[1, 1].Value = "Challan List";
        for (int c = 0; c < heads.Length; c++)
        {
            sheet.Cells[3, c + 1].Value = heads[c];
            sheet.Cells[3, c + 1].Font.Bold = true;
        }
        DataTable dt = ds.Tables[0];
        for (int r = 0; r < dt.Rows.Count; r++)
            for (int c = 0; c < cols.Length; c++)
                sheet.Cells[r + 4, c + 1].Value = dt.Rows[r][cols[c]].ToString();
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=ChallanList.xls");
        book.SaveAs(Response.OutputStream);
        Response.End();
    }
}
