using System;
using System.Data;
using RTFDoc;

// The print of UP VAT Form VII (application for registration) that the dashboard's preview calls
// (Default.Preview.aspx.cs): no file held it. The page, heading and declaration are Form VIIA's (the same
// application, of casual traders there); between them it lays out the tables the caller hands in ("Main",
// the application; "Commodity", its goods; "PPB", its places of business; "BankDetail", its bank accounts; "Property",
// its immovable properties; "AnnexA", annexure A's persons) with the class's own table helpers.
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

        // The goods, in the form's commodity table (name and code).
        if (ds.Tables.Contains("Commodity") && ds.Tables["Commodity"].Columns.Count > 2)
            tbl3(ref mrtf, ref TypeText, "Goods dealt in", "Name of Commodity", ds.Tables["Commodity"]);

        PrintRows(mrtf, "Places of business", "PPB", "Address~Phone~Date of starting~Kind of place~Remarks", "Address~Phone~StartDate~PlaceType~Remarks");
        PrintRows(mrtf, "Details of Bank Accounts", "BankDetail", "Name and address of the branch~Nature of A/c~Account Number", "BankName+BranchAdd~Ac_Nature~AcNo");
        PrintRows(mrtf, "Immovable properties", "Property", "Name~Property~Location~Nature and extent of interest~Value",
            "Name~PropertyDet~PropertyLoc~NatureExtInt~PropertyValue");
        PrintRows(mrtf, "Annexure A: persons having interest in the business", "AnnexA",
            "Name~Father's / Husband's Name~Present address~Permanent address~Age~Nature and extent of interest", "Pname~fname~PresentAdd~PermanantAdd~Age~Nature");

        form.PrintDeclaration(mrtf, new CalriMex.Function.Function().GetClientAddres(CodeNo, 7));
    }

    // A ruled table of the rows of one of the tables handed in: its heading, the columns' headings ('~' between them), then
    // a numbered row each with the columns named ('~' between them; "a+b" joins two columns' values with a comma).
    void PrintRows(RTF mrtf, string title, string table, string heads, string columns)
    {
        if (!ds.Tables.Contains(table)) return;
        string[] head = heads.Split('~'), col = columns.Split('~');
        object[] widths = new object[head.Length + 1];
        object[] cells = new object[head.Length + 1];
        widths[0] = 500;
        for (int i = 1; i <= head.Length; i++) widths[i] = 500 + 8700 * i / head.Length;
        mrtf.NewParaGraph();
        TypeText = title;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        LeftBorder = true; TopBorder = true; BottomBorder = true; RightBorder = true;
        rtfFunc.DefineArray(ref LeftLineRemove, 0);
        rtfFunc.DefineArray(ref RightLineRemove, 0);
        rtfFunc.DefineArray(ref colwidth, widths);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        cells[0] = "Sl. No.";
        head.CopyTo(cells, 1);
        rtfFunc.PrintInTable(ref mrtf, cells);
        DataTable dt = ds.Tables[table];
        for (int r = 0; r < dt.Rows.Count; r++)
        {
            cells[0] = (r + 1) + ".";
            for (int c = 0; c < col.Length; c++)
                cells[c + 1] = string.Join(", ", Array.FindAll(Array.ConvertAll(col[c].Split('+'), n => Convert.ToString(dt.Rows[r][n]).Trim()), v => v != ""));
            rtfFunc.PrintInTable(ref mrtf, cells);
        }
        mrtf.EndTable();
    }
}
