using System;
using System.Data;
using NativeExcel;

// The Excel half of the outstanding-demand print (excelFlag=1), which no file held: the rows the word print takes
// (getPrintdata), as a workbook under the same heading, through the page's own sheet helpers.
public partial class Master_OfficeAssistance_ajaxPrintOutstanding
{
    private void print_Excel()
    {
        DataTable dt = getPrintdata();
        int finY = Convert.ToInt16(Request.Params["forYear"]);
        IWorkbook book = Factory.CreateWorkbook();
        book.Worksheets.Add().Name = "Outstanding";
        int row = 1;
        book.Worksheets[1].Cells["A1"].Value = "Outstanding Demand for year " + finY + "-" + (finY + 1);
        book.Worksheets[1].Cells["A1"].Font.Bold = true;
        row = 3;
        set_TableHeading2(ref book, ref row, 1, "S.No.~Code~Name~PAN~Group~Notice~Status~Outstanding~Interest~Last status",
            "6~10~35~12~15~15~20~14~12~18");
        foreach (DataRow r in dt.Rows)
        {
            row++;
            set_TableData2(ref book, ref row, 1, r["srno"] + "~" + r["codeno"] + "~" + r["name"] + "~" + r["paccno"] + "~" + r["groupnam"] + "~" +
                r["Notice"] + "~" + r["Status"] + "~" + r["Outstanding"] + "~" + r["Interest"] + "~" + r["LastStatusDate"], "S~S~S~S~S~S~S~N~N~S", false);
        }
        SendBook(book, "OutstandingDemand.xls");
    }

    private void SendBook(IWorkbook book, string name)
    {
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=" + name);
        book.SaveAs(Response.OutputStream);
        Response.End();
    }
}
