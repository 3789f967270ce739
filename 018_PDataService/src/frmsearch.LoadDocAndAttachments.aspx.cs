/*
 * Loads a document picked in the search grid into the detail form, previews it, opens its
 * attachments, and handles check-out, check-in, soft deletion, cancel and clear on the same page.
 * Client script writes the picked row indexes into HdnRowNumber and HdnRowNumberAt, and the
 * handlers read the document id, version and check-out state from hidden fields in those grid
 * rows. Reads and updates go through obj, using its Express or Compact method according to
 * Session["SoftLevel"]. The loaded document's id, path, extension and display name are left in
 * session. MapPathInside keeps every file name it resolves inside its folder.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Drawing;

public partial class CompuDMS_frmsearch : System.Web.UI.Page
{
    

    /// <summary>
    /// Fills the form from the tbl_DMS_DocumentMain row of the picked grid row. It also sets the
    /// check-in and check-out controls and picks the preview source. It ends by restoring the
    /// grid's scroll position.
    /// </summary>
    protected void BtnLoadDoc_Click(object sender, EventArgs e)
    {
        // An empty row number means no row has been picked on the client since the last clear, so
        // there is nothing to load.
        if (HdnRowNumber.Value == "")
            return;

        // The frame is reset first, so an earlier preview is not left showing when no later branch
        // sets a source, such as when no row is found or previews are off.
        iframeViewDoc.Attributes.Add("src", "#");
        SetVisibleScanBrowse(false);
        SetAsPerSetup(false);
        Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
        HdnInsertUpdate.Value = "Update";
        Int32 docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        Int16 Version = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);

        Int32 chkot = 0;
        bool ischeckout = false;
        // TryParse leaves ischeckout false for an empty or unparsable value, so such rows count as
        // not checked out.
        bool.TryParse(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnIsCheckOut")).Value, out ischeckout);
        lnkSave.Visible = false;
        // There are three outcomes. If another user has the document checked out, both links are
        // disabled. If the current user has it checked out, only check-in is enabled and save is
        // shown. If it is not checked out, only check-out is enabled.
        if (ischeckout)
        {
            Int32.TryParse(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnCheckOutBy")).Value, out chkot);
            chkot = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnCheckOutBy")).Value);
            if (chkot != userid)
            {
                 // The alert only appears when the check-in feature is active, which is when
                 // HdnCheckInApply is "OK".
                 if (HdnCheckInApply.Value == "OK") System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Document is check out by some other user');", true);
                lnkcheckin.Disabled = true;
                lnkcheckout.Disabled = true;
            }
            else
            {
                lnkcheckin.Disabled = false;
                lnkcheckout.Disabled = true;
                lnkSave.Visible = true;
            }
        }
        else
        {
            lnkcheckin.Disabled = true;
            lnkcheckout.Disabled = false;
        }

        // With check-in not active, both links are hidden and save is always shown. This overrides
        // the lnkSave state set above.
        if (HdnCheckInApply.Value != "OK")
        {
            lnkcheckin.Visible = false;
            lnkcheckout.Visible = false;
            lnkSave.Visible = true;
        }
        else
        {
            lnkcheckin.Visible = true;
            lnkcheckout.Visible = true;
        }
        
        Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
        Session["DocId"] = docid;
        // The default file name is built from the user and document ids. For example, user 5 and
        // document 42 give "Dmsdoc_5_42", or "Dmsdoc42" when STYPE is not DMS. The extension is
        // appended once the row is read.
        string flnm = "Dmsdoc_" + userid.ToString() + "_" + docid.ToString();
        
        if (Session["STYPE"].ToString() != "DMS") flnm = "Dmsdoc" + docid.ToString();
        CmdText = "SELECT * FROM tbl_DMS_DocumentMain where Doc_id=" + docid;
        DataTable dtDocDet = null;
        // The same query runs against the Express or Compact store, chosen by the session's
        // software level.
        if(Session["SoftLevel"].ToString() =="Express") dtDocDet = obj.GetDataSetExpress(CmdText).Tables[0]; else dtDocDet = obj.GetDataSetCompact(CmdText).Tables[0];
        if (dtDocDet.Rows.Count > 0)
        {
            string fext = dtDocDet.Rows[0]["Doc_Ext"].ToString();
            flnm = flnm + fext;
            Session["flpath"] = "uploadedFiles/" + flnm;
            Session["flext"] = fext;

            long depttletId = 0;
            Int64.TryParse(dtDocDet.Rows[0]["Doc_DepttLetterId"].ToString(), out depttletId);
            // A positive departmental letter id switches the path to a year and client folder. For
            // example, Doc_PerYear "2021-22", client "C01" and DocSoftwareNm "x.pdf" give
            // "~/PDATA/DepartMentalLetter/2021/C01/x.pdf". In this branch flext gets a leading dot
            // added; the default branch stores Doc_Ext as it is.
            if (depttletId > 0)
            {
                Session["flext"] = "." + fext;
                string custid = dtDocDet.Rows[0]["Doc_Clientid"].ToString().Trim();
                string perYr = dtDocDet.Rows[0]["Doc_PerYear"].ToString().Substring(0, 4);
                flnm = dtDocDet.Rows[0]["DocSoftwareNm"].ToString();
                Session["flpath"] = "~/PDATA/DepartMentalLetter/" + perYr + "/" + custid + "/" + flnm;
            }
            
            // The display name is Doc_Name when set. Otherwise it is Doc_Title with its last
            // extension removed, so "Report.v2.pdf" becomes "Report.v2". A title whose only dot is
            // its first character is kept whole.
            if (dtDocDet.Rows[0]["Doc_Name"].ToString() != "") Session["flnm"] = dtDocDet.Rows[0]["Doc_Name"].ToString(); else
            if (dtDocDet.Rows[0]["Doc_Title"].ToString().LastIndexOf(".") > 0) Session["flnm"] = dtDocDet.Rows[0]["Doc_Title"].ToString().Substring(0, dtDocDet.Rows[0]["Doc_Title"].ToString().LastIndexOf(".")); else
            Session["flnm"] = dtDocDet.Rows[0]["Doc_Title"].ToString();
            
            // The preview is built only when HdnShowDoc is "YES". Otherwise the preview area is
            // hidden and the grid is given 280px.
            if (HdnShowDoc.Value == "YES")
            {
                // The dot is added so the comparisons below match whether or not Doc_Ext was
                // stored with one.
                if (fext.IndexOf(".") == -1) fext = "." + fext;
                // Coming from FROMDL, an existing session ActiveX flag is copied into hdnCheckAX.
                // If there is none, the session flag is set to "TRUE" and the hidden field is left
                // unchanged.
                if (Session["FROMDL"] != null && Session["FROMDL"].ToString() == "Y") if (Session["isActivex"] != null) hdnCheckAX.Value = Session["isActivex"].ToString(); else Session["isActivex"] = "TRUE";
                divpreview.Style.Add(HtmlTextWriterStyle.ZIndex, "-1");
                // Office formats get the frmShowDocExl.aspx viewer only when the ActiveX flag is
                // "TRUE"; otherwise the no-preview image is shown.
                if (fext.Trim().ToUpper() == ".DOC" || fext.Trim().ToUpper() == ".RTF" || fext.Trim().ToUpper() == ".XLS" || fext.Trim().ToUpper() == ".DOCX" || fext.Trim().ToUpper() == ".XLSX")
                {
                        if (hdnCheckAX.Value.ToUpper() == "TRUE")
                            iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                }

                else if (fext.Trim().ToUpper() == ".PDF")
                {
                    iframeViewDoc.Attributes.Add("src", "doc1.aspx");
                }
                else
                {
                    // Other types raise the preview above the grid. Nothing is shown unless the
                    // file exists under uploadedFiles. Types outside the image, text and HTM list
                    // get the no-preview image. Listed types go through frmLoadOtherDoc.aspx when
                    // CerPath names an existing file, and are served directly otherwise.
                    divpreview.Style.Add(HtmlTextWriterStyle.ZIndex, "1");
                    if (File.Exists(Server.MapPath("uploadedFiles/" + flnm)))
                        if (!(fext.Trim().ToUpper() == ".TXT" || fext.Trim().ToUpper() == ".BMP" || fext.Trim().ToUpper() == ".GIF" || fext.Trim().ToUpper() == ".JPG" || fext.Trim().ToUpper() == ".JPEG" || fext.Trim().ToUpper() == ".JPE" || fext.Trim().ToUpper() == ".JFIF" || fext.Trim().ToUpper() == ".PNG" || fext.Trim().ToUpper() == ".TIF" || fext.Trim().ToUpper() == ".TIFF" || fext.Trim().ToUpper() == ".TGA" || fext.Trim().ToUpper() == ".HTM"))
                            iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                       else if(CerPath != "" & File.Exists(CerPath))
                            iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "uploadedFiles/" + flnm);
                    else
                        iframeViewDoc.Attributes.Add("src", "#");
                }
            }
            else
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
            }
            // SelectedValue throws when the value is not in the list. The catch clears the
            // selection so the rest of the form still loads.
            try
            {
                ddlTemplate.SelectedValue = dtDocDet.Rows[0]["Doc_Tempid"].ToString();
            }
            catch
            {
                ddlTemplate.ClearSelection();
            }
            // The template's own settings are applied only when the row names a template id.
            if (dtDocDet.Rows[0]["Doc_Tempid"].ToString().Trim() != "")
                SetAsPerTemplate(Convert.ToInt32(dtDocDet.Rows[0]["Doc_Tempid"].ToString()),false);

            try
            {
                txtdoctyp1.SelectedValue = dtDocDet.Rows[0]["Doc_Type"].ToString();
            }
            catch
            {
                txtdoctyp1.ClearSelection();
            }
            // The empty catches here and below leave the list's previous selection when the stored
            // value is not among its items.
            try { DDLSoft.SelectedValue = dtDocDet.Rows[0]["DocSoftCode"].ToString(); }
            catch { }
            try
            {
                // The department level is only loaded when STYPE is not DMS.
                if (Session["STYPE"].ToString().Trim() != "DMS") ddlDepType.SelectedValue = dtDocDet.Rows[0]["Doc_DepttLevel"].ToString();
            }
            catch
            {
            }
            TxtTitle1.Text = dtDocDet.Rows[0]["Doc_Title"].ToString();
            TxtSub1.Text = dtDocDet.Rows[0]["Doc_Sub"].ToString();
            TxtCaptureBy.Text = dtDocDet.Rows[0]["Doc_CaptureBynm"].ToString();

            ChkPerDoc.Checked = dmsutil.cBool(dtDocDet.Rows[0]["Doc_IsShared"]);
            try
            {
                DDLSecuLvl1.SelectedValue = dtDocDet.Rows[0]["Doc_SecurityLevel"].ToString();
            } catch { }
            TxtClintID1.Text = dtDocDet.Rows[0]["Doc_Clientid"].ToString();
            TxtClintNm1.Text = dtDocDet.Rows[0]["Doc_Clientnm"].ToString();
            // Only a stored value of 1 ticks the client access box.
            if (dmsutil.cInt32(dtDocDet.Rows[0]["Doc_ClientAccess"]) == 1) ChkAccess.Checked = true; else ChkAccess.Checked = false;
            ChkAccessAll.Checked = dmsutil.cBool(dtDocDet.Rows[0]["Doc_ClientAccessAll"]);
            TxtDocNo1.Text = dtDocDet.Rows[0]["Doc_DocNo"].ToString();
            TxtCreator1.Text = dtDocDet.Rows[0]["Doc_Creator"].ToString();
            TxtOwner1.Text = dtDocDet.Rows[0]["Doc_Owner"].ToString();
            TxtPhyLoc1.Text = dtDocDet.Rows[0]["Doc_PhyLocation"].ToString();
            TxtFileNo1.Text = dtDocDet.Rows[0]["Doc_PhyFileNo"].ToString();
            TxtOthLoc1.Text = dtDocDet.Rows[0]["Doc_OthLocation"].ToString();
            obj.setDateInBox(TxtDOcDt1, dtDocDet.Rows[0]["Doc_PrepDate"]);
            string perYear = dtDocDet.Rows[0]["Doc_PerYear"].ToString();
            // The period year is shaped to the edit mask. Mask "9999" keeps the first four
            // characters. Under mask "9999-99", "2021-2022" (nine characters) becomes "2021" +
            // "22" = "202122", and "20212022" (eight characters) also gives "202122". Any other
            // case keeps the stored text.
            if (MaskedEditExtender1.Mask == "9999" && perYear.Length >= 4) TxtPerYr1.Text = perYear.Substring(0, 4);
            else if (MaskedEditExtender1.Mask == "9999-99" && perYear.Length == 8) TxtPerYr1.Text = perYear.Substring(0, 4) + perYear.Substring(6);
            else if (MaskedEditExtender1.Mask == "9999-99" && perYear.Length > 8) TxtPerYr1.Text = perYear.Substring(0, 4) + perYear.Substring(7);
            else TxtPerYr1.Text = perYear;
            obj.setDateInBox(TxtPerFromDt, dtDocDet.Rows[0]["Doc_PerDtFrom"]);
            obj.setDateInBox(TxtPerToDt, dtDocDet.Rows[0]["Doc_PerDtTo"]);
            obj.setDateInBox(TxtDueDt1, dtDocDet.Rows[0]["Doc_DueDate"]);
            obj.setDateInBox(TxtFileDt1, dtDocDet.Rows[0]["Doc_FillingDate"]);
            obj.setDateInBox(TxtCaptureOn, dtDocDet.Rows[0]["Doc_CreateDt"]);
            obj.setDateInBox(TxtCaptureTo, dtDocDet.Rows[0]["Doc_CreateDt"]);
            try
            {
                DDLValidity1.SelectedValue = dtDocDet.Rows[0]["Doc_Validity"].ToString();
            }
            catch
            {
            }
            try
            {
                DDLFinYear.SelectedValue = dtDocDet.Rows[0]["Doc_FinYear"].ToString();
            }
            catch
            {
            }
            obj.setDateInBox(TxtValidity1, dtDocDet.Rows[0]["Doc_ExpiryDate"]);
            obj.setDateInBox(TxtSMSDate, dtDocDet.Rows[0]["Doc_ExpirySMSDate"]);

            // When no SMS time is stored, the control keeps whatever time it already shows.
            if (dtDocDet.Rows[0]["Doc_ExpirySMSTime"].ToString() != "")
                TxtSMSTime.Time = dtDocDet.Rows[0]["Doc_ExpirySMSTime"].ToString();

            // Validity code "2" shows the expiry date box and its info text; every other code
            // hides them.
            if (dtDocDet.Rows[0]["Doc_Validity"].ToString() == "2") {
                TxtValidity1.Style[HtmlTextWriterStyle.Display] = "block";
                infoDtTime.Style[HtmlTextWriterStyle.Display] = "block";
            }
            else {
                TxtValidity1.Style[HtmlTextWriterStyle.Display] = "none";
                infoDtTime.Style[HtmlTextWriterStyle.Display] = "none";
            }
            try
            {
                DDLStatus1.SelectedValue = dtDocDet.Rows[0]["Doc_Status"].ToString();
            }
            catch
            {
                DDLStatus1.ClearSelection();
            }
            TxtRemark1.Text = dtDocDet.Rows[0]["Doc_Remark"].ToString();
            TxtHint1.Text = dtDocDet.Rows[0]["Doc_Hint"].ToString();
            TxtSource1.Text = dtDocDet.Rows[0]["Doc_Source"].ToString();
            TxtEvent1.Text = dtDocDet.Rows[0]["Doc_Event"].ToString();
            TxtNote1.Text = dtDocDet.Rows[0]["Doc_Note"].ToString();
            TxtCust11.Text = dtDocDet.Rows[0]["Doc_Cust1"].ToString();
            TxtCust12.Text = dtDocDet.Rows[0]["Doc_Cust2"].ToString();
            TxtCust13.Text = dtDocDet.Rows[0]["Doc_Cust3"].ToString();
            // The raw stored extension is kept for btncancel_ServerClick, which builds the
            // temporary file names from it.
            HdnFileExt.Value = dtDocDet.Rows[0]["Doc_Ext"].ToString();
            // The attachment grid is rebound for the loaded document.
            FillAttachGrid(docid);
            
        }
        else
        {
            // When no row is found, only the attachment area is hidden. The form fields keep their
            // previous values.
            HdnAttachCount.Value = "NO";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
        }

        // This runs in both branches and restores the grid's scroll position from the saved hidden
        // values through the client SetScrollAmt function.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.Value + "," + HdnScrollLeft.Value + ");", true);
    }
    /// <summary>
    /// Opens the attachment, then selects and highlights the document row again. openAttachment
    /// ends the request when it redirects, so the reselection runs only on its alert and script
    /// paths.
    /// </summary>
    protected void BtnLoadAttach_Click(object sender, EventArgs e)
    {
        openAttachment();
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
        }
    }
    /// <summary>
    /// Needs numeric values in both HdnRowNumber and HdnRowNumberAt, because it indexes into both
    /// grids.
    /// </summary>
    private void openAttachment()
    {
        GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
        Int32 docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        Int32 newattid = Convert.ToInt16(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        string filename = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + newattid.ToString();

        string fext = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachExt")).Value);
        string ofilenm = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachNm")).Value);
        // The name on disk is the attachment's description plus its extension. For example, "Inv7"
        // and ".pdf" give "Inv7.pdf" under Attachmnet/.
        filename = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachDesc")).Value);
        filename = filename + fext;
        // A name that would resolve outside the folder comes back null and is reported just like a
        // missing file.
        string fl = MapPathInside("Attachmnet/", filename);
        FileInfo ft = fl == null ? null : new FileInfo(fl);
        if (ft == null || !ft.Exists)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }

        byte[] bytes = null;
        // When CerPath names an existing file, its text is passed to DecryptFile together with the
        // user name padded to eight characters with 'a' ("bob" becomes "bobaaaaa"). Otherwise the
        // file bytes are read as they are.
        if (CerPath != "" & File.Exists(CerPath))
        {
            string rtext = File.ReadAllText(CerPath);
            MemoryStream mStream = new dmsutil().DecryptFile(fl, rtext,Session["UserNm"].ToString().PadRight(8,'a'));
            bytes = mStream.ToArray();
        }  
        else
            bytes = System.IO.File.ReadAllBytes(fl);

        // Base64 lets the content be embedded as a plain string literal in the startup script.
        String rptstr = System.Convert.ToBase64String(bytes);
        // With ActiveX on and a listed type, the content goes to the client objCOUtil.OpenFile
        // call. Otherwise the bytes go to Session["DocContent"] and the browser is redirected to
        // OpenFile.aspx.
        if (hdnCheckAX.Value.ToUpper() == "TRUE" && (fext.Trim().ToUpper() == ".TXT" || fext.Trim().ToUpper() == ".BMP" || fext.Trim().ToUpper() == ".GIF" || fext.Trim().ToUpper() == ".JPG" || fext.Trim().ToUpper() == ".JPEG" || fext.Trim().ToUpper() == ".JPE" || fext.Trim().ToUpper() == ".JFIF" || fext.Trim().ToUpper() == ".PNG" || fext.Trim().ToUpper() == ".TIF" || fext.Trim().ToUpper() == ".TIFF" || fext.Trim().ToUpper() == ".TGA" || fext.Trim().ToUpper() == ".DOC" || fext.Trim().ToUpper() == ".RTF" || fext.Trim().ToUpper() == ".XLS" || fext.Trim().ToUpper() == ".DOCX" || fext.Trim().ToUpper() == ".XLSX" || fext.Trim().ToUpper() == ".PDF"))
        {
            string JsCode = "objCOUtil.OpenFile('" + rptstr + "','" + fext + "' );";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", JsCode, true);
        }
        else
        {
            Session["DocContent"]  = bytes;
            // The download name defaults to "Dmsdoc" plus the extension. If an original name
            // exists, its last extension is replaced, so "scan.jpeg" with ".jpg" gives "scan.jpg".
            // A name with no dot after its first character gets the extension appended.
            filename = "Dmsdoc" + fext;
            if (ofilenm.Trim() != "")
                if (ofilenm.LastIndexOf(".") > 0)
                    filename = ofilenm.Substring(0, ofilenm.LastIndexOf(".")) + fext;
                else filename = ofilenm + fext;
            // endResponse is true, so the request stops here. The panel lines below only run on
            // the script path.
            Response.Redirect("OpenFile.aspx?" + "flnm=" + HttpUtility.UrlEncode(filename), true);
        }

        PanAttach.Style[HtmlTextWriterStyle.Display] = "block";
        LnkShowAttach.Text = "Hide Attachments";
    }
    /// <summary>
    /// Loads the attachments of one document that are not deleted, treating a null Isdeleted as 0.
    /// TMPL adds the session association id as a filter. DMS replaces the query so only the current
    /// user's attachments are listed. TblGrdAttach must be set before DataBind, because
    /// GrdAttach_RowDataBound reads it by row index.
    /// </summary>
    private void FillAttachGrid(int DocId)
    {
        CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and isnull(Isdeleted,0)=0 ";
        if (Session["STYPE"].ToString() == "TMPL") CmdText = CmdText + " and AttachAssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS") CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and AttachUserId= " + userid + " and isnull(Isdeleted,0)=0 ";
        if (Session["SoftLevel"].ToString() == "Express") TblGrdAttach = obj.GetDataSetExpress(CmdText).Tables[0];
        else TblGrdAttach = obj.GetDataSetCompact(CmdText).Tables[0];
        GrdAttach.DataSource = TblGrdAttach;
        GrdAttach.DataBind();
        // Clears any attachment selection carried over from the previous document.
        GrdAttach.SelectedIndex = -1;
        // The show and delete links and the panel are visible only when at least one attachment
        // exists. HdnAttachCount records which case applies.
        if (TblGrdAttach.Rows.Count > 0)
        {
            HdnAttachCount.Value = "OK";
            LnkShowAttach.Visible = true;
            LnkDelAttach.Visible = true;
            PanAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
            LnkShowAttach.Text = "Hide Attachments";
        }
        else
        {
            HdnAttachCount.Value = "NO";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
        }
    }
    /// <summary>
    /// Shows the preview area and shrinks the grid to 140px, the reverse of the hidden layout set
    /// while loading.
    /// </summary>
    private void showDoc()
    {
        divpreview.Style[HtmlTextWriterStyle.Display] = "block";
        Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
    }

    protected void show_ServerClick(object sender, EventArgs e)
    {
        showDoc();

    }
    /// <summary>
    /// Saves the form through UpdateData before clearing the check-out flag for that exact id and
    /// version. It then logs the statement, resets the links and reloads the grid. A zero or
    /// negative id stops before anything is written.
    /// </summary>
    protected void lnkcheckin_ServerClick(object sender, EventArgs e)
    {
        Int32 docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        Int16 Version = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        if (docid <= 0) return;

        Int32 docid1 = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        Int16 Version1 = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        
        UpdateData(docid1,Version1);
        
        CmdText = "update tbl_DMS_DocumentMain set Doc_IsCheckOut=0 where Doc_id=" + docid + " and Doc_Versionid=" + Version;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText); else obj.UpdateDataCompact(CmdText);
       obj.InsertInLog(CmdText);
        lnkcheckin.Disabled = true;
        lnkcheckout.Disabled = false;
        lnkSave.Visible = false;
        fillGrid(docid1, Version1);

    }


    /// <summary>
    /// Marks the id and version as checked out by the current user. The date is written as day,
    /// abbreviated month and four-digit year. The statement is logged, the grid reloaded, and
    /// check-in and save enabled.
    /// </summary>
    protected void lnkcheckout_ServerClick(object sender, EventArgs e)
    {
        Int32 docid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        Int16 Version = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        if (docid <= 0) return;
        CmdText = "update tbl_DMS_DocumentMain set Doc_IsCheckOut=1,Doc_CheckOutBy=" + userid + " , Doc_ChecKOutDt='" + DateTime.Now.ToString("dd/MMM/yyyy") + "' where Doc_id=" + docid + " and Doc_Versionid=" + Version;
        if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText); else obj.UpdateDataCompact(CmdText);
       obj.InsertInLog(CmdText);
        fillGrid(docid, Version);
        lnkcheckin.Disabled = false;
        lnkcheckout.Disabled = true;
        lnkSave.Visible = true;
    }
    /// <summary>
    /// A Select command opens the current attachment the same way BtnLoadAttach_Click does.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Select")
        {
            openAttachment();
            if (HdnRowNumber.Value != "")
            {
                Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
                Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            }
        }
    }
    /// <summary>
    /// Wires each attachment row for the client. A click stores the row index in HdnRowNumberAt
    /// through SelectRow1. Leaving the name box calls UpdateAttName with the attachment and parent
    /// ids. RowId is read from TblGrdAttach at the same index, which only matches while the grid is
    /// bound from that table.
    /// </summary>
    protected void GrdAttach_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumberAt.ClientID + " );");
            TextBox TxtName = (TextBox)e.Row.FindControl("TxtAttName");
            HiddenField hdnrow = (HiddenField)e.Row.FindControl("HdnAttachID");
            HiddenField hdnprow = (HiddenField)e.Row.FindControl("HdnAttachPID");
            TxtName.Attributes.Add("onbeforedeactivate", "UpdateAttName(this.value," + hdnrow.Value + "," + hdnprow.Value + ");");
            e.Row.Attributes.Add("RowId", TblGrdAttach.Rows[e.Row.RowIndex]["Attach_Id"].ToString());
            
        }
    }
    protected void lnkdel_ServerClick(object sender, EventArgs e)
    {
        DeleteRecords();
    }
    /// <summary>
    /// Soft-deletes every ticked document row by setting Doc_IsRecycled and a delete date for its
    /// id and version, then logs each statement. Afterwards it clears the form, shows the scan and
    /// browse controls again and refills from session.
    /// </summary>
    private void DeleteRecords()
    {
        bool ischeckout = false;
        bool msg = false;
        for (int i = 0; i < Grd_DocDetail.Rows.Count; i++)
        {
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkDelete")).Checked)
            {

                Int32 docid1 = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocID")).Value);
                Int16 Version1 = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnVersion")).Value);
                bool.TryParse(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnIsCheckOut")).Value, out ischeckout);
                Int32 Ischkotby =0;
                // An empty checked-out-by field counts as user 0.
                if (((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnCheckOutBy")).Value != "")
                   Ischkotby =Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnCheckOutBy")).Value);

                // A row is skipped only when check-in is active and another user has it checked
                // out. Skipped rows share one alert after the loop. With check-in off, checked-out
                // rows are deleted too.
                if(HdnCheckInApply.Value == "OK" && ischeckout != false && Ischkotby !=userid ) { msg = true; continue;}
                
                CmdText = "update tbl_DMS_DocumentMain set Doc_IsRecycled=1,Doc_DeleteDt='" + DateTime.Now.ToString("dd/MMM/yyyy") + "'   where Doc_id=" + docid1 + " and Doc_Versionid=" + Version1;
                if (Session["SoftLevel"].ToString() == "Express") obj.UpdateDataExpress(CmdText); else obj.UpdateDataCompact(CmdText);
                obj.InsertInLog(CmdText);
            }
        }
        if (msg == true) System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Some Documents are check out by some other users. These are not deleted.');", true);
        ClearEntries();
        SetVisibleScanBrowse(true);
        FillFromSession();
        
    }
    /// <summary>
    /// Removes the temporary uploads named by the random id plus the extension, and by the session
    /// id plus the extension, under TempUploadedFiles. It then resets the form, hidden fields,
    /// attachment grid and session search state.
    /// </summary>
    protected void btncancel_ServerClick(object sender, EventArgs e)
    {
        SetVisibleScanBrowse(true);
        string fext = HdnRandomId.Value;
        fext = fext + HdnFileExt.Value;
        if (fext != "")
        {
            string tempPath = MapPathInside("TempUploadedFiles/", fext);
            // File.Delete does not throw when the file itself is absent, so no existence check is
            // needed here.
            if (tempPath != null) File.Delete(tempPath);
        }
        fext = Session.SessionID + HdnFileExt.Value;
        string sessionPath = MapPathInside("TempUploadedFiles/", fext);
        if (sessionPath != null && File.Exists(sessionPath)) File.Delete(sessionPath);

        iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();
        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnInsertUpdate.Value = "";
        ChkAccess.Checked = false;
        ChkAccessAll.Checked = false;
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        Session["SearchStr"] = "";
        Session["flpath"] = null;
        // Runs only after the grids and hidden fields are cleared.
        checkgrdrow();
    }
    protected void btnclear_ServerClick(object sender, EventArgs e)
    {
        ClearEntries();
    }
    /// <summary>
    /// Returns the full path of fileName under folder, or null when the result lies outside it. The
    /// trailing separator stops a sibling such as "AttachmnetOld" from passing the prefix test. A
    /// name like "..\web.config" resolves to the parent folder and gives null. The comparison
    /// ignores case.
    /// </summary>
    private string MapPathInside(string folder, string fileName)
    {
        string baseDir = Path.GetFullPath(Server.MapPath(folder));
        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())) baseDir += Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
        return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
    }
    /// <summary>
    /// Resets the detail fields and lists, unbinds the result grid and hides the attachment area.
    /// Clearing HdnRowNumber makes BtnLoadDoc_Click return early until another row is picked.
    /// </summary>
    private void ClearEntries()
    {
        TxtTitle1.Text = TxtSub1.Text = "";
        TxtDocNo1.Text = TxtCreator1.Text = TxtOwner1.Text = "";
        TxtPhyLoc1.Text = TxtFileNo1.Text = TxtOthLoc1.Text = TxtDOcDt1.Text = "";
        TxtPerYr1.Text = TxtDueDt1.Text = TxtFileDt1.Text = TxtValidity1.Text = TxtSMSDate.Text = TxtCaptureOn.Text = TxtCaptureTo.Text = "";
        TxtRemark1.Text = TxtHint1.Text = TxtSource1.Text = TxtEvent1.Text = "";
        TxtNote1.Text = TxtCust11.Text = TxtCust12.Text = TxtCust13.Text = TxtCaptureBy.Text = "";
        ChkPerDoc.Checked = false;
        ChkAccessAll.Checked = false;
        DDLSecuLvl1.SelectedIndex = 0;
        DDLValidity1.SelectedIndex = 0;
        DDLStatus1.SelectedIndex = 0;
        Grd_DocDetail.DataSource = null;
        Grd_DocDetail.DataBind();
        Grd_DocDetail.SelectedIndex = -1;
        iframeViewDoc.Attributes.Add("src", "#");
        ddlTemplate.SelectedIndex = -1;
        txtdoctyp1.SelectedIndex = -1;
        ddlDepType.SelectedIndex = -1;
        DDLSoft.SelectedIndex = 0;
        ChkInAllClient.Checked = false;
        TxtSMSTime.Time = DateTime.Now.ToString("HH:mm:ss ttt");
        PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
        LnkShowAttach.Visible = false;
        LnkDelAttach.Visible = false;
        HdnRowNumber.Value = "";
        DDLSearchList.SelectedIndex = -1;
        DDLFinYear.SelectedIndex =0;
        SetAsPerSetup(false);
    }

}
