/*
 * Deletes a client code's data for one software product and one year. On first load the product
 * list is limited to products with at least one installed year database, plus a blank entry valued
 * "0". Picking a product fills the year list from its database table, and OK passes the code,
 * product and year to Usp_Mst_DeleteClient. Client-side handlers check the code and the deletion
 * before the postback.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using CalriMex.Function;
using DBBackupRestore;

public partial class Master_Forms_FrmDeleteCode : System.Web.UI.Page
{
    /// <summary>
    /// Stays -1 unless the session marks the software as online; it is passed to the client-side
    /// code check.
    /// </summary>
    private int UserId = -1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["SoftType"] != null && Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
        {
            UserId = Convert.ToInt32(Session["UserId"]);
        }
        else
        {
            // Any session value other than ONLINE, including none, is normalised to OFFLINE.
            Session["SoftType"] = "OFFLINE";
        }
        Session["Software"] = "CalriMex";
        Session["FinancialYear"] = "2008-2009";
        if (!IsPostBack)
        {
            FillSWList();
        }
        // Runs CheckCodeInMaster when the code box is about to lose focus, passing the label to
        // fill and the user id.
        TxtCode.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + LblPartyName.ClientID + "," + UserId + ",1)");

            // Enter in the code box is rewritten to the Tab key code, so it moves focus instead of
            // submitting.
            TxtCode.Attributes.Add("onkeypress", "if(event.keyCode == 13) { event.keyCode = 9; return true; }");
        // The handler returns DeleteParty's result, so a false result cancels the postback.
        BttnOk.Attributes.Add("onClick", "return DeleteParty(" + TxtCode.ClientID + "," + CboSoftware.ClientID + ")");
    }

    private void FillSWList()
    {
        Database objdb = new GF().GetDatabaseConnection(0, 0);

        DbCommand Cmd = objdb.GetStoredProcCommand("UspBackupRestore");
        objdb.AddInParameter(Cmd, "@QryType", DbType.String, "FillSWList");

        DataTable Dt = objdb.ExecuteDataSet(Cmd).Tables[0];
        string str = "";
        // CheckToInstall is reused as a probe: it refills CboYear for each product, and an empty
        // list marks that product id for removal. Example: ids 1, 2 and 3 with nothing installed
        // for 2 give str "2~", trimmed to "2", and row 2 is removed.
        for (int i = 0; i < Dt.Rows.Count; i++)
        {
            DataRow Dr = Dt.Rows[i];
            int SwId = Convert.ToInt32(Dr["SoftwareId"]);
            CheckToInstall(SwId);
            if (CboYear.Items.Count <= 0)
            {
                str += SwId + "~";
            }
        }
        if (str.Length > 0)
        {
            str = str.Substring(0, str.Length - 1);
            string[] SplitData = str.Split('~');
            for (int i = 0; i < SplitData.Length; i++)
            {
                DataRow drow = Dt.Select("SoftwareId = " + Convert.ToInt32(SplitData[i]))[0];
                Dt.Rows.Remove(drow);
                Dt.AcceptChanges();
            }
        }

        // The placeholder row assumes the product table has two columns, id then name. CboYear is
        // cleared because the probe left it holding the last product's years.
        Dt.Rows.Add(new object[] { "0", "" });
        Dt.AcceptChanges();
        CboSoftware.DataSource = Dt;
        CboSoftware.DataBind();
        CboSoftware.SelectedValue = "0";
        CboYear.Items.Clear();
    }



    /// <summary>
    /// Rebuilds the year list for a product; product 0 yields an empty list. Only databases that
    /// GF().GetDatabaseId resolves to a non-zero id are listed. Each shows its start year, a hyphen
    /// and the following year, and uses the start year as its value.
    /// </summary>
    private void CheckToInstall(int SoftwareId)
    {
        CboYear.Items.Clear();
        if (SoftwareId == 0)
        {
            return;
        }
        object[] Obj = GetDatabaseNames(SoftwareId);
        ArrayList DbName = (ArrayList)Obj[0];
        ArrayList Year = (ArrayList)Obj[1];
        for (int i = 0; i < DbName.Count; i++)
        {
            string SelectedValue = DbName[i].ToString();
            int DatabaseId = new GF().GetDatabaseId(SelectedValue);
            if (DatabaseId != 0)
            {
                int StartYear = Convert.ToInt32(Year[i]);
                string str = StartYear + "-" + (StartYear + 1);

                CboYear.Items.Add(new ListItem(str, StartYear.ToString()));
            }
        }

    }

    /// <summary>
    /// Returns two parallel ArrayLists, database names at index 0 and years at index 1, with the
    /// same length and row order so CheckToInstall can pair them by index.
    /// </summary>
    private object[] GetDatabaseNames(int SwId)
    {
        Database objdb = new GF().GetDatabaseConnection(0, 0);
        string SqlTxt = null;
        SqlTxt = "Select [Year],DataBaseNm From tbl_co_AppDatabases Where SoftId=" + SwId;

        DbCommand SqlCmd = objdb.GetSqlStringCommand(SqlTxt);
        DataSet ds = objdb.ExecuteDataSet(SqlCmd);

        ArrayList DbName = new ArrayList();
        ArrayList Year = new ArrayList();
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            DbName.Add(ds.Tables[0].Rows[i]["DataBaseNm"].ToString().Trim());
            Year.Add(ds.Tables[0].Rows[i]["Year"].ToString().Trim());
        }
        return (new object[] { DbName, Year });
    }

    protected void BttnOk_Click(object sender, EventArgs e)
    {
        if (TxtCode.Text.Trim() == "")
        {
            ClientScript.RegisterStartupScript(this.GetType(), "jsEmptyId", "alert('Please Enter a Valid Client Code First.');", true);
            return;
        }
        string ClientId = TxtCode.Text.Trim();
        int SoftwareId = Convert.ToInt32(CboSoftware.SelectedValue);
        // The year passed on is the start-year value of the selected CboYear item.
        int FyrYear = Convert.ToInt32(CboYear.SelectedValue);

        GF f = new GF();
        int RetVal = (int)f.ExecuteSP(GF.RetType.IntVal, "Usp_Mst_DeleteClient", "@ClientId~@SoftwareId~@Year", DbType.String, ClientId, 0, DbType.Int32, SoftwareId, 0, DbType.Int32, FyrYear, 0);
        TxtCode.Text = "";
        LblPartyName.Text = "&nbsp;";
        ClientScript.RegisterClientScriptBlock(GetType(), "Js1", "javascript:alert('Code Deleted Sucessfully.');", true);
    }
    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("utilityForm.aspx?FromMaster=true");
    }
    protected void CboSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Selecting the blank "0" entry clears the year list.
        int SoftwareId = Convert.ToInt32(CboSoftware.SelectedValue);
        CheckToInstall(SoftwareId);
    }
}
