using System;
using System.Data;
using RTFDoc;

// The print of UP VAT Form VII (application for registration) that the dashboard's preview calls
// (Default.4.aspx.cs): no file held it. The page, heading and declaration are Form VIIA's (the same
// application, of casual traders there); between them it lays out the tables the caller hands in ("Main",
// the application; "BankDetail", its bank accounts; "Commodity", its goods) with the class's own table helpers.
public partial class Form_VII
{
    public void PrintRTF(RTF mrtf)
    {
        Form_VIIA form = new Form_VIIA(ds, CodeNo, AssYear1);
        form.PrintHeading(mrtf, "Form7.rtf", "FORM - VII", "Application for Registration");
        mrtf.FontBold(ref f);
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

        // The goods, in the form's commodity table (name and code).
        if (ds.Tables.Contains("Commodity") && ds.Tables["Commodity"].Columns.Count > 2)
            tbl3(ref mrtf, ref TypeText, "Goods dealt in", "Name of Commodity", ds.Tables["Commodity"]);

        form.PrintDeclaration(mrtf, new CalriMex.Function.Function().GetClientAddres(CodeNo, 7));
    }
}
