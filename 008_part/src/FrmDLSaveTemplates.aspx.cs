/*
 * Lets the user edit a client-letter template in a rich-text editor and save it. On the first
 * load, a CLEditFormId of 0 loads the stored document of form FormId as a starting point. Any
 * other value loads that existing template together with its item id and name. Stored documents
 * are RTF; they are converted to HTML for the editor and back to RTF before the save procedure
 * runs, after which the page redirects to DefaultCL.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CommFunctions = CalriMex.CommFunctions;


public partial class ClientLetter_FrmDLSaveTemplates: System.Web.UI.Page
{
    private CommFunctions.frontEndFunctions frn = new CommFunctions.frontEndFunctions();
    private string constrs;
    private DataSet dst;
    private CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// CatId, FormId and TempletId are read from session on every request; ItemId outlives a
    /// postback only through ViewState.
    /// </summary>
    private int CatId, FormId, TempletId, ItemId;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CommFunctions.dataConnSQL(0,0);
        // Each of these session keys must be set before the page is requested, because ToString on
        // a missing entry throws.
        CatId = Convert.ToInt32(Session["CLCatId"].ToString());
        FormId = Convert.ToInt32(Session["CLFORMID"].ToString());
        TempletId = Convert.ToInt32(Session["CLEditFormId"].ToString());
        HdnSoftId.Value = Session["CLSoftID"].ToString();
        // The insert button passes the drop-down's client id to the script, and the save and exit
        // buttons set the script variable flg before posting.
        ButtonInsert.Attributes.Add("onclick","return InsertInFck(" +DropDownList1.ClientID +")");
        Button1.Attributes.Add("onclick","flg=true;");

        ButtonExit.Attributes.Add("onclick","flg=true;");
        // Page fields are rebuilt on each request, so the item id stored by FillOldTemplets is
        // restored here before a click handler uses it.
        if (ViewState["ItemId"] != null)
            ItemId = (int)ViewState["ItemId"];

        if (!IsPostBack)
        {
            // A CLEditFormId of 0 means a new template, which is seeded from form FormId; any
            // other value is the id of the template being edited.
            if (Convert.ToInt32(Session["CLEditFormId"].ToString()) == 0)

                FillNewTemplets();
            else 
            
            FillOldTemplets();
        }
       
        
  
    }
    private void FillNewTemplets()
    {

        // Reads the RTF document of the base form and shows it as HTML; if no row matches, the
        // editor keeps its current content.
        dst = dcn.FillDataset("Select DocFile from tbl_CL_FormMaster WHERE FormID=" + FormId + " and CategoryID= " + CatId + "  and softid=" + HdnSoftId.Value, CommandType.Text);
        if (dst.Tables.Count  > 0 && dst.Tables[0].Rows.Count > 0)
        {
            String conDoc = co_rtfhtm.co_rtf2htm.convert(dst.Tables[0].Rows[0][0].ToString());
            FCKeditor1.Value = conDoc;
        }
        LblErr.Text = "";
    }


    private void FillOldTemplets()
    {

        // Looks up the template by TempletId rather than FormId, so the saved item id and name
        // belong to the template being edited.
        dst = dcn.FillDataset("Select * from tbl_CL_FormMaster WHERE FormID=" + TempletId + " and CategoryID= " + CatId + "  and softid=" + HdnSoftId.Value, CommandType.Text);
        if (dst.Tables.Count  > 0 && dst.Tables[0].Rows.Count > 0)
        {
            String conDoc = co_rtfhtm.co_rtf2htm.convert(dst.Tables[0].Rows[0]["DocFile"].ToString());
            FCKeditor1.Value = conDoc;
            // The item id must fit a 16-bit integer for Convert.ToInt16, and it is kept in
            // ViewState so that Button1_Click can post it back.
            ItemId = Convert.ToInt16(dst.Tables[0].Rows[0]["ItemId"].ToString());
            ViewState["ItemId"] = ItemId;
            TxtLetterName.Text = dst.Tables[0].Rows[0]["FormName"].ToString(); ;
        }
        LblErr.Text = "";
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Parameter values follow the order of the tilde-separated names; TempletId is 0 for a new
        // template, and FormType is always sent as 0.
        String conDoc = co_rtfhtm.co_htm2rtf.convert(FCKeditor1.Value);

        int i = dcn.ExecNonQry("Usp_cl_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@DocFile~@SoftId", TxtLetterName.Text, CatId, ItemId, TempletId, 0, conDoc,HdnSoftId.Value );
        // Only a result of exactly 1 counts as success; any other value shows the connection's
        // last error and keeps the user on the page.
        if (i != 1)
        {
            LblErr.Text = "Error Occure <BR>" + dcn.LastError;
            return;
        }
        LblErr.Text = "Successfully Saved";
        FCKeditor1.Value = "";
        Response.Redirect("DefaultCL.aspx");
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultCL.aspx");

    }
}
