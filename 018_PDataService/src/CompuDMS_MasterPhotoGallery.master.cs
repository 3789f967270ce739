/*
 * Runs a photo gallery page in three modes, picked by the AddPic, FndPic or ShowPic query string
 * key. Page_Load chooses the active view and the toolbar links, then queues a client script call
 * on objPh. The uploaded photos live as a DataTable in Session["UploadedFiles"] and the current
 * album id in Session["AlbumId"]. Event handlers rebind that table into the content page's grid or
 * thumbnail list, write edits through SQL text run by DMSCommFunction, and clear the form with
 * Blank. A filled HdnRowId means a single photo is being edited; an empty one means the album
 * itself is being saved.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Security.Cryptography;

public class CompuDMS_MasterPhotoGallery : System.Web.UI.MasterPage
{
    /// <summary>
    /// sUserId is set from the session in Page_Load, which runs before postback event handlers, so
    /// every SQL string built in the handlers includes it.
    /// </summary>
    string sUserId = ""; string sCodeNo = "";

    #region Controls
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkAddPic;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkFndPic;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkBrowse;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkClear;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkShow;
    protected RadioButtonList rdoGType;
    protected DropDownList CmbCategory;
    protected TextBox TxtNo;
    protected TextBox TxtTitle;
    protected TextBox TxtType;
    protected TextBox TxtNameMember;
    protected HiddenField HdnMembers;
    protected TextBox TxtEvent;
    protected TextBox TxtVenue;
    protected TextBox TxtPlace;
    protected TextBox TxtOwner;
    protected DMSControls.DateTextBox TxtTakenOn;
    protected TextBox TxtOthLocation;
    protected View VwAdd;
    protected RadioButtonList rdoFndGType;
    protected DropDownList CmbFndCategory;
    protected TextBox TxtFndNo;
    protected TextBox TxtFndTitle;
    protected TextBox TxtFndType;
    protected TextBox TxtFndMem;
    protected HiddenField HdnFndMembers;
    protected TextBox TxtFndEvent;
    protected TextBox TxtFndVenue;
    protected TextBox TxtFndPlace;
    protected TextBox TxtFndAdd;
    protected DMSControls.DateTextBox TxtTakenDtFrom;
    protected DMSControls.DateTextBox TxtTakenDtTo;
    protected DMSControls.DateTextBox TxtAddDtFrom;
    protected DMSControls.DateTextBox TxtAddDtTo;
    protected TextBox TxtFndOthLoc;
    protected View VwFnd;
    protected MultiView MltViewPic;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkSave;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkDelete;
    protected RadioButtonList rdoView;
    protected ContentPlaceHolder CPHld;
    protected HiddenField HdnRowId;
    protected HiddenField HdnAlbumId;
    protected HiddenField HdnNameId;
    #endregion

    #region Properties
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #endregion

    #region Events

    /// <summary>
    /// Session["UserId"] must be set, or the ToString call throws a NullReferenceException. Only
    /// the presence of each query string key matters, and the first match wins:
    /// ?FndPic=true&amp;ShowPic=true takes the find branch.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        string sScript = "";
        sUserId = Session["UserId"].ToString();
        SetLinks();
        if (Request.QueryString["AddPic"] != null)
        {
            MltViewPic.SetActiveView(VwAdd);
            lnkSave.Visible = false;
            lnkDelete.Visible = false;
            rdoView.Visible = false;
            lnkClear.Visible = false;
            lnkShow.Visible = false;
            lnkBrowse.Visible = true;
            // SetLinks has just added an onclick to this link; clearing the attributes removes it,
            // so the active tab no longer navigates and only carries the highlight class.
            lnkAddPic.Attributes.Clear();
            lnkAddPic.Attributes.Add("class", "SndLevelAct"); sScript = "; objPh.SetCtrlAdd();";
        } else if (Request.QueryString["FndPic"] != null)
        {
            // Entering find mode drops the album and the upload list, so a new search starts with
            // nothing selected.
            Session["AlbumId"] = null; Session["UploadedFiles"] = null;
            MltViewPic.SetActiveView(VwFnd);
            lnkSave.Visible = false;
            lnkDelete.Visible = false;
            rdoView.Visible = false;
            lnkBrowse.Visible = false;
            lnkClear.Visible = true;
            lnkShow.Visible = true;
            lnkFndPic.Attributes.Clear();
            lnkFndPic.Attributes.Add("class", "SndLevelAct"); sScript = "; objPh.SetCtrlFnd_Detail();";
        } else if (Request.QueryString["ShowPic"] != null)
        {
            MltViewPic.SetActiveView(VwFnd);
            lnkBrowse.Visible = false;
            lnkSave.Visible = true;
            lnkDelete.Visible = true;
            rdoView.Visible = true;
            lnkClear.Visible = true;
            lnkShow.Visible = true;
            lnkShow.Attributes.Clear();
            lnkShow.Attributes.Add("class", "TrdLevelAct"); sScript = "; objPh.SetCtrlFnd_Detail();";
        } else
        {
            // With no mode key, the MultiView keeps its default view and every toolbar action is
            // hidden.
            lnkSave.Visible = lnkDelete.Visible = rdoView.Visible = lnkBrowse.Visible = lnkClear.Visible = lnkShow.Visible = false;
        }
        // The startup script is registered under the single key "js", so only one mode script is
        // emitted per request.
        if (!string.IsNullOrEmpty(sScript))  this.Page.ClientScript.RegisterStartupScript(GetType(), "js", sScript, true);
    }

    protected void SetValidators()
    {
        // Makes the save link run the client check objPh.funvalid first; a false result cancels
        // the postback.
        lnkSave.Attributes.Add("onclick", "return objPh.funvalid();");
    }

    protected void SetLinks()
    {
        // These links navigate on the client, and "return false" stops any postback. Browse
        // instead lets UplodPhoto() decide whether the postback to lnkBrowse_Click happens.
        lnkAddPic.Attributes.Add("onclick", "window.location.href='PhotoGallery.aspx?AddPic=true'; return false;");
        lnkFndPic.Attributes.Add("onclick", "window.location.href='PhotoGallery.aspx?FndPic=true'; return false;");
        lnkClear.Attributes.Add("onclick", "window.location.href='PhotoGallery.aspx?FndPic=true'; return false;");
        lnkShow.Attributes.Add("onclick", "window.location.href='PhotoGallery.aspx?ShowPic=true'; return false;");
        lnkBrowse.Attributes.Add("onclick", "return UplodPhoto();");
    }

    /// <summary>
    /// Runs after a client upload: it shows the edit actions, rebinds the session list and clears
    /// the form for the next entry.
    /// </summary>
    protected void lnkBrowse_Click(object sender, System.EventArgs e)
    {
        TxtTitle.ReadOnly = false;
        lnkSave.Visible = true;
        lnkDelete.Visible = true;
        rdoView.Visible = true;
        DataTable DT = (DataTable)Session["UploadedFiles"];
        PhotoBind(DT);
        Blank();
    }

    protected void lnkSave_Click(object sender, System.EventArgs e)
    {
        lnkSave.Visible = true;
        lnkDelete.Visible = true;
        rdoView.Visible = true;
        UpdatePhoto();
    }

    protected void lnkDelete_Click(object sender, System.EventArgs e)
    {
        // Nothing is deleted unless a photo row is selected. A value that fails to parse leaves
        // nRowId at 0.
        if (!HdnRowId.Value.Equals(""))
        {
            lnkSave.Visible = true;
            lnkDelete.Visible = true;
            rdoView.Visible = true;
            long nRowId;
            long.TryParse(HdnRowId.Value, out nRowId);
            DataTable DT = (DataTable)Session["UploadedFiles"];
            // The row must be in the session's upload list before the database delete is issued,
            // so only photos in the current list can be removed.
            if (DT != null && DT.Select("RowId = " + nRowId).Length > 0)
            {
                string sql = "DELETE FROM tbl_DMS_User_Photo_Detail_Photo WHERE RowId = " + nRowId;
                DMSCommFunction obj = new DMSCommFunction();
                int nLoop = obj.ExecuteNonQuery(sql);
                if (nLoop > 0)
                {
                    // Rebuilds the list without the deleted row. For example, rows 5, 6 and 7 with
                    // 6 deleted give a new table of 5 and 7, which replaces the session copy.
                    DataView DV = DT.DefaultView;
                    DV.RowFilter = "RowId <> " + nRowId;
                    DT = DV.ToTable();
                    PhotoBind(DT);
                    Session["UploadedFiles"] = DT;
                }
            }
        }
        // The form is cleared first and then the album fields are reloaded, so only the
        // photo-level fields end up empty.
        Blank();
        FillAlbumDetail();
    }

    /// <summary>
    /// Switching between the detailed and thumbnail views rebinds the same session table; with no
    /// upload list, only the form is cleared.
    /// </summary>
    protected void rdoView_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        Blank();
        if (Session["UploadedFiles"] != null)
        {
            lnkSave.Visible = true;
            lnkDelete.Visible = true;
            rdoView.Visible = true;
            DataTable DT = (DataTable)Session["UploadedFiles"];
            PhotoBind(DT);
            FillAlbumDetail();
        }
    }

    protected void lnkClear_Click(object sender, System.EventArgs e)
    {
        // Setting SelectedValue to "" needs the category list to contain an item with an empty
        // value.
        Session["AlbumId"] = null; Session["UploadedFiles"] = null;
        CmbFndCategory.SelectedValue = "";
        TxtAddDtFrom.Text = TxtAddDtTo.Text = TxtTakenDtFrom.Text = TxtTakenDtTo.Text = "";
        TxtFndAdd.Text = TxtFndEvent.Text = TxtFndMem.Text = TxtFndNo.Text = TxtFndOthLoc.Text = "";
        TxtFndPlace.Text = TxtFndTitle.Text = TxtFndType.Text = TxtFndVenue.Text = "";
    }

    protected void lnkShow_Click(object sender, System.EventArgs e)
    {

    }

    #endregion

    #region Functions

    /// <summary>
    /// Binds to the grid only for "Detailed" and to the data list only for "Thumbnail"; any other
    /// selection binds nothing. The panels and lists are looked up by ID inside the content
    /// placeholder, so the content page must supply PnlThumbnail, PnlDetailed, GrdPhDetailed and
    /// DlstThumbs.
    /// </summary>
    private void PhotoBind( DataTable DT)
    {
        if (rdoView.SelectedValue == "Detailed")
        {
            ((System.Web.UI.HtmlControls.HtmlContainerControl)CPHld.FindControl("PnlThumbnail")).Visible = false;
            ((System.Web.UI.HtmlControls.HtmlContainerControl)CPHld.FindControl("PnlDetailed")).Visible = true;
            GridView GrdPhDetailed = (GridView)CPHld.FindControl("GrdPhDetailed");
            GrdPhDetailed.DataSource = DT;
            GrdPhDetailed.DataBind();
        }
        else if (rdoView.SelectedValue == "Thumbnail")
        {
            ((System.Web.UI.HtmlControls.HtmlContainerControl)CPHld.FindControl("PnlThumbnail")).Visible = true;
            ((System.Web.UI.HtmlControls.HtmlContainerControl)CPHld.FindControl("PnlDetailed")).Visible = false;
            DataList DlstThumbs = (DataList)CPHld.FindControl("DlstThumbs");
            DlstThumbs.DataSource = DT;
            DlstThumbs.DataBind();
        }
    }

    /// <summary>
    /// Loads the album's title, event, venue and place into the add form from the first matching
    /// row. When no row matches, the fields keep their current text.
    /// </summary>
    private void FillAlbumDetail()
    {
        if (Session["AlbumId"] != null)
        {
            string sql = "SELECT Title, [Event], Venue, Place FROM tbl_DMS_User_Photo_Detail_Album WHERE Album_id = " +
                Session["AlbumId"].ToString() + " AND Userid = " + sUserId;
            DMSCommFunction obj = new DMSCommFunction();
            DataSet DS = obj.ExecuteDataSet(sql);
            if (DS != null && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count >0)
            {
                TxtTitle.Text = DS.Tables[0].Rows[0]["Title"].ToString();
                TxtEvent.Text = DS.Tables[0].Rows[0]["Event"].ToString();
                TxtVenue.Text = DS.Tables[0].Rows[0]["Venue"].ToString();
                TxtPlace.Text = DS.Tables[0].Rows[0]["Place"].ToString();
            }
        }
    }

    /// <summary>
    /// Doubles single quotes for use inside a quoted SQL literal, so O'Neil becomes O''Neil; null
    /// becomes "".
    /// </summary>
    private static string SqlText(string sValue)
    {
        return sValue == null ? "" : sValue.Replace("'", "''");
    }

    /// <summary>
    /// Returns at once when there is no upload list. A selected row takes the photo path and
    /// returns; otherwise the album is created or updated.
    /// </summary>
    private void UpdatePhoto()
    {
        int nNameId = 0; string sSql = "";
        DataTable DT = (DataTable)Session["UploadedFiles"];
        if (DT == null){ return; }
        DMSCommFunction obj = new DMSCommFunction();
        if (!HdnRowId.Value.Equals(""))
        {
            long nRowId;
            long.TryParse(HdnRowId.Value, out nRowId);
            // A row id that is not in the session list clears the form and saves nothing.
            if (DT.Select("RowId = " + nRowId).Length == 0)
            {
                Blank();
                return;
            }
            /*************** Save Name List ************************/
            string sMemName = HdnMembers.Value;
            // HdnMembers holds names separated by '~', and element 0 is skipped. For example,
            // "~Ann~Bob" inserts Ann as SrNo 1 and Bob as SrNo 2.
            string[] sMem = sMemName.Split('~');
            // Without a usable name id, a new one is taken as that user's highest Name_id plus 1.
            // With one, its old name rows are deleted and written again from the list.
            if (!int.TryParse(HdnNameId.Value, out nNameId) || nNameId <= 0)
            {
                sSql += "DECLARE @nNameId INT ";
                sSql += "SELECT @nNameId = ISNULL(MAX(Name_id), 0) + 1 FROM tbl_DMS_User_Photo_Members_Name WHERE Userid = " + sUserId + " ";
            }
            else if (nNameId > 0) {
                sSql += "DECLARE @nNameId INT SET @nNameId = " + nNameId + " ";
                sSql += "DELETE FROM tbl_DMS_User_Photo_Members_Name WHERE Userid = " + sUserId + " AND CodeNo = '" + sCodeNo + "' " +
                    "AND Name_id = @nNameId ";
            }
            for (int nLoop = 1; nLoop < sMem.Length; nLoop++)
            {
                sSql += "INSERT INTO tbl_DMS_User_Photo_Members_Name (Name_id, SrNo, Names, Userid, CodeNo) ";
                sSql += "VALUES(@nNameId, " + nLoop + ", '" + SqlText(sMem[nLoop]) + "', '" + sUserId + "', '" + sCodeNo + "') ";
            }
            // The batch ends by returning the name id; a null result sets nNameId to 0.
            sSql +="SELECT ISNULL(@nNameId, 0)";
            object obj1 = obj.ExecuteScalar(sSql);
            if (obj1 != null) int.TryParse(obj1.ToString(),out nNameId); else nNameId = 0;
            /*************** Save Name List ************************/
            sSql = "UPDATE tbl_DMS_User_Photo_Detail_Photo SET PhTitle = '" + SqlText(TxtTitle.Text) + "', Category = '" + SqlText(CmbCategory.SelectedValue) + "', " +
                "Event = '" + SqlText(TxtEvent.Text) + "', Venue = '" + SqlText(TxtVenue.Text) + "', Place = '" + SqlText(TxtPlace.Text) + "', Add_by = '" + SqlText(TxtOwner.Text) + "', " +
                "Other_Loc = '" + SqlText(TxtOthLocation.Text) + "', Name_id = " + nNameId + " WHERE RowId = " + nRowId;
            int nRows = obj.ExecuteNonQuery(sSql);
            if (nRows > 0)
            {
                // Mirrors the saved values into the session row so the rebind shows them without a
                // reload. Category holds the item text here, while the database receives the
                // value. Names takes only the first member.
                DataRow[] DRRows = DT.Select("RowId = " + nRowId);
                DRRows[0]["PhTitle"] = TxtTitle.Text;
                DRRows[0]["Category"]= CmbCategory.SelectedItem.Text;
                DRRows[0]["Event"] = TxtEvent.Text;
                DRRows[0]["Venue"] = TxtVenue.Text;
                DRRows[0]["Place"] = TxtPlace.Text;
                DRRows[0]["Add_by"] = TxtOwner.Text;
                DRRows[0]["Other_Loc"] = TxtOthLocation.Text;
                if (sMem.Length > 1 && sMem[1] != "") DRRows[0]["Names"] = sMem[1];
                Session["UploadedFiles"] = DT;
                PhotoBind(DT);
            }
            Blank();
            return;
        }
        // Without an album, a new album id (that user's highest plus 1) is created and given to
        // every photo in the session list. For example, RowIds 3 and 8 build ",3,8", and
        // Substring(1) yields "3,8".
        if (Session["AlbumId"] == null || Session["AlbumId"].ToString().Equals(""))
        {
            string sRowIds = null; 
            for (int i = 0; i < DT.Rows.Count; i++)
                sRowIds += "," + DT.Rows[i]["RowId"].ToString();
            sSql = "DECLARE @Album_Id INT "+
                "SELECT @Album_Id = ISNULL(MAX(Album_Id), 0) + 1 FROM tbl_DMS_User_Photo_Detail_Album " +
                "WHERE Userid = " + sUserId + " " +
                "INSERT INTO tbl_DMS_User_Photo_Detail_Album (Album_id, Title, [Event], Venue, Place, Userid, CodeNo) " +
                "VALUES (@Album_Id, '" + SqlText(TxtTitle.Text) + "', '" + SqlText(TxtEvent.Text) + "', '" + SqlText(TxtVenue.Text) + "', '" + SqlText(TxtPlace.Text) + 
                "', '" + sUserId + "', '" + sCodeNo + "') ";
            if(!string.IsNullOrEmpty(sRowIds))
                sSql +=  "UPDATE tbl_DMS_User_Photo_Detail_Photo SET Album_Id = @Album_Id WHERE RowId IN (" + sRowIds.Substring(1) + ") ";
            sSql += " SELECT @Album_Id";
            object obj1 = obj.ExecuteScalar(sSql);
            // The new id is kept both in the hidden field and in the session, so later saves
            // update this album instead of creating another.
            if (obj1 != null) HdnAlbumId.Value = Convert.ToString(obj1);
            Session["AlbumId"] = HdnAlbumId.Value;
        }
        else if (!Session["AlbumId"].ToString().Equals(""))
        {
            // With an album already in the session, only its title, event, venue and place are
            // rewritten.
            sSql = " UPDATE tbl_DMS_User_Photo_Detail_Album SET " + 
                "Title = '"+ SqlText(TxtTitle.Text) +"', "+
                "Event = '"+ SqlText(TxtEvent.Text) +"', " +
                "Venue = '"+ SqlText(TxtVenue.Text) +"', "+
                "Place = '"+ SqlText(TxtPlace.Text) +"' "+
                "WHERE Album_id = " + Session["AlbumId"].ToString() + 
                " AND Userid = "+ sUserId;
            obj.ExecuteNonQuery(sSql);
            HdnAlbumId.Value = Session["AlbumId"].ToString();
        }
    }

    /// <summary>
    /// Also clears the hidden row, album, member and name ids, so the next save with no row
    /// selected goes to the album path.
    /// </summary>
    private void Blank()
    {
        CmbCategory.SelectedValue ="";
        TxtNo.Text = TxtTitle.Text = TxtType.Text = TxtNameMember.Text = TxtEvent.Text = TxtVenue.Text = TxtPlace.Text = TxtOwner.Text =
        TxtTakenOn.Text = TxtOthLocation.Text = "";
        HdnAlbumId.Value = HdnMembers.Value = HdnNameId.Value = HdnRowId.Value = "";
    }

    #endregion


}
