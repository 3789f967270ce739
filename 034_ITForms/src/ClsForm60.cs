using System;
using System.Data;
using RTFDoc;

// The print of Form No. 60 (the declaration of a person without a PAN, rule 114B) that the
// dashboard's preview calls (Default.Preview.aspx.cs) and no file held. It takes the saved form
// (tbl_itf_form60: the transaction, Aadhaar, the PAN application, the incomes and the verification)
// and its annexure (tbl_itf_Form60Annesure: the documents, doc_code/doc_id/authority_name/
// authority_address), with the person's names, birth date, status and address from the caller.
public class ClsForm60
{
    readonly DataSet dsForm;
    readonly DataSet dsAnnexure;
    readonly RTFFunctions rtfFunc = new RTFFunctions();
    short[] colwidth = new short[0];
    short[] LeftLineRemove = new short[0];
    short[] RightLineRemove = new short[0];
    short[] TopLineDisplay = new short[0];
    short[] MergeCols1 = new short[0];
    short[] MergeCols2 = new short[0];
    bool TopBorder = true, BottomBorder = true, LeftBorder = true, RightBorder = true;
    short ColumnHeight = 100, MergeRowNo = 0, CellLeftMargin = 0, CellRightMargin = 0, CellTopMargin = 0, CellBottomMargin = 0;
    string TableAlignment = "L", ColDataAlignment = "L", MergeValue = "", CellAlignment = "", strShowShadow = "";
    bool KeepRowtogether = true, inncol = false, FontRotateOnMergeRow = false;
    byte TopBotBothBorder = 0;

    public ClsForm60(DataSet form, DataSet annexure)
    {
        dsForm = form;
        dsAnnexure = annexure;
    }

    static string Field(DataRow dr, string name)
    {
        if (dr == null || !dr.Table.Columns.Contains(name)) return "";
        return dr[name].ToString().Trim();
    }

    static string Names(params string[] parts)
    {
        return string.Join(" ", System.Array.FindAll(parts, x => x != null && x.Trim() != "")).Trim();
    }

    static string DateField(DataRow dr, string name)
    {
        string v = Field(dr, name);
        DateTime d;
        return v != "" && DateTime.TryParse(v, out d) ? d.ToString("dd/MM/yyyy") : v;
    }

    void Text(RTF mrtf, string text, bool bold, string align)
    {
        mrtf.FontBold(ref bold);
        mrtf.Alignment(align);
        mrtf.TypeText(ref text);
        mrtf.NewParaGraph();
    }

    void Line(RTF mrtf, string no, string caption, string value)
    {
        rtfFunc.DefineArray(ref colwidth, 600, 5000, 9500);
        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        rtfFunc.PrintInTable(ref mrtf, "\\L", no, "\\L", caption, "\\L", "\\B", value);
        mrtf.EndTable();
    }

    public void PrintRTF(RTF mrtf, string firstName, string midName, string lastName, string fatherFirstName, string fatherMidName, string fatherLastName, string dob, string status, DataRow drAddress)
    {
        DataRow dr = dsForm != null && dsForm.Tables.Count > 0 && dsForm.Tables[0].Rows.Count > 0 ? dsForm.Tables[0].Rows[0] : null;
        string FileName = "Form60.rtf";
        mrtf.Add(ref FileName);
        short orientation = 0, samefont = 16;
        byte shrink = 0, fb = 0;
        string left = ".9", right = "1", top = "1", bottom = "1", size = "12";
        bool first = true, col136 = false;
        mrtf.PageSettings(ref orientation, ref left, ref right, ref top, ref bottom, ref first, ref col136, ref samefont, ref shrink);
        mrtf.FontSize(ref size, ref fb);
        Text(mrtf, "FORM NO. 60", true, "C");
        Text(mrtf, "[See second proviso to rule 114B]", false, "C");
        Text(mrtf, "Form for declaration to be filed by an individual or a person (not being a company or firm) who does not have a permanent account number and who enters into any transaction specified in rule 114B", false, "C");
        size = "10";
        mrtf.FontSize(ref size, ref fb);

        string address = "";
        if (drAddress != null)
            foreach (DataColumn c in drAddress.Table.Columns)
            {
                string v = drAddress[c].ToString().Trim();
                if (v != "" && !c.ColumnName.ToLower().Contains("id") && !c.ColumnName.ToLower().Contains("code"))
                    address += (address == "" ? "" : ", ") + v;
            }

        Line(mrtf, "1", "First Name / Middle Name / Surname", Names(firstName, midName, lastName));
        Line(mrtf, "2", "Date of Birth / Incorporation of declarant", dob);
        Line(mrtf, "3", "Father's Name (in case of individual)", Names(fatherFirstName, fatherMidName, fatherLastName));
        Line(mrtf, "4", "Address", address);
        Line(mrtf, "5", "Status", status);
        Line(mrtf, "6", "Amount of transaction (Rs.)", Field(dr, "amt_tran"));
        Line(mrtf, "7", "Date of transaction", DateField(dr, "date_tran"));
        Line(mrtf, "8", "In case of transaction in joint names, number of persons involved", Field(dr, "Joint_noofperson"));
        Line(mrtf, "9", "Mode of transaction", Field(dr, "mode_tran"));
        Line(mrtf, "10", "Aadhaar Number issued by UIDAI (if available)", Field(dr, "Aadhaar_No"));
        Line(mrtf, "11", "If applied for PAN and it is not yet generated: date of application and acknowledgement number", (DateField(dr, "date_of_application") + " " + Field(dr, "ack_no")).Trim());
        Line(mrtf, "12", "If PAN not applied: estimated agricultural income (Rs.)", Field(dr, "Agri_income"));
        Line(mrtf, "", "Estimated other than agricultural income (Rs.)", Field(dr, "nonAgri_income"));

        Text(mrtf, "Details of document being produced in support of identity and address", true, "L");
        DataTable docs = dsAnnexure != null && dsAnnexure.Tables.Count > 0 ? dsAnnexure.Tables[0] : new DataTable();
        int n = 0;
        foreach (DataRow d in docs.Rows)
        {
            n++;
            Line(mrtf, n.ToString(), "Document code " + Field(d, "doc_code") + ", identification number " + Field(d, "doc_id"),
                (Field(d, "authority_name") + " " + Field(d, "authority_address")).Trim());
        }

        Text(mrtf, "Verification", true, "C");
        Text(mrtf, "I, " + Field(dr, "verifyName") + " do hereby declare that what is stated above is true to the best of my knowledge and belief.", false, "L");
        Text(mrtf, "Verified today, the " + DateField(dr, "verifyDate"), false, "L");
        Text(mrtf, "Place: " + Field(dr, "verifyplace"), false, "L");
        Text(mrtf, "(Signature of declarant)", false, "R");
    }
}
