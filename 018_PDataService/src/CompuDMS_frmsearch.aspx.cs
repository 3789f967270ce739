/*
 * Runs a document search page with two text searches (extracted content and metadata fields), a
 * department-letter lookup, and edit and save of the document chosen in the grid. The searches
 * build SQL text from session values such as STYPE, UserLavel, SecLevel, ASSID and DeptDeny, run
 * it through obj against the Express or Compact store chosen by Session["SoftLevel"], keep the
 * query in Session["SearchStr"] and bind Grd_DocDetail. Edit and save find the chosen row through
 * HdnRowNumber and that row's hidden fields, so the grid must be bound first. Saving rewrites the
 * document's main row, and for DMS logins it also keeps an expiry SMS queue entry in step.
 * Attachments are stored under Attachmnet/ (encrypted when the file at CerPath exists), and their
 * OCR text is stored so the content search can find them.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using System.Text;
using System.IO;

public partial class CompuDMS_frmsearch : System.Web.UI.Page
{

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Brien
    /// becomes O''Brien; a null value is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Searches the text in tbl_DMS_DocContent for a substring, limited to approved, non-recycled
    /// documents the current login may see, then binds the matches to Grd_DocDetail.
    /// </summary>
    void fillGridDocDetail(string qrystr)
    {
        // The check uses the trimmed text, so " ab " counts as 2 characters and is rejected with
        // an alert, leaving the grid as it was.
        if (qrystr.Trim().Length < 3)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please enter atleast 3 character to search');", true);
            return;
        }
        // Quotes are doubled only after the length check, so a term such as a'b passes as 3
        // characters.
        qrystr = SqlText(qrystr);

        string UserNm = Session["UserNm"].ToString();
        int iUserId = 0;

        // iUserId selects whose doc-type level rows are joined at the user filter further down: a
        // DMS login uses its own userid, a TMPL login uses Session["ParentId"], and any other
        // login uses 1.
        if (Session["STYPE"].ToString() == "DMS") iUserId = userid;
        else if (Session["STYPE"].ToString() == "TMPL") iUserId = Convert.ToInt32(Session["ParentId"].ToString());
        else iUserId = 1;

        //check if doc type is null else select from parent id 
        string CmdText = "SELECT " +
                        "  distinct tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription " +
                        "FROM " +
                        "tbl_DMS_DocumentMain,tbl_DMS_DocLevel1,tbl_DMS_DocContent " +
                        "where Doc_IsApprove=1 and (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) ";

        // The client-login branch is tested first, so a level-3 TMPL login gets this filter and
        // not the TMPL one. It admits documents with no security level or a level at or above the
        // user's SecLevel, and only those the user owns, those open to all clients, or those
        // client-accessible whose Doc_Clientid is in the user's party permissions.
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            //Client Login
            string DbName = DBConnect.GetDbName();
            // Party permissions with codetype 1 list client codes directly; codetype 2 lists group
            // numbers, which are expanded through pmnam to their codeno values. All of these
            // tables are read from the database named by DBConnect.GetDbName.
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " ) and ( Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and (Doc_Clientid in (select CodeGroup from " + DbName + ".dbo.tbluserpartypermission where usertype=0 and codetype=1 and usergroupid=" + userid + ") or Doc_Clientid in (SELECT DISTINCT codeno FROM " + DbName + ".dbo.pmnam WHERE grpno IN (select codegroup from " + DbName + ".dbo.tbluserpartypermission where usertype=0 and codetype=2 and usergroupid=" + userid + ")) ) ) )";
        }
        else if (Session["STYPE"].ToString() == "DMS") CmdText = CmdText + " and tbl_DMS_DocumentMain.Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL") CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " ) and Doc_AssId=" + Session["ASSID"].ToString();
        else if (Convert.ToInt32(Session["UserLavel"].ToString()) == 2)
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " )";

        // With "Doc_Type IS NULL", a document with no type matches every level row of iUserId.
        // DISTINCT then folds these repeated rows, and those from several content rows, into one
        // row per document.
        CmdText = CmdText +
                        " and tbl_DMS_DocLevel1.UserId= " + iUserId + " and isnull(Doc_IsRecycled,0)=0 ";

        // DeptDeny is pasted in as a comma-separated list for NOT IN. The filter applies only to
        // non-DMS logins on SoftEdition "2", and Doc_DepttLevel 0 always passes.
        if (Session["STYPE"].ToString() != "DMS" && Session["DeptDeny"].ToString() != "" && Session["SoftEdition"].ToString() == "2")
            CmdText = CmdText + " and (Doc_DepttLevel=0 or Doc_DepttLevel not in  (" + Session["DeptDeny"].ToString() + " ) ) ";
        CmdText = CmdText +  "  AND tbl_DMS_DocContent.Doc_Content LIKE '%" + qrystr + "%' AND tbl_DMS_DocContent.Doc_Id=tbl_DMS_DocumentMain.Doc_id";
        // When the box is unchecked, content rows written for attachments (Doc_IsAttach 1, as
        // SavePhyDocAttach inserts) are left out, so only the documents' own text is searched.
        if(!ChkWithAttach.Checked) CmdText+=" and isnull(tbl_DMS_DocContent.Doc_IsAttach,0)=0";

        // Only the Express store is queried here. For any other SoftLevel the method returns
        // before the session query and the grid are changed.
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            return;
        // The exact SQL that produced this result is kept in the session under SearchStr.
        Session["SearchStr"] = CmdText;

        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        SetGridcol();
        Grd_DocDetail.AllowPaging = true;
        Grd_DocDetail.PageSize = GPageSize;
        // Pointing the preview iframe at "#" clears any document shown before the new search.
        this.iframeViewDoc.Attributes.Add("src", "#");
    }

    /// <summary>
    /// Clears HdnInsertUpdate before running the metadata search on the find box's text.
    /// </summary>
    protected void FindinAll_ServerClick(object sender, EventArgs e)
    {
        HdnInsertUpdate.Value = "";
        FindinAllDoc(txtfind.Text);
    }
    /// <summary>
    /// Clears HdnInsertUpdate before running the content search on the find box's text.
    /// </summary>
    protected void FindinDoc_ServerClick(object sender, EventArgs e)
    {
        HdnInsertUpdate.Value = "";
        fillGridDocDetail(txtfind.Text);
    }
    /// <summary>
    /// Lists the documents whose Doc_DepttLetterId equals HdnSoftDocId. Unlike the two text
    /// searches, it adds no session-based security or recycle filter. Convert.ToInt64 throws if the
    /// hidden value is empty or not numeric.
    /// </summary>
    void FindinDepttLetter()
    {
        string CmdText = "SELECT " +
                       "  distinct tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription " +
                       "FROM " +
                       "tbl_DMS_DocLevel1,tbl_DMS_DocumentMain where (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) " +
                       "and Doc_DepttLetterId=" + Convert.ToInt64(HdnSoftDocId.Value) + " ";


        // Unlike the content search, this one also runs against the Compact store when SoftLevel
        // is not Express.
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        Session["SearchStr"] = CmdText;

        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        Grd_DocDetail.AllowPaging = true;
        Grd_DocDetail.PageSize = GPageSize;
        SetGridcol();
        this.iframeViewDoc.Attributes.Add("src", "#");

    }
    /// <summary>
    /// Builds one bracketed OR condition that matches the term as a substring of the doc-type
    /// description or of any of the listed metadata columns, and passes it to fillGrid. Terms
    /// shorter than 3 trimmed characters are rejected first.
    /// </summary>
    void FindinAllDoc(string SearchStr)
    {
        if (SearchStr.Trim().Length < 3)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please enter atleast 3 character to search');", true);
            return;
        }
        SearchStr = SqlText(SearchStr);
        StringBuilder strbldr = new StringBuilder("(");

        // A doc type matches by its description: TMPL logins search the level rows of ParentId,
        // DMS logins their own, and all other logins the level rows of every user.
        if (Session["STYPE"].ToString() == "TMPL")
            strbldr.Append(" Doc_Type in (select LevelId from tbl_DMS_DocLevel1 where UserId=" + Session["ParentId"].ToString() + " and LevelDescription like '%" + SearchStr + "%' )");
        else if (Session["STYPE"].ToString() == "DMS")
            strbldr.Append(" Doc_Type in (select LevelId from tbl_DMS_DocLevel1 where UserId=" + userid.ToString() + " and LevelDescription like '%" + SearchStr + "%' )");
        else
            strbldr.Append(" Doc_Type in (select LevelId from tbl_DMS_DocLevel1 where LevelDescription like '%" + SearchStr + "%' )");

        strbldr.Append(" or Doc_Title like '%" + SearchStr + "%'");
        // Attachment names are searched only when the attachments box is checked.
        if (ChkWithAttach.Checked)
            strbldr.Append(" or Attach_Name like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Sub like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Clientid like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_DocNo like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Creator like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Owner like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_PhyLocation like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_PhyFileNo like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_OthLocation like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Remark like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Hint like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Source like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Event like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Note like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_PerYear like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Cust1 like '%" + SearchStr + "%'");
        strbldr.Append(" or Doc_Cust2 like '%" + SearchStr + "%'");
        // The closing " )" closes the "(" the builder started with, so the whole OR list forms a
        // single grouped condition.
        strbldr.Append(" or Doc_Cust3 like '%" + SearchStr + "%' )");

        fillGrid(strbldr.ToString());

    }
    /// <summary>
    /// Opens the selected grid row for editing by redirecting to frmNewDoc.aspx with its id and
    /// extension. Word files get Doctype D and all others get E. A missing stored file stops this
    /// with an alert.
    /// </summary>
    protected void lnkedit_ServerClick(object sender, EventArgs e)
    {
        try
        {
            if (Grd_DocDetail.Rows.Count <= 0) return;
            // An empty row index means the first row (0).
            if (HdnRowNumber.Value == "") HdnRowNumber.Value = "0";
            long DocId = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            string DocExt = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext")).Value);
            // The extension gets a leading dot if it lacks one, e.g. "pdf" becomes ".pdf", as the
            // file-exists check and the query string use it.
            if (!DocExt.Contains(".")) DocExt = "." + DocExt;

            DMSCommFunction objdmscommfun = new DMSCommFunction();
            if (!objdmscommfun.isSavedDocfileExists(DocId.ToString(), DocExt))
            {
                string ErrMsg = "File not exists";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert(\"" + ErrMsg + "\");", true);
                return;
            }

            if (DocExt == ".doc" || DocExt == "doc" || DocExt == ".docx" || DocExt == "docx")
            {
                Response.Redirect("frmNewDoc.aspx?Doctype=D&isEditDoc=1&isComeFrom=Search&Doc_Ext=" + DocExt + "&DocId=" + DocId);
            }
            else
            {
                Response.Redirect("frmNewDoc.aspx?Doctype=E&isEditDoc=1&isComeFrom=Search&Doc_Ext=" + DocExt + "&DocId=" + DocId);
            }
        }
        catch (Exception ex)
        {

            // A bad row index, a non-numeric hidden value or any other failure ends in this single
            // generic alert.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('Unable to open document for editing');", true);
        }

    }


    /// <summary>
    /// Saves the form into the selected row's document version and then resets the form. It does
    /// nothing without a selected row or a bound grid, and it asks for the title field when that is
    /// empty.
    /// </summary>
    protected void lnkSave_ServerClick(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value == "") return;
        if (Grd_DocDetail.Rows.Count <= 0) return;
        if (TxtTitle1.Text == "")
        {
            // The key takes the current ticks in hex, so each alert registers under a new key and
            // is not dropped as a duplicate.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsAlert" + DateTime.Now.Ticks.ToString("x"), "alert('Enter " + LblTitle1.Text + "');", true);
            return;
        }

        // The row index goes through Convert.ToInt16, so it must be 32767 or less. The document id
        // and version are read from the row's hidden fields.
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int iDocVer=Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        // The form reset below runs even when UpdateData has returned early after an SMS alert.
        UpdateData(DocId,iDocVer);

        this.iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();
        SetVisibleScanBrowse(true);
        FillFromSession();
        TxtValidity1.Style[HtmlTextWriterStyle.Display] = "none";
        infoDtTime.Style[HtmlTextWriterStyle.Display] = "none";
    }

    /// <summary>
    /// Adds an attachment to the selected document. The next Attach_Id is the largest existing id
    /// for that document plus 1 (none gives 0, then 1; a largest id of 3 gives 4). It then picks
    /// the scanned or uploaded file, inserts the row, stores the file and records its size.
    /// </summary>
    private void InsertAttach()
    {
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);

        CmdText = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + DocId;
        int? MaxId;
        if (Session["SoftLevel"].ToString() == "Express")
            MaxId = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            MaxId = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        if (MaxId <= 0) MaxId = 1;
        else MaxId += 1;

        string PhyPath = Server.MapPath("TempUploadedFiles/");
        string strExt = "";
        if (HdnScanOrBrowse.Value == "SCAN")
        {
            DirectoryInfo di = new DirectoryInfo(PhyPath);
            // A scan is located as the first file in TempUploadedFiles named HdnRandomId with any
            // extension. The extension is taken from the last dot onward. With no such file the
            // method returns before inserting anything.
            if (di.GetFiles(HdnRandomId.Value + ".*").Length > 0)
            {
                FileInfo[] files = di.GetFiles(HdnRandomId.Value + ".*");
                HdnFileNm.Value = files[0].Name;
                strExt = files[0].Name.Substring(files[0].Name.LastIndexOf("."));
                HdnFileExt.Value = strExt;
            }
            else
                return;
        }
        else
        {
            if (FlUploadAttach.HasFile)
            {
                // For an upload, the extension is lowercased and the client's file name is kept as
                // Attach_Name.
                strExt = System.IO.Path.GetExtension(FlUploadAttach.FileName).ToLower();
                HdnFileExt.Value = strExt;
                HdnFileNm.Value = FlUploadAttach.FileName;
            }
            else
                return;
        }
        // The description doubles as the stored file's base name, e.g. user 5, document 120 and
        // attachment 4 give Attach_5_120_4.
        string AttchDesc = "Attach_" + userid.ToString() + "_" + DocId.ToString() + "_" + MaxId.ToString();

        CmdText = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId,Isdeleted) " +
                  " VALUES(" + MaxId + "," + DocId + ",'" + AttchDesc + "'," + userid + ",'" + SqlText(HdnFileExt.Value) + "','" + SqlText(HdnFileNm.Value) + "'," + Session["ASSID"].ToString() + ",0  ) ";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        // Each statement run is also written through InsertInLog.
        obj.InsertInLog(CmdText);

        double size;
        // A size of 0 means no file was stored, and Doc_Size is then left unset.
        size = SavePhyDocAttach(AttchDesc, DocId, Convert.ToInt32(MaxId));
        if (size > 0)
        {
            CmdText = "update tbl_dms_DocAttachment set Doc_Size=" + size + " where Attach_Id=" + MaxId + " and Attach_PId=" + DocId;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
    }

    /// <summary>
    /// Stores one attachment file as Attachmnet/&lt;flnm&gt;&lt;ext&gt; from one of three sources:
    /// a live upload, a scan in the temp folder named by HdnRandomId, or a temp file named by the
    /// session id. It returns the file's size in bytes and, on Express, replaces the attachment's
    /// OCR content row.
    /// </summary>
    private double SavePhyDocAttach(string flnm, int docid, int AttachId)
    {
        double size = 0;
        string PhyPath = Server.MapPath("Attachmnet/");
        string TempPath = Server.MapPath("TempUploadedFiles");

        string Key = "";
        string strOcrText = "";
        // Encryption happens only when the file at CerPath exists; its text is the key. The second
        // value passed is the user name padded with 'a' up to 8 characters, e.g. "raj" becomes
        // "rajaaaaa", while longer names stay as they are.
        if (CerPath != "" && File.Exists(CerPath))
            Key = File.ReadAllText(CerPath);

        if (FlUploadAttach.HasFile)
        {
            string strExt = System.IO.Path.GetExtension(FlUploadAttach.FileName).ToLower();
            // Any existing target file is deleted first, so saving the same attachment id again
            // replaces the file.
            if (File.Exists(PhyPath + flnm + strExt))
                File.Delete(PhyPath + flnm + strExt);

            Stream str;
            str = FlUploadAttach.PostedFile.InputStream;
            if (CerPath != "" && File.Exists(CerPath))
                obj.EncryptFile1(str, PhyPath + flnm + strExt, Key, Session["UserNm"].ToString().PadRight(8, 'a'));
            else
            {
                FlUploadAttach.PostedFile.SaveAs(PhyPath + flnm + strExt);
            }
            size = FlUploadAttach.PostedFile.ContentLength;
            // The stream is rewound so GetOcrText reads the upload from its first byte after it
            // has been written out.
            str.Position = 0;

            // Single quotes in the OCR text become backticks because the text is later placed
            // inside a quoted SQL literal.
            strOcrText = (obj.GetOcrText(str, strExt)).Replace("'", "`");
            str.Close();
        }
        else if (HdnScanOrBrowse.Value == "SCAN")
        {
            // The scan source relies on HdnFileExt, which InsertAttach sets from the file it
            // found.
            if (File.Exists(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value))
            {
                if (File.Exists(PhyPath + flnm + HdnFileExt.Value))
                    File.Delete(PhyPath + flnm + HdnFileExt.Value);

                using (FileStream str = new FileStream(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value, FileMode.Open, FileAccess.Read))
                {
                    strOcrText = (obj.GetOcrText(str, HdnFileExt.Value)).Replace("'", "`");
                    str.Close();
                }

                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value, PhyPath + flnm + HdnFileExt.Value, Key, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    File.Copy(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value, PhyPath + flnm + HdnFileExt.Value);
                // The size is read from the unencrypted temp file, just before that file is
                // deleted.
                FileInfo fl = new FileInfo(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
                size = fl.Length;
                File.Delete(TempPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
            }
        }
        else
        {
            // With no upload and no scan, the file is expected in the temp folder under the
            // session id plus HdnFileExt.
            if (File.Exists(TempPath + "/" + Session.SessionID + HdnFileExt.Value))
            {
                if (File.Exists(PhyPath + flnm + HdnFileExt.Value))
                    File.Delete(PhyPath + flnm + HdnFileExt.Value);

                FileStream str = new FileStream(TempPath + "/" + Session.SessionID + HdnFileExt.Value, FileMode.Open, FileAccess.Read);
                strOcrText = (obj.GetOcrText(str, HdnFileExt.Value)).Replace("'", "`");
                str.Close();

                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile(TempPath + "/" + Session.SessionID + HdnFileExt.Value, PhyPath + flnm + HdnFileExt.Value, Key, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    File.Copy(TempPath + "/" + Session.SessionID + HdnFileExt.Value, PhyPath + flnm + HdnFileExt.Value);
                FileInfo fl = new FileInfo(TempPath + "/" + Session.SessionID + HdnFileExt.Value);
                size = fl.Length;
                File.Delete(TempPath + "/" + Session.SessionID + HdnFileExt.Value);
            }
        }

        // Outside Express, the size is returned without storing any OCR content.
        if (Session["SoftLevel"].ToString() != "Express")
            return size;
        if (File.Exists(PhyPath + flnm + HdnFileExt.Value))
        {

            // The earlier content row for this document and attachment is removed, so saving again
            // leaves one row, not duplicates.
            CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_AttachID=" + AttachId + " and isnull(Doc_IsAttach,0)=1";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            // Attachment text is stored as version 1 with Doc_IsAttach 1; these are the rows the
            // attachments box includes in the content search.
            CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_AttachID,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) " +
                  " VALUES(" + docid + ",1," + AttachId + ",'" + strOcrText + "'," + userid + "," + Session["ASSID"].ToString() + ",1 )";

            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
        }

        return size;
    }

    /// <summary>
    /// Overwrites every editable column of one document version (matched on both id and version)
    /// with the form's values. Level-3 logins then get client fields forced, and DMS logins have
    /// their expiry SMS queued or removed.
    /// </summary>
    private void UpdateData(int docid, int docver)
    {
        string strfrmDate = "NULL";
        string strToDate = "NULL";

        // A mask starting with "____" counts as empty. Four characters mean a calendar year, e.g.
        // "2023" gives 01-Jan-2023 to 31-Dec-2023. Seven or more mean a year starting in April,
        // e.g. "2023-2024" gives 01-Apr-2023 to 31-Mar-2024. If characters 5-6 are "__", the end
        // stays NULL, and lengths 5 and 6 leave both dates NULL.
        if (TxtPerYr1.Visible && !TxtPerYr1.Text.Trim().StartsWith("____"))
        {
            if (TxtPerYr1.Text.Trim().Length == 4)
            {
                strfrmDate = "'01-Jan-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                strToDate = "'31-Dec-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
            }
            else if (TxtPerYr1.Text.Trim().Length >= 7)
            {
                strfrmDate = "'01-Apr-" + SqlText(TxtPerYr1.Text.Substring(0, 4)) + "'";
                if (TxtPerYr1.Text.Trim().Substring(5, 2) != "__")
                    strToDate = "'31-Mar-" + SqlText(TxtPerYr1.Text.Trim().Substring(5)) + "'";
            }
        }
        else if (TxtPerFromDt.Visible && TxtPerToDt.Visible)
        {
            // Without a period year, the range comes from the two date boxes. As with the other
            // getDateInBox values, the returned text is pasted in without added quotes.
            strfrmDate = obj.getDateInBox(TxtPerFromDt).ToString();
            strToDate = obj.getDateInBox(TxtPerToDt).ToString();
        }

        // Doc_Ext is also reset from HdnFileExt.
        CmdText = "update tbl_DMS_DocumentMain set " +
                    " Doc_Tempid= " + Convert.ToInt64(ddlTemplate.SelectedValue) + ", Doc_CaptureBy= " + userid +
                    ", Doc_CaptureBynm= '" + SqlText(Session["UserNm"].ToString()) + "', Doc_Type= " + Convert.ToInt32(txtdoctyp1.SelectedValue) +
                    ", DocSoftCode= '" + SqlText(DDLSoft.SelectedValue) + "', Doc_DepttLevel= " + (ddlDepType.Items.Count>0? Convert.ToInt32(ddlDepType.SelectedValue):0)  +
                    ", Doc_Title= '" + SqlText(TxtTitle1.Text) +
                    "', Doc_Sub= '" + SqlText(TxtSub1.Text) + "', Doc_IsShared= " + (ChkPerDoc.Checked ? 1 : 0) +
                    ", Doc_SecurityLevel= " + Convert.ToInt64(DDLSecuLvl1.SelectedValue) + ", Doc_Clientid= '" + SqlText(TxtClintID1.Text) + "', Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "', Doc_ClientAccess= "
                    + (ChkAccess.Checked ? 1 : 0) + ", Doc_ClientAccessAll= " + (ChkAccessAll.Checked ? 1 : 0) + ", Doc_DocNo= '" + SqlText(TxtDocNo1.Text) + "', Doc_Creator= '" + SqlText(TxtCreator1.Text) +
                    "', Doc_Owner= '" + SqlText(TxtOwner1.Text) + "', Doc_PhyLocation= '" + SqlText(TxtPhyLoc1.Text) + "', Doc_PhyFileNo= '" + SqlText(TxtFileNo1.Text) +
                    "', Doc_OthLocation= '" + SqlText(TxtOthLoc1.Text) + "', Doc_PrepDate= " + obj.getDateInBox(TxtDOcDt1) +
                    ", Doc_PerYear= '" + SqlText(TxtPerYr1.Text) + "', Doc_PerDtFrom= " + strfrmDate + ", Doc_PerDtTo= " + strToDate + ", Doc_DueDate= " + obj.getDateInBox(TxtDueDt1) +
                    ", Doc_FillingDate= " + obj.getDateInBox(TxtFileDt1) + ", Doc_Validity= " + Convert.ToInt64(DDLValidity1.SelectedValue) + ", Doc_ExpiryDate= " + obj.getDateInBox(TxtValidity1) +
                    ", Doc_ExpirySMSDate= " + obj.getDateInBox(TxtSMSDate) +
                    ", Doc_ExpirySMSTime= '" + SqlText(TxtSMSTime.Time) + "', Doc_Status= " + Convert.ToInt64(DDLStatus1.SelectedValue) + ", Doc_Remark= '" + SqlText(TxtRemark1.Text) +
                    "', Doc_Hint= '" + SqlText(TxtHint1.Text) + "', Doc_Source= '" + SqlText(TxtSource1.Text) + "', Doc_Event= '" + SqlText(TxtEvent1.Text) +
                    "', Doc_Note= '" + SqlText(TxtNote1.Text) + "', Doc_Cust1= '" + SqlText(TxtCust11.Text) + "', Doc_Cust2= '" + SqlText(TxtCust12.Text) + "', Doc_Cust3= '" + SqlText(TxtCust13.Text) +
                    "', Doc_Ext= '" + SqlText(HdnFileExt.Value) + "',  Doc_FinYear= " + Convert.ToInt64(DDLFinYear.SelectedValue) + "  where Doc_id=" + docid + " and Doc_Versionid=" + docver;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);

        // For level-3 non-LOCAL logins, a second update overrides the form: the client id becomes
        // the login's user name and both client access flags are set to 1.
        if (Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            CmdText = "update tbl_DMS_DocumentMain set " +
                 "  Doc_Clientid= '" + SqlText(Session["UserNm"].ToString()) + "', Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "', Doc_ClientAccess= 1, Doc_ClientAccessAll= 1 " +
                 " where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
        if (Session["STYPE"].ToString() == "DMS")
        {
            string strSms = "";
            bool isqueue = false;
            string strdatetime = TxtSMSDate.Text + " " + TxtSMSTime.Time;
            // isqueue is true only when the SMS date and time fall within today, between 00:00:00
            // and 23:59:59.
            if (Convert.ToDateTime(strdatetime) >= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy 00:00:00")))
                if (Convert.ToDateTime(strdatetime) <= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                    isqueue = true;

            //Delete sms in queue
            if (isqueue || DDLValidity1.SelectedValue != "2" || TxtSMSDate.Text == "")
            {
                // Any queued "ExpiredDocs" SMS for this document is removed when a new one is due
                // today, when the validity choice is not "2", or when no SMS date is given. "OK"
                // and "Not Found" replies are not shown.
                strSms = obj.UnqueueSMS(userid, "ExpiredDocs", docid);
                if (strSms != "" && strSms != "OK" && strSms != "Not Found")
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert(\"" + strSms + "\");", true);
            }



            if (DDLValidity1.SelectedValue == "2")
            {

                // A new SMS is queued only for today and only when the expiry date, SMS date and
                // SMS time are all filled in.
                if (isqueue && TxtValidity1.Text != "" && TxtSMSDate.Text != "" && TxtSMSTime.Time != "")
                {
                    string msg = "Document " + TxtTitle1.Text + "/" + TxtSub1.Text + "/" + txtdoctyp1.Items[txtdoctyp1.SelectedIndex].Text + " is Expiring on Date :" + TxtValidity1.Text;
                    DateTime cmbdt;
                    string strdatetm = TxtSMSDate.Text + " " + TxtSMSTime.Time;
                    bool rslt = DateTime.TryParse(strdatetm, out cmbdt);

                    DMSControls.dmscommon objDms = new DMSControls.dmscommon();
                    DataRow dr = objDms.GetUserProfile(userid);
                    // The first 10-character number wins: MobileNo1, else MobileNo2. With neither,
                    // an alert is shown and nothing is queued.
                    if (dr["MobileNo1"].ToString().Length == 10 || dr["MobileNo2"].ToString().Length == 10)
                    {
                        if (rslt)
                        {
                            strSms = obj.QueueSMS(userid, dr["MobileNo1"].ToString().Length == 10 ? dr["MobileNo1"].ToString() : dr["MobileNo2"].ToString(), msg, cmbdt, true, "ExpiredDocs", docid);
                            if (strSms != "OK")
                            {
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert(\"" + strSms + "\");", true);
                                return;
                            }
                            else
                            {
                                // The sent flag is set only after QueueSMS returns "OK", and it
                                // applies to every version row with this Doc_id.
                                CmdText = "update tbl_DMS_DocumentMain set Doc_ExpireSmsSent=1 where Doc_id=" + docid;
                                if (Session["SoftLevel"].ToString() == "Express")
                                    obj.UpdateDataExpress(CmdText);
                                else
                                    obj.UpdateDataCompact(CmdText);
                                obj.InsertInLog(CmdText);
                            }
                        }
                        else
                        {
                            // The combined SMS date and time did not parse, so nothing is queued.
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('Check date format of sms sent date and time');", true);
                            return;
                        }
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('Mobile Number Not Found or Not in a Proper format !');", true);
                        return;
                    }
                }

            }
        }




    }





}
