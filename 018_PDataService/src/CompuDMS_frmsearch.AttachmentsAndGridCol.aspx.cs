/*
 * Handles the attachment pane and the result-grid columns of a document search page. To open an
 * attachment, the code reads the file at the path held in session and decrypts it when a key file
 * exists. It then either passes the content as Base64 to a client script or redirects to a viewer
 * page chosen by extension. Deleting an attachment soft-deletes its row, and adding one inserts
 * it; both then reload the attachment grid. The handlers share the selected row indexes kept in
 * hidden fields and reapply the document grid selection after each postback. SetGridcol fills at
 * most four header slots from the user's saved column choices.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;
using System.IO;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using Excel;
using RTFDoc;
using ICSharpCode.SharpZipLib.Zip;

public partial class CompuDMS_frmsearch : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void LnkOpenFile_Click(object sender, EventArgs e)
    {
        // Exits quietly when no document row is selected or the session holds no attachment path
        // or extension. The path and extension come from session, not from the posted row.
        if (HdnRowNumber.Value == "" || Session["flpath"] == null || Session["flext"].ToString() == "")
            return;

        // Resets the viewer frame so a document shown earlier is not left on screen.
        iframeViewDoc.Attributes.Add("src", "#");

        string flpath = Session["flpath"].ToString();
        string flext = Session["flext"].ToString();
        // The session path is app-relative and is mapped to a physical path before the existence
        // check.
        string attpath = Server.MapPath(flpath);
        if (!File.Exists(attpath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] Buffer = null;
        // When a key file exists at CerPath, the attachment is decrypted with its text and the
        // user name padded to eight characters with 'a': user "bob" gives "bobaaaaa". Names of
        // eight or more characters pass unchanged through PadRight. Without the key file the bytes
        // are read as stored.
        if (CerPath != "" && File.Exists(CerPath))
        {
            string KeyData = File.ReadAllText(CerPath);
            dmsutil obj = new dmsutil();
            MemoryStream msFile = obj.DecryptFile(attpath, KeyData, Session["UserNm"].ToString().PadRight(8, 'a'));
            Buffer = msFile.ToArray();
        }
        else
            Buffer = System.IO.File.ReadAllBytes(attpath);
        // The whole file becomes one Base64 string, about a third larger than the bytes, and on
        // the client-helper path it is embedded in the page script.
        string binary = System.Convert.ToBase64String(Buffer);
        // When the client reports its helper object as present, the content and extension go to
        // objCOUtil.OpenFile in the browser. Otherwise the browser is sent to a viewer page chosen
        // by extension.
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            string strscript = "objCOUtil.OpenFile('" + binary + "','" + flext + "' );";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", strscript, true);
        }
        else
        {
            // Office files and PDF both go to doc1.aspx. Executables and archives go to
            // frmLoadOtherDoc.aspx only when the key file exists, and any other extension falls
            // through with no redirect. Response.Redirect ends the response, so the code below
            // runs only when no redirect happened.
            if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF" || flext.Trim().ToUpper() == ".XLS" ||
                flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX")
                Response.Redirect("doc1.aspx");
            else if (flext.Trim().ToUpper() == ".PDF")
                Response.Redirect("doc1.aspx");
            else if ((flext.Trim().ToUpper() == ".EXE" || flext.Trim().ToUpper() == ".BAT" || flext.Trim().ToUpper() == ".ZIP" ||
              flext.Trim().ToUpper() == ".RAR" || flext.Trim().ToUpper() == ".APP") && CerPath != "" && File.Exists(CerPath))
                Response.Redirect("frmLoadOtherDoc.aspx");
        }


        // Shows either the browse link or the plain file upload control, according to the flag the
        // client posted.
        if (HdnFlash.Value.ToString() == "true")
        {
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
        }
        else
        {
            lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
        }

        if (HdnRowNumber.Value != "")
        {
            // Reapplies the document grid selection and highlight from the hidden row index so the
            // chosen row stays marked after the postback. SelectedIndex must be set first because
            // SelectedRow is derived from it.
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }
    protected void LnkDelAttach_Click(object sender, EventArgs e)
    {
        // The row indexes are parsed as Int16, so a row index above 32767 throws
        // OverflowException before any update is sent.
        GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
        // The document id comes from the hidden field in the selected document row and the
        // attachment id from the selected attachment row. Both hidden indexes must hold numbers,
        // since converting an empty string throws FormatException.
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int AttachId = Convert.ToInt32(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        // The attachment is soft-deleted: its row is flagged and stamped with the day in
        // dd/MMM/yyyy form rather than removed. Both ids are already integers, so only digits are
        // concatenated.
        CmdText = "update tbl_dms_DocAttachment set Isdeleted=1,DeleteDt='" + DateTime.Now.ToString("dd/MMM/yyyy") + "'  where Attach_PId=" + DocId + " and Attach_Id=" + AttachId;
        // A SoftLevel of "Express" selects the Express update; every other value uses the Compact
        // one.
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        // The same command text is written to the log after the update runs.
        obj.InsertInLog(CmdText);
        // Reloads the attachment grid for the same document so the deleted row disappears. The
        // attachment selection is then cleared, because its index no longer refers to a valid row.
        FillAttachGrid(DocId);
        HdnRowNumberAt.Value = "";
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }

    protected void lnkAttachFile_ServerClick(object sender, EventArgs e)
    {
        // InsertAttach runs first so that the attachment grid reloaded below already includes the
        // new row.
        InsertAttach();
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            // The document id read from the reselected row drives the attachment reload for that
            // document.
            FillAttachGrid(Convert.ToInt32(((HiddenField)Grd_DocDetail.SelectedRow.FindControl("HdnDocID")).Value));
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }
    void AddLnkScanAttachAttrib()
    {
        // Builds "server|path|port|" for the scan script. For SCRIPT_NAME "/app/frmsearch.aspx"
        // the path becomes "/app/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1", the scanner
        // page in the same folder.
        string name = Request.ServerVariables["SERVER_NAME"];
        string ss = Request.ServerVariables["SCRIPT_NAME"];
        ss = ss.Substring(0, ss.LastIndexOf("/")) + "/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";
        string pp = Request.ServerVariables["SERVER_PORT"];
        string ssss = name + "|" + ss + "|" + pp + "|";
        // The onclick returns the result of SacnDoc, so a false result stops the link's postback.
        // The client ids of the two hidden fields are passed so the script can reach them.
        lnkAttachFile.Attributes.Add("onclick", "return SacnDoc(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + ",'" + ssss + "');");
    }
    protected void SaveAttach_ServerClick(object sender, EventArgs e)
    {
        // The source flag is set before InsertAttach. RefreshPage must come after the insert
        // because it deletes the temporary upload files and clears the form.
        HdnScanOrBrowse.Value = "BROWSE";
        InsertAttach();
        RefreshPage();
    }

    void RefreshPage()
    {
        // Up to two temporary files are removed: one named by the client random id and one by the
        // session id, each with the posted extension. Both names are checked with IsInsideFolder,
        // so an id or extension holding ".." segments cannot point outside the folder.
        string tempFolder = Server.MapPath("TempUploadedFiles/");
        string filename = HdnRandomId.Value + HdnFileExt.Value;
        // File.Delete does not throw when the file is absent, so this deletion needs no existence
        // check.
        if (filename != "" && IsInsideFolder(tempFolder, tempFolder + filename))
            File.Delete(tempFolder + filename);

        filename = Session.SessionID + HdnFileExt.Value;
        if (IsInsideFolder(tempFolder, tempFolder + filename) && File.Exists(tempFolder + filename))
            File.Delete(tempFolder + filename);

        // Resets the viewer, the hidden state, the access checkboxes and both grids, so the next
        // action starts with no document selected and no attachments listed.
        iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();
        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnIsattach.Value = "";
        HdnInsertUpdate.Value = "";
        ChkAccess.Checked = false;
        ChkAccessAll.Checked = false;
        Grd_DocDetail.SelectedIndex = -1;
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();



    }

    private static bool IsInsideFolder(string folder, string path)
    {
        // The folder is normalized to end in exactly one separator, so a sibling such as
        // "TempUploadedFilesX" fails the prefix test. GetFullPath resolves ".." first:
        // "TempUploadedFiles\..\web.config" becomes a path beside the folder and is rejected. The
        // comparison ignores case.
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    private void GetClientName()
    {
        // Offline installs pass IsOnline 1 and user id -1; online ones pass 0 and the current user
        // id.
        int IsOnline = 0;
        int UId = 0;
        UId = userid;
        if (Session["SoftType"].ToString().ToUpper().Equals("OFFLINE"))
        { IsOnline = 1; UId = -1; }
        GF Gf = new GF(Convert.ToInt16(null));
        // The stored procedure receives the session code number, the user id and the online flag.
        // Each parameter is given as a name from the "~"-joined list, a type, a value and a
        // trailing 0.
        DataSet ds = (DataSet)Gf.ExecuteSP(GF.RetType.DataSet, "Usp_Co_IsClientExist", "@CodeNo~@UserId~@IsOnline",
                                            DbType.String, Session["DMSCodeNo"].ToString(), 0
                                            , DbType.Int32, UId, 0
                                            , DbType.Int32, IsOnline, 0
                                           );

        // The client name is the first row's PartyName. When no table or no row comes back, the
        // text box is left empty.
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                TxtClintNm1.Text = ds.Tables[0].Rows[0]["PartyName"].ToString().Trim();
            }
            else
            {
                TxtClintNm1.Text = "";
            }

        }
        else
        {

            TxtClintNm1.Text = "";
        }
    }
    void SetGridcol()
    {
        DataTable dt_Col = null;
        DataTable dtCol = null;
        // Captions come from the main setup table. Session type TMPL reads the parent user's row
        // and DMS the current user's; any other type runs unfiltered, and the first row returned
        // is used. This query always goes through the Express call, unlike the settings query
        // below.
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " where UserId=" + Convert.ToInt32(Session["ParentId"]);
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;

        dtCol = obj.GetDataSetExpress(CmdText).Tables[0];
        // The first SettingType 2 row for the user holds the flags that decide which result
        // columns are shown.
        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=2";
        if (Session["SoftLevel"].ToString() == "Express")
            dt_Col = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt_Col = obj.GetDataSetCompact(CmdText).Tables[0];
        // colid counts the header slots filled so far. Subject, Title, Document Type and Captured
        // On are tested with no limit. Every later field is taken only while fewer than four slots
        // are used, so at most four headers are set.
        if (dt_Col.Rows.Count > 0)
        {
            int colid = 0;

            // Each field follows one pattern. If flagged, it takes the next slot and passes the
            // main setup caption when that is non-blank, otherwise the default label. If not
            // flagged, its grid column is hidden. Subject maps to column 2 and each later field to
            // the next column, up to Financial Year at 27.
            if (dmsutil.cBool(dt_Col.Rows[0]["DocSubject"]))
            {
                colid += 1;
                if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocSubject"].ToString().Trim() != "")
                    SetColHeader(colid, dtCol.Rows[0]["DocSubject"].ToString().Trim(), "Subject");
                else
                    SetColHeader(colid, "Subject", "Subject");
            }
            else
                Grd_DocDetail.Columns[2].Visible = false;
            if (dmsutil.cBool(dt_Col.Rows[0]["DocTitle"]))
            {
                colid += 1;
                if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                    SetColHeader(colid, dtCol.Rows[0]["DocTitleCptn"].ToString().Trim(), "Title");
                else
                    SetColHeader(colid, "Title", "Title");
            }

            else
                Grd_DocDetail.Columns[3].Visible = false;

            if (dmsutil.cBool(dt_Col.Rows[0]["DocType"]))
            {
                colid += 1;
                if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                    SetColHeader(colid, dtCol.Rows[0]["DocTypeCaptn"].ToString().Trim(), "Document Type");
                else
                    SetColHeader(colid, "Document Type", "Document Type");
            }
            else
                Grd_DocDetail.Columns[4].Visible = false;
            if (dmsutil.cBool(dt_Col.Rows[0]["CaptureOn"]))
            {
                colid += 1;
                if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                    SetColHeader(colid, dtCol.Rows[0]["DocCaptureDtCptn"].ToString().Trim(), "Captured On");
                else
                    SetColHeader(colid, "Captured On", "Captured On");
            }
            else

                Grd_DocDetail.Columns[5].Visible = false;
            // From here on, a flagged field is also hidden once four slots are filled. Example:
            // Subject, Title and Document Type off, with Captured On, Security Level, Doc. Date
            // and Due Date on, fills slots 1 to 4. Every later field is then hidden whatever its
            // flag.
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocSecLevl"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocSecLevlCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocSecLevlCptn"].ToString().Trim(), "Security Level");
                    else
                        SetColHeader(colid, "Security Level", "Security Level");
                }
                else
                    Grd_DocDetail.Columns[6].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocPrepDt"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocPrepDtCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocPrepDtCptn"].ToString().Trim(), "Doc. Date");
                    else
                        SetColHeader(colid, "Doc. Date", "Doc. Date");
                }
                else
                    Grd_DocDetail.Columns[7].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocPertainPd"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocPertainPdCaptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocPertainPdCaptn"].ToString().Trim(), "Pertain year");
                    else
                        SetColHeader(colid, "Pertain year", "Pertain year");
                }
                else
                    Grd_DocDetail.Columns[8].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocDueDt"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocDueDtCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocDueDtCptn"].ToString().Trim(), "Due Date");
                    else
                        SetColHeader(colid, "Due Date", "Due Date");
                }

                else
                    Grd_DocDetail.Columns[9].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocValidDt"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocValidDtCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocValidDtCptn"].ToString().Trim(), "Expire On");
                    else
                        SetColHeader(colid, "Expire On", "Expire On");
                }
                else
                    Grd_DocDetail.Columns[10].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocOwner"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocOwnerCptn"].ToString().Trim(), "Owner");
                    else
                        SetColHeader(colid, "Owner", "Owner");
                }
                else
                    Grd_DocDetail.Columns[11].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocPhyAddFileNo"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocPhyAddFileNo"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocPhyAddFileNo"].ToString().Trim(), "File No");
                    else
                        SetColHeader(colid, "File No", "File No");
                }
                else
                    Grd_DocDetail.Columns[12].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocPhyAddLocation"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocPhyAddLocation"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocPhyAddLocation"].ToString().Trim(), "Physical Location");
                    else
                        SetColHeader(colid, "Physical Location", "Physical Location");
                }
                else
                    Grd_DocDetail.Columns[13].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocOthLocation"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocOthLocationCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocOthLocationCptn"].ToString().Trim(), "Other Location");
                    else
                        SetColHeader(colid, "Other Location", "Other Location");
                }
                else
                    Grd_DocDetail.Columns[14].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocClientId"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocClientId"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocClientId"].ToString().Trim(), "Client ID");
                    else
                        SetColHeader(colid, "Client ID", "Client ID");
                }
                else
                    Grd_DocDetail.Columns[15].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocClientNm"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocClientNm"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocClientNm"].ToString().Trim(), "Client Name");
                    else
                        SetColHeader(colid, "Client Name", "Client Name");
                }
                else
                    Grd_DocDetail.Columns[16].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocStatus"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocStatusCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocStatusCptn"].ToString().Trim(), "Status");
                    else
                        SetColHeader(colid, "Status", "Status");
                }
                else
                    Grd_DocDetail.Columns[17].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocSource"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocSourceCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocSourceCptn"].ToString().Trim(), "Source");
                    else
                        SetColHeader(colid, "Source", "Source");
                }
                else
                    Grd_DocDetail.Columns[18].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocKey"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocKeyCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocKeyCptn"].ToString().Trim(), "Hint");
                    else
                        SetColHeader(colid, "Hint", "Hint");
                }
                else
                    Grd_DocDetail.Columns[19].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocNo"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocNoCptn"].ToString().Trim(), "Doc. No");
                    else
                        SetColHeader(colid, "Doc. No", "Doc. No");
                }
                else
                    Grd_DocDetail.Columns[20].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocCreator"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocCreator"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocCreator"].ToString().Trim(), "Doc. Creator");
                    else
                        SetColHeader(colid, "Doc. Creator", "Doc. Creator");
                }
                else
                    Grd_DocDetail.Columns[21].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocFileDt"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocFileDtCptn"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocFileDtCptn"].ToString().Trim(), "Filling Date");
                    else
                        SetColHeader(colid, "Filling Date", "Filling Date");
                }
                else
                    Grd_DocDetail.Columns[22].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocStatusRemark"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocStatusRemark"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocStatusRemark"].ToString().Trim(), "Remark");
                    else
                        SetColHeader(colid, "Remark", "Remark");
                }
                else
                    Grd_DocDetail.Columns[23].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocEvent"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocEvent"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocEvent"].ToString().Trim(), "Event");
                    else
                        SetColHeader(colid, "Event", "Event");
                }
                else
                    Grd_DocDetail.Columns[24].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocPlace"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocPlace"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocPlace"].ToString().Trim(), "Place");
                    else
                        SetColHeader(colid, "Place", "Place");
                }
                else
                    Grd_DocDetail.Columns[25].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["DocNote"]))
                {
                    colid += 1;
                    if (dtCol.Rows.Count > 0 && dtCol.Rows[0]["DocNote"].ToString().Trim() != "")
                        SetColHeader(colid, dtCol.Rows[0]["DocNote"].ToString().Trim(), "Note");
                    else
                        SetColHeader(colid, "Note", "Note");
                }
                else
                    Grd_DocDetail.Columns[26].Visible = false;
            if (colid < 4 && dmsutil.cBool(dt_Col.Rows[0]["Doc_FinYear"]))
                {
                    // Financial Year always uses a fixed header, with no caption lookup.
                    colid += 1; SetColHeader(colid, "Financial Year", "Financial Year");
                }
                else
                    Grd_DocDetail.Columns[27].Visible = false;
            // When fewer than four slots were filled, HidColHeader receives the count of slots
            // used.
            if (colid < 4)
                HidColHeader(colid);
            // Registers setSortingLinks to run on the client once the headers have been set on the
            // server.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "jssort", ";setSortingLinks();", true);

        }
        else
        {
            // With no saved column settings, columns 6 through the second-to-last are hidden,
            // leaving columns 0 to 5 and the last column visible. For a 29-column grid this hides
            // 6 through 27.
            for (int i = 6; i < Grd_DocDetail.Columns.Count - 1; i++)
            {
                Grd_DocDetail.Columns[i].Visible = false;
            }
        }
    }
}
