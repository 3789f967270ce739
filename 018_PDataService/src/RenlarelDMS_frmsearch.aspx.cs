/*
 * Shapes a document search form from a stored template, refills the form from a saved search,
 * formats each row of the results grid, and opens a preview of the current document in a frame.
 * Template and saved-search rows are read through the shared CmdText field, with either the
 * Express or the Compact query method depending on Session["SoftLevel"]. On a template change,
 * SetAsPerSetup(false) runs first and SetAsPerTemplate then applies the template's rules to the
 * panels. Grid row binding reads the document id from TblGrd at each row's index. The hidden field
 * HdnRowNumber carries the clicked row through postbacks so its highlight can be restored.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.Security.AntiXss;
using System.Drawing.Drawing2D;

public partial class CompuDMS_frmsearch : System.Web.UI.Page
{
    /// <summary>
    /// Reads the template whose Temp_Id is tempid. For most fields, a false Apply flag hides that
    /// field's panel. When loaddata is true, the template's defaults are copied into the fields
    /// whose panels are still visible.
    /// </summary>
    private void SetAsPerTemplate(int tempid, bool loaddata)
    {
        DataTable table = null;
        // The id is an int, so the text always holds a number. When STYPE is "TMPL", the row must
        // also match the session's AssId.
        CmdText = "SELECT * FROM tbl_DMS_Template where Temp_Id=" + tempid;

        // The STYPE and SoftLevel session entries must be set, because calling ToString on a
        // missing entry throws NullReferenceException.
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();

        // Any SoftLevel other than "Express" uses the Compact query method.
        if (Session["SoftLevel"].ToString() == "Express")
            table = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            table = obj.GetDataSetCompact(CmdText).Tables[0];

        // If no template row is found, every panel keeps its current visibility and no default is
        // loaded, but the ShowDocMaster check below still runs.
        if (table.Rows.Count > 0)
        {
            DataRow nsRows = table.Rows[0];

            //Doc 01
            try
            {
                // Assigning a SelectedValue that is not in the list throws; the empty catch leaves
                // the current selection as it was.
                if (loaddata == true) txtdoctyp1.SelectedValue = nsRows["temp_DefaultLevel"].ToString();
            }
            catch { }

            // Doc 01.2
            try
            {
                // The department default is used only outside the "DMS" search type and only while
                // the list is shown. In every other case, including a failing value, the selection
                // is cleared.
                if (loaddata == true && (Session["STYPE"].ToString().Trim() != "DMS" && ddlDepType.Visible == true)) ddlDepType.SelectedValue = nsRows["temp_DefaultDept"].ToString();
                else ddlDepType.SelectedIndex = -1;
            }
            catch { ddlDepType.SelectedIndex = -1; }


            // Doc 02
            try
            {
                // If the default security level is not in the list, the selection is cleared
                // rather than kept.
                if (loaddata == true) DDLSecuLvl1.SelectedValue = nsRows["temp_DefaultSecLevel"].ToString();
            }
            catch { DDLSecuLvl1.SelectedIndex = -1; }


            //Doc 03
            if (dmsutil.cBool(nsRows["temp_DocTitleApply"]) == false)
                info11.Visible = true;

            //Doc 04
            if (dmsutil.cBool(nsRows["temp_DocSubjectApply"]) == false)
                info12.Visible = false;
            else if (info12.Visible)
            {
                // The else-if only reaches panels that are still visible, so a panel hidden before
                // this call gets no default even when the template applies the field.
                if (loaddata == true) TxtSub1.Text = nsRows["temp_DocSubjectDefault"].ToString();
            }

            //Doc 05
            if (dmsutil.cBool(nsRows["temp_DocPersonalApply"]) == false)
                info13.Visible = false;

            //Doc 06
            if (dmsutil.cBool(nsRows["temp_DocClientApply"]) == false)
            {
                info15.Visible = true;
                info15c.Visible = true;
                info125.Visible = false;
            }

            //Doc 06b
            if (dmsutil.cBool(nsRows["temp_DocAcessApply"]) == false)
                info125.Visible = false;

            //Doc 07
            if (dmsutil.cBool(nsRows["temp_DocNoApply"]) == false)
                info16.Visible = false;
            else if (info16.Visible)
            {
                if (loaddata == true) TxtDocNo1.Text = nsRows["temp_DocNoDefault"].ToString();
            }

            //Doc 08
            if (dmsutil.cBool(nsRows["temp_DocCreatorApply"]) == false)
                info17.Visible = false;
            else if (info17.Visible)
            {
                if (loaddata == true) TxtCreator1.Text = nsRows["temp_DocCreatorDefault"].ToString();
            }

            //Doc 09
            if (dmsutil.cBool(nsRows["temp_DocOwnerApply"]) == false)
                info18.Visible = false;
            else if (info18.Visible)
            {
                if (loaddata == true) TxtOwner1.Text = nsRows["temp_DocDefaultOwner"].ToString();
            }

            //Doc 10
            if (dmsutil.cBool(nsRows["temp_DocPhyAddApply"]) == false)
                info19.Visible = false;
            else if (info19.Visible)
            {
                if (loaddata == true) TxtPhyLoc1.Text = nsRows["temp_DocPhyAddDefault"].ToString();
            }

            //Doc 11
            if (dmsutil.cBool(nsRows["temp_DocOthLocationApply"]) == false)
                info111.Visible = false;
            else if (info111.Visible)
            {
                if (loaddata == true) TxtOthLoc1.Text = nsRows["temp_DocOthLocationDefault"].ToString();
            }

            //doc12
            if (dmsutil.cBool(nsRows["temp_DocPrepDtApply"]) == false)
                info112.Visible = false;

            //doc 13
            if (dmsutil.cBool(nsRows["temp_DocPertainPdApply"]) == false)
                info113.Visible = false;

            //doc14
            if (dmsutil.cBool(nsRows["temp_DocDueDtApply"]) == false)
                info114.Visible = false;

            //doc15
            if (dmsutil.cBool(nsRows["temp_DocFileDtApply"]) == false)
                info115.Visible = false;

            //doc16
            if (dmsutil.cBool(nsRows["temp_DocValidDtApply"]) == false)
                info116.Visible = false;
            else if (info116.Visible)
            {
                // The validity default goes through a try block because the stored value may not
                // match any list item; a mismatch leaves the list unchanged.
                if (loaddata == true)
                {
                    try
                    {
                        DDLValidity1.SelectedValue = nsRows["temp_DocValidDtDefault"].ToString();
                    }
                    catch
                    { }
                }
            }

            //doc17
            if (dmsutil.cBool(nsRows["temp_DocStatusApply"]) == false)
                info117.Visible = false;
            else if (info117.Visible)
            {
                if (loaddata == true)
                {
                    try
                    {
                        // A status default missing from DDLStatus1 is ignored in the same way as
                        // the validity default.
                        DDLStatus1.SelectedValue = nsRows["temp_DocStatusDefault"].ToString();
                    }
                    catch { }
                }
            }

            //doc18
            if (dmsutil.cBool(nsRows["temp_DocKeyApply"]) == false)
                info119.Visible = false;
            else if (info119.Visible)
            {
                if (loaddata == true) TxtHint1.Text = nsRows["temp_DocKeyDefault"].ToString();
            }

            //doc19
            if (dmsutil.cBool(nsRows["temp_DocSourceApply"]) == false)
            {
                // The source field has no wrapping panel, so its label and text box are hidden one
                // by one, and visibility is tested on the text box.
                LblSource1.Visible = false;
                TxtSource1.Visible = false;
            }
            else if (TxtSource1.Visible)
            {
                if (loaddata == true) TxtSource1.Text = nsRows["temp_DocSourceDefault"].ToString();
            }

            //doc20
            if (dmsutil.cBool(nsRows["temp_DocEventApply"]) == false)
                info120.Visible = false;
            else if (info120.Visible)
            {
                if (loaddata == true) TxtEvent1.Text = nsRows["temp_DocEventDefault"].ToString();
            }

            //doc21
            if (dmsutil.cBool(nsRows["temp_DocNoteApply"]) == false)
                info121.Visible = false;
            else if (info121.Visible)
            {
                if (loaddata == true) TxtNote1.Text = nsRows["temp_DocNoteDefault"].ToString();
            }

            //doc22
            if (dmsutil.cBool(nsRows["temp_CustField1Apply"]) == false)
                info122.Visible = false;
            else if (info122.Visible)
            {
                if (loaddata == true) TxtCust11.Text = nsRows["temp_CustField1Default"].ToString();
            }

            //doc23
            if (dmsutil.cBool(nsRows["temp_CustField2Apply"]) == false)
                info123.Visible = false;
            else if (info123.Visible)
            {
                if (loaddata == true) TxtCust12.Text = nsRows["temp_CustField2Default"].ToString();
            }

            //doc24
            if (dmsutil.cBool(nsRows["temp_CustField3Apply"]) == false)
                info124.Visible = false;
            else if (info124.Visible)
            {
                if (loaddata == true) TxtCust13.Text = nsRows["temp_CustField3Default"].ToString();
            }
        }

        // If a ShowDocMaster.txt file exists in the application root, the client panels are hidden
        // and the search-in-all-clients option is shown. This check runs whether or not a template
        // row was found, so it overrides the client handling above.
        if(File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;

            DivSearchInAllClient.Visible = true;
        }

    }

    /// <summary>
    /// Picking an entry in the saved-search list reloads the whole form from that entry.
    /// </summary>
    protected void DDLSearchList_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillrecentsearchdetail();
    }

    /// <summary>
    /// Loads the saved search whose SearchId is selected and copies every stored criterion into its
    /// control, whatever that control's visibility. It then runs the search with those criteria.
    /// </summary>
    private void fillrecentsearchdetail()
    {
        // Convert.ToInt32 throws if the selected value is not numeric. A value of zero or less,
        // such as a placeholder item, returns before any query.
        int searchid = Convert.ToInt32(DDLSearchList.SelectedValue);

        if (searchid <= 0) return;

        DataTable flTable = null;
        CmdText = "SELECT * FROM tbl_DMS_RecentSearch where SearchId=" + searchid;

        if (Session["SoftLevel"].ToString() == "Express")
            flTable = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            flTable = obj.GetDataSetCompact(CmdText).Tables[0];

        if (flTable.Rows.Count > 0)
        {
            DataRow flRow = flTable.Rows[0];


            // Each list assignment is wrapped so that a stored value no longer in the list leaves
            // that list as it is, and loading goes on with the next field.
            try { ddlTemplate.SelectedValue = flRow["Doc_Tempid"].ToString(); } catch { }
            try { DDLFinYear.SelectedValue = flRow["Doc_FinYear"].ToString(); } catch { }
            obj.setDateInBox(TxtCaptureOn, flRow["Doc_CreateDt"]);
            obj.setDateInBox(TxtCaptureTo, flRow["Doc_CreateDtTo"]);

            try
            {
                // The department is restored only when the search type is not "DMS", matching the
                // rule used for template defaults.
                if (Session["STYPE"].ToString().Trim() != "DMS") ddlDepType.SelectedValue = flRow["Doc_DepttLevel"].ToString();
            }
            catch { }


            try { txtdoctyp1.SelectedValue = flRow["Doc_Type"].ToString(); } catch { }
            try { DDLSoft.SelectedValue = flRow["DocSoftCode"].ToString(); } catch { }

            TxtTitle1.Text = flRow["Doc_Title"].ToString();
            TxtSub1.Text = flRow["Doc_Sub"].ToString();
            ChkPerDoc.Checked = dmsutil.cBool(flRow["Doc_IsShared"]);
            ChkInAllClient.Checked = dmsutil.cBool(flRow["SearchInAllClient"]);

            try { DDLSecuLvl1.SelectedValue = flRow["Doc_SecurityLevel"].ToString(); } catch { }

            TxtClintID1.Text = flRow["Doc_Clientid"].ToString();
            TxtClintNm1.Text = flRow["Doc_Clientnm"].ToString();

            // Only a stored value of exactly 1 checks the box; any other value leaves it
            // unchecked.
            if (dmsutil.cInt32(flRow["Doc_ClientAccess"]) == 1)
                ChkAccess.Checked = true;
            else
                ChkAccess.Checked = false;

            if (dmsutil.cInt32(flRow["Doc_ClientAccessAll"]) == 1)
                ChkAccessAll.Checked = true;
            else
                ChkAccessAll.Checked = false;

            TxtDocNo1.Text = flRow["Doc_DocNo"].ToString();
            TxtCreator1.Text = flRow["Doc_Creator"].ToString();
            TxtOwner1.Text = flRow["Doc_Owner"].ToString();
            TxtPhyLoc1.Text = flRow["Doc_PhyLocation"].ToString();
            TxtFileNo1.Text = flRow["Doc_PhyFileNo"].ToString();
            TxtOthLoc1.Text = flRow["Doc_OthLocation"].ToString();

            TxtPerYr1.Text = flRow["Doc_PerYear"].ToString();
            obj.setDateInBox(TxtPerFromDt, flRow["Doc_PerDtFrom"]);
            obj.setDateInBox(TxtPerToDt, flRow["Doc_PerDtTo"]);

            obj.setDateInBox(TxtDueDt1, flRow["Doc_DueDate"]);
            obj.setDateInBox(TxtFileDt1, flRow["Doc_FillingDate"]);

            try { DDLValidity1.SelectedValue = flRow["Doc_Validity"].ToString(); } catch { }
            obj.setDateInBox(TxtValidity1, flRow["Doc_ExpiryDate"]);

            // This reads the same first row through flTable directly, so it matches flRow.
            try { DDLStatus1.SelectedValue = flTable.Rows[0]["Doc_Status"].ToString(); } catch { }
            TxtRemark1.Text = flRow["Doc_Remark"].ToString();
            TxtHint1.Text = flRow["Doc_Hint"].ToString();
            TxtSource1.Text = flRow["Doc_Source"].ToString();
            TxtEvent1.Text = flRow["Doc_Event"].ToString();
            TxtNote1.Text = flRow["Doc_Note"].ToString();
            TxtCust11.Text = flRow["Doc_Cust1"].ToString();
            TxtCust12.Text = flRow["Doc_Cust2"].ToString();
            TxtCust13.Text = flRow["Doc_Cust3"].ToString();

            // The search runs only after every control is filled, so it uses the restored
            // criteria. HdnInsertUpdate is then cleared and scan/browse is shown.
            SearchInDetail();
            HdnInsertUpdate.Value = "";
            SetVisibleScanBrowse(true);
        }
    }

    protected void ddlTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This call comes before the id check, so choosing an entry with an id of zero or less
        // still resets the layout, but no template is applied.
        SetAsPerSetup(false);
        int tempid = Convert.ToInt32(ddlTemplate.SelectedValue);

        if (tempid <= 0) return;
        SetAsPerTemplate(tempid, true);

        // A postback rebinds nothing here, so the row clicked earlier is selected and highlighted
        // again from the index saved in HdnRowNumber.
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
        }

        // Exactly one of the two attach controls is hidden: the file upload box when HdnFlash is
        // "TRUE", and the browse link otherwise.
        if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "none";
        else
            lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "none"; 

    }

    protected void Grd_DocDetail_PageIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// For data rows only, wires a client click script and rewrites cell texts by fixed column
    /// position. Cells 5, 8, 17, 27 and 28 must therefore keep their places in the grid's column
    /// layout.
    /// </summary>
    protected void Grd_DocDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");

            // A click runs SelectRow1 with the row index and HdnRowNumber's client id, then
            // GetScrollAmt with the panel and scroll fields, then clicks BtnLoadDoc to post back.
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID + " );");

            e.Row.Attributes["onClick"] += "GetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.ClientID + "," + HdnScrollLeft.ClientID + ");";

            e.Row.Attributes["onClick"] += BtnLoadDoc.ClientID + ".click();";

            // RowIndex indexes TblGrd directly, so TblGrd must hold the rows in the same order
            // they are bound.
            e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString());

            // An empty bound cell renders as "&nbsp;", so it is stripped before the empty test.
            // Otherwise the date conversion would be tried on it.
            if (e.Row.Cells[5].Text.Trim().Replace("&nbsp;", "") != "")
                e.Row.Cells[5].Text = Convert.ToDateTime(e.Row.Cells[5].Text).ToString("dd/MM/yyyy");

            // Status codes 1 to 5 are shown as words; any other text, including an empty cell,
            // becomes blank.
            if (e.Row.Cells[17].Text.Trim() == "1") e.Row.Cells[17].Text = "Done";
            else if (e.Row.Cells[17].Text.Trim() == "2") e.Row.Cells[17].Text = "Not Started";
            else if (e.Row.Cells[17].Text.Trim() == "3") e.Row.Cells[17].Text = "Hold";
            else if (e.Row.Cells[17].Text.Trim() == "4") e.Row.Cells[17].Text = "On Track";
            else if (e.Row.Cells[17].Text.Trim() == "5") e.Row.Cells[17].Text = "Critical";
            else e.Row.Cells[17].Text = "";


            //Field 27 (Version No)
            if (e.Row.Cells[27].Text.Trim().Replace("&nbsp;", "") != "")
            {
                int vno = 0, newvno = 0;
                string strvno = "";

                // A non-numeric version text makes Convert.ToInt32 throw during binding.
                vno = Convert.ToInt32(e.Row.Cells[27].Text);
                newvno = vno + 1;

                if (vno > 0 && newvno.ToString().Length > 2)
                {
                    // Shows the version with the last two digits of the next number after it.
                    // Example: 2014 gives newvno 2015, "2015".Substring(2) is "15", so the cell
                    // reads "2014-15". A zero or negative version, or one whose next number has
                    // two digits or fewer, is left as stored.
                    strvno = newvno.ToString().Substring(2);
                    e.Row.Cells[27].Text = vno.ToString() + "-" + strvno;
                }
            }

            // Field 28 (File Size Formatting)
            if (e.Row.Cells[28].Text.Trim().Replace("&nbsp;", "") != "")
            {
                double fileLen = 0;
                fileLen = Convert.ToDouble(e.Row.Cells[28].Text);

                // Sizes under 1048576 bytes are shown in KB, larger ones in MB. Each is rounded to
                // three places, then printed with two. Example: 1536 bytes gives 1.5 and shows
                // "1.50KB"; 2621440 bytes gives 2.5 and shows "2.50MB".
                if (fileLen < 1048576)
                {
                    fileLen = Math.Round(fileLen / 1024, 3);
                    e.Row.Cells[28].Text = fileLen.ToString("0.00") + "KB";
                }
                else
                {
                    fileLen = Math.Round(fileLen / 1048576, 3);
                    e.Row.Cells[28].Text = fileLen.ToString("0.00") + "MB";
                }
            }

            //field 8,9,10
            if (TxtPerYr1.Visible == true && TxtPerFromDt.Visible == false && TxtPerToDt.Visible == false)
            {
                // When only the year box is shown, cell 8 is reduced to its date's year and shaped
                // by the year mask. Example: a date in 2014 shows "2014" with mask "9999",
                // "2014-15" with "9999-99", and "2014-2015" with "9999-9999". Any other mask
                // leaves the cell unchanged.
                string strpdyr = e.Row.Cells[8].Text.Trim().Replace("&nbsp;", "");
                if (strpdyr != "")
                {
                    strpdyr = Convert.ToDateTime(strpdyr).Year.ToString();

                    if (MaskedEditExtender1.Mask == "9999")
                        e.Row.Cells[8].Text = strpdyr;
                    else if (MaskedEditExtender1.Mask == "9999-99")
                        e.Row.Cells[8].Text = strpdyr + "-" + Convert.ToString(Convert.ToInt16(strpdyr) + 1).Substring(2);
                    else if (MaskedEditExtender1.Mask == "9999-9999")
                        e.Row.Cells[8].Text = strpdyr + "-" + Convert.ToString(Convert.ToInt16(strpdyr) + 1);
                }
            }
            else
            {
                // When the from/to date boxes are in use, cell 8 is shown as a dd/MM/yyyy date; an
                // empty cell is left as it is.
                string txtdt = e.Row.Cells[8].Text.Trim().Replace("&nbsp;", "");
                if (txtdt != "")
                    e.Row.Cells[8].Text = Convert.ToDateTime(txtdt).ToString("dd/MM/yyyy");
            }

            // The template field must contain a HyperLink with the id lnkAttach, or the cast
            // fails. The link starts hidden and is shown only for documents that have an
            // attachment.
            HyperLink lnkFile = (HyperLink)e.Row.FindControl("lnkAttach");
            lnkFile.Visible = false;

            // This runs one database query per bound row.
            if (isAttachmentExist(TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString()) == true)
            {
                lnkFile.Visible = true;
                lnkFile.Attributes.Add("onclick", "return ShowAttachWindowPopup(" + TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString() + ");");
            }
        }
    }

    /// <summary>
    /// Returns true when at least one attachment row with isDeleted 0 joins to the document whose
    /// doc_id matches. An empty id returns false without querying.
    /// </summary>
    private bool isAttachmentExist(string docid)
    {
        bool msg = false;
        if (docid == "") return msg;

        string cnnstr = "select attach_pid from tbl_DMS_DocAttachment A inner join tbl_DMS_DocumentMain B on (A.attach_pid=B.doc_id) where A.isDeleted=0 and B.doc_id=@docid";
        dataConnSQL Cobj = new dataConnSQL(12, 0);
        DataSet pDipDs = new DataSet();
        DbCommand cmd = Cobj.entDb.GetSqlStringCommand(cnnstr);
        // The id is passed as a string parameter rather than joined into the SQL text.
        Cobj.entDb.AddInParameter(cmd, "@docid", DbType.String, docid);
        pDipDs = Cobj.entDb.ExecuteDataSet(cmd);

        if (pDipDs.Tables[0].Rows.Count > 0)
            msg = true;
        return msg;
    }

    protected void A1_ServerClick(object sender, EventArgs e)
    {
        // The preview opens only when Session["flpath"] holds a non-empty path. The grid panel is
        // shrunk to 140px to make room, and HdnShowDoc records that the preview is shown.
        if (Session["flpath"] != null && Session["flpath"].ToString() != "")
        {
            divpreview.Style[HtmlTextWriterStyle.Display] = "block";
            Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
            HdnShowDoc.Value = "YES";
            img3_1.Attributes["alt"] = "Hide Document";

            // flext must be set whenever flpath is, since ToString on a missing entry throws.
            string extn = Session["flext"].ToString();

            divpreview.Style.Add(HtmlTextWriterStyle.ZIndex, "-1");
            // A leading dot is added when the stored extension has none. For example, "pdf"
            // becomes ".pdf", while ".pdf" is left unchanged.
            if (extn.IndexOf(".") != 0) { extn = "." + extn; }
            // Office types load frmShowDocExl.aspx and PDF loads doc1.aspx. Both keep the z-index
            // of -1 set just above.
            if (extn.Trim().ToUpper() == ".DOC" || extn.Trim().ToUpper() == ".RTF" || extn.Trim().ToUpper() == ".XLS" || extn.Trim().ToUpper() == ".DOCX" || extn.Trim().ToUpper() == ".XLSX")
            { iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx"); }
            else if (extn.Trim().ToUpper() == ".PDF") { iframeViewDoc.Attributes.Add("src", "doc1.aspx"); }
            else
            {
                // All other types raise the preview layer to z-index 1. Types outside the listed
                // text, image and HTM extensions get the NoPreview image instead of content.
                divpreview.Style.Add(HtmlTextWriterStyle.ZIndex, "1");
                if (extn.Trim().ToUpper() != ".TXT" && extn.Trim().ToUpper() != ".BMP" && extn.Trim().ToUpper() != ".GIF" &&
                    extn.Trim().ToUpper() != ".JPG" && extn.Trim().ToUpper() != ".JPEG" && extn.Trim().ToUpper() != ".JPE" && extn.Trim().ToUpper() != ".JFIF" &&
                    extn.Trim().ToUpper() != ".PNG" && extn.Trim().ToUpper() != ".TIF" && extn.Trim().ToUpper() != ".TIFF" && extn.Trim().ToUpper() != ".TGA" && extn.Trim().ToUpper() != ".HTM")
                { iframeViewDoc.Attributes.Add("src", "images/NoPreview.png"); }
                else
                {
                    // For the listed types, frmLoadOtherDoc.aspx is used when CerPath names an
                    // existing file. Otherwise the frame points straight at the session path.
                    if (CerPath != "" && File.Exists(CerPath))
                        iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                    else
                        iframeViewDoc.Attributes.Add("src", Session["flpath"].ToString());
                }
            }
        }

        // The row highlight is restored whether or not a preview was opened.
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
        }
    }
}
