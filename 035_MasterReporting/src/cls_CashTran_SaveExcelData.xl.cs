using System;
using System.Data;

// The half of the cash-transaction workbook import that no file held: ImportExcel, which xlImport's Import calls once the
// posted workbook is saved at FilePath. The first sheet: a heading row, then one row a transaction in the columns
// CollectData reads for the form (B3 bank, BSR code, date, amount, remarks; B4 name, PAN, kind, amount, remarks; B5 name,
// address, PAN, kind, amount, remarks; B6 kind, amount, remarks). Rows with an amount that is not a number are listed
// (vValidate) and the import stops with "Error~" and the list as XML, which the page shows in its error grid; otherwise
// the rows are saved (SaveData) and the page gets its script.
public partial class cls_CashTran_SaveExcelData
{
  public string ImportExcel()
  {
    int cols = id == "B5" ? 6 : id == "B6" ? 3 : 5;
    int amount = id == "B3" ? 3 : id == "B5" ? 4 : id == "B6" ? 1 : 3;
    DataTable dt = new ImportExportLibrary.ExcelLib().FillExcelInTable(FilePath, 1, 1, 1, cols, true);
    if (dt == null)
      throw new Exception("The workbook could not be read.");
    dt.Columns.Add("GridRowIndex");
    DataTable dtErrorLog = new DataTable("Error");
    dtErrorLog.Columns.Add("RowNumber");
    dtErrorLog.Columns.Add("ColumnName");
    dtErrorLog.Columns.Add("ErrorMessage");
    for (int i = dt.Rows.Count - 1; i >= 0; i--)
    {
      bool empty = true;
      for (int c = 0; c < cols; c++)
        if (dt.Rows[i][c].ToString().Trim() != "") empty = false;
      if (empty) dt.Rows.RemoveAt(i);
    }
    for (int i = 0; i < dt.Rows.Count; i++)
    {
      dt.Rows[i]["GridRowIndex"] = i;
      decimal d;
      string a = dt.Rows[i][amount].ToString().Trim();
      vValidate(a == "" || decimal.TryParse(a, out d) ? "" : "Amount is not a number", dt.Columns[amount].ColumnName, i, ref dtErrorLog);
    }
    if (dtErrorLog.Rows.Count > 0)
    {
      DataSet ds = new DataSet("Errors");
      ds.Tables.Add(dtErrorLog);
      throw new Exception("Error~" + ds.GetXml());
    }
    return SaveData(dt);
  }
}
