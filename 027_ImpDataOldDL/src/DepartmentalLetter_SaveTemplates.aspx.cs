/*
 * Lets a user pick a form from a dropdown limited to the session's DLCatId category and SoftNo
 * software, load its DocFile text into the editor and save edited text back to tbl_dpt_FormMaster.
 * Page_Load reads both session ids on every request, so each handler filters on them. fillCombo
 * binds the list only on first load, a selection change loads the stored text, and Button1 writes
 * it back. SqlText doubles single quotes in the text values placed into the SQL strings.
 */
#region

using System;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using CalriMex.CommFunctions;
using CalriMex;
using NativeExcel;

#endregion

public partial class DepartmentalLetter_SaveTemplates : System.Web.UI.Page
{

    private string constrs;                         // string holds conenction string is web .config file db
    private DataSet dst;                            // dataset varaible use to fill data from database
    private dataConnSQL dcn;                        // dataConnSQL class object
    frontEndFunctions frn = new frontEndFunctions();// frontEndFunctions class object


    int CatId;
    int SoftId;

    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = new dataConnSQL();
        // Both session values must exist and fit a 16-bit integer, or the page throws before any
        // handler runs.
        CatId= Convert.ToInt16(Session["DLCatId"].ToString());
        SoftId = Convert.ToInt16(Session["SoftNo"].ToString());

        if (!IsPostBack)
            fillCombo();
    }

    private void fillCombo()
    {
        DataSet DSTMain = dcn.FillDataset("usp_dpt_GetCategoryNForms");
        DataView DTVfacsimile;
        DTVfacsimile = DSTMain.Tables[1].DefaultView;
        // The forms come from the second result table; for example, CatId 3 and SoftId 2 give the
        // filter "categoryid=3 and Softid=2".
        DTVfacsimile.RowFilter = "categoryid="+CatId+" and Softid="+SoftId;

        DropDownList1.DataTextField = "FormName";
        DropDownList1.DataValueField = "FormId";

        DropDownList1.DataSource = DTVfacsimile;
        DropDownList1.DataBind();

    }

    private static string SqlText(string value)
    {
        // For example, O'Neil becomes O''Neil, and null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string sQry = "";
        // CatId is read from session again here, so the update uses the session's current
        // category.
        CatId = Convert.ToInt16(Session["DLCatId"].ToString());
        sQry = "update [tbl_dpt_FormMaster] set DocFile='" + SqlText(FCKeditor1.Value) + "' WHERE FormName='" + SqlText(DropDownList1.SelectedItem.Text) + "' and FormID=" + DropDownList1.SelectedItem.Value+" and CategoryID= "+CatId+" and Softid="+SoftId;
        int iErr = dcn.ExecNonQryText(sQry);
        // Any result other than 1 shows dcn.LastError and returns, leaving the editor text in
        // place.
        if (iErr !=1)
        {
            LblErr.Text = "Error Occure <BR>" + dcn.LastError;
            return;
        }
        LblErr.Text = "Successfully Saved";
        // The editor is emptied only after a successful save.
        FCKeditor1.Value= "";
        
    }


    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        LblErr.Text = "<b>Please Wait......</b><BR>";
        dst = dcn.FillDataset("Select DocFile from tbl_dpt_FormMaster WHERE FormName='" + SqlText(DropDownList1.SelectedItem.Text) + "' and FormID=" + DropDownList1.SelectedItem.Value + " and CategoryID= " + CatId + " and Softid=" + SoftId, CommandType.Text);
        // If no matching row comes back, the editor keeps its previous text.
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
                FCKeditor1.Value  = dst.Tables[0].Rows[0][0].ToString();

        LblErr.Text = "";
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        // Redirecting discards any unsaved editor text.
        Response.Redirect("DefaultDL.aspx");
    }
}
