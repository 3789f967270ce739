/*
 * Serves the recycle bin page, which lists recycled documents and deleted attachments and lets the
 * user restore them or delete them permanently. Page_Load checks the session, wires the
 * client-side scripts and fills the grid on first load. fillGrid builds one table from two
 * queries, and RowDataBound formats each row from it. The Delete and Restore handlers walk the
 * checked rows and send each one to the helper for its type. They then rebuild the grid and
 * restore the scroll position through a startup script. Every query goes to the Express or the
 * Compact data method, depending on Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
public partial class RenlarelDMS_RecycleBin : System.Web.UI.Page
{
    /// <summary>
    /// Database helper used for every query, update and log entry on this page.
    /// </summary>
    private dmsutil obj = new dmsutil();
    private int userid;
    /// <summary>
    /// Shared SQL text buffer; each method overwrites it before running its own statements.
    /// </summary>
    private string CmdText;
    public int SrNo = 0;
    /// <summary>
    /// Combined data the grid is bound to; RowDataBound reads it by row index, so it must be filled
    /// before DataBind runs.
    /// </summary>
    DataTable TblGrd;

    
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect(url) ends the response, so the later lines run only when a user id is
        // in the session.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
        userid = Convert.ToInt32(Session["UserId"]);
        SetControls();
        // The grid is rebuilt only on first load; on postback it comes from view state so that the
        // checkbox selections survive until the click handlers read them.
        if (!IsPostBack) fillGrid();
        // Returning the client function's result from onclick lets the script cancel the postback
        // when the user does not confirm.
        lnkDelete.Attributes.Add("onclick", "return AskBeforeProcess('Delete'," + Grd_DocDetail.ClientID + ");");
        lnkRestore.Attributes.Add("onclick", "return AskBeforeProcess('Restore'," + Grd_DocDetail.ClientID + ");");
        ChkSelAll.Attributes.Add("onclick", "try {return SelectAll(this," + Grd_DocDetail.ClientID + ");} catch(err1) {return false;}");
    }

    private void SetControls()
    {
        // Marks the master page's recycle bin link as selected, and its onclick returns false so
        // clicking it from this page does nothing.
        HtmlAnchor recycle = (HtmlAnchor)this.Page.Master.FindControl("lnkRecycleBin");
        recycle.Attributes["class"] = "selectedLink linkk5";
        recycle.Attributes.Add("onClick", "return false;");
        CboSortBy.Attributes.Add("onchange", "ChangeSearchByCombo();");
        CboSortBy.Attributes.Add("onblur", "PreCboVal = this.value;");
        TxtSearch.Attributes.Add("onkeyup", "return SearchInGridRB(this,document.getElementById('" + Grd_DocDetail.ClientID + "'),document.getElementById('" + CboSortBy.ClientID + "').value,document.getElementById('" + spnFoundResult.ClientID + "'),document.getElementById('" + HdnRowNumber.ClientID + "'));");
        TxtSearch.Attributes.Add("onkeydown", "return ExecKeyDown();");
        Page.Form.DefaultFocus = TxtSearch.ClientID;
    }
    protected void Grd_DocDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // Passes the row index and the hidden row-number field to the client script that
            // tracks the clicked row.
            e.Row.Attributes.Add("onclick", "AttribGrid(this," + e.Row.RowIndex + "," + HdnRowNumber.ClientID + " );");
            e.Row.Style.Add("background-Color", e.Row.RowIndex % 2 == 0 ? "#F7F6F3" : "White");
            // Stores the stripe colour as an attribute so client script can restore it after
            // highlighting a row.
            e.Row.Attributes.Add("cColor", e.Row.RowIndex % 2 == 0 ? "#F7F6F3" : "White");
            // Assumes grid row N matches TblGrd row N, which holds because fillGrid binds TblGrd
            // directly.
            e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString());
            // Empty cells render as "&nbsp;", so the text is stripped of it before the date is
            // parsed and reformatted.
            if (e.Row.Cells[3].Text.Trim().Replace("&nbsp;", "") != "") e.Row.Cells[3].Text = Convert.ToDateTime(e.Row.Cells[3].Text).ToString("dd/MM/yyyy");
            if (e.Row.Cells[4].Text.Trim().Replace("&nbsp;", "") != "") e.Row.Cells[4].Text = Convert.ToDateTime(e.Row.Cells[4].Text).ToString("dd/MM/yyyy");
            if (e.Row.Cells[5].Text.Trim().Replace("&nbsp;", "") != "")
            {
                double s = 0;
                s = Convert.ToDouble(e.Row.Cells[5].Text);
                // Sizes under 1048576 bytes show in KB and larger ones in MB; for example, 2048
                // gives "2.00KB" and 1572864 gives "1.50MB".
                if (s < 1048576)
                {
                    s = Math.Round((s / 1024), 3);
                    e.Row.Cells[5].Text = s.ToString("0.00") + "KB";
                }
                else
                {
                    s = Math.Round((s / 1048576), 3);
                    e.Row.Cells[5].Text = s.ToString("0.00") + "MB";
                }

            }
            // Attachment rows show the attachment icon and every other row shows the document
            // icon.
            if (((HiddenField)e.Row.FindControl("HdnDocType")).Value.Trim() == "Attachment")
            {
                ((Image)e.Row.FindControl("ImgDoc")).Visible = false;
                ((Image)e.Row.FindControl("ImgAtt")).Visible = true;
            }
            else
            {
                ((Image)e.Row.FindControl("ImgDoc")).Visible = true;
                ((Image)e.Row.FindControl("ImgAtt")).Visible = false;
            }
        }
    }
    protected void lnkDelete_ServerClick(object sender, EventArgs e)
    {
        int i = 0;
        int Docid, attid;
        string type, ext;
        // Only rows whose checkbox is ticked are processed, and each one independently.
        for (i = 0; i < Grd_DocDetail.Rows.Count; i++)
        {
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkSelect")).Checked)
            {
                 Docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocID")).Value);
                 attid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocPid")).Value);
                 type = ((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocType")).Value.Trim();
                 ext = ((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocExt")).Value.Trim();
                 // The value from HdnDocPid goes into the helper's first (parent id) parameter and
                 // the value from HdnDocID into its second (attachment id).
                 if (type == "Attachment") deleteAttachemnt(attid, Docid, ext);
                 else deleteDocument(Docid, ext);
            }
        }
        // Clears the remembered selected row, since the rows shift after deletion.
        HdnRowNumber.Value = "";
        fillGrid();
        // Re-applies the saved scroll offsets after the grid rebinds; ScrollNum keeps non-numeric
        // values out of the script.
        ScriptManager.RegisterStartupScript(Page, GetType(), "JsScroll", "SetScrollAmt(" + PaneGrid.ClientID + "," + ScrollNum(HdnScrollAmount.Value) + "," + ScrollNum(HdnScrollLeft.Value) + ");", true);

    }
    /// <summary>
    /// Returns the value in invariant format when it parses as a number, else "0"; for example,
    /// "12.5" stays "12.5" and "abc" becomes "0".
    /// </summary>
    private static string ScrollNum(string v)
    {
        double d;
        return double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0";
    }
    protected void lnkRestore_ServerClick(object sender, EventArgs e)
    {
        int i = 0;
        int Docid,attid;
        string type;
        for (i = 0; i < Grd_DocDetail.Rows.Count; i++)
        {
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkSelect")).Checked)
            {
                Docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocID")).Value);
                attid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocPid")).Value); 
                type = ((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocType")).Value.Trim();
                // As in delete, the HdnDocPid value fills the parent parameter and the HdnDocID
                // value fills the attachment parameter.
                if (type == "Attachment") RestoreAttach(attid, Docid);
                else RestoreDoc(Docid);
            }
        }
        HdnRowNumber.Value = "";
        fillGrid();
        ScriptManager.RegisterStartupScript(Page, GetType(), "JsScroll", "SetScrollAmt(" + PaneGrid.ClientID + "," + ScrollNum(HdnScrollAmount.Value) + "," + ScrollNum(HdnScrollLeft.Value) + ");", true);
    }
    //---------------------Functions----------------------
    private void RestoreDoc(int DocId)
    {
        // Restoring clears the recycled flag and the delete date, so fillGrid no longer selects
        // the document.
        CmdText = "update tbl_DMS_DocumentMain set Doc_IsRecycled=0,Doc_DeleteDt=null where Doc_id=" + DocId;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Inserting In Log File
        obj.InsertInLog(CmdText);
    }
    private void RestoreAttach(int DocId, int Attchid)
    {
        CmdText = "update tbl_dms_DocAttachment set Isdeleted=0,DeleteDt=null where Attach_PId=" + DocId + " and Attach_Id=" + Attchid;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Inserting In Log File
        obj.InsertInLog(CmdText);
    }
    private void fillGrid()
    {
        int UserIdF = 0;
        DataTable TblGrd2 = null;
        // Picks whose level categories to join against: the current user for DMS, the session's
        // ParentId for TMPL, and user 1 otherwise.
        if (Session["STYPE"].ToString() == "DMS") UserIdF = userid;
        else if (Session["STYPE"].ToString() == "TMPL") UserIdF = Convert.ToInt32(Session["ParentId"].ToString());
        else UserIdF = 1;
        CmdText = "SELECT tbl_DMS_DocumentMain.Doc_id,tbl_DMS_DocumentMain.Doc_id as 'pid',Doc_Title,Doc_CreateDt,Doc_DeleteDt,Doc_Size,LevelDescription,Doc_Ext as 'Doc_Ext','Main' as Doc_Type FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ";
        // Owner filter with three branches: level-3 users outside DMS and LOCAL, or callers
        // without permission 5 or in DMS mode, see only their own documents; otherwise TMPL users
        // see their session's ASSID; anyone else gets no owner filter.
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
            CmdText += " and Doc_UserId= " + userid;
        else if (CalriMex.UserPermission.GetSw(5,(int)CalriMex.CommFunctions.sSoftwares.DMS) == false || Session["STYPE"].ToString() == "DMS")
            CmdText += " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and Doc_AssId=" + Session["ASSID"].ToString();
        CmdText += " and tbl_DMS_DocLevel1.UserId=" + UserIdF + " and isnull(Doc_IsRecycled,0)=1 ";
        if (Session["SoftLevel"].ToString() == "Express") TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        // Columns are aliased to the document query's names so that Merge can line the attachment
        // rows up with the document columns.
        CmdText = "SELECT at.Attach_Id as 'Doc_id',at.Attach_PId as 'pid',at.Attach_Name as 'Doc_Title',dm.Doc_CreateDt,at.DeleteDt as 'Doc_DeleteDt',at.Doc_Size,dl.LevelDescription,Attach_Ext as 'Doc_Ext','Attachment' as Doc_Type FROM tbl_DMS_DocumentMain dm,tbl_DMS_DocLevel1 dl,tbl_DMS_DocAttachment at where dl.LevelId=dm.Doc_Type ";
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
            CmdText += " and AttachUserId= " + userid;
        else if (CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false || Session["STYPE"].ToString() == "DMS")
            CmdText += " and AttachUserId= " + userid ;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and AttachAssId=" + Session["ASSID"].ToString();
        // Lists deleted attachments only when their parent document is not recycled; a recycled
        // parent already appears as its own row.
        CmdText += " and dm.Doc_id=at.Attach_PId and dl.UserId=" + UserIdF + " and isnull(Isdeleted,0)=1 and isnull(Doc_IsRecycled,0)=0 ";
        if (Session["SoftLevel"].ToString() == "Express") TblGrd2 = obj.GetDataSetExpress(CmdText).Tables[0];
        else TblGrd2 = obj.GetDataSetCompact(CmdText).Tables[0];
        // Appends the attachment rows to the document rows, so documents come first in the grid.
        TblGrd.Merge(TblGrd2);
        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
    }
    private void deleteDocument(int docid, string Doc_Ext)
    {
        // Re-checks that the document is still recycled and visible under the same owner rules as
        // the grid; otherwise it returns without deleting anything.
        CmdText = "SELECT Doc_id FROM tbl_DMS_DocumentMain where Doc_id=" + docid + " and isnull(Doc_IsRecycled,0)=1 ";
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
            CmdText += " and Doc_UserId= " + userid;
        else if (CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false || Session["STYPE"].ToString() == "DMS")
            CmdText += " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and Doc_AssId=" + Session["ASSID"].ToString();
        DataTable TblChk;
        if (Session["SoftLevel"].ToString() == "Express") TblChk = obj.GetDataSetExpress(CmdText).Tables[0];
        else TblChk = obj.GetDataSetCompact(CmdText).Tables[0];
        if (TblChk.Rows.Count == 0) return;
        CmdText = "delete from tbl_DMS_DocumentMain where Doc_id=" + docid;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Inserting In Log File
        obj.InsertInLog(CmdText);
        // Must run before the attachment rows are deleted, because it reads those rows to build
        // the file names.
        deleteAttachfiles(docid);
        CmdText = "delete FROM tbl_DMS_DocAttachment where Attach_PId=" + docid;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Inserting In Log File
        obj.InsertInLog(CmdText);
        CmdText = "delete FROM tbl_DMS_DocContent where Doc_Id=" + docid;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Deleting physical document file
        string path = Server.MapPath("uploadedFiles/");
        // Stored file names depend on mode: for example, user 7 and document 42 give "Dmsdoc_7_42"
        // in DMS mode and "Dmsdoc42" otherwise, followed by the extension.
        string DocName = "Dmsdoc_" + userid.ToString() + "_" + docid.ToString();
        if (Session["STYPE"].ToString() != "DMS") DocName = "Dmsdoc" + docid.ToString();
        DocName = DocName + Doc_Ext;
        string sourceFile = path + DocName;
        // The file is removed only when its full path resolves under uploadedFiles and it exists.
        if (IsInsideFolder(path, sourceFile) && File.Exists(sourceFile)) File.Delete(sourceFile);
    }
    private static bool IsInsideFolder(string folder, string file)
    {
        try
        {
            // The trailing separator keeps a sibling folder such as "uploadedFilesX" from passing
            // the prefix test. The comparison ignores case, and any path error makes the method
            // return false.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(file).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
    private void deleteAttachfiles(int docid)
    {

        // TMPL narrows the query by ASSID, DMS rebuilds it to filter by the current user, and
        // other modes take every attachment of the document.
        CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + docid;
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and AttachAssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + docid + " and AttachUserId= " + userid;
        DataTable TblGrd;
        if (Session["SoftLevel"].ToString() == "Express") TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        if (TblGrd.Rows.Count > 0)
        {
            for (int i = 0; i < TblGrd.Rows.Count; i++)
            {
                // Attachment files are named Attach_{user}_{document}_{attachment} plus the
                // extension, using the current session user.
                string RenlarelDoc = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + TblGrd.Rows[i]["Attach_Id"].ToString();
                string ext = TblGrd.Rows[i]["Attach_Ext"].ToString();
                RenlarelDoc = RenlarelDoc + ext;
                string sourceFile = Server.MapPath("Attachmnet/" + RenlarelDoc);
                if (IsInsideFolder(Server.MapPath("Attachmnet/"), sourceFile) && File.Exists(sourceFile)) File.Delete(sourceFile);
            }
        }
    }
    private void deleteAttachemnt(int docid, int attid, string Doc_Ext)
    {
        // Here docid is the parent document id and attid the attachment id, and both are needed to
        // identify the attachment row.
        CmdText = "delete FROM tbl_DMS_DocAttachment where Attach_PId=" + docid +" and Attach_Id="+attid;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //Inserting In Log File
        obj.InsertInLog(CmdText);
        // Removes only the content row flagged as belonging to this attachment, leaving the parent
        // document's content untouched.
        CmdText = "delete FROM tbl_DMS_DocContent where Doc_AttachID=" + attid + " and Doc_Id=" + docid+" and Doc_IsAttach=1";
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText);
        else obj.UpdateDataCompact(CmdText);
        //delete physical file
        string RenlarelDoc = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + attid.ToString();
        RenlarelDoc = RenlarelDoc + Doc_Ext;
        string sourceFile = Server.MapPath("Attachmnet/" + RenlarelDoc);
        if (IsInsideFolder(Server.MapPath("Attachmnet/"), sourceFile) && File.Exists(sourceFile)) File.Delete(sourceFile);
    }
}
