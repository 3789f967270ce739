using System;
using System.Data;
using RTFDoc;

// The print of UP VAT Form VII (application for registration) that the dashboard's preview calls
// (Default.4.aspx.cs): no file held it. It lays out the tables the caller hands in ("Main", the
// application; "BankDetail", its bank accounts; "Setup", the place of signing) with the class's own
// table helpers, in the manner of Form_VIIA.
public partial class Form_VII
{
    public void PrintRTF(RTF mrtf)
    {
        string FileName = "Form7.rtf";
        mrtf.Add(ref FileName);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        fontbold = true;
        mrtf.FontBold(ref fontbold);
        mrtf.Alignment("C");
        fontsize = "14";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "FORM - VII";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        fontbold = false;
        mrtf.FontBold(ref fontbold);
        fontsize = "13";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "Department of Commercial Taxes, Government of Uttar Pradesh";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        fontsize = "9";
        mrtf.FontSize(ref fontsize, ref fb);
        TypeText = "Application for Registration";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.Alignment("L");

        // The application: one numbered line per column of its row.
        if (ds.Tables.Contains("Main") && ds.Tables["Main"].Rows.Count > 0)
        {
            DataRow dr = ds.Tables["Main"].Rows[0];
            int no = 0;
            foreach (DataColumn col in ds.Tables["Main"].Columns)
            {
                tbl3def(mrtf);
                no++;
                rtfFunc.PrintInTable(ref mrtf, "\\L", no + ". " + col.ColumnName, "\\L", "\\B", ": " + dr[col].ToString());
                mrtf.EndTable();
            }
        }

        // The bank accounts, a line each.
        if (ds.Tables.Contains("BankDetail"))
        {
            DataTable bank = ds.Tables["BankDetail"];
            for (int i = 0; i < bank.Rows.Count; i++)
            {
                tbl3def(mrtf);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Bank account " + (i + 1), "\\L", "\\B", ": " + string.Join(", ", Array.ConvertAll(bank.Rows[i].ItemArray, Convert.ToString)));
                mrtf.EndTable();
            }
        }

        string place = "";
        if (ds.Tables.Contains("Setup") && ds.Tables["Setup"].Rows.Count > 0 && ds.Tables["Setup"].Columns.Contains("Place"))
            place = ds.Tables["Setup"].Rows[0]["Place"].ToString();
        mrtf.NewParaGraph();
        TypeText = "Place: " + place;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Date: " + DateTime.Today.ToString("dd/MM/yyyy");
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.Alignment("R");
        TypeText = "Signature of the applicant";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
    }
}
