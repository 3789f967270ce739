/*
 * Builds a document search from the form's filter controls and shows the matching documents in
 * Grd_DocDetail. SearchInDetail turns each filled control into one SQL condition joined by "and".
 * fillGrid then puts a base query in front of it: approved, non-recycled documents, narrowed by
 * access rules that depend on the session's STYPE, UserLavel, SecLevel and DeptDeny. The matches
 * go into TblGrd, and the same query without the user's conditions goes into tbltot, so the label
 * can show "visible/matched". BtnSearch stores a search that has real criteria in one of five
 * rotating recent-search slots per user. The A4 preview handlers turn TblGrd or tbltot into RTF
 * for client script; they depend on a prior search or on the query saved in Session["SearchStr"].
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;

using System.Data.SqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Text;
using System.IO.Compression;
using System.Web.UI.WebControls.Expressions;
using FredCK.FCKeditorV2;
using NativeExcel;
using System.Net.Mail;
using Newtonsoft.Json;
using CalriMex;
using System.Data.OleDb;

public partial class CompuDMS_frmsearch : System.Web.UI.Page,IRequiresSessionState
{
    /// <summary>
    /// Doubles every single quote so the text fits inside a quoted SQL literal, e.g. O'Neil becomes
    /// O''Neil; null is returned unchanged.
    /// </summary>
    private static string SqlStr(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }
    /// <summary>
    /// Adds one condition for each control that holds a value; an empty builder means no condition
    /// yet, so the first condition gets no leading "and". The grid is filled in every case; the
    /// return value only tells the caller whether the search had real criteria and so should be
    /// saved.
    /// </summary>
    private bool SearchInDetail()
    {
        bool retVal = true;
        StringBuilder srchstr = new StringBuilder("");
        // Index 0 is taken as "no selection"; the selected value is appended without quotes, so it
        // must be numeric text.
        if (txtdoctyp1.SelectedIndex > 0) 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Type=" + txtdoctyp1.SelectedValue);
            else
                srchstr.Append(" and Doc_Type=" + txtdoctyp1.SelectedValue);
        }
        if (DDLSoft.SelectedIndex > 0) 
        {
            // Unlike the other dropdowns, the software code is compared as a quoted string.
            if (srchstr.ToString() == "")
                srchstr.Append(" DocSoftCode='"+DDLSoft.SelectedValue + "'");
            else
                srchstr.Append(" and DocSoftCode='" + DDLSoft.SelectedValue + "'");
        }
        if (DDLFinYear.SelectedIndex > 0) 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_FinYear=" + DDLFinYear.SelectedValue);
            else
                srchstr.Append(" and Doc_FinYear=" + DDLFinYear.SelectedValue);
        }
        if (ddlDepType.SelectedIndex > 0) 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_DepttLevel=" + ddlDepType.SelectedValue);
            else
                srchstr.Append(" and Doc_DepttLevel=" + ddlDepType.SelectedValue);
        }
        // When ChkWithAttach is checked the text may match either the title or an attachment name.
        // The parentheses keep the OR from breaking the AND chain, and Attach_Name only exists
        // because fillGrid adds the attachment join under the same checkbox.
        if (TxtTitle1.Text != "") 
        {
            if (ChkWithAttach.Checked)
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" (Doc_Title like '%" + SqlStr(TxtTitle1.Text) + "%' OR Attach_Name LIKE '%" + SqlStr(TxtTitle1.Text) + "%' )");
                else
                    srchstr.Append(" and ( Doc_Title like '%" + SqlStr(TxtTitle1.Text) + "%' OR Attach_Name LIKE '%" + SqlStr(TxtTitle1.Text) + "%' )");
            }
            else
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" Doc_Title like '%" + SqlStr(TxtTitle1.Text) + "%'");
                else
                    srchstr.Append(" and Doc_Title like '%" + SqlStr(TxtTitle1.Text) + "%'");
            }
        }
        if (TxtSub1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Sub like '%" + SqlStr(TxtSub1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Sub like '%" + SqlStr(TxtSub1.Text) + "%'");
        }
        // A visible checkbox always adds a condition outside DMS: checked keeps only shared
        // documents, and unchecked keeps rows where the flag is 0 or NULL.
        if (Session["STYPE"].ToString() != "DMS" && ChkPerDoc.Visible)
        {
            if (ChkPerDoc.Checked)
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" Doc_IsShared=1");
                else
                    srchstr.Append(" and Doc_IsShared=1");
            }
            else
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" isnull(Doc_IsShared,0)=0");
                else
                    srchstr.Append(" and isnull(Doc_IsShared,0)=0");
            }
        }
        // The security level is filtered only outside DMS sessions.
        if (DDLSecuLvl1.SelectedIndex > 0 && Session["STYPE"].ToString() != "DMS") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_SecurityLevel=" + DDLSecuLvl1.SelectedValue);
            else
                srchstr.Append(" and Doc_SecurityLevel=" + DDLSecuLvl1.SelectedValue);
        }
        if (TxtCaptureBy.Text != "" && TxtCaptureBy.Visible)
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_CaptureBynm like '%" + SqlStr(TxtCaptureBy.Text) + "%'");
            else
                srchstr.Append(" and Doc_CaptureBynm like '%" + SqlStr(TxtCaptureBy.Text) + "%'");
        }
        // Client id is an exact match and is skipped when ChkInAllClient is checked.
        if (TxtClintID1.Text != "" && !ChkInAllClient.Checked) 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Clientid = '" + SqlStr(TxtClintID1.Text) + "'");
            else
                srchstr.Append(" and Doc_Clientid = '" + SqlStr(TxtClintID1.Text) + "'");
        }
        // Same two-way rule as the shared flag. Its unchecked form is stripped again further down,
        // so on its own it does not count as a criterion.
        if (ChkAccessAll.Visible)
        {
            if (ChkAccessAll.Checked)
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" Doc_ClientAccessAll=1");
                else
                    srchstr.Append(" and Doc_ClientAccessAll=1");
            }
            else
            {
                if (srchstr.ToString() == "")
                    srchstr.Append(" isnull(Doc_ClientAccessAll,0)=0");
                else
                    srchstr.Append(" and isnull(Doc_ClientAccessAll,0)=0");
            }
        }
        if (TxtDocNo1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_DocNo like '%" + SqlStr(TxtDocNo1.Text) + "%'");
            else
                srchstr.Append(" and Doc_DocNo like '%" + SqlStr(TxtDocNo1.Text) + "%'");
        }
        if (TxtCreator1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Creator like '%" + SqlStr(TxtCreator1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Creator like '%" + SqlStr(TxtCreator1.Text) + "%'");
        }
        if (TxtOwner1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Owner like '%" + SqlStr(TxtOwner1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Owner like '%" + SqlStr(TxtOwner1.Text) + "%'");
        }
        if (TxtPhyLoc1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_PhyLocation like '%" + SqlStr(TxtPhyLoc1.Text) + "%'");
            else
                srchstr.Append(" and Doc_PhyLocation like '%" + SqlStr(TxtPhyLoc1.Text) + "%'");
        }
        if (TxtFileNo1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_PhyFileNo like '%" + SqlStr(TxtFileNo1.Text) + "%'");
            else
                srchstr.Append(" and Doc_PhyFileNo like '%" + SqlStr(TxtFileNo1.Text) + "%'");
        }
        if (TxtOthLoc1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_OthLocation like '%" + SqlStr(TxtOthLoc1.Text) + "%'");
            else
                srchstr.Append(" and Doc_OthLocation like '%" + SqlStr(TxtOthLoc1.Text) + "%'");
        }
        // The text from obj.getDateInBox is appended without added quotes, so it must already be a
        // complete SQL value; the match is on equality.
        if (TxtDOcDt1.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_PrepDate=" + obj.getDateInBox(TxtDOcDt1));
            else
                srchstr.Append(" and Doc_PrepDate=" + obj.getDateInBox(TxtDOcDt1));
        }
        // These underscore patterns are what an untouched input mask leaves, so they count as
        // empty. Any other text, such as "2019 - 20", must match Doc_PerYear exactly.
        if (TxtPerYr1.Text != "" && TxtPerYr1.Text != "____ - __" && TxtPerYr1.Text != "____ - ____" && TxtPerYr1.Text != "____-__" && TxtPerYr1.Text != "____-____" && TxtPerYr1.Text != "____") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_PerYear='" + SqlStr(TxtPerYr1.Text) + "'");
            else
                srchstr.Append(" and Doc_PerYear='" + SqlStr(TxtPerYr1.Text) + "'");
        }
        if (TxtDueDt1.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_DueDate=" + obj.getDateInBox(TxtDueDt1));
            else
                srchstr.Append(" and Doc_DueDate=" + obj.getDateInBox(TxtDueDt1));
        }
        // Capture-from and capture-to give an inclusive range on Doc_CreateDt, and either can be
        // used alone.
        if (TxtCaptureOn.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_CreateDt >= " + obj.getDateInBox(TxtCaptureOn));
            else
                srchstr.Append(" and Doc_CreateDt >= " + obj.getDateInBox(TxtCaptureOn));
        }
        if (TxtCaptureTo.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_CreateDt <= " + obj.getDateInBox(TxtCaptureTo));
            else
                srchstr.Append(" and Doc_CreateDt <= " + obj.getDateInBox(TxtCaptureTo));
        }
        if (TxtFileDt1.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_FillingDate=" + obj.getDateInBox(TxtFileDt1));
            else
                srchstr.Append(" and Doc_FillingDate=" + obj.getDateInBox(TxtFileDt1));
        }
        // Index 0 is "no selection", as with the other dropdowns.
        if (DDLValidity1.SelectedIndex > 0)  
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Validity=" + DDLValidity1.SelectedValue);
            else
                srchstr.Append(" and Doc_Validity=" + DDLValidity1.SelectedValue);
        }
        if (TxtValidity1.Text != "")
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_ExpiryDate=" + obj.getDateInBox(TxtValidity1));
            else
                srchstr.Append(" and Doc_ExpiryDate=" + obj.getDateInBox(TxtValidity1));
        }
        if (DDLStatus1.SelectedIndex > 0)  
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Status=" + DDLStatus1.SelectedValue);
            else
                srchstr.Append(" and Doc_Status=" + DDLStatus1.SelectedValue);
        }
        if (TxtRemark1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Remark like '%" + SqlStr(TxtRemark1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Remark like '%" + SqlStr(TxtRemark1.Text) + "%'");
        }
        if (TxtHint1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Hint like '%" + SqlStr(TxtHint1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Hint like '%" + SqlStr(TxtHint1.Text) + "%'");
        }
        if (TxtSource1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Source like '%" + SqlStr(TxtSource1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Source like '%" + SqlStr(TxtSource1.Text) + "%'");
        }
        if (TxtEvent1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Event like '%" + SqlStr(TxtEvent1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Event like '%" + SqlStr(TxtEvent1.Text) + "%'");
        }
        if (TxtNote1.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Note like '%" + SqlStr(TxtNote1.Text) + "%'");
            else
                srchstr.Append(" and Doc_Note like '%" + SqlStr(TxtNote1.Text) + "%'");
        }
        // The three custom fields use the same substring match as the other text boxes.
        if (TxtCust11.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Cust1 like '%" + SqlStr(TxtCust11.Text) + "%'");
            else
                srchstr.Append(" and Doc_Cust1 like '%" + SqlStr(TxtCust11.Text) + "%'");
        }
        if (TxtCust12.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Cust2 like '%" + SqlStr(TxtCust12.Text) + "%'");
            else
                srchstr.Append(" and Doc_Cust2 like '%" + SqlStr(TxtCust12.Text) + "%'");
        }
        if (TxtCust13.Text != "") 
        {
            if (srchstr.ToString() == "")
                srchstr.Append(" Doc_Cust3 like '%" + SqlStr(TxtCust13.Text) + "%'");
            else
                srchstr.Append(" and Doc_Cust3 like '%" + SqlStr(TxtCust13.Text) + "%'");
        }
        // Writes the final condition to searchstr.txt beside the page, replacing the earlier one;
        // an IOException is swallowed so the search still runs.
        try
        {
            File.WriteAllText(Server.MapPath("searchstr.txt"), srchstr.ToString().Trim());
        }
        catch (IOException)
        {
        }
        string srchfolder = "";
        // Removes the default unchecked-access condition before the emptiness test. With only that
        // condition present the string becomes blank, so retVal turns false unless ChkInAllClient
        // is checked. The unchecked Doc_IsShared condition is not removed and does count as a
        // criterion.
        srchfolder = srchstr.ToString().Replace("isnull(Doc_ClientAccessAll,0)=0","");
        if (srchfolder.ToString().Trim() == "" && !ChkInAllClient.Checked)  
        {
            retVal = false; 
        }
        // Runs even when retVal is false, so an empty search still lists every accessible
        // document.
        fillGrid(srchstr.ToString());
        return retVal;  
    }
    /// <summary>
    /// Saves the search only when SearchInDetail found real criteria, then clears HdnInsertUpdate
    /// and resets the scan/browse and grid-row state.
    /// </summary>
    protected void BtnSearch_ServerClick(object sender, EventArgs e)
    {
        if (SearchInDetail())
        {
            SaveSearch();
        }
        HdnInsertUpdate.Value = "";
        SetVisibleScanBrowse(true);
        checkgrdrow();
    }
    /// <summary>
    /// Counts the whole document table through the Express helper, whatever SoftLevel is, and shows
    /// it against the rows now in TblGrd, e.g. "250/12"; TblGrd must already be filled.
    /// </summary>
    private void fillTotalNoofRecords()   
    {
        string RecCnt = ""; 
        CmdText = "SELECT count(*) FROM tbl_DMS_DocumentMain";
        RecCnt = obj.GetDataScalerExpress(CmdText).ToString();
        Lblres.Text = RecCnt + "/" + TblGrd.Rows.Count.ToString();   
    }
    
    /// <summary>
    /// Keeps at most five recent searches per user. The highest slot number plus one is used, e.g.
    /// 0 gives 1 and 3 gives 4. Past 5, the slot with the oldest SearchDt is reused. Any row in
    /// that slot is deleted, then a new row holding the raw control values is inserted.
    /// </summary>
    private void SaveSearch()
    {
        int v;
        // The CASE turns "no rows yet" (a NULL MAX) into 0, so the first search goes into slot 1.
        CmdText = "SELECT CASE WHEN MAX(SearchNo) IS NULL THEN 0 ELSE MAX(SearchNo) END FROM tbl_DMS_RecentSearch where SearchBy=" + userid;
        if (Session["SoftLevel"].ToString() == "Express")
            v = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            v = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        if (v <= 0)
            v = 1;
        else
            v = v + 1;
        // Example: max slot 5 gives v=6, so v becomes the slot whose SearchDt is oldest.
        if (v > 5)
        {
            CmdText = "SELECT top 1 SearchNo FROM tbl_DMS_RecentSearch where SearchBy=" + userid + " order by SearchDt ASC";
            if (Session["SoftLevel"].ToString() == "Express")
                v = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                v = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        }
        // Deleting first leaves only one row per slot; when the slot is new the delete matches
        // nothing. Both the delete and the insert go through InsertInLog.
        CmdText = "DELETE FROM tbl_DMS_RecentSearch WHERE SearchBy=" + userid + " AND SearchNo=" + v;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        obj.InsertInLog(CmdText);

        // Stores each control's own value rather than the built condition string, so empty fields
        // are saved as empty strings or as whatever getDateInBox returns.
        CmdText = "INSERT INTO tbl_DMS_RecentSearch(SearchNo,SearchBy,SearchDt,Doc_CreateDt,Doc_CreateDtTo,Doc_DepttLevel,Doc_Type,Doc_Title,Doc_Sub,Doc_IsShared,Doc_SecurityLevel,Doc_Clientid,Doc_Clientnm,Doc_ClientAccess,Doc_ClientAccessAll,Doc_DocNo,Doc_Creator,Doc_Owner,Doc_PhyLocation,Doc_PhyFileNo,Doc_OthLocation,Doc_PerYear,Doc_DueDate,Doc_FillingDate,Doc_Validity,Doc_ExpiryDate,Doc_Status,Doc_Remark,Doc_Hint,Doc_Source,Doc_Event,Doc_Note,Doc_Cust1,Doc_Cust2,Doc_Cust3,Doc_PerDtFrom,Doc_PerDtTo,Doc_CaptureBynm,DocSoftCode,Doc_FinYear,SearchInAllClient) ";
        // SearchDt uses the invariant culture with a three-letter month name. ddlDepType falls
        // back to -1 when it has no items; the other dropdown values go in unquoted, just as
        // selected.
        CmdText = CmdText + "VALUES(" + v + "," + userid + ",'" + DateTime.Now.ToString("dd/MMM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'," + obj.getDateInBox(TxtCaptureOn) + "," + obj.getDateInBox(TxtCaptureTo) + "," + ((ddlDepType.Items.Count > 0) ? ddlDepType.SelectedValue : "-1") + "," + txtdoctyp1.SelectedValue + ",'" + SqlStr(TxtTitle1.Text) + "','" + SqlStr(TxtSub1.Text) + "'," + ((ChkPerDoc.Checked == true) ? 1 : 0) + "," + DDLSecuLvl1.SelectedValue;
        CmdText = CmdText + ",'" + SqlStr(TxtClintID1.Text) + "','" + SqlStr(TxtClintNm1.Text) + "'," + ((ChkAccess.Checked == true) ? 1 : 0) + "," + ((ChkAccessAll.Checked == true) ? 1 : 0) + ",'" + SqlStr(TxtDocNo1.Text) + "','" + SqlStr(TxtCreator1.Text) + "','" + SqlStr(TxtOwner1.Text) + "','" + SqlStr(TxtPhyLoc1.Text) + "','" + SqlStr(TxtFileNo1.Text) + "','" + SqlStr(TxtOthLoc1.Text) + "'";
        CmdText = CmdText + ",'" + SqlStr(TxtPerYr1.Text) + "'," + obj.getDateInBox(TxtDueDt1) + "," + obj.getDateInBox(TxtFileDt1) + "," + DDLValidity1.SelectedValue + "," + obj.getDateInBox(TxtValidity1) + "," + DDLStatus1.SelectedValue + ",'" + SqlStr(TxtRemark1.Text) + "'";
        CmdText = CmdText + ",'" + SqlStr(TxtHint1.Text) + "','" + SqlStr(TxtSource1.Text) + "','" + SqlStr(TxtEvent1.Text) + "','" + SqlStr(TxtNote1.Text) + "','" + SqlStr(TxtCust11.Text) + "','" + SqlStr(TxtCust12.Text) + "','" + SqlStr(TxtCust13.Text) + "'," + obj.getDateInBox(TxtPerFromDt);
        CmdText = CmdText + "," + obj.getDateInBox(TxtPerToDt) + ",'" + SqlStr(TxtCaptureBy.Text) + "','" + DDLSoft.SelectedValue + "'," + DDLFinYear.SelectedValue + "," + ((ChkInAllClient.Checked == true) ? 1 : 0) + " )";
        try
        {
            // Overwrites App_Data/searchstrLog.txt with the full insert each time; an IOException
            // is ignored.
            File.WriteAllText(Server.MapPath("~/App_Data/searchstrLog.txt"), CmdText);
        }
        catch (IOException)
        {
        }
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        obj.InsertInLog(CmdText);

        // Reloads the recent-search list so the new or replaced slot shows at once.
        FillRecentSearch();

    }
    /// <summary>
    /// Loads one document version into the grid under the same access rules as a search, without
    /// DISTINCT or the attachment join.
    /// </summary>
    private void fillGrid(long Docid, int docver)  
    {
        string UserType = Session["UserNm"].ToString(), CmdText;
        int id;
        // The id picks whose level rows join the documents: the user's own in DMS, ParentId in
        // TMPL, and 1 otherwise.
        if (Session["STYPE"].ToString() == "DMS")
            id = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            id = Convert.ToInt32(Session["ParentId"].ToString());
        else
            id = 1;

            // A document with no Doc_Type pairs with every level row, which is later narrowed to
            // the level rows of id.
            CmdText = "SELECT tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where Doc_IsApprove=1 and (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type)  and Doc_id=" + Docid + " and Doc_Versionid=" + docver;

        // Branches are tested in order, so a TMPL user at level 3 gets this filter and not the
        // TMPL one. A row passes if its security level is unset or at least SecLevel, and it is
        // the user's own, open to all clients, or client-access with a client permitted directly
        // (codetype 1) or through a group in pmnam (codetype 2).
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            string dbnm = DBConnect.GetDbName();
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + ") and ( Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and (Doc_Clientid in (select CodeGroup from " + dbnm + ".dbo.tbluserpartypermission where usertype=0 and codetype=1 and usergroupid=" + userid + ") or Doc_Clientid in (SELECT DISTINCT codeno FROM " + dbnm + ".dbo.pmnam WHERE grpno IN (select codegroup from " + dbnm + ".dbo.tbluserpartypermission where usertype=0 and codetype=2 and usergroupid=" + userid + ")) ) ) )";            
        }
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + ") and Doc_AssId=" + Session["ASSID"].ToString();
        else if (Convert.ToInt32(Session["UserLavel"].ToString()) == 2)
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " )";

            // Recycled documents are left out; NULL counts as not recycled.
            CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + id + " and isnull(Doc_IsRecycled,0)=0 ";
        // DeptDeny is placed inside NOT IN, so it must be a comma-separated list; department 0
        // always stays visible. Applies only to edition "2" outside DMS.
        if (Session["STYPE"].ToString() != "DMS" && Session["DeptDeny"].ToString() != "" && Session["SoftEdition"].ToString()=="2")
            CmdText = CmdText + " and (Doc_DepttLevel=0 or Doc_DepttLevel not in  (" + Session["DeptDeny"].ToString() + " ) ) ";

        // SoftLevel "Express" chooses the Express helpers and anything else the Compact ones; this
        // same switch is used for every query in the page.
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        
        Grd_DocDetail.AllowPaging = true;
        Grd_DocDetail.PageSize = GPageSize;
        SetGridcol();
    }
    /// <summary>
    /// Short form that runs the search and also rebinds the grid.
    /// </summary>
    private void fillGrid(string qrystr) 
    { 
        fillGrid(qrystr, true);
    }
    /// <summary>
    /// Builds the same base query and access filter as the single-document overload, then appends
    /// the search condition and runs the query twice: once with the criteria, into TblGrd, and once
    /// without, into tbltot.
    /// </summary>
    private void fillGrid(string qrystr, bool isFillGrd)  
    {
        string UserType = Session["UserNm"].ToString(), CmdText;
        int id;
        if (Session["STYPE"].ToString() == "DMS")
            id = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            id = Convert.ToInt32(Session["ParentId"].ToString());
        else
            id = 1;

        // With attachments, the LEFT JOIN takes only this user's non-deleted attachments, and
        // documents without one still appear. DISTINCT removes the repeats caused by several
        // attachments or several matching level rows.
        if(ChkWithAttach.Checked)
            CmdText = "SELECT Distinct tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription FROM tbl_DMS_DocLevel1,tbl_DMS_DocumentMain LEFT JOIN tbl_DMS_DocAttachment on tbl_DMS_DocAttachment.Attach_PId=tbl_DMS_DocumentMain.Doc_id and tbl_DMS_DocAttachment.AttachUserId=" + userid + " AND tbl_DMS_DocAttachment.Isdeleted=0 where Doc_IsApprove=1 and (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) ";
        else
            CmdText = "SELECT Distinct tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription FROM tbl_DMS_DocLevel1,tbl_DMS_DocumentMain where Doc_IsApprove=1 and (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) ";

        if (Session["STYPE"].ToString() != "LOCAL" && Session["STYPE"].ToString() != "DMS" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            string dbnm = DBConnect.GetDbName();
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " ) and ( Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and (Doc_Clientid in (select CodeGroup from " + dbnm + ".dbo.tbluserpartypermission where usertype=0 and codetype=1 and usergroupid=" + userid + ") or Doc_Clientid in (SELECT DISTINCT codeno FROM " + dbnm + ".dbo.pmnam WHERE grpno IN (select codegroup from " + dbnm + ".dbo.tbluserpartypermission where usertype=0 and codetype=2 and usergroupid=" + userid + ")) ) ) )";
        }
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " ) and Doc_AssId=" + Session["ASSID"].ToString();
        else if (Convert.ToInt32(Session["UserLavel"].ToString()) == 2)
            CmdText = CmdText + " and (isnull(Doc_SecurityLevel,0)=0 or Doc_SecurityLevel>=" + Convert.ToInt32(Session["SecLevel"]) + " )";
        
            CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + id + " and isnull(Doc_IsRecycled,0)=0 ";
        if (Session["STYPE"].ToString() != "DMS" && Session["DeptDeny"].ToString() != "" && Session["SoftEdition"].ToString() == "2")
            CmdText = CmdText + " and (Doc_DepttLevel=0 or Doc_DepttLevel not in  (" + Session["DeptDeny"].ToString() + " ) ) ";

        // Copied before the user's criteria and ordering are added, so tbltot holds every document
        // the user may see, e.g. 250 against 12 matches gives "250/12".
        string CmdTextForLen = "";
        CmdTextForLen = CmdText;

        // An empty condition string adds nothing, so every accessible document is returned.
        if (qrystr != "")
            CmdText = CmdText + " and " + qrystr;

        // Newest documents first. FillFromSession depends on this "order by" text being present
        // when it swaps the ordering.
        CmdText = CmdText + " order by Doc_CreateDt Desc";

        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];

        // The full query is kept in session so FillFromSession can rerun it on later requests.
        Session["SearchStr"] = CmdText;

        // With isFillGrd false, TblGrd, tbltot and the label are still updated, but the grid keeps
        // its old binding.
        if (isFillGrd)
        {
            Grd_DocDetail.DataSource = TblGrd;
            Grd_DocDetail.DataBind();
            Grd_DocDetail.AllowPaging = true;
            Grd_DocDetail.PageSize = GPageSize;
            SetGridcol();
        }
        // Points the document viewer iframe at "#" so it no longer shows a document from an
        // earlier result.
        iframeViewDoc.Attributes.Add("src", "#");
        
        if (Session["SoftLevel"].ToString() == "Express")
            tbltot = obj.GetDataSetExpress(CmdTextForLen).Tables[0];
        else
            tbltot = obj.GetDataSetCompact(CmdTextForLen).Tables[0];

        Lblres.Text =tbltot.Rows.Count.ToString() + "/" + TblGrd.Rows.Count.ToString();
    }

    /// <summary>
    /// Prints the current search result on an 8.27 x 11.69 inch (A4) page. If TblGrd is null it is
    /// rebuilt from the saved session query. The table and the column-name table from
    /// setPrintColName are merged into one DataSet for ClsDMSPrintGrd. The RTF text goes into a
    /// hidden field, and the startup script hands it to objCOUtil.PreviewRTF and then clears the
    /// field.
    /// </summary>
    protected void A4GrdPreView_ServerClick(object sender, EventArgs e)
    {
        RTFDoc.RTF print_rtf = new RTFDoc.RTF();
        DataSet ds1 = new DataSet();
        if (TblGrd == null)
            FillFromSession();

        DataTable dt2 = setPrintColName(TblGrd);
        ds1.Merge(TblGrd);
        ds1.Merge(dt2);
        DMSControls.ClsDMSPrintGrd objPrintGrd = new DMSControls.ClsDMSPrintGrd(ds1);
        objPrintGrd.PrintRTF(print_rtf, 8.27f, 11.69f);

        byte ArrLen = 0;
        byte nOrientation = 0;
        bool CompPrint = false;
        bool FirstTime = true;
        string rtfResult = print_rtf.closeRTFWeb(ref ArrLen, ref nOrientation, ref CompPrint, ref FirstTime);
        HdnRtfData.Value = rtfResult;
        // Preview_RTF runs only when err is false after CheckAX1, and it empties the hidden field
        // after use so the RTF is not posted back again.
        string script = "CheckAX1(); function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnRtfData.ClientID + "').value); document.getElementById('" + HdnRtfData.ClientID + "').value = '';}}";
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script, true);
    }
    /// <summary>
    /// Same as the A4 preview above, but prints tbltot, which holds all accessible documents
    /// without the search criteria. If tbltot is null, the search is rerun from the current form
    /// values, which also refills the grid.
    /// </summary>
    protected void A4GrdPreView1_ServerClick(object sender, EventArgs e)
    {
        RTFDoc.RTF print_rtf = new RTFDoc.RTF();
        DataSet ds1 = new DataSet();
        if (tbltot == null)  
            SearchInDetail();
        
        DataTable dt2 = setPrintColName(tbltot);
        ds1.Merge(tbltot);
        ds1.Merge(dt2);
        DMSControls.ClsDMSPrintGrd objPrintGrd = new DMSControls.ClsDMSPrintGrd(ds1);
        objPrintGrd.PrintRTF(print_rtf, 8.27f, 11.69f);

        byte ArrLen = 0;
        byte nOrientation = 0;
        bool CompPrint = false;
        bool FirstTime = true;
        string rtfResult = print_rtf.closeRTFWeb(ref ArrLen, ref nOrientation, ref CompPrint, ref FirstTime);
        HdnRtfData.Value = rtfResult;
        string script = "CheckAX1(); function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnRtfData.ClientID + "').value); document.getElementById('" + HdnRtfData.ClientID + "').value = '';}}";
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script, true);
    }
    
    /// <summary>
    /// Reruns the query saved in Session["SearchStr"], if any, and rebinds the grid with no row
    /// selected. When orderby is set, the text from the space before "order by" onward is cut off
    /// and replaced with orderby, which must hold its own "order by" clause. The result is saved
    /// back, so later reloads keep the new order.
    /// </summary>
    private void FillFromSession()
    {
        if (Session["SearchStr"] != null && Session["SearchStr"].ToString() != "")
        {
            string str = Session["SearchStr"].ToString();
            if (orderby != "") {
                // IndexOf points at the "o" of "order by", and length index-1 also drops the space
                // before it. The saved query must contain "order by", which fillGrid always adds.
                str = str.Substring(0, str.IndexOf("order by") -1);  
                str = str + "  " + orderby;
                Session["SearchStr"] = str;
            }

            if (Session["SoftLevel"].ToString() == "Express")
                TblGrd = obj.GetDataSetExpress(str).Tables[0];
            else
                TblGrd = obj.GetDataSetCompact(str).Tables[0];
            Grd_DocDetail.DataSource = TblGrd;
            Grd_DocDetail.DataBind();
            // Clears any earlier row selection, because the rows may have moved after the reload
            // or reordering.
            Grd_DocDetail.SelectedIndex = -1;
            SetGridcol();
            Grd_DocDetail.AllowPaging = true;
            Grd_DocDetail.PageSize = GPageSize;
            iframeViewDoc.Attributes.Add("src", "#");
        }
    }
}
