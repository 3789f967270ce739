/*
 * Lets the user choose a form in the session's category and edit its DocFile HTML in a rich text
 * editor. fillCombo lists the forms by filtering the second table from usp_cl_GetCagegoryNForms.
 * Choosing a form loads its DocFile into the editor. Saving writes the editor content back with an
 * UPDATE statement built as text, where values pass through SqlText.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class ClientLetters_SaveTemplates : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    string constrs;
    DataSet dst;
    dataConnSQL dcn = null;
    int CatId;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        CatId = Convert.ToInt32 (Session["CLCatId"].ToString()) ;
        if (!IsPostBack)
            fillCombo();

    }
    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal, for example O'Neil
    /// becomes O''Neil. A null value becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    private void fillCombo()
    {
        DataSet d = dcn.FillDataset("usp_cl_GetCagegoryNForms");
        // The procedure must return at least two tables, with the form list in the second one.
        DataView dv = d.Tables[1].DefaultView;
        // CatId is an int, so the filter reads, for example, categoryid=3.
        dv.RowFilter = "categoryid=" + CatId;
        DropDownList1.DataTextField = "FormName";
        DropDownList1.DataValueField = "FormId";
        DropDownList1.DataSource = dv;
        DropDownList1.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string strQry = "";
        strQry = "update [tbl_CL_FormMaster] set DocFile='" + SqlText(FCKeditor1.Value) + "' " +
            "WHERE FormName='" + SqlText(DropDownList1.SelectedItem.Text) + "' and FormID=" + Convert.ToInt32(DropDownList1.SelectedItem.Value) + " and CategoryID= " + CatId  ;
        int qryResult = dcn.ExecNonQryText(strQry);
        // Any affected-row count other than exactly one, whether no match or several matches, is
        // reported as an error together with dcn.LastError.
        if (qryResult != 1)
        {
            LblErr.Text = "Error Occure <BR>" + dcn.LastError;
        }
        else
        {
            LblErr.Text = "Successfully Saved";
            FCKeditor1.Value = "";
        }
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        LblErr.Text = "<b>Please Wait......</b><BR>";
        dst = dcn.FillDataset("Select DocFile from tbl_CL_FormMaster WHERE FormName='" + SqlText(DropDownList1.SelectedItem.Text) + "' and FormID=" + Convert.ToInt32(DropDownList1.SelectedItem.Value)  + " and CategoryID= " + CatId   , CommandType.Text);
        // If no matching row is found, the editor keeps whatever content it already had.
        if ((dst.Tables.Count > 0) && (dst.Tables[0].Rows.Count > 0))
            FCKeditor1.Value = dst.Tables[0].Rows[0][0].ToString();
        LblErr.Text = "";               
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultCL.aspx");
    }
}
