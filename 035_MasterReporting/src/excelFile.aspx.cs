/*
 * Streams an Excel workbook built from values that earlier requests left in session. Page_Load
 * reads the bold-row count from exNorbold and goes on only when both sFilename and sRtfVal are
 * non-empty. ShowExcel then fills a NativeExcel workbook from the DtChln DataTable, the exheader
 * title and the tilde-separated widths in exColwidth. The finished file replaces the page output
 * as an attachment named by sFilename.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using NativeExcel;

public partial class Master_Reports_excelFile : System.Web.UI.Page
{
    int noofrowbold;

    protected void Page_Load(object sender, EventArgs e)
    {

        // When exNorbold is absent, one header row is made bold.
        noofrowbold = 1;

        if (Session["exNorbold"] != null)
        {
            noofrowbold = Convert.ToInt16(Session["exNorbold"]);
        }

        if ((Session["sFilename"] != null) && (Session["sFilename"].ToString() != ""))
        {
            if ((Session["sRtfVal"] != null) && (Session["sRtfVal"].ToString() != ""))
            {
                string retVal =Session["sRtfVal"].ToString();
                string sFilename = Session["sFilename"].ToString();
                ShowExcel(sFilename, retVal);
            }
        }

       
    }

    private void ShowExcel(string sFilename, string retval)
    {

         IWorkbook oWorkbook;
         oWorkbook = Factory.CreateWorkbook();
         if (oWorkbook != null)
         {

             // exColwidth and DtChln are read without null checks, so if either is missing the
             // page throws before anything is written to the response.
             string sWidth = Session["exColwidth"].ToString();

             char[] sdelimiter = { '~' };
             string[] sArrwidth = sWidth.Split(sdelimiter);

             DataTable dt = (DataTable)Session["DtChln"];

             oWorkbook.Worksheets.Add();

             string cellname = "A2";

             oWorkbook.Worksheets[1].Cells.Font.Name = "Arial";
             oWorkbook.Worksheets[1].Cells.Font.Size = 9;

             // The title sits in row 2 and is merged and centred across as many columns as the
             // table has.
             oWorkbook.Worksheets[1].Cells[cellname].Value = Session["exheader"];
             oWorkbook.Worksheets[1].Cells[2, 1, 2, dt.Columns.Count].Merge();
             oWorkbook.Worksheets[1].Cells[2, 1, 2, dt.Columns.Count].HorizontalAlignment = XlHAlign.xlHAlignCenter;

             // The i-th width goes to column i+1. Widths past the twentieth all land on column T,
             // because Return_excelcol stops at T.
             for (int i = 0; i < sArrwidth.Length; i++)
             {
                 string cellnme = Return_excelcol(i + 1);
                 cellnme = cellnme + "1";
                 oWorkbook.Worksheets[1].Cells[cellnme].ColumnWidth = Convert.ToDouble(sArrwidth[i]);
             }

             // Rows 4 through 3 + noofrowbold are bold; for example, 2 gives rows 4 and 5.
             oWorkbook.Worksheets[1].Cells[4, 1, 4 + noofrowbold - 1, dt.Columns.Count].Font.Bold = true;

             oWorkbook.Worksheets[1].Cells[4, 1, dt.Rows.Count + 4, dt.Columns.Count].WrapText = true;

             // Splits the sheet at row 4 and freezes the panes, so the rows above the split stay
             // in view while scrolling.
             oWorkbook.Worksheets[1].SplitRow = 4;
             oWorkbook.Worksheets[1].FreezePanes = true;

             // The table is written starting at row 4, the first row of the bold and wrapped block
             // set above.
             oWorkbook.Worksheets[1].Range[4, 1, dt.Rows.Count + 4, dt.Columns.Count].SetDataTable(dt, false);

             // Clearing first drops any page markup already buffered, and Response.End stops the
             // page from rendering after the workbook bytes are sent.
             Response.Clear();

             Response.ContentType = "application/vnd.ms-excel";
             Response.AddHeader("Content-Type", "application/vnd.ms-excel");
             Response.AddHeader("Content-Disposition", "attachment;filename=" + sFilename);
             oWorkbook.SaveAs(Response.OutputStream);
             Response.End();


      }
    
      
    }
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1:
                return "A";
            case 2:
                return "B";
            case 3:
                return "C";
            case 4:
                return "D";
            case 5:
                return "E";
            case 6:
                return "F";
            case 7:
                return "G";
            case 8:
                return "H";
            case 9:
                return "I";
            case 10:
                return "J";
            case 11:
                return "K";
            case 12:
                return "L";
            case 13:
                return "M";
            case 14:
                return "N";
            case 15:
                return "O";
            case 16:
                return "P";
            case 17:
                return "Q";
            case 18:
                return "R";
            case 19:
                return "S";
            case 20:
                return "T";
            default:
                return "T";
        }
    }


}
