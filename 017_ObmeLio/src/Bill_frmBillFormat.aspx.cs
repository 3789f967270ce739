/*
 * Lists bill formats in a grid and lets the user pick one to add from, modify or delete. The grid
 * is reloaded on every request from the uspBillFormat procedure, filtered by the ddltype choice.
 * The selected row reaches the server in Hddnselect as id~flag, and IsDefualt copies both parts
 * into session before the Add and Modify buttons redirect to the editor. A flag of 1 marks a
 * default template, which Modify refuses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Bill_billFormat : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

            BtnModify.Attributes.Add("onclick", "return Check_lstformat(" + Hddnselect.ClientID + ")");
        }
        BtnAdd.Attributes.Add("onclick", "return Check_lstformat(" + Hddnselect.ClientID + ")");
        // This also runs on postbacks, so the grid is rebuilt before any button handler runs.
        FillGrid();
    }
    private void FillGrid()
    {
        // GetDataForGrid returns an open reader, and the using block closes it once the grid is
        // bound.
        using (IDataReader dr = GetDataForGrid())
        {
            GridView1.DataSource = dr;
            GridView1.DataBind();
        }
    }
    public IDataReader GetDataForGrid()
    {
        // Index 0 asks for defflag 1 and shows the template preview, and index 1 asks for defflag
        // 2 and hides it. Any other index leaves the flag at 0.
        int deft = 0;
        if (ddltype.SelectedIndex == 0)
        {
            Panel1.Visible = true;
            Image1.ImageUrl = "~/bill/formats/template1.jpg";
            deft = 1;
        }
        if (ddltype.SelectedIndex == 1)
        {
            Panel1.Visible = false;
            Image1.ImageUrl = "";
            deft = 2;
        }
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        IDataReader sDr = null;
        DbCommand InCommand = db.GetStoredProcCommand("uspBillFormat");
        db.AddInParameter(InCommand, "@QryType", DbType.String, "SELECT_1");
        db.AddInParameter(InCommand, "@defflag", DbType.Int16, deft);
        sDr = db.ExecuteReader(InCommand);
        return sDr;
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {

        Response.Redirect("Default.aspx");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
           
            e.Row.Attributes.Add("OnClick", "SelectRowforCompanyNewBillFormat(this)");
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
        }
    }
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
	    // This call is made only for its session side effects. Its default check result is ignored
	    // here, so adding from a default template goes ahead.
	    IsDefualt(Hddnselect.Value.ToString());
        Session["DLFORMID"] = Session["DLFormId"];
        Session["DLEditFormId"] = Session["DLFormId"];
        Session["DLFORTEMP"] = true;
        // This overrides the copy just made, so the editor receives 0 for DLEditFormId when
        // adding.
        Session["DLEditFormId"] = 0;
        if (IsActiveX.Value != "false")
        {
            Response.Redirect("FrmEditBillDocAx.aspx");
        }
    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {
        if (IsDefualt(Hddnselect.Value) == false)
        {
	        Session["DLEditFormId"] = Session["DLFormId"];
	        Session["DLFORTEMP"] = false;
	        LiteralMsg.Text = "";
            if (IsActiveX.Value != "false")
	        {
		        Response.Redirect("FrmEditBillDocAx.aspx");
	        }            
        }
        BtnModify.Attributes.Add("onClick", "return CheckIsDefault(" + Hddnselect.ClientID + ");");
    }

    protected bool IsDefualt(string FormId)
    {
	    // For example, "12~1" stores 12 as DLFORMID and 1 as isDefaultTemp, and the method returns
	    // true. A value without a tilde keeps the previous session flag, which must already exist
	    // or ToString fails.
	    string[] splitValue = FormId.ToString().Split('~');
	    if(splitValue.Length>1)
	    {
		    Session["DLFORMID"] = splitValue[0];
		    Session["isDefaultTemp"] =splitValue[1] ;
	    }
        if (Session["isDefaultTemp"].ToString() == "1")
        {
            LiteralMsg.Text = "<B>Default Templete Can't be Modified</B>";
            return true;
        }
        return false;
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
	    short value=0;
	    // Without a tilde the id stays 0, and the procedure is called with DocId 0.
	    string[] splitValue = Hddnselect.Value.ToString().Split('~');
	    if(splitValue.Length>1)
	    {
		    Session["DLFORMID"] = splitValue[0];
		    Session["isDefaultTemp"] = splitValue[1];
		    value = Convert.ToInt16(splitValue[0]);
	    }

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand InCommandit = db.GetStoredProcCommand("uspBillFormat");
        db.AddInParameter(InCommandit, "@QryType", DbType.String, "DELETEBYID");
        db.AddInParameter(InCommandit, "@DocId", DbType.Int16, value);
        db.ExecuteNonQuery(InCommandit);
	    FillGrid();
    }
    protected void ddltype_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
