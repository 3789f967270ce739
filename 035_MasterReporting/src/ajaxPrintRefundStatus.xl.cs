using System.Data;
using NativeExcel;

// The Excel half of the refund-status print (Action=1), which no file held: the posted rows (getPrintdata) as a workbook,
// through the page's own sheet helpers.
public partial class Master_OfficeAssistance_ajaxPrintRefundStatus
{
    private void print_Excel()
    {
        DataTable dt = getPrintdata();
        IWorkbook book = Factory.CreateWorkbook();
        book.Worksheets.Add().Name = "RefundStatus";
        int row = 1;
        set_TableHeading2(ref book, ref row, 1, "S.No.~Code~Name~PAN~Refund~Refund status", "6~10~35~12~14~40");
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow r = dt.Rows[i];
            row++;
            set_TableData2(ref book, ref row, 1, (i + 1) + "~" + r["codeno"] + "~" + r["name"] + "~" + r["paccno"] + "~" + r["refund"] + "~" + r["RefundStatusRemark"],
                "S~S~S~S~N~S", false);
        }
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=RefundStatus.xls");
        book.SaveAs(Response.OutputStream);
        Response.End();
    }
}
