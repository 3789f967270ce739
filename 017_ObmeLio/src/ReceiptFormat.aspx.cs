/*
 * Lists receipt format templates in a grid and handles add, modify and delete for the selected
 * one. The client stores the selected row as "id~defaultFlag" in Hddnselect. IsDefualt splits that
 * value into session keys and reports whether the template is a default. Add and Modify leave the
 * form id and the DLFORTEMP flag in session for FrmEditReceiptDocAx.aspx, then redirect to it
 * unless IsActiveX is "false". The grid is rebuilt from uspBillFormat on every request, filtered
 * by the ddltype selection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using CalriMex.Function;

public partial class Bill_ReceiptFormat : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";


            // BtnModify's client check is attached only on the first load, while BtnAdd's is
            // attached on every request. BtnModify_Click later replaces this handler with
            // CheckIsDefault.
            BtnModify.Attributes.Add("onclick", "return Check_lstformat(" + Hddnselect.ClientID + ")");
        }
        BtnAdd.Attributes.Add("onclick", "return Check_lstformat(" + Hddnselect.ClientID + ")");
        // Runs on postbacks too, before any click handler. Handlers that change data, such as
        // Delete, call FillGrid again.
        FillGrid();

    }
    private void FillGrid()
    {
        // DataBind reads the whole reader, so the reader can be disposed as soon as the using
        // block ends.
        using (IDataReader reader = GetDataForGrid())
        {
            GridView1.DataSource = reader;
            GridView1.DataBind();
        }
    }

    public IDataReader GetDataForGrid()
    {
        // Dropdown index 0 maps to defflag 1 and index 1 maps to 2. Any other index leaves 0.
        int flag = 0;
        if (ddltype.SelectedIndex == 0)
            flag = 1;
        if (ddltype.SelectedIndex == 1)
            flag = 2;
        CalriMex.Function.Function comm = new Function();
        Database DB = comm.GetDatabaseConnection(0, 0);
        IDataReader lstIndex = null;

        DbCommand DC = DB.GetStoredProcCommand("uspBillFormat");
        DB.AddInParameter(DC, "@formtype", DbType.Int16, 1);
        DB.AddInParameter(DC, "@QryType", DbType.String, "SELECT_1");
        DB.AddInParameter(DC, "@defflag", DbType.Int16, flag);
        // The caller owns the open reader and must dispose it, as FillGrid does.
        lstIndex = DB.ExecuteReader(DC);
        return lstIndex;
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
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("OnClick", "SelectRowforCompanyNew(this)");
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
        }
    }
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        // The result is ignored here. The call only stores the id and default flag, so Add goes
        // ahead even from a default template.
        IsDefualt(Hddnselect.Value.ToString());
        // ASP.NET session keys are case-insensitive, so DLFormId reads back the id IsDefualt just
        // stored under DLFORMID.
        Session["DLFORMID"] = Session["DLFormId"];
        Session["DLEditFormId"] = Session["DLFormId"];
        Session["DLFORTEMP"] = true;
        // The last write wins: the editor receives DLEditFormId 0. DLDCExistAjax then checks a new
        // name against every form.
        Session["DLEditFormId"] = 0;
        if (IsActiveX.Value == "false")
            return;
        else
            Response.Redirect("FrmEditReceiptDocAx.aspx");

    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {
        // Default templates are blocked. For them IsDefualt has already put the warning in
        // LiteralMsg.
        if (IsDefualt(Hddnselect.Value.ToString()) == false)
        {
            Session["DLEditFormId"] = Session["DLFormId"];
            Session["DLFORTEMP"] = false;
            LiteralMsg.Text = "";
            if (IsActiveX.Value != "false")
                Response.Redirect("FrmEditReceiptDocAx.aspx");
        }
        BtnModify.Attributes.Add("onClick", "return CheckIsDefault(" + Hddnselect.ClientID + ");");
    }

    protected bool IsDefualt(string FormId)
    {
        // Expects "id~flag", for example "12~1", which stores id 12 with default flag "1".
        string[] DataArr = FormId.Split('~');
        if (DataArr.Length > 0)
        {
            Session["DLFORMID"] = DataArr[0];
            Session["isDefaultTemp"] = DataArr[1];
        }
        // The flag is compared as text, so only "1" counts as a default template.
        if (Session["isDefaultTemp"].ToString() == "1")
        {
            this.LiteralMsg.Text = "<B>Default Templete Can't be Modified</B>";
            return true;
        }
        return false;
    }

    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        short Docid = 0;
        string[] DataArr = Hddnselect.Value.ToString().Split('~');
        // Delete needs both parts. "12~0" deletes DocId 12, while an empty selection returns
        // without touching the database. Convert.ToInt16 limits ids to 32767.
        if (DataArr.Length > 1)
        {
            Session["DLFORMID"] = DataArr[0];
            Session["isDefaultTemp"] = DataArr[1];
            Docid = Convert.ToInt16(DataArr[0]);
        }
        else
            return;
        CalriMex.Function.Function comm = new Function();
        Database DB = comm.GetDatabaseConnection(0, 0);
        DbCommand DC = DB.GetStoredProcCommand("uspBillFormat");

        DB.AddInParameter(DC, "@QryType", DbType.String, "DELETEBYID");
        DB.AddInParameter(DC, "@DocId", DbType.Int16, Docid);
        DB.ExecuteNonQuery(DC);
        FillGrid();
    }
}
