/*
 * Serves a page for marking challan register entries as deleted, and also answers AJAX requests on
 * the same URL. A "GetData" query returns the filtered register as JSON, and a "deletechallan"
 * query deletes a comma-separated list of ids. Ordinary page loads and postbacks bind the same
 * rows to GrdDelete instead. The software whose register is listed travels between requests in
 * Session["RegisterNo"], which fillDetail reads. Every handler that changes the selection or
 * deletes rows calls fillDetail again to rebind.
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
using Newtonsoft.Json;


public partial class ChallanRegister_ChallanDeletion : System.Web.UI.Page
{
    private DataConn dc = new DataConn();
    private DataSet ds;
    private string frmno;
    private int softNo;
    private sSoftwares ss;
    private int UserId;
    private bool forJson;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing login sends the user back to the start page before any session value is
        // converted.
        if (Session["UserId"] == null) Response.Redirect("~/default.aspx");
        UserId = Convert.ToInt32(Session["UserId"].ToString());
        if (Request.QueryString["RqType"] == "GetData")
        {
            RbtnSoftware.SelectedIndex = -1;
            RbtnSoftware.Items.FindByValue(Request.QueryString["RbtnSoftware"]).Selected = true;
            // On the first AJAX load the software remembered in Session["SoftNo"] overrides the
            // one sent in the query string.
            if (Request.QueryString["pageLoad"] == "true")
            {
                RbtnSoftware.SelectedIndex = -1;
                sSoftwares ssw = (sSoftwares)Session["SoftNo"];
                RbtnSoftware.Items.FindByValue(Convert.ToInt16(ssw).ToString()).Selected = true;
            }
            HdnAllDr.Value = "";
            sSoftwares SNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
            Session["RegisterNo"] = SNo;

            // Makes fillDetail return a table instead of binding the grid, so the rows can be
            // serialized.
            forJson = true;
            DataTable dt = fillDetail();
            string strDetail = JsonConvert.SerializeObject(dt);

            Response.Clear();
            Response.AddHeader("SoftNo", Convert.ToInt32(SNo).ToString());
            Response.Write(strDetail);
            // Response.End stops the page here, so the postback handling below never runs for a
            // JSON request.
            Response.End();

        }
        if (Request.QueryString["RqType"] == "deletechallan")
        {
            string ChIds = Request.QueryString["chid"];
            // Empty items, such as those from a trailing comma, are skipped. Each remaining id is
            // only deleted when FillChallanRegister finds it for the logged-in user.
            foreach (string ChId in ChIds.Split(','))
                if(ChId != "" && dc.FillChallanRegister(UserId, Convert.ToInt32(ChId)) != null)
                dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isDeleted", new object[] { 4, ChId, true });
            Response.Clear();
            Response.Write("OK");
            Response.End();
        }

        // Any query string sets the deductor filter, so a request without CodeNo clears it to
        // null.
        if (Request.QueryString.Count > 0)
            HdnAllDr.Value = Request.QueryString["CodeNo"];

        ChkDeleteAll.Attributes.Add("onclick", "deleteall('" + GrdDelete.ClientID + "','" + ChkDeleteAll.ClientID + "')");

        if (!IsPostBack)
        {
            Session["RegisterNo"] = (sSoftwares)0;
            fillDetail();
        }
        BtnDelete.Attributes.Add("onclick", "return confirm('Do you want to delete entries')");
    }
    private DataTable fillDetail()
    {
        ss = (sSoftwares)Session["RegisterNo"];
        Challan chl = new Challan();
        
        softNo = Convert.ToInt32(ss);
        LblSwName.Text = "Compu" + ss.ToString();
        string str="";
        
        if (ss == sSoftwares.Challan)
            ds = dc.FillChallanRegister(UserId);
        else
            ds = dc.FillChallanRegister(UserId, ss);
        DataView dv = ds.Tables[0].DefaultView;
        LblDeductorName.Text = "Records of : All Deductors";

        // By default only live entries that have been neither dispatched nor cleared are listed.
        dv.RowFilter = "isdeleted=0 and (dispatchdate is null and clearingdate is null )  ";
       
        if (HdnAllDr.Value.Trim() != "")
        {
            str = HdnAllDr.Value.Trim();
            // A deductor code replaces the default filter and drops the dispatch condition.
            // Doubling single quotes keeps the code a valid RowFilter literal, so O'Neil becomes
            // 'O''Neil'.
            dv.RowFilter = "isdeleted=0 and ( clearingdate is null ) and deductorcode='" + str.Replace("'", "''") + "'";
            if(dv.Count>0)
                LblDeductorName.Text = "Records of : " + dv[0]["deductorname"].ToString();
        }

        dv.Sort = "deductorcode";
        if (forJson)
            return dv.ToTable();

        GrdDelete.DataSource = dv;
        GrdDelete.DataBind();
        return null;
    }
    /// <summary>
    /// Starts true on every request and turns false as soon as one bound row is unchecked.
    /// </summary>
    bool chb=true;
    protected void GrdDelete_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Controls[1] and Controls[3] are the checkbox and hidden chid field of column 6. The
            // even indexes hold the literal text around them, so the template layout must stay the
            // same.
            CheckBox c = (CheckBox)e.Row.Cells[6].Controls[1];
            HiddenField h=(HiddenField)e.Row.Cells[6].Controls[3];
            c.Attributes.Add("onclick", "isdelete('"+h.ClientID+"','"+c.ClientID+"')");
            if (! c.Checked) chb = false;  
        }
        
        // The footer is bound after all data rows, so by then the header checkbox shows whether
        // every row was checked.
        if (e.Row.RowType == DataControlRowType.Footer)
            ChkDeleteAll.Checked = chb;
    }
    protected void BtnAllParties_Click(object sender, EventArgs e)
    {
        HdnAllDr.Value = "";
        fillDetail();
    }
    protected void RbtnSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        sSoftwares SNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
        Session["RegisterNo"] = SNo;
        fillDetail();
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        // Every checked row's hidden chid is sent to the delete procedure, and the grid is then
        // reloaded without the deleted rows.
        for (int i = 0; i < GrdDelete.Rows.Count; i++)
        {
            GridViewRow g = GrdDelete.Rows[i];
            CheckBox c = (CheckBox)g.Cells[6].Controls[1];
            HiddenField hf =(HiddenField) g.Cells[6].Controls[3];
            if (c.Checked)
                dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isDeleted", new object[] {4,hf.Value,c.Checked});
        }
        fillDetail();
    }
}
