/*
 * Lists the attachments of one document in a grid and, when a row is chosen, delivers that
 * attachment's bytes to the browser. Page_Load fills the grid from the DocId query value on first
 * load, and FillAttachGrid picks the query by session type and the data source by SoftLevel. A row
 * click stores the row index in HdnRowNumberAt on the client. The Select command then runs
 * openAttachment, which builds the file name from hidden fields in that row and confirms it stays
 * inside Attachmnet. It either passes Base64 content to a client-side opener or stores the bytes
 * in session and redirects to OpenFile.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using DAT = System.Data;

public partial class MelveVo_FrmAttach : System.Web.UI.Page
{
    /// <summary>
    /// Read from session on every request, postbacks included, because both FillAttachGrid and
    /// openAttachment use it.
    /// </summary>
    int userid;
    public int SrNo;
    public int AtSrNo;
    DataTable TblGrd;
    DataTable tbltot;
    DataTable TblGrdAttach;
    string CmdText;
    dmsutil obj = new dmsutil();
    string _connectionString = dmsutil.GetConString();
    /// <summary>
    /// While this is empty, openAttachment reads the file bytes directly instead of decrypting
    /// them.
    /// </summary>
    string CerPath = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // No-cache keeps the browser from reusing an earlier rendering of the attachment list.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // CheckAX runs in the browser on every load; openAttachment later reads hdnCheckAX to
        // decide whether to use the client-side opener.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "CheckActivex", "CheckAX();", true);
        userid = Convert.ToInt32(Session["UserId"]);
        if (!IsPostBack)
        {
            // ToString on the query value throws if DocId is missing from the URL.
            FillAttachGrid(Convert.ToInt32(Request.QueryString["DocId"].ToString()));
        } 
    }
    //***FILL ATTACHMENT GRIDVIEW***

    private void FillAttachGrid(int DocId)
    {    
        // isnull(Isdeleted,0)=0 treats both null and 0 as live, so only rows flagged deleted are
        // dropped.
        CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and isnull(Isdeleted,0)=0 ";
        // TMPL narrows the base query by the session ASSID, and DMS replaces it with a query
        // limited to the current user's attachments. Any other type keeps every live attachment of
        // the document.
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and AttachAssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and AttachUserId= " + userid + " and isnull(Isdeleted,0)=0 ";

        // Only the exact value "Express" selects GetDataSetExpress; every other SoftLevel uses the
        // compact source, and only the first table is bound.
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrdAttach = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrdAttach = obj.GetDataSetCompact(CmdText).Tables[0];
        GrdAttach.DataSource = TblGrdAttach;
        GrdAttach.DataBind();
        // Clearing the selection means no row appears picked until the user clicks one.
        GrdAttach.SelectedIndex = -1;
    }

    protected void GrdAttach_RowDataBound(object sender, GridViewRowEventArgs e)
    {
       // Header and footer rows are skipped, so only data rows get the click handler and RowId.
       if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // The client-side handler receives the row index and the hidden field's client id, so
            // the index reaches the server on the next postback.
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumberAt.ClientID + " );");

            TextBox TxtAttName = (TextBox)e.Row.FindControl("TxtAttName");
            HiddenField HdnAttachID = (HiddenField)e.Row.FindControl("HdnAttachID");
            HiddenField HdnAttachPID = (HiddenField)e.Row.FindControl("HdnAttachPID");
            // TblGrdAttach is filled just before DataBind raises this event, and rows are bound in
            // table order, so RowIndex picks the matching Attach_Id.
            e.Row.Attributes.Add("RowId", TblGrdAttach.Rows[e.Row.RowIndex]["Attach_Id"].ToString());
        }
    }

    //***ROW COMMAND***
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Only "Select" does anything; any other command name returns without effect.
        switch (e.CommandName)
        {
            case "Select":
                openAttachment();
                break;
        }
        return;
    }
    private void openAttachment()
    {
        // The row index comes from the value the client-side click wrote into HdnRowNumberAt.
        GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
        int DoctId = Convert.ToInt32(Request.QueryString["DocId"].ToString());
        int DoctActId = Convert.ToInt32(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        string FName = "Attach_" + userid.ToString() + "_" + DoctId.ToString() + "_" + DoctActId.ToString();
        string FExt = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachExt")).Value);
        string AttOrgNm = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachNm")).Value);
        // The file on disk is named by the row's HdnAttachDesc plus its extension, so "Inv7" with
        // ".pdf" resolves to Attachmnet/Inv7.pdf.
        FName = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachDesc")).Value);
        FName = FName + FExt;
        string strFilePath = Server.MapPath("Attachmnet/" + FName);
        // A name that resolves outside Attachmnet, for example through "..\", is refused before
        // the existence check, and either failure shows an alert and stops.
        if (!IsInFolder(Server.MapPath("Attachmnet/"), strFilePath) || !System.IO.File.Exists(strFilePath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }

        byte[] bt = null;

        // When a key file exists, the attachment is decrypted with the key text and the user name
        // padded to 8 characters with 'a', so "abc" becomes "abcaaaaa".
        if (CerPath != "" && System.IO.File.Exists(CerPath))
        {
            string textKey = System.IO.File.ReadAllText(CerPath);
            MemoryStream ms = new dmsutil().DecryptFile(Server.MapPath("Attachmnet/" + FName), textKey, Session["UserNm"].ToString().PadRight(8, 'a'));
            bt = ms.GetBuffer();
        }
        else
        bt = System.IO.File.ReadAllBytes(strFilePath);
        string strBase64 = System.Convert.ToBase64String(bt);
        // If the ActiveX check reports TRUE and the extension is a listed text, image, Office or
        // PDF type, the Base64 content goes to objCOUtil.OpenFile in the browser with no redirect;
        // anything else falls through to the download path.
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            if (FExt.Trim().ToUpper() == ".TXT" || FExt.Trim().ToUpper() == ".BMP" || FExt.Trim().ToUpper() == ".GIF" || FExt.Trim().ToUpper() == ".JPG" || FExt.Trim().ToUpper() == ".JPEG" || FExt.Trim().ToUpper() == ".JPE" || FExt.Trim().ToUpper() == ".JFIF" || FExt.Trim().ToUpper() == ".PNG" || FExt.Trim().ToUpper() == ".TIF" || FExt.Trim().ToUpper() == ".TIFF" || FExt.Trim().ToUpper() == ".TGA" || FExt.Trim().ToUpper() == ".DOC" || FExt.Trim().ToUpper() == ".RTF" || FExt.Trim().ToUpper() == ".XLS" || FExt.Trim().ToUpper() == ".DOCX" || FExt.Trim().ToUpper() == ".XLSX" || FExt.Trim().ToUpper() == ".PDF")
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "objCOUtil.OpenFile('" + strBase64 + "','" + FExt + "' );", true);
                return;
            }
        }
        // The bytes travel to the target page in Session["DocContent"], and only the display name
        // goes in the URL.
        Session["DocContent"] = bt;
        // The display name defaults to Dmsdoc plus the extension. A stored original name replaces
        // it, keeping the part before its last dot: "a.v2.doc" with ".docx" gives "a.v2.docx",
        // while a name with no dot, or only a leading one, gets FExt appended.
        FName = "Dmsdoc" + FExt;
        if (AttOrgNm.Trim() != "")
        {
            if (AttOrgNm.LastIndexOf(".") > 0)
                FName = AttOrgNm.Substring(0, AttOrgNm.LastIndexOf(".")) + FExt;
            else
                FName = AttOrgNm + FExt;
        }
        // Passing true ends the current response once the redirect is issued.
        Response.Redirect("OpenFile.aspx?flnm=" + HttpUtility.UrlEncode(FName), true);
    }
    /// <summary>
    /// Both paths are made full before comparing, and a trailing separator is added to root so a
    /// sibling such as "Attachmnet2" does not match by prefix. Case is ignored in the comparison.
    /// </summary>
    private static bool IsInFolder(string folder, string path)
    {
        string root = Path.GetFullPath(folder);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}
