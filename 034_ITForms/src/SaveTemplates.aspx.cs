/*
 * Lets a user choose a form and edit and store its template. On first load the drop-down lists
 * form names whose FormType is 1, with the name used as both text and value. Changing the
 * selection loads that form's stored template into the FCKeditor control. The button saves the
 * editor content under the selected name through a stored procedure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITForms_SaveTemplates : System.Web.UI.Page
{
    string constrs;
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    DataSet dst;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (!IsPostBack) fillCombo();
    }
    void fillCombo()
    {
        DataSet dst = dcn.FillDataset("usp_itf_GetItFormAndFormat");
        DataView dv = dst.Tables[0].DefaultView;
        dv.RowFilter = "FormType=1";

        DropDownList1.DataTextField = "FormName";
        DropDownList1.DataValueField = "FormName";
        DropDownList1.DataSource = dv;
        DropDownList1.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        int RetVal = dcn.ExecNonQry("usp_itf_UpdateFormatTemplate", "@FormName~@FormTemplat", DropDownList1.SelectedItem.Text, FCKeditor1.Value);
        // Only a return value of exactly 1 counts as success; any other value shows the
        // connection's last error.
        if (RetVal != 1)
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
        // Single quotes in the name are doubled so the value stays inside the SQL string literal.
        dst = dcn.FillDataset("Select FormTemplat from tblITFormAndFormat WHERE FormName='" + DropDownList1.SelectedItem.Text.Replace("'", "''") + "' ", CommandType.Text);
        // If no row matches, the editor keeps whatever content it held before.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0) FCKeditor1.Value = dst.Tables[0].Rows[0][0].ToString();
        LblErr.Text = "";
    }
}
