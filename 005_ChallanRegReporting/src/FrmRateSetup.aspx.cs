/*
 * Serves a rate-setup page in several modes from one Page_Load. An ActionType=UPDATE request
 * writes one edited grid cell through Usp_Cr_RateSetup and replies with a tilde-delimited status.
 * RqType=GetData returns the rates and the user's default setup as JSON, and RqType=SaveData
 * stores those defaults and replies OK. Other requests are transferred to a static HTML page when
 * a marker file exists, or else fill the grid and default controls on first load. dcn is created
 * at the top of every request, and all data methods use it. Button1_Click saves the same defaults
 * from the posted controls.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using co_grid;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using System.IO;

public class ChallanRegister_FrmRateSetup : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected co_grid.co_grid UserWebGrid1;
    protected System.Web.UI.WebControls.RadioButtonList RblBifurcate;
    protected System.Web.UI.WebControls.CheckBox chkPayOption;
    protected System.Web.UI.WebControls.DropDownList DdlEPayBank;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Created anew at the start of each Page_Load; GetJsonData, FillGrid and Button1_Click rely on
    /// it being set first.
    /// </summary>
    private dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        if (Request.QueryString.Count > 0 && Request.QueryString["ActionType"] == "UPDATE")
        {
            NameValueCollection ObjRequest = Request.QueryString;
            string ColId = ObjRequest["ColId"];
            string Value = ObjRequest["CellText"];
            string RowId = ObjRequest["RowId"];
            // An empty cell is stored as 0, so clearing a cell writes zero rather than an empty
            // value.
            if (Value.Trim().Equals(""))
                Value = "0";
            dcn.ExecNonQry("Usp_Cr_RateSetup", "@QType~@ColName~@Value~@SwId", new object[] { 1, ColId, Value, RowId });
            string strLastError = dcn.LastError;
            // Success is judged only by LastError being null or blank; the reply is "~True", or
            // "~False~" plus the error text and a trailing "~".
            if (strLastError == null || strLastError.Trim().Equals(""))
            {
                Response.Write("~True");
                return;
            }
            else
            {
                Response.Write("~False~" + strLastError + "~");
                return;
            }
        }
        if (Request.QueryString["RqType"] == "GetData")
        {
            GetJsonData();
            return;
        }
        if (Request.QueryString["RqType"] == "SaveData")
        {
            int UsId = 0;
            UsId = Convert.ToInt32(Session["UserId"]);

            // This is the same call as Button1_Click, with values taken from the query string;
            // only the exact text "true" for the checkbox counts as 1.
            dcn.ExecNonQry("usp_Coo_DefaultSetup", "@QType~@UserId~@BifurcateChallanAmount~@PayMode~@PayBank", 7, UsId
                , Request.QueryString["RblBifurcate"], (Request.QueryString["chkPayOption"] == "true" ? 1 : 0), Request.QueryString["DdlEPayBank"]);
            Response.Clear();
            Response.Write("OK");
            // Response.End stops the page here, so no page markup follows "OK".
            Response.End();
        }
        // Server.Transfer ends processing of this page, so FillGrid is not reached when the file
        // exists.
        if (File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")))
            Server.Transfer("FrmRateSetup.htm");
        if (!IsPostBack)
            FillGrid();
    }


    private void GetJsonData()
    {
        DataSet dsData = dcn.FillDataset("Usp_Cr_RateSetup");
        if (dsData != null)
            dsData.DataSetName = "ds";
        // Table names become JSON property names: rates appear under "ratesetup", and the user's
        // default row, when present, under "cosetup".
        if (dsData != null && dsData.Tables.Count > 0)
            dsData.Tables[0].TableName = "ratesetup";
        int UsId = 0;
        UsId = Convert.ToInt32(Session["UserId"]);
        RblBifurcate.SelectedIndex = -1;
        DataSet dsTemp = dcn.FillDataset("usp_Coo_DefaultSetup", "@QType~@UserId", 0, UsId);
        if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
        {
            dsTemp.Tables[0].TableName = "cosetup";
            // Copy is required because a DataTable can belong to only one DataSet; adding the
            // original table would throw.
            dsData.Tables.Add(dsTemp.Tables[0].Copy());
        }
        string Data = JsonConvert.SerializeObject(dsData);
        Response.Clear();
        Response.Write(Data);
        Response.End();
    }
    private void FillGrid()
    {
        DataSet ds = dcn.FillDataset("Usp_Cr_RateSetup");
        UserWebGrid1.StringType = ("2~3~4");
        UserWebGrid1.ColumnAlign = ("L~R~R~R");
        UserWebGrid1.DataSource = ds;
        UserWebGrid1.DataBind();
        UserWebGrid1.setReadOnlyCells(ColumnType.UnFreeze, 0, 0, 5, 1, "#FFFFCC");
        int UsId = 0;
        UsId = Convert.ToInt32(Session["UserId"]);
        // The selection is cleared first, so no option is selected when there is no stored value
        // or it matches no item.
        RblBifurcate.SelectedIndex = -1;
        DataSet dsTemp = dcn.FillDataset("usp_Coo_DefaultSetup", "@QType~@UserId", 0, UsId);
        if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
        {
            // Each stored default is applied only when its column is not DBNull: the radio list is
            // matched by value, the bank list by display text, and the pay option is checked only
            // when PayMode equals 1.
            if (!DBNull.Value.Equals(dsTemp.Tables[0].Rows[0]["BifurcateChallanAmount"]) && RblBifurcate.Items.FindByValue(dsTemp.Tables[0].Rows[0]["BifurcateChallanAmount"].ToString()) != null)
                RblBifurcate.Items.FindByValue(dsTemp.Tables[0].Rows[0]["BifurcateChallanAmount"].ToString()).Selected = true;
            if (!DBNull.Value.Equals(dsTemp.Tables[0].Rows[0]["PayMode"]) && Convert.ToInt32(dsTemp.Tables[0].Rows[0]["PayMode"]) == 1)
                chkPayOption.Checked = true;
            if (!DBNull.Value.Equals(dsTemp.Tables[0].Rows[0]["PayBank"]) && DdlEPayBank.Items.FindByText(dsTemp.Tables[0].Rows[0]["PayBank"].ToString()) != null)
                DdlEPayBank.Items.FindByText(dsTemp.Tables[0].Rows[0]["PayBank"].ToString()).Selected = true;
        }
    }
    protected void RblBifurcate_SelectedIndexChanged(object sender, EventArgs e)
    { }
    private void fillBank_MPVAT()
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        int UsId = 0;
        UsId = Convert.ToInt32(Session["UserId"]);

        // Null is sent when nothing is selected; the bank is saved by its text, matching the
        // FindByText lookup in FillGrid.
        dcn.ExecNonQry("usp_Coo_DefaultSetup", "@QType~@UserId~@BifurcateChallanAmount~@PayMode~@PayBank", 7
            , UsId, (RblBifurcate.SelectedItem == null ? null : RblBifurcate.SelectedItem.Value), (chkPayOption.Checked ? 1 : 0), (DdlEPayBank.SelectedItem == null ? null : DdlEPayBank.SelectedItem.Text));
        Response.Redirect("~/ChallanRegister/Default.aspx");
    }
}
