/*
 * Lists the saved debit/credit document formats and lets the user add, modify or delete one. Every
 * load rebinds the grid from the uspBillFormat stored procedure, filtered by the ddltype choice.
 * Client script puts the clicked row's value into Hddnselect as "id~defaultFlag". Add and Modify
 * split that value into session keys and redirect to FrmEditDCDocAx.aspx, which reads those keys
 * to choose which template to load. Delete sends the id back to the same procedure and rebinds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex.Function;
using System.Data.Common;

public partial class Bill_DrCrFormat : System.Web.UI.Page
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
        // Runs on postbacks too, before click handlers, so the grid always follows the current
        // ddltype selection; handlers that change data rebind again afterwards.
        FillGrid();
    }

    private void FillGrid()
    {
        // The grid reads the reader once during DataBind, so the using block disposes it right
        // after binding.
        using (IDataReader dr = GetDataForGrid())
        {
            GridView1.DataSource = dr;
            GridView1.DataBind();
        }
    }

    public IDataReader GetDataForGrid()
    {
        // Maps the type list to the procedure's default filter: index 0 gives 1, index 1 gives 2,
        // and any other index leaves 0.
        int flag = 0;
        if (ddltype.SelectedIndex == 0)
            flag = 1;
        if (ddltype.SelectedIndex == 1)
            flag = 2;
                        
        Function objfun = new Function();
        Database db = objfun.GetDatabaseConnection(0, 0);
        IDataReader dr = null;
        DbCommand dbCommand = db.GetStoredProcCommand("uspBillFormat");
        db.AddInParameter(dbCommand, "@formtype", DbType.Int16, 2);
        db.AddInParameter(dbCommand, "@QryType", DbType.String, "SELECT_1");
        db.AddInParameter(dbCommand, "@defflag", DbType.Int16, flag);
        // The caller owns the open reader and must dispose it, as FillGrid does.
        dr = db.ExecuteReader(dbCommand);
        return dr;
    }

    


    protected void BtnOk_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }
    protected void ddltype_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows get no click or hover script.
        if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            //Add event handler on each row in the grid to pick value
            e.Row.Attributes.Add("OnClick", "SelectRowforCompanyNew(this)");
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
        }
    }
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        // Called here only to parse Hddnselect into DLFORMID and isDefaultTemp; its return value
        // is ignored, so Add goes ahead even when a default format is selected.
        IsDefualt(Hddnselect.Value.ToString());
        Session["DLFORMID"] = Session["DLFormId"];
        Session["DLEditFormId"] = Session["DLFormId"];
        // DLFORTEMP true together with DLEditFormId 0 is the exact pair that makes the editor load
        // the template copy instead of the saved document.
        Session["DLFORTEMP"] = true;
        Session["DLEditFormId"] = 0;
        if (IsActiveX.Value != "false")
            Response.Redirect("FrmEditDCDocAx.aspx");
    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {
        // A true result stops the edit and leaves IsDefualt's warning on screen.
        bool flg = IsDefualt(Hddnselect.Value.ToString());
        if (flg == false)
        {
            Session["DLEditFormId"] = Session["DLFormId"];
            // False makes the editor load the stored document rather than the template.
            Session["DLFORTEMP"] = false;
            LiteralMsg.Text = "";
            if (IsActiveX.Value != "false")
                Response.Redirect("FrmEditDCDocAx.aspx");
        }
        BtnModify.Attributes.Add("onClick", "return CheckIsDefault(" + Hddnselect.ClientID + ");");
    }
    /// <summary>
    /// Expects "id~flag". For example "12~1" stores DLFORMID "12" and isDefaultTemp "1", sets the
    /// warning and returns true, while "12~0" returns false.
    /// </summary>
    protected bool IsDefualt(string FormId)
    {
        string[] arr;
        string str;
        str = FormId.ToString();
        arr = str.Split('~');
        if (arr.Length > 0)
        {
            Session["DLFORMID"] = arr[0];
            Session["isDefaultTemp"] = arr[1];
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
        short formid = 0;
        string[] arr;
        string str;
        str = Hddnselect.Value.ToString();
        arr = str.Split('~');

        // Without both parts, such as when nothing is selected, the method returns without
        // deleting anything.
        if (arr.Length > 1)
        {
            Session["DLFORMID"] = arr[0];
            Session["isDefaultTemp"] = arr[1];
            // The id must be numeric and fit a 16-bit short; otherwise Convert throws.
            formid = Convert.ToInt16(arr[0]);
        }
        else
            return;

        Function objfun = new Function();
        Database db = objfun.GetDatabaseConnection(0, 0);
        DbCommand dbCommand = db.GetStoredProcCommand("uspBillFormat");
        db.AddInParameter(dbCommand, "@QryType", DbType.String, "DELETEBYID");
        db.AddInParameter(dbCommand, "@DocId", DbType.Int16, formid);
        db.ExecuteNonQuery(dbCommand);

        // Page_Load bound the grid before the delete ran, so it is rebound here.
        FillGrid();
    }
}
