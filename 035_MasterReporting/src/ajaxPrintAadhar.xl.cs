using System.Data;

// The bank pre-validation list (a request with an Action), the half of the page that no file held: the parties' bank
// accounts from Usp_PmAadhar (QType 2, with the same link-status and tax filters as the Aadhaar list), one row each in the
// columns of the page's own set_TableData, sent as a workbook.
public partial class Master_OfficeAssistance_ajaxPrintAadhar
{
    private void PRINTBankPreValidate()
    {
        int tax = q["chk"] != null && q["chk"].ToLower() == "true" ? 1 : 0;
        DataSet ds = dcn.FillDataset("Usp_PmAadhar", "@QType~@AadharLinkStatus~@Tax", 2, q["rqon"] == "Y" ? 1 : 0, tax);
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        book.Worksheets.Add().Name = "BankPreValidate";
        set_DefineColWidth(ref book, 1);
        int row = 1;
        set_TableHeading2(ref book, ref row, 1, "S.No.~Code~Name~PAN~Bank~Account No.~Account type~IFSC", true);
        row++;
        set_TableData(ref book, ref row, 1, ds.Tables[0].Select());
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=BankPreValidate.xls");
        book.SaveAs(Response.OutputStream);
        Response.End();
    }
}
