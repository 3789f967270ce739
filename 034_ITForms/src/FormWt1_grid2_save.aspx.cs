using System;
using System.Web;
using CalriMex.CommFunctions;

// The cells of WT-01's enclosures (the grid Wt1_grid2, whose pagePath names ~/ITForms/RVAT/FormVATWt1_grid2_save.aspx and
// no file held): a new row answers its id, a row again changes it, DELETE removes it (usp_Rvat_formWt1_Grid2 2, 3, 4), the
// row kept with the form's entry (the session's Masterid) and number (EditSrNo, else the party's last WT-01).
public partial class ITForms_FormWt1_grid2_save : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        string ClientId = Session["ClientId"].ToString();
        string UserId = Session["useId"].ToString();
        int MasterId = Convert.ToInt32(Session["Masterid"]);
        string RowId = Convert.ToString(Request.QueryString["RowId"]);
        int RowIndex = Convert.ToInt32(Request.QueryString["RowIndex"]) + 1;
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)));
        if (Request.QueryString["ActionType"] == "DELETE")
        {
            dcn.ExecNonQry("usp_Rvat_formWt1_Grid2", "@QryType~@ClientId~@RowId", 4, ClientId, RowId);
            return;
        }
        if (Request.QueryString["ActionType"] != "UPDATE")
        {
            Response.Write("~true~~");
            return;
        }
        string Particulars = Convert.ToString(Request.QueryString["ColId"] == "Particulars" ? Request.QueryString["CellText"] : Request.QueryString["Particulars"]).Trim();
        if (RowId != "")
        {
            dcn.ExecNonQry("usp_Rvat_formWt1_Grid2", "@QryType~@ClientId~@RowId~@RowIndex~@Particulars", 3, ClientId, RowId, RowIndex, Particulars);
            return;
        }
        int SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0)
            SrNo = Convert.ToInt32(dcn.FillDataset("usp_rvt_W1", "@QryType~@ClientId~@UserId", 11, ClientId, UserId).Tables[0].Rows[0]["SrNo"]);
        string id = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_formWt1_Grid2", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Particulars",
            2, ClientId, UserId, SrNo, MasterId, "Wt1_grid2", RowIndex, Particulars));
        Response.Write(id + (id != "" ? "~true~~" : "~false~'Some Error Occured'~"));
    }
}
