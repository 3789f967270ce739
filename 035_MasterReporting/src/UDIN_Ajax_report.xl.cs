using System.Data;

// The UDIN register's print (action=PRINTUDIN), the half of the page that no file held: the register's entries of the
// ids asked for (AIDsTR, from the query or the posted form; getdata), every column under its name and the certificate's
// kind (TypeOfCert) by its name (getTypeofcert), sent as a workbook.
public partial class Master_UDIN_Ajax_report
{
  private void Print_UDIN()
  {
    DataTable dt = getdata(q["AIDsTR"] ?? Request.Form["AIDsTR"] ?? "").Tables[0];
    NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
    book.Worksheets.Add().Name = "UDIN";
    NativeExcel.IWorksheet sheet = book.Worksheets[1];
    for (int c = 0; c < dt.Columns.Count; c++)
    {
      sheet.Cells[1, c + 1].Value = dt.Columns[c].ColumnName;
      sheet.Cells[1, c + 1].Font.Bold = true;
      sheet.Cells[1, c + 1].Interior.Color = ColHeadingGrid;
    }
    for (int r = 0; r < dt.Rows.Count; r++)
      for (int c = 0; c < dt.Columns.Count; c++)
        sheet.Cells[r + 2, c + 1].Value = dt.Columns[c].ColumnName == "TypeOfCert"
          ? getTypeofcert(dt.Rows[r][c].ToString()) : dt.Rows[r][c].ToString();
    Response.Clear();
    Response.ContentType = "application/vnd.ms-excel";
    Response.AddHeader("Content-Disposition", "attachment;filename=UDIN_Register.xls");
    book.SaveAs(Response.OutputStream);
    Response.End();
  }
}
