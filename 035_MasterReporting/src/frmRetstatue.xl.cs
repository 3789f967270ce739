using System.Data;
using Newtonsoft.Json;

// The Excel form of the bulk return-status print (printexcel=1), which no file held: the year's rows (loadData) in the
// columns of the word print (clstaxprint.print_BulkReturnStatus), through the page's own sheet helpers.
public partial class Master_OfficeAssistance_frmRetstatue
{
    private void print_BulkReturnStatusExcel()
    {
        DataSet ds = JsonConvert.DeserializeObject<DataSet>(loadData());
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        book.Worksheets.Add().Name = "ReturnStatus";
        int row = 1;
        set_TableHeading2(ref book, ref row, 1, "S.no.~Group~Party Code~Party Name~Pan No~DOB~Filing Date~Acknowledgement No~Status~Status Date",
            "6~15~10~35~12~12~12~18~25~12");
        int sr = 0;
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            row++;
            sr++;
            set_TableData2(ref book, ref row, 1, sr + "~" + dr["GROUPNAM"] + "~" + dr["codeno"] + "~" + dr["name"] + "~" + dr["paccno"] + "~" + dr["DOB"] + "~" +
                dr["FilingDate"] + "~" + dr["SNo"] + "~" + dr["returnstatus"] + "~" + dr["rtdt"], "S~S~S~S~S~S~S~S~S~S", false);
        }
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=ReturnStatus.xls");
        book.SaveAs(Response.OutputStream);
        Response.End();
    }
}
