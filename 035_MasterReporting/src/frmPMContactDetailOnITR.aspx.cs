/*
 * Shows and edits contact details for the parties chosen in Session["MSelectParty"] in an editable
 * grid. A request with ForSave=YES saves a single cell edit and replies with a short text, without
 * building the grid. Otherwise FillGrid loads the rows, masks the belvanex values and sets up the
 * grid's columns, combo list and read-only cells.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_frmPMContactDetailOnITR : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();

        // A copy of the query string, read by the save branch.
        q = new NameValueCollection(Request.QueryString);

        if (q["ForSave"] != null && q["ForSave"] == "YES")
        {
            String id = q["RowId"];
            String cmn = q["ColId"];
            String val = q["CellText"];
            String strq = "";

            String col_list = "PartyName, PANNo, DOB, Belvanex, PMobileNo, PEmailId, SMobileNo, SEmailId, SBelongTo, MobilePIN, EmailPIN, pDate";
            long recordId;
            // The update runs only for a column in col_list and a RowId that parses as a long;
            // otherwise nothing is saved, yet the reply below still reports true.
            if (cmn != null && Array.IndexOf(col_list.Split(new string[] { ", " }, StringSplitOptions.None), cmn) >= 0 && long.TryParse(id, out recordId))
            {
                // Single quotes are doubled and a missing value becomes an empty string literal.
                val = "'" + (val ?? "").Replace("'", "''") + "'";
                strq = "update pmContactDetailOnItr set " + cmn + "=" + val + " where RecordId=" + recordId;
                if (cmn == "DOB")
                {
                    // An empty DOB is stored as null instead of an empty string.
                    if(val=="''")
                        strq = "update pmContactDetailOnItr set DOB=null where RecordId=" + recordId;
                }
                dcn.ExecNonQryText(strq);
            }

            Response.Clear();
            // Reply format is "{RowId}~true~", with the id HTML-encoded.
            Response.Write(HttpUtility.HtmlEncode(id) + "~" + "true" + "~");
            Response.End();
        }

        FillGrid();

    }
    private void FillGrid()
    {
        string codeList = "";


        codeList = "";

        if(Session["MSelectParty"]!=null)
            codeList = Session["MSelectParty"].ToString().Replace("'","");

        DataSet ds = dcn.FillDataset("usp_PmContactDetailOnItr", "@QType~@CodeList",2,codeList);
        DataTable dt = ds.Tables[0];
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            if (dt.Rows[i]["belvanex"].ToString().Trim() != "")
            {
                // Any non-blank value is replaced with "xxxxx" before binding, so the grid never
                // shows the stored text.
                dt.Rows[i]["belvanex"]="xxxxx";
            }
        }

        Grd.DataSource = dt;
        Grd.StartFromColumn = 2;
        Grd.ColumnWidth = "80~200~30~70~100~200~100~100~100~300~100~300~100~100";
        Grd.Top1RowHead = "Code No~Party Name~Status~DOB <Br/>(if Other)~PAN No~Response~DOB~Password~Primary Mobile No~Primary Email-Id~Secondary Mobile No~Secondary Email-Id~Secondary Belong To~Received Mobile PIN~Received Email PIN~IsVerified";
        // The grid sends edits back to this page with ForSave=YES, which the check in Page_Load
        // handles.
        Grd.FixedParameters = "ForSave=YES";
        Grd.pagePath = "frmPMContactDetailOnITR.aspx";
        Grd.FreezeColumn = 4;

        DataSet dsCombo = new DataSet();
        DataTable dt1 = new DataTable();
        dt1.Columns.Add("id");
        dt1.Columns.Add("txt");
        // The combo's first entry is blank, followed by ids 1 to 5.
        dt1.Rows.Add(new Object[] { "", "" });
        dt1.Rows.Add(new Object[] { 1, "Self" });
        dt1.Rows.Add(new Object[] { 2, "CA" });
        dt1.Rows.Add(new Object[] { 3, "ERI" });
        dt1.Rows.Add(new Object[] { 4, "TRP" });
        dt1.Rows.Add(new Object[] { 5, "Others" });

        Grd.ComboToColumns = "13";
        dsCombo.Tables.Add(dt1);
        Grd.ComboDataSource = dsCombo;
        Grd.showContextMenu = false;
        Grd.CanInsertRow = false;
        Grd.HideColumns = "16";

        Grd.DataBind();

        Grd.setReadOnlyCells(ColumnType.Combo, 0, 1, ds.Tables[0].Rows.Count, 1, "lightgray");
        Grd.setReadOnlyCells(ColumnType.Text, 0, 0, ds.Tables[0].Rows.Count, 3, "lightgray");
        Grd.setCellsAttribute(ColumnType.Combo, 0, 0, ds.Tables[0].Rows.Count, 1, co_grid.co_grid.ValidationType.Char_A_to_Z_Space);
    }
}
