/*
 * Lets the user pick commodities from CommodityList.xml and saves each checked one as a detail row
 * of GridView1 under the client's master record. The list can be narrowed by initial letter, name
 * prefix or code prefix. Every such change, and exit, first saves the checked rows and only then
 * rebinds the grid, because filldataintbl reads Grd.Rows and rebinding replaces them. The XML is
 * read again on each request, so every filter starts from the full list.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.SessionState;
using CalriMex.CommFunctions;

public partial class ITForms_RVAT_Frm_CommoditySelection : System.Web.UI.Page, IRequiresSessionState
{
    string sCodeNo = "";
    string sUserId = "";
    /// <summary>
    /// The initial 1 is replaced in Page_Load by the session value.
    /// </summary>
    int SrNo = 1;
    DataSet ds;
    dataConnSQL dcn;
    DataTable dttemp;
    DataSet dst;

    protected void Page_Load(object sender, EventArgs e)
    {
        ds = new DataSet();
        dcn = new dataConnSQL(61,Convert.ToInt32(Session["AssYear"].ToString()));
        ds.ReadXml(Server.MapPath("CommodityList.xml"));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        SrNo = Convert.ToInt32 (Session["EditSrNo"]);
        // EditSrNo 0 or absent falls back to ExitSrno. If both are absent, SrNo is 0 and no
        // existing detail rows are read when saving.
        if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrno"]);
        if (!IsPostBack)
        {
            Fillgrid();
            FillGroupList();
        }
    }
    private void Fillgrid()
    {
        Grd.DataSource = ds.Tables[0];
        Grd.DataBind();
    }
    private void Fillgrid(DataView dv)
    {
        DataTable dt = dv.ToTable();
        Grd.DataSource = dt;
        Grd.DataBind();
    }

    private void Fillgrid(DataTable dt)
    {
        Grd.DataSource = dt;
        Grd.DataBind();
    }

    /// <summary>
    /// Builds the letter list: "All" with value 0, then i from 1 to 26 mapped to the character
    /// i+64. So 1 gives A (65) and 26 gives Z (90).
    /// </summary>
    private void FillGroupList()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("SrNo");
        dt.Columns.Add("Name");
        dt.Rows.Add(new object[] { "0", "All"  });
        for (int i = 1; i <= 26; i++)
            dt.Rows.Add(new object[] { i.ToString(), Convert.ToChar(i+64).ToString() });

        ddlAlpha.DataSource = dt;
        ddlAlpha.DataTextField = "Name";
        ddlAlpha.DataValueField = "SrNo";
        ddlAlpha.DataBind();
    }

    protected void ddlAlpha_SelectedIndexChanged(object sender, EventArgs e)
    {
        filldataintbl();
        FillItemList(0);
    }

    private void FillItemList(int SearchType)
    {
        // With nothing selected, the list falls back to its first entry, All.
        if (ddlAlpha.SelectedIndex == -1) ddlAlpha.SelectedIndex =0;
        string strvalid = "";
        if (SearchType == 0) strvalid = ddlAlpha.SelectedItem.Text;
        if (SearchType == 1) strvalid = TxtSearch.Text;
        if (SearchType == 2) strvalid = TxtSearchCode.Text;

        DataTable dtTable = ds.Tables[0];
        DataView view = new DataView(dtTable);

        // SearchType 0 filters by first letter, so B gives name LIKE 'B%', and All clears the
        // filter. Types 1 and 2 match the typed text as a prefix of name or value, doubling single
        // quotes so that Men's becomes name LIKE 'Men''s%'. Empty text shows everything.
        if (SearchType == 0)
            if (strvalid != "All" ) view.RowFilter = string.Format("name LIKE '{0}%'", strvalid);  else view.RowFilter = "";
        if (SearchType == 1)
            if (strvalid != "") view.RowFilter = "name LIKE '" + strvalid.Replace("'", "''") + "%'";  else view.RowFilter = "";
        if (SearchType == 2)
            if (strvalid != "") view.RowFilter = "value LIKE '" + strvalid.Replace("'", "''") + "%'";  else  view.RowFilter = "";
        Fillgrid(view);
    }
    /// <summary>
    /// Adds hover highlighting. Rows whose background is tan (#d2b48c) keep it, and others turn
    /// DeepSkyBlue under the pointer and whitesmoke when it leaves.
    /// </summary>
    protected void Grd_PreRender(object sender, EventArgs e)
    {
        string strcolor = "#d2b48c";
        string Selectcolor = "DeepSkyBlue";

        GridView gv = (GridView)sender;
        GridViewRowCollection grv = gv.Rows;

        foreach (GridViewRow dr in grv)
        {
            dr.Attributes.Add("onmouseover", "this.style.cursor='hand';" +
            "if(this.style.backgroundColor!='" + strcolor + "')this.style.backgroundColor='" + Selectcolor + "';");
            dr.Attributes.Add("onmouseout", "if(this.style.backgroundColor!='" + strcolor + "')this.style.backgroundColor='whitesmoke';");
        }

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        filldataintbl();
        FillItemList(1);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        filldataintbl();
        FillItemList(2);
    }
    protected void btnexit_Click(object sender, EventArgs e)
    {
        filldataintbl();
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=1");
    }
    /// <summary>
    /// Finds the master EntryID in tbl_rvt_01 for the client, user and SrNo, using 0 when there is
    /// none. It then appends one tbl_rvt_01Details row per checked grid row, with the item code in
    /// Data3 and the name in Data2.
    /// </summary>
    private void filldataintbl()
    {
        string savestr = "";
        string Getstr = "";
        string strinsertval = "";
        int MasterId = 0;

        dst = dcn.FillDataset("Select * from tbl_rvt_01 where CLIENTID='" + sCodeNo.Replace("'", "''") + "' and UserId=" + sUserId + " and SRNO ="+ SrNo, CommandType.Text);
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
                MasterId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryID"].ToString());
            else MasterId = 0;
        dst.Dispose();


        string str = "";
        if (SrNo > 0)
          {
            str = "select * from tbl_rvt_01Details where GridId='GridView1' and MasterId = " + MasterId + "order by gridsno ASC";
            dst = dcn.FillDataset(str, CommandType.Text);
          }
        int count = 0;
        int NextId = 0;
        // New rows continue after the highest gridsno. With existing rows 1, 2 and 5 the last
        // ordered value is 5, so two checked rows get 6 and 7. With SrNo 0 or no existing rows,
        // numbering starts at 1.
        if (SrNo > 0 && dst.Tables[0].Rows.Count > 0)
        {
            count = dst.Tables[0].Rows.Count;
            NextId = Convert.ToInt32(dst.Tables[0].Rows[count - 1]["Gridsno"]);
        }

        foreach (GridViewRow Gridrow in Grd.Rows)
        {
            CheckBox chkbox = (CheckBox)Gridrow.FindControl("ChkSelect");
            // Nothing checks for rows already saved, so a commodity checked again on a later save
            // is inserted again.
            if (chkbox.Checked)
            {
                NextId = NextId + 1;
                Getstr = "insert into tbl_rvt_01Details (MasterId,CLIENTID,UserId,SRNO,gridsno,GridId, ";
                 strinsertval = "values (" + MasterId + ",'" + sCodeNo.Replace("'", "''") + "'," + sUserId + "," + SrNo + ", " + NextId + ", 'GridView1', ";
              
                Getstr = Getstr + "Data3,";
                
                strinsertval = strinsertval + "'" + ((Label)Gridrow.FindControl("LblItemCode")).Text.Replace("'", "''")  + "',";
                Getstr = Getstr + "Data2";
                strinsertval = strinsertval + "'" + ((Label)Gridrow.FindControl("LblItemName")).Text.Replace("'", "''") + "'";

                Getstr = Getstr + " )";
                strinsertval = strinsertval + " )";
                savestr = Getstr + " " + strinsertval;
                dcn.ExecNonQryText(savestr);

            }
        }
    }

}
