/*
 * Edits a letter template in an HTML editor and saves it back as RTF. Category, form, template and
 * software ids come from Session on every request. On the first load, a zero template id loads the
 * base form's DocFile and a nonzero one loads the saved template along with its item id and name.
 * Either way the RTF is converted to HTML for FCKeditor1. Saving converts the editor HTML back to
 * RTF and passes it with the ids to Usp_dpt_FormMaster. ItemId is carried across postbacks in
 * ViewState.
 */
using System;
using System.Web;

using CalriMex.CommFunctions;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using FredCK.FCKeditorV2;
using co_rtfhtm;

public partial class DepartmentalLetter_FrmDLSaveTemplates : System.Web.UI.Page
{
    string constrs;
    DataSet dst;
    private frontEndFunctions frn = new frontEndFunctions();
    private dataConnSQL dcn;
    int CatId = 0, FormId = 0, TempletId =0,ItemId=0,SoftId=0;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        
        Button1.Attributes.Add("onclick", "flg=true;");
        ButtonExit.Attributes.Add("onclick", "flg=true;");
        // All these session keys must be set before this page opens. A missing key throws on
        // ToString, and the category and software ids must fit in Int16.
        CatId = Convert.ToInt16(Session["DLCatId"].ToString());
        FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
        TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
        // Queries and the save read the software number from this hidden field
        // (Session["SoftNo"]), not from SoftId.
        HdnSoftId.Value = Session["SoftNo"].ToString();
        SoftId = Convert.ToInt16(Session["DLSoftId"].ToString());
        if (!IsPostBack)
        {
            // A zero DLEditFormId means a new template, which starts from the base form looked up
            // by FormId. Otherwise the existing template row is looked up by TempletId.
            if (Convert.ToInt32(Session["DLEditFormId"].ToString()) == 0)         
                FillNewTemplets();
            else
                FillOldTemplets();
        }
        // Fields reset on each request, so ItemId is restored here. Only FillOldTemplets stores
        // it, so a new template saves with ItemId 0.
        if (ViewState["DLItemId"] != null)
            ItemId = (int)ViewState["DLItemId"];
    }

    private void FillNewTemplets()
    {
        int softNo;
        // If the hidden value is not numeric, softNo stays 0.
        int.TryParse(HdnSoftId.Value, out softNo);
        dst = dcn.FillDataset("Select DocFile from tbl_dpt_FormMaster WHERE FormID=" + FormId + " and CategoryID= " + CatId + " and softid=" + softNo + "", CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is used. With no row, the editor keeps its current
                // content.
                string sFormContent = co_rtf2htm.convert(dst.Tables[0].Rows[0][0].ToString());
                FCKeditor1.Value = sFormContent;
            }
        }
        LblErr.Text = "";

    }

    private void FillOldTemplets()
    {
        int softNo;
        int.TryParse(HdnSoftId.Value, out softNo);
        dst = dcn.FillDataset("Select * from tbl_dpt_FormMaster WHERE FormID=" + (TempletId) + " and CategoryID= " + (CatId) + "  and softid=" + softNo + " ", CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                string sFormContent = co_rtf2htm.convert(dst.Tables[0].Rows[0]["DocFile"].ToString());
                FCKeditor1.Value = sFormContent;
                // The stored ItemId must fit in Int16 or this conversion throws.
                ItemId = Convert.ToInt16(dst.Tables[0].Rows[0]["ItemId"].ToString());
                ViewState["DLItemId"] = ItemId;
                TxtLetterName.Text = dst.Tables[0].Rows[0]["FormName"].ToString();
            }
        }
        LblErr.Text = "";
    }

    protected void Button1_Click(object sender, EventArgs e)
    {

        string stxt = co_htm2rtf.convert(FCKeditor1.Value);
        // The "~"-separated parameter names pair with the values that follow, in the same order.
        int iRes = dcn.ExecNonQry("Usp_dpt_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@DocFile~@SoftId", TxtLetterName.Text, CatId, ItemId, TempletId, 0, stxt,HdnSoftId.Value.ToString());


        // Only a result of exactly 1 counts as success. Any other value shows the connection's
        // last error.
        if (iRes != 1)
        {
            LblErr.Text = "Error Occur <BR>" + dcn.LastError;
            return;
        }          
        else
        {
            LblErr.Text = "Successfully Saved";
        }
        
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultDL.aspx");
    }
}
