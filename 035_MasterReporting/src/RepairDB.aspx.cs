/*
 * Collects one-off database repair actions behind separate buttons; most run a fixed SQL UPDATE
 * through dataConnSQL and show the affected-row count in Label1. Button7 reads the latest
 * tblFormMaster row per code from an Access file under the folder in TextBox1. For each code
 * listed in tbl_mst_oldcodes with swid 4, it derives a two-digit status from NatureOrg or the PAN
 * and writes it to pmnam.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.CommFunctions;
using
    CalriMex;
using CalriMex.Function;

using CO;

public partial class Master_Forms_RepairDB : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both helpers are rebuilt on every request because every button handler uses dcn.
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0, 0);
        frn.SetFolderBrowser(Button6, TextBox1);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Rows are selected when codeno contains a space anywhere, but LTRIM/RTRIM only removes
        // leading and trailing spaces, so inner spaces stay.
        dcn.ExecNonQryText("UPDATE pmcid SET codeno=LTRIM(RTRIM(codeno)) WHERE CHARINDEX(' ',codeno)>0");
        dcn.ExecNonQryText("UPDATE pmnam SET codeno=LTRIM(RTRIM(codeno)) WHERE CHARINDEX(' ',codeno)>0");
        dcn.ExecNonQryText("UPDATE pmnam SET refcodeno=LTRIM(RTRIM(RefCodeNo)) WHERE CHARINDEX(' ',refcodeno)>0");
        dcn.ExecNonQryText("UPDATE pmadd SET CodeNo=LTRIM(RTRIM(codeno)) WHERE CHARINDEX(' ',codeno)>0");
        dcn.ExecNonQryText("UPDATE pmbnk SET codeno=LTRIM(RTRIM(codeno)) WHERE CHARINDEX(' ',codeno)>0");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Clears a non-blank changedt only on the highest-id pmnam row for each codeno.
        dcn.ExecNonQryText("UPDATE pmnam SET changedt = NULL WHERE changedt IS NOT NULL and ltrim(rtrim(changedt))<>'' AND id=(SELECT MAX(id) FROM pmnam q WHERE pmnam.codeno=q.codeno)  ");
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        // Runs the import once for each of the years 2007 to 2010, with SoftId 1 each time.
        dcn.ExecNonQry("usp_Mst_ImportBankFromMaster", "@SoftId~@FinYear", 1, 2007);
        dcn.ExecNonQry("usp_Mst_ImportBankFromMaster", "@SoftId~@FinYear", 1, 2008);
        dcn.ExecNonQry("usp_Mst_ImportBankFromMaster", "@SoftId~@FinYear", 1, 2009);
        dcn.ExecNonQry("usp_Mst_ImportBankFromMaster", "@SoftId~@FinYear", 1, 2010);
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // Clears the flag on every pmbnk row, since there is no WHERE clause.
        dcn.ExecNonQryText("update pmbnk set isDeleted=null");
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        // A null paccno becomes 'xxxxx', whose fourth character is 'x', so such rows never match
        // the 'P' test.
        int eff = dcn.ExecNonQryText("update pmnam set statu='01' where srv=1 and codeno in( select codeno from tbl_mst_oldcodes where swid=4) and (statu='05' or  statu='14') and upper(substring(isnull(paccno,'xxxxx'),4,1))='P'");
        Label1.Text = eff.ToString() + " Records Effected";
    }
    protected void Button7_Click(object sender, EventArgs e)
    {
        FillGridForServe();
    }
    /// <summary>
    /// Reads the latest-period tblFormMaster row for each code from the Access file, then updates
    /// the pmnam status for each matching old code. Label2 shows the row count followed by one
    /// "status/affected~" entry per matched code, for example "25" then "13/1~".
    /// </summary>
    public void FillGridForServe()
    {
        string orderBy = " order by fname";
        DataSet TDSset = new DataSet();
        System.Data.OleDb.OleDbDataAdapter oleDbDataAdapt = new System.Data.OleDb.OleDbDataAdapter();

        System.Data.OleDb.OleDbConnection oleDbConObj = new System.Data.OleDb.OleDbConnection();
        // With no year in session, "2009-2010" is used; its first four characters plus one give
        // "2010", so the file opened is Datagn\Service2010.Mdb.
        if (Session["FinancialYear"] == null)
            Session["FinancialYear"]="2009-2010";
        orderBy = " order by CodeNo";
        string tdsType = "";

        tdsType = "  ";

        string DBPath = TextBox1.Text;
        string finyear = Session["FinancialYear"].ToString().Substring(0, 4);
        finyear = (Convert.ToInt32(finyear) + 1).ToString();
        string tdsDb = DBPath + "\\Datagn\\Service" + finyear + ".Mdb";
        oleDbConObj.ConnectionString = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + tdsDb + ";Jet Oledb:Database Password=<db-password>";
        // Opening and closing once makes a missing or unreadable file fail here, before the
        // adapter runs.
        oleDbConObj.Open();
        oleDbConObj.Close();

        oleDbDataAdapt.SelectCommand = new System.Data.OleDb.OleDbCommand("Select * from tblFormMaster  tfm where period in (select max(period) from tblFormMaster tf where tf.codeno=tfm.codeno) " + tdsType + "  " + orderBy, oleDbConObj);
        oleDbDataAdapt.Fill(TDSset, "Master");
        DataView dv = new DataView();
        if (TDSset.Tables.Count > 0 && TDSset.Tables[0].Rows.Count > 0)
        {
            Label2.Text = TDSset.Tables[0].Rows.Count.ToString();
            dv = TDSset.Tables[0].DefaultView;
        }


        DataSet oldCodes = dcn.FillDataset("select * from tbl_mst_oldcodes where swid=4", CommandType.Text);
        if (oldCodes.Tables.Count > 0 && oldCodes.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < oldCodes.Tables[0].Rows.Count; i++)
            {
                // Only the first matching tblFormMaster row for each old code is used.
                dv.RowFilter = "codeno='" + oldCodes.Tables[0].Rows[i]["oldcode"] + "'";
                if (dv.Count > 0)
                {
                    DataRowView dvRow = dv[0];
                    DataRow dtRow = dvRow.Row;

                    string Pan = dtRow["pan"].ToString().Trim();
                    string Status = "";

                    // Pvt -> 14  PVT. CO.                  
                    // PUB -> 13 ENTITIES - RES. BY F.G.
                    // Tru ->  08 TST
                    // Par -> 05 FIRM - P.S.
                    // Pro -> 01 IND - NOT P.S.
                    // Ass -> 11 ASSO. PERSONS
                    // Oth -> 07 OTHERS
                    // Rest -> on PAN Level



                    if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Public".ToUpper()))
                    {
                        Status = "13";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Private".ToUpper()))
                    {
                        Status = "14";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Trust".ToUpper()))
                    {
                        Status = "08";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Partner".ToUpper()))
                    {
                        Status = "05";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Propriet".ToUpper()))
                    {
                        Status = "01";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Society".ToUpper()))
                    {
                        Status = "11";
                    }
                    else if (dtRow["NatureOrg"].ToString().ToUpper().Contains("Other".ToUpper()) && Pan == "")
                    {
                        Status = "07";
                    }
                    else if (!Pan.Equals(""))
                    {
                        Status = getStatus(Pan);
                    }

                    if (Status == "")
                    {
                        Status = "";
                    }
                    Label2.Text += Status;
                    int eff = 0;
                    if (Status != "")
                        eff = dcn.ExecNonQryText("update pmnam set statu='" + Status + "' where  codeno='" + oldCodes.Tables[0].Rows[i]["codeNo"].ToString().Replace("'", "''") + "'");
                    Label2.Text += "/" + eff + "~";
                }
            }
        }



    }
    /// <summary>
    /// Returns "" when the trimmed PAN is shorter than nine characters. Otherwise the fourth
    /// character picks the code, case-sensitively, and any letter not listed gives "". Example:
    /// ABCFX1234K has fourth character F, which gives "05".
    /// </summary>
    private string getStatus(string pan)
    {
        if(pan.Trim().Length < 9)
            return "";
        string Pan4Cat = pan.Trim().Substring(3, 1);
        string Status = "";
        switch (Pan4Cat)
        {
            case "P":
                Status = "01";
                break;
            case "H":
                Status = "03";
                break;
            case "F":
                Status = "05";
                break;
            case "C":
                Status = "13";
                break;
            case "T":
                Status = "08";
                break;
            case "A":
                Status = "07";
                break;
            
            case "B":
                Status = "09";
                break;
            case "L":
                Status = "16";
                break;
            case "J":
                Status = "10";
                break;

        }

        return Status;
    }
    protected void Button8_Click(object sender, EventArgs e)
    {
        // Sets formno to '----' on every row with softwareid 5.
        int eff = dcn.ExecNonQryText("update tblreturnfilingmaster set formno='----' where softwareid=5");
        Label1.Text = eff.ToString() + " Records Effected";
    }
    protected void Button9_Click(object sender, EventArgs e)
    {
        // Trims leading and trailing spaces from every address and contact column of every pmadd
        // row.
        int eff = dcn.ExecNonQryText("update pmadd set flatno=ltrim(rtrim(flatno)), bunm=ltrim(rtrim(bunm)), hno=ltrim(rtrim(hno)), street=ltrim(rtrim(street)),area=ltrim(rtrim(area)),postoffice=ltrim(rtrim(postoffice)),city=ltrim(rtrim(city)),taluka=ltrim(rtrim(taluka)),district=ltrim(rtrim(district)),phone1=ltrim(rtrim(phone1)),phone2=ltrim(rtrim(phone2)),mobile=ltrim(rtrim(mobile)),fax=ltrim(rtrim(fax)),mailid1=ltrim(rtrim(mailid1)),mailid2=ltrim(rtrim(mailid2)),webaddress=ltrim(rtrim(webaddress))");
        Label1.Text = eff.ToString();
    }
    protected void Button10_Click(object sender, EventArgs e)
    {
    }
    protected void Button11_Click(object sender, EventArgs e)
    {
        // Nulls oldbankid only on bank rows whose changedt is null.
        int eff = dcn.ExecNonQryText("update pmbnk set oldbankid=null where changedt is null");
        Label1.Text = eff.ToString();

    }
    protected void Button12_Click(object sender, EventArgs e)
    {
        // Runs only when the current user's association id is 0; otherwise Label1 shows "NA" and
        // nothing changes.
        if (CalriMex.CoUserSettings.UserAssociationId == 0)
        {
            int eff = dcn.ExecNonQryText("update pmnam set associationid=0 where associationid is null or associationid<>0");
            Label1.Text = eff.ToString();
        }
        else
        {
            Label1.Text = "NA";
        }
    }
}
