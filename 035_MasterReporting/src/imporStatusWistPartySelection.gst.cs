using System.Data;
using System.Web.UI.WebControls;

// The page's import of the Dorlavan GST workbook's clients, which btnOK_Click calls and no file held: each row ticked (the
// list's row by its IdName: Name, Pan) becomes a GST party of this office under the code typed, of the status chosen,
// as the other packages' imports make their parties.
public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection
{
    private void ImpDorlavanGST()
    {
        DataTable dtList = new ImportSoftwareData.ImportDorlavanGST().GetListOfClients(sFolderPath, MapPath("XlsPostedFile\\"));
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        for (int k = 0; k < GridView1.Rows.Count; k++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[k].Cells[0].Controls[1];
            TextBox txt_code = (TextBox)GridView1.Rows[k].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[k].Cells[5].FindControl("DrpDwnStatusLst");
            Label lbl = (Label)GridView1.Rows[k].Cells[0].Controls[3];
            DataRow[] rows = dtList.Select("IdName='" + lbl.Text.Replace("'", "''") + "'");
            if (!chk.Checked || DrpDwnStatusLst.SelectedIndex == 0 || rows.Length == 0 || IsClientExist(txt_code.Text)) continue;
            string SName = CmnTDS.getStatus(DrpDwnStatusLst), name = rows[0]["Name"].ToString().Trim(), pan = rows[0]["Pan"].ToString().Trim();
            if (SName == "03" || SName == "05" || SName == "10" || SName == "09" || SName == "16")
                cc.SaveClientDetailsHUF("Insert", txt_code.Text, 16, SName, "", "", name, "", name, "", "", pan, "", "", "", "", "", "", "", "", "");
            else if (SName == "07" || SName == "08" || SName == "11" || SName == "12" || SName == "13" || SName == "14")
                cc.SaveClientDetailsCompany("Insert", txt_code.Text, 16, SName, "", "", name, "", name, "", "", pan, "", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
            else
                cc.SaveClientDetailsIndivdual("Insert", txt_code.Text, 16, "", SName, "", "", "", name, "", "", "", "", "", "", "", "", "", "", "", name, "", "", "", pan, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
        }
    }
}
