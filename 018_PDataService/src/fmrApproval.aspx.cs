using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CalriMex.Function;
using CalriMex;
using CalriMex.CommFunctions;
using System.Drawing;

public partial class MelveVo_fmrApprovel : System.Web.UI.Page
{
    /// <summary>
    /// The page's shared dmsutil instance, used for every query, for date box reading and writing,
    /// for logging, for OCR text and for encryption; the decrypt calls create their own instance
    /// instead.
    /// </summary>
    dmsutil obj = new dmsutil();
    string _connectionString = dmsutil.GetConString();
    /// <summary>
    /// Key file path read from the CerPath app setting in Page_Load. When it is non-empty and the
    /// file exists, stored documents and attachments are encrypted on save and decrypted on read;
    /// otherwise files are written and read as plain bytes.
    /// </summary>
    string CerPath = "";
    /// <summary>
    /// Set from Session["UserId"] at the start of every request, so it is valid in every handler
    /// that runs after Page_Load.
    /// </summary>
    int userid;
    /// <summary>
    /// The table fillGrid binds to Grd_DocDetail. Grd_DocDetail_RowDataBound reads Doc_id from it
    /// by row index, so it must be the table that was just bound; it is not kept across postbacks.
    /// </summary>
    DataTable TblGrd;
    /// <summary>
    /// The table FillAttachGrid binds to GrdAttach; GrdAttach_RowDataBound reads Attach_Id from it
    /// by row index, in the same way as TblGrd.
    /// </summary>
    DataTable TblGrdAttach;
    /// <summary>
    /// Holds the SQL text being built. Each method overwrites it and runs it right away, and
    /// InsertInLog receives the same text, so it must not be reused between building and logging.
    /// </summary>
    string CmdText;
    /// <summary>
    /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example it's
    /// becomes it''s; null becomes an empty string, so callers never get a null back.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Runs on every request: checks the session, wires client script on controls, does first-load
    /// setup when the request is not a postback, then applies permissions and software-type rules.
    /// Event handlers run after it and rely on the controls, userid and CerPath it sets.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops the browser from caching the page, so moving back in history fetches fresh
        // document data instead of a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // request that has no UserId in session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        userid = Convert.ToInt32(Session["UserId"]);
        #region Set  Date Time In Box
        // Runs on every request, before any handler reads or writes these boxes through
        // getDateInBox or setDateInBox.
        obj.SetDateText(TxtDOcDt1);
        obj.SetDateText(TxtDueDt1);
        obj.SetDateText(TxtFileDt1);
        obj.SetDateText(TxtValidity1);
        obj.SetDateText(TxtSMSDate);
        obj.SetDateText(TxtPerFromDt);
        obj.SetDateText(TxtPerToDt);
        #endregion
        // Builds the scan link's onclick with the server name, script path and port, so the
        // scanner page is reached on the same site and folder as this page.
        AddLnkScanAttachAttrib();
        // The client call setwindow, wired to lnkbrowAttach below, receives HdnAttachStr's client
        // id and reads this markup from it when the user opens the browse-upload window.
        HdnAttachStr.Value = "_lt_OBJECT id='fileUpload' codeBase='https://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,0,0' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'_gt__lt_PARAM value='sameDomain' name='allowScriptAccess' /_gt__lt_PARAM value='FlashUpload.swf' name='movie' /_gt__lt_PARAM value='high' name='quality' /_gt__lt_PARAM value='transparent' name='wmode' /_gt__lt_PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=21510048&uploadPage=UploadNewFiles.aspx?FlashSave=attach' name='FlashVars' /_gt__lt_/OBJECT_gt_"; 
        LblFileSize.Text = "Maximum File Size Must be up to: 20MB";

        // FindControl returns the master page control as a plain Control, so it is cast to
        // HtmlAnchor before its class and onclick are changed; setting onclick to return false
        // stops that link from doing anything while this page is shown.
        HtmlAnchor Dmsapproval = (HtmlAnchor)Page.Master.FindControl("lnkUnApprove");
        
        Dmsapproval.Attributes["class"] = "Active1";
        Dmsapproval.Attributes["onclick"] = "return false;";

        // When the validity choice changes, client script gets the expiry date box and the
        // date/time block so it can enable or disable them without a postback.
        DDLValidity1.Attributes.Add("onchange", "setDisableDate(this," + TxtValidity1.ClientID + "," + infoDtTime.ClientID + ")");
        
        // Control ClientIDs are put into client script so the script can find the rendered
        // elements; the ids passed here decide which upload area, hidden fields and type list
        // setwindow works on.
        lnkbrowAttach.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID + ",2," + ddldoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID + "," + HdnAttachStr.ClientID + "," + dvHide.ClientID +");");
        lnkCloseWindow.Attributes.Add("onclick", "return closewindow();");
        
        LnkShowAttach.Attributes.Add("onclick", "return ShowPanel(" + PanAttach.ClientID + "," + HdnAttachCount.ClientID + "," + LnkShowAttach.ClientID + ")");
        LnkHideAttach.Attributes.Add("onclick", "return HidePanel(" + PanAttach.ClientID + ")");
        // The grid id and column index 5 are passed to IsSelected before a delete; if the user
        // lacks permission, the handler added further down replaces this one.
        lnkdel.Attributes.Add("onclick", "return IsSelected(" + Grd_DocDetail.ClientID + ",5,'Delete');");
        LnkDelAttach.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumberAt.ClientID + ");");
        // Confirmation script for approval; AttributeCollection.Add replaces an existing value, so
        // the permission check further down can overwrite this handler with an alert.
        lnkApprov.Attributes.Add("onclick", "return AskToApprov(" + Grd_DocDetail.ClientID + ");");
        A3.Attributes.Add("onclick", "return ShowHidePreview(" + img3_1.ClientID + "," + divpreview.ClientID + "," + Pnlgrid.ClientID + "," + PanAttach.ClientID + "," + HdnShowDoc.ClientID + ");");
        LnkOpenFile.Attributes.Add("onclick", "return CloseDocument();");
        // The Save link calls UploadClick with the preview iframe and the type list before its
        // server click (A1_ServerClick) runs.
        lnkSave.Attributes.Add("onclick", "return UploadClick(1," + iframeViewDoc.ClientID + "," + ddldoctyp1.ClientID + " );");
        // First-load setup only; on postbacks these lists, the grid and the hidden fields are
        // restored from view state and from the values the client posts.
        if (!IsPostBack)
        {
            #region Setting Doc Type,Dep Type
            // Binds the document types for this user; LoadDoc and SetAsPerTemplate later pick
            // values in this list, and UpdateData reads its SelectedValue as an integer.
            ddldoctyp1.DataSource = obj.GetDocLevelTbl(userid);
            ddldoctyp1.DataBind();
            // Session["STYPE"] must be set, because calling ToString on a missing value throws. It
            // picks the mode (DMS, TMPL, LOCAL or another value) used across the page; in DMS mode
            // the department list stays empty, and UpdateData then stores 0 for Doc_DepttLevel.
            if (Session["STYPE"].ToString().Trim() != "DMS")
            {
                ddlDepType.DataSource = obj.GetDepTypeTbl(userid);
                ddlDepType.DataBind();
            }
            // Cleared so no document id from an earlier page remains in session until LoadDoc
            // stores the loaded one.
            Session["DocId"] = "";
            #endregion
            // FillTemplate runs first because SetAsPerUserSettings selects the default template in
            // ddlTemplate, which must already have items; SetAsPerSetupMain sets the base field
            // visibility that the template then narrows, and fillGrid binds the grid before any
            // row can be chosen.
            FillTemplate();
            SetAsPerSetupMain(true);
            fillGrid(false);
            SetAsPerUserSettings();
            // The attachment links and panel start hidden; FillAttachGrid shows them once a loaded
            // document has attachments.
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
            // Starts the SMS time box at the current time; LoadDoc replaces it with the stored
            // Doc_ExpirySMSTime when there is one.
            TxtSMSTime.Time = DateTime.Now.ToString("HH:mm:ss ttt");
            // These action controls use CSS visibility, so they stay in the page but are hidden
            // until a row is loaded; SetVisibleScanBrowse(false) makes them visible again.
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            // Registers the client CheckAX call once, on the first render only.
            ScriptManager.RegisterStartupScript(Page, GetType(), "CheckActivex", "CheckAX();", true);
            // A client code carried in session from another page fills the code box, and
            // GetClientName then looks up its name.
            if (Session["DMSCodeNo"] != null && Session["DMSCodeNo"].ToString() != "")
            {
                TxtClintID1.Text = Session["DMSCodeNo"].ToString();
                GetClientName();
            }
        }

        // Before the client code box loses focus, client script checks the code and passes the
        // name box and user id, so the name can be filled in.
        TxtClintID1.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + TxtClintNm1.ClientID + "," + userid + " )");
        // Selecting a file in FlUploadAttach posts back as if SaveAttach had been clicked, so
        // SaveAttach_ServerClick stores the attachment at once.
        string SACnDoc = ClientScript.GetPostBackEventReference(SaveAttach, "");
        FlUploadAttach.Attributes.Add("onchange", SACnDoc);
        // HdnFlash picks which upload control is offered: the browse link or the plain file input.
        // Only one of the two is visible at a time.
        if (HdnFlash.Value.ToUpper() == "TRUE")
        {
            lnkbrowAttach.Visible = true; FlUploadAttach.Visible = false;
        }
        else
        {
            lnkbrowAttach.Visible = false; FlUploadAttach.Visible = true;
        }

        // Permission switches replace the client handlers added above with an alert; deleting (3)
        // and approving (5) are checked again on the server in lnkdel_ServerClick and
        // lnkApprov_ServerClick.
        if (!UserPermission.GetSw(3, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkdel.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        if (!UserPermission.GetSw(4, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkassign.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        if (!UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkApprov.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        if (!UserPermission.GetSw(18, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkprint.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        // DMS mode hides assign, split, the department row and info14 through SetAsPerSoftType;
        // the other modes hide assign, split and the date/time block here.
        if (Session["STYPE"].ToString().Trim() == "DMS")
            SetAsPerSoftType();
        else
        {
            lnkassign.Visible = false;
            lnksplit.Visible = false;
            infoDtTime.Style[HtmlTextWriterStyle.Visibility] = "hidden";
        }
        // Runs only when SoftEdition is set, is not 2, and the mode is not DMS; it hides info14
        // and the department row.
        if (Session["SoftEdition"] != null && (Convert.ToInt32(Session["SoftEdition"]) != 2) && Session["STYPE"].ToString().Trim() != "DMS")
            SetAsPerVersion();
        lnkApprov.Visible = true;
        // If the CerPath setting is missing, calling ToString on null throws, the empty catch
        // swallows it, and CerPath stays empty, so files are then handled as plain bytes.
        try
        {
            CerPath = ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch
        {            
        }
        #region ClientMaster
        // Connects the client lookup button to the code and name boxes; Hdnclientcode is passed
        // for all three hidden-field parameters.
        frontEndFunctions objFf = new frontEndFunctions(1);
        objFf.SetMaster(Btnccode, TxtClintID1, TxtClintNm1, Hdnclientcode, Hdnclientcode, Hdnclientcode);
        #endregion
    }
    /// <summary>
    /// Looks up the party name for Session["DMSCodeNo"] through a stored procedure and writes it
    /// into TxtClintNm1, or clears the box when no table or no row comes back.
    /// </summary>
    private void GetClientName()
    {
        int IsOnline = 0;
        int UserId = 0;
        UserId = userid;
        // In offline mode the procedure is called with IsOnline 1 and UserId -1 in place of the
        // real user id.
        if (Session["SoftType"].ToString().ToUpper().Equals("OFFLINE"))
        {
            IsOnline = 1;
            UserId = -1;
        }
        // The parameter names are split on '~' and paired, in order, with the following groups of
        // type, value and 0.
        DataSet ds = (DataSet)new GF(0).ExecuteSP(GF.RetType.DataSet, "Usp_Co_IsClientExist", "@CodeNo~@UserId~@IsOnline", DbType.String, Session["DMSCodeNo"].ToString(), 0, DbType.Int32, UserId, 0, DbType.Int32, IsOnline, 0);
        if (ds.Tables.Count > 0)
            if (ds.Tables[0].Rows.Count > 0)
                TxtClintNm1.Text = ds.Tables[0].Rows[0]["PartyName"].ToString().Trim();
            else
                TxtClintNm1.Text = "";
        else
            TxtClintNm1.Text = "";
    }
    /// <summary>
    /// Applies the row in tbl_DMS_UserSetup for this user: whether the preview pane is shown and
    /// which template is selected by default. If the user has no row, nothing changes.
    /// </summary>
    private void SetAsPerUserSettings()
    {
        CmdText = "SELECT * FROM tbl_DMS_UserSetup where UserId= " + userid;
        DataTable dt;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        if (dt.Rows.Count > 0)
        {
            // On the first load the stored Doc_AutoPreview flag decides the layout. On postbacks
            // HdnShowDoc, which the client preview toggle also changes, decides it instead, so the
            // user's choice is kept across requests.
            if (!IsPostBack && (!dmsutil.cBool(dt.Rows[0]["Doc_AutoPreview"])))
            {
                // With the preview hidden the grid gets 280px; with it shown the grid shrinks to
                // 140px so both fit, and the same pair of heights is used throughout the page.
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
                HdnShowDoc.Value = "NO";
                img3_1.Attributes["alt"] = "Show Document";
            }
            else if (!IsPostBack && dmsutil.cBool(dt.Rows[0]["Doc_AutoPreview"]))
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                HdnShowDoc.Value = "YES";
                img3_1.Attributes["alt"] = "Hide Document";
            }
            else if (HdnShowDoc.Value == "YES")
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                img3_1.Attributes["alt"] = "Hide Document";
            }
            else if (HdnShowDoc.Value == "NO")
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
                img3_1.Attributes["alt"] = "Show Document";
            }
            //Set Template
            try
            {
                // Setting SelectedValue to a value that is not in the list throws; the empty catch
                // then leaves the current selection as it is.
                ddlTemplate.SelectedValue = dt.Rows[0]["DefaultTemplate"].ToString();
            }
            catch { }
            // SelectedIndex is -1 only when ddlTemplate has no items. The placeholder has value 0,
            // so it runs SetAsPerTemplate(0, true), which normally finds no template row and only
            // applies the client-field hiding at its end.
            if (ddlTemplate.SelectedIndex != -1)
                SetAsPerTemplate(Convert.ToInt32(ddlTemplate.SelectedValue), true);
        }
    }
    /// <summary>
    /// DMS-mode view: hides assign, split, info14 and the department row.
    /// </summary>
    private void SetAsPerSoftType()
    {
        lnkassign.Visible = false;
        lnksplit.Visible = false;
        info14.Visible = false;
        divdeptype.Visible = false;
    }

    /// <summary>
    /// Hides info14 and the department row for editions other than 2 outside DMS mode.
    /// </summary>
    private void SetAsPerVersion()
    {
        info14.Visible = false;
        divdeptype.Visible = false;
    }
    /// <summary>
    /// Binds Grd_DocDetail with unapproved, non-recycled documents the user may see; isSession true
    /// limits the list to documents of the current Session["DmsGuid"].
    /// </summary>
    private void fillGrid(bool isSession)
    {
        string ToUserNm = Session["UserNm"].ToString();
        string cDbName = CalriMex.DBConnect.GetDbName();
        // Picks whose document levels are joined: the user in DMS mode, the parent account in TMPL
        // mode, and 1 otherwise.
        int DmsatUserId = 0;
        if (Session["STYPE"].ToString() == "DMS")
            DmsatUserId = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            DmsatUserId = Convert.ToInt32(Session["ParentId"].ToString());
        else
            DmsatUserId = 1;

        // Outside DMS mode the query also joins the user table in the database named by
        // DBConnect.GetDbName, to show who captured each document.
        if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT *,LevelDescription,'' as username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where (tbl_DMS_DocumentMain.Doc_Type is null or tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) ";
        else
            CmdText = "SELECT *,LevelDescription,tu.username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1," + cDbName + ".dbo.TblUsers tu where Doc_IsApprove=0 and (tbl_DMS_DocumentMain.Doc_Type is null or tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type) and tu.Userid=tbl_DMS_DocumentMain.Doc_CaptureBy ";

        // The first matching rule wins. Outside DMS and LOCAL, a user at level 3 sees their own
        // documents, documents open to all clients, and documents with client access whose client
        // id equals their user name. Otherwise, without approve permission or in DMS mode, only
        // the user's own documents are shown; otherwise, in TMPL mode, only documents of the
        // association in Session["ASSID"].
        if ((Session["STYPE"].ToString() != "DMS") && (Session["STYPE"].ToString() != "LOCAL") && (Convert.ToInt32(Session["UserLavel"].ToString()) == 3))
            CmdText = CmdText + " and ( Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + SqlText(ToUserNm) + "' ) )";
        else if (!UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) || Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and Doc_AssId=" + Session["ASSID"].ToString();
        // DeptDeny is a list placed as-is inside NOT IN; documents at department level 0 stay
        // visible even when the list is not empty.
        if ((Session["STYPE"].ToString() != "DMS") &&
            Session["DeptDeny"].ToString() != "")
            CmdText = CmdText + " and (Doc_DepttLevel=0 or Doc_DepttLevel not in  (" + Session["DeptDeny"].ToString() + " ) ) ";
        // Common filter for all modes. For example, in TMPL mode with approve permission and user
        // level 2, the text ends up with Doc_AssId equal to ASSID, unapproved, level owner equal
        // to ParentId, not recycled, newest Doc_id first.
        CmdText = CmdText + " and isnull(Doc_IsApprove,0)=0 and tbl_DMS_DocLevel1.UserId=" + DmsatUserId + " and isnull(Doc_IsRecycled,0)=0 ";
        if (isSession)
            CmdText = CmdText + " and Doc_SessionId='" + Session["DmsGuid"].ToString() + "' order by Doc_id Desc";
        else
            CmdText += " order by Doc_id Desc";
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        // Clears the selection after rebinding; callers that keep a row selected set SelectedIndex
        // again from HdnRowNumber.
        Grd_DocDetail.SelectedIndex = -1;
        // Column 5 is the capture date, which Grd_DocDetail_RowDataBound formats, and column 4 is
        // the capturing user's name; the header text is switched to match.
        if (Session["STYPE"].ToString() == "DMS")
        {
            Grd_DocDetail.Columns[4].Visible = false;
            Grd_DocDetail.Columns[5].Visible = true;
            thcap.InnerText = "Captured On";
        }
        else
        {
            Grd_DocDetail.Columns[5].Visible = false;
            Grd_DocDetail.Columns[4].Visible = true;
            thcap.InnerText = "Captured By";
        }
    }
    /// <summary>
    /// Reads the main setup row (the parent account's row in TMPL mode, the user's own row in DMS
    /// mode, and no filter otherwise) and passes it to SetAsPerSetup; fromload is true only on the
    /// first load.
    /// </summary>
    private void SetAsPerSetupMain(bool fromload)
    {
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " where UserId=" + userid;
        if (Session["SoftLevel"].ToString() == "Express")
            SetAsPerSetup(obj.GetDataSetExpress(CmdText).Tables[0], fromload);
        else
            SetAsPerSetup(obj.GetDataSetCompact(CmdText).Tables[0], fromload);
    }
    /// <summary>
    /// Sets captions, field visibility and the security level list from the main setup. Calling it
    /// again resets visibility before SetAsPerTemplate narrows it, which is why the template and
    /// row-load handlers call SetAsPerSetupMain(false) first.
    /// </summary>
    private void SetAsPerSetup(DataTable dt, bool fromload)
    {
        DataRow dr = null;
        // Without a setup row the user is redirected to set one up; the redirect ends the
        // response, so dr is never used while still null.
        if (dt.Rows.Count > 0)
            dr = dt.Rows[0];
        else
        {
            if (Session["STYPE"].ToString() == "DMS")
                Response.Redirect("GotoDocMan.aspx?ActionType=Exit");
            else
                Response.Redirect("setup.aspx");
        }
        // The list is rebuilt on every call, which drops any selection; LoadDoc and
        // SetAsPerTemplate set the security level again after this runs.
        DDLSecuLvl1.Items.Clear();
        ListItem li = new ListItem("----Select----", "0");
        DDLSecuLvl1.Items.Add(li);
        // Each of the six levels is added only when its Apply flag is set, with the setup caption
        // or a default label. Item values keep the level number even with gaps: with levels 1 and
        // 3 applied and blank captions, the list is Select(0), Top(1), High(3).
        if (dmsutil.cBool(dr["ScanSetting"]))
            HdnShowSetting.Value = "YES";
        else
            HdnShowSetting.Value = "NO";
        if (!dmsutil.cBool(dr["ActiveDocTemplate"]))//DocTemplate
            DivTemplate.Style[HtmlTextWriterStyle.Display] = "none";
        if (dmsutil.cBool(dr["DocSec1Apply"]))
            if (dr["DocSec1Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec1Capt"].ToString(), "1");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Top", "1");
                DDLSecuLvl1.Items.Add(li);
            }
        if (dmsutil.cBool(dr["DocSec2Apply"]))
            if (dr["DocSec2Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec2Capt"].ToString(), "2");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Very High", "2");
                DDLSecuLvl1.Items.Add(li);
            }
        if (dmsutil.cBool(dr["DocSec3Apply"]))
            if (dr["DocSec3Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec3Capt"].ToString(), "3");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("High", "3");
                DDLSecuLvl1.Items.Add(li);
            }
        if (dmsutil.cBool(dr["DocSec4Apply"]))
            if (dr["DocSec4Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec4Capt"].ToString(), "4");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Low", "4");
                DDLSecuLvl1.Items.Add(li);
            }
        if (dmsutil.cBool(dr["DocSec5Apply"]))
            if (dr["DocSec5Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec5Capt"].ToString(), "5");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Very Low", "5");
                DDLSecuLvl1.Items.Add(li);
            }
        if (dmsutil.cBool(dr["DocSec6Apply"]))
            if (dr["DocSec6Capt"].ToString() != "")
            {
                li = new ListItem(dr["DocSec6Capt"].ToString(), "6");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Nominal", "6");
                DDLSecuLvl1.Items.Add(li);
            }
        // The auto-preview flag is used only on the first load; SetAsPerUserSettings runs after
        // this on that load and may override the layout with the user's own setting.
        if (fromload)//Autopreview
            if (!dmsutil.cBool(dr["AutpPreview"]))
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
                HdnShowDoc.Value = "NO";
            }
            else
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                HdnShowDoc.Value = "YES";
            }
        if (dr["DocTypeCaptn"].ToString().Trim() != "")//Doc Type
            LblDocType1.Text = dr["DocTypeCaptn"].ToString().Trim();
        if (dr["DocDepTypeCaptn"].ToString().Trim() != "")//Dep Type
            LblDepType.Text = dr["DocDepTypeCaptn"].ToString().Trim();
        // The title row stays visible whether or not DocTitleApply is set; only its caption
        // depends on the flag.
        if (dmsutil.cBool(dr["DocTitleApply"]))//Title1
        {
            info11.Visible = true;
            if (dr["DocTitleCptn"].ToString().Trim() != "")
                LblTitle1.Text = dr["DocTitleCptn"].ToString().Trim();
        }
        else
            info11.Visible = true;
        if (dmsutil.cBool(dr["DocSubjectApply"]))//Subject1
        {
            info12.Visible = true;
            if (dr["DocSubject"].ToString().Trim() != "")
                LblSub1.Text = dr["DocSubject"].ToString().Trim();
        }
        else
            info12.Visible = false;
        if (dmsutil.cBool(dr["DocPersonalApply"]))//PerDoc1
        {
            info13.Visible = true;
            if (dr["DocPersonal"].ToString().Trim() != "")
                LblPerDoc1.Text = dr["DocPersonal"].ToString().Trim();
        }
        else
            info13.Visible = false;
        if (dr["DocSecLevlCptn"].ToString().Trim() != "")//Secu. Label
            LblSecuLvl1.Text = dr["DocSecLevlCptn"].ToString().Trim();

        // With client fields applied, the access row (info125) is shown only when DocAcess is 1.
        // With client fields not applied, the code and name rows still show and only the access
        // row is hidden.
        if (dmsutil.cBool(dr["DocClientApply"]))//Client
        {
            info15.Visible = true;
            info15c.Visible = true;
            info125.Visible = true;
            if (dr["DocClientId"].ToString().Trim() != "")
                LblClintId1.Text = dr["DocClientId"].ToString().Trim();
            if (dr["DocClientNm"].ToString().Trim() != "")
                LblClintNm1.Text = dr["DocClientNm"].ToString().Trim();
            if (dmsutil.cInt32(dr["DocAcess"]) != 1)
                info125.Visible = false;
            else
                info125.Visible = true;
        }
        else
        {
            info15.Visible = true;
            info15c.Visible = true;
            info125.Visible = false;
        }
        // Outside LOCAL mode, a level-3 user has all client rows hidden; UpdateData then stores
        // that user's own name as the client id.
        if ((Session["STYPE"].ToString() != "LOCAL") && (Convert.ToInt32(Session["UserLavel"].ToString()) == 3))
        {
            info15.Visible = false;
            info15c.Visible = false;
            info125.Visible = false;
        }
        if (dmsutil.cBool(dr["DocNoApply"]))//Doc Number1
        {
            info16.Visible = true;
            if (dr["DocNoCptn"].ToString().Trim() != "")
                LblDocNo1.Text = dr["DocNoCptn"].ToString().Trim();
        }
        else
            info16.Visible = false;
        if (dmsutil.cBool(dr["DocCreatorApply"]))//Creator
        {
            info17.Visible = true;
            if (dr["DocCreator"].ToString().Trim() != "")
                LblCreator1.Text = dr["DocCreator"].ToString().Trim();
        }
        else
            info17.Visible = false;
        if (dmsutil.cBool(dr["DocOwnerApply"]))//Owner
        {
            info18.Visible = true;
            if (dr["DocOwnerCptn"].ToString().Trim() != "")
                LblOwner1.Text = dr["DocOwnerCptn"].ToString().Trim();
        }
        else
            info18.Visible = false;
        if (dmsutil.cBool(dr["DocPhyAddApply"]))//Phy Loc
        {
            info19.Visible = true;
            if (dr["DocPhyAddLocation"].ToString().Trim() != "")
                LblPhyLoc1.Text = dr["DocPhyAddLocation"].ToString().Trim();
            if (dr["DocPhyAddFileNo"].ToString().Trim() != "")
                LblFileNo1.Text = dr["DocPhyAddFileNo"].ToString().Trim();
        }
        else
            info19.Visible = false;
        if (dmsutil.cBool(dr["DocOthLocationApply"]))//Other Location
        {
            info111.Visible = true;
            if (dr["DocOthLocationCptn"].ToString().Trim() != "")
                LblOthLoc1.Text = dr["DocOthLocationCptn"].ToString().Trim();
        }
        else
            info111.Visible = false;
        if (dmsutil.cBool(dr["DocPrepDtApply"]))//Doc Date
        {
            info112.Visible = true;
            if (dr["DocPrepDtCptn"].ToString().Trim() != "")
                LblDocDt1.Text = dr["DocPrepDtCptn"].ToString().Trim();
        }
        else
            info112.Visible = false;
        // Style 1 asks for a four-digit year, style 2 for a year followed by a two-digit end, and
        // style 3 for two four-digit years; any other style switches to the from/to date boxes.
        // UpdateData turns what is entered here into the stored period range.
        if (dmsutil.cBool(dr["DocPertainPdApply"]))//Pertaining Year
        {
            info113.Visible = true;
            TxtPerFromDt.Visible = false;
            TxtPerToDt.Visible = false;
            LblTo.Visible = false;
            if (dr["DocPertainPdCaptn"].ToString().Trim() != "")
                LblPerYr1.Text = dr["DocPertainPdCaptn"].ToString().Trim();
            if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 1)
                MaskedEditExtender1.Mask = "9999";
            else if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 2)
                MaskedEditExtender1.Mask = "9999-99";
            else if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 3)
                MaskedEditExtender1.Mask = "9999-9999";
            else
            {
                TxtPerFromDt.Visible = true; TxtPerToDt.Visible = true;
                LblTo.Visible = true; TxtPerYr1.Visible = false;
            }
        }
        else
            info113.Visible = false;
        if (dmsutil.cBool(dr["DocDueDtApply"]))//Due Date
        {
            info114.Visible = true;
            if (dr["DocDueDtCptn"].ToString().Trim() != "")
                LblDueDt1.Text = dr["DocDueDtCptn"].ToString().Trim();
        }
        else
            info114.Visible = false;
        if (dmsutil.cBool(dr["DocFileDtApply"]))//Filing Date
        {
            info115.Visible = true;
            if (dr["DocFileDtCptn"].ToString().Trim() != "")
                LblFileDt1.Text = dr["DocFileDtCptn"].ToString().Trim();
        }
        else
            info115.Visible = false;
        if (dmsutil.cBool(dr["DocValidDtApply"]))//Validity
        {
            info116.Visible = true;
            if (dr["DocValidDtCptn"].ToString().Trim() != "")
                LblValidity1.Text = dr["DocValidDtCptn"].ToString().Trim();
        }
        else
            info116.Visible = false;
        if (dmsutil.cBool(dr["DocStatusApply"]))//DocStatus
        {
            info117.Visible = true;
            if (dr["DocStatusCptn"].ToString().Trim() != "")
                LblStatus1.Text = dr["DocStatusCptn"].ToString().Trim();
        }
        else
            info117.Visible = false;
        if (dmsutil.cBool(dr["DocStatusRemarkApply"]))//Status Remark
        {
            info118.Visible = true;
            if (dr["DocStatusRemark"].ToString().Trim() != "")
                LblRemark1.Text = dr["DocStatusRemark"].ToString().Trim();
        }
        else
            info118.Visible = false;
        if (dmsutil.cBool(dr["DocKeyApply"]))//Hint
        {
            info119.Visible = true;
            if (dr["DocKeyCptn"].ToString().Trim() != "")
                LblHint1.Text = dr["DocKeyCptn"].ToString().Trim();
        }
        else
            info119.Visible = false;
        if (dmsutil.cBool(dr["DocSourceApply"]))//Source
        {
            LblSource1.Visible = true;
            TxtSource1.Visible = true;
            if (dr["DocSourceCptn"].ToString().Trim() != "")
                LblSource1.Text = dr["DocSourceCptn"].ToString().Trim();
        }
        else
        {
            LblSource1.Visible = false;
            TxtSource1.Visible = false;
        }
        if (dmsutil.cBool(dr["DocEventApply"]))//Event
        {
            info120.Visible = true;
            if (dr["DocEvent"].ToString().Trim() != "")
                LblEvent1.Text = dr["DocEvent"].ToString().Trim();
        }
        else
            info120.Visible = false;
        if (dmsutil.cBool(dr["DocNoteApply"]))//Note
        {
            info121.Visible = true;
            if (dr["DocNote"].ToString().Trim() != "")
                LblNote1.Text = dr["DocNote"].ToString().Trim();
        }
        else
            info121.Visible = false;
        if (dmsutil.cBool(dr["CustField1Apply"]))//Cust1
        {
            info122.Visible = true;
            if (dr["CustField1Cptn"].ToString().Trim() != "")
                LblCust11.Text = dr["CustField1Cptn"].ToString().Trim();
        }
        else
            info122.Visible = false;
        if (dmsutil.cBool(dr["CustField2Apply"]))//Cust2
        {
            info123.Visible = true;
            if (dr["CustField2Cptn"].ToString().Trim() != "")
                LblCust12.Text = dr["CustField2Cptn"].ToString().Trim();
        }
        else
            info123.Visible = false;
        if (dmsutil.cBool(dr["CustField3Apply"]))//Cust3
        {
            info124.Visible = true;
            if (dr["CustField3Cptn"].ToString().Trim() != "")
                LblCust13.Text = dr["CustField3Cptn"].ToString().Trim();
        }
        else
            info124.Visible = false;
        // Only the existence of this marker file under the application root matters; when it is
        // present, the client code and name rows are hidden.
        if (File.Exists(Server.MapPath(@"~\ShowDocMaster.txt")))//Show Client Code Master
        {
            info15.Visible = false;
            info15c.Visible = false;
        }
    }
    /// <summary>
    /// Binds the template list for the association (TMPL), the user (DMS) or all templates, in
    /// temp_id order, with a placeholder row of value 0 inserted first.
    /// </summary>
    private void FillTemplate()
    {
        #region FillTemplate
        CmdText = "SELECT temp_doctype,temp_id FROM tbl_DMS_Template";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " where UserId=" + userid;
        CmdText += " order by temp_id";
        DataTable dt;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // The placeholder has value 0, and ddlTemplate_SelectedIndexChanged stops at any value of
        // 0 or less, so choosing it only resets the fields to the main setup.
        DataRow dr = dt.NewRow();
        dr["temp_doctype"] = "----Select Template----";
        dr["temp_id"] = 0;
        dt.Rows.InsertAt(dr, 0);
        ddlTemplate.DataSource = dt;
        ddlTemplate.DataBind();
        #endregion
    }
    /// <summary>
    /// Applies one template row on top of the main setup. It can hide fields but never shows one
    /// the setup hid, because each default is written only when its row is still visible. loaddata
    /// true fills the template's default values; LoadDoc passes false so the stored values it
    /// writes afterwards are not replaced by defaults.
    /// </summary>
    private void SetAsPerTemplate(int tempid, bool loaddata)
    {
        DataTable dt = null;
        CmdText = "SELECT * FROM tbl_DMS_Template where Temp_Id=" + tempid;
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        if (dt.Rows.Count > 0)
        {
            DataRow dr = dt.Rows[0];
            //Doc Type
            try
            {
                // Each SelectedValue assignment is wrapped in its own try because a value missing
                // from the list throws; a failed assignment leaves the previous selection.
                if (loaddata)
                    ddldoctyp1.SelectedValue = dr["temp_DefaultLevel"].ToString();
            }
            catch
            {

            }
            try
            {
                if (loaddata && Session["STYPE"].ToString().Trim() != "DMS")
                    ddlDepType.SelectedValue = dr["temp_DefaultDept"].ToString();

            }
            catch { }
            //Sec. Level
            try
            {
                if (loaddata)
                    DDLSecuLvl1.SelectedValue = dr["temp_DefaultSecLevel"].ToString();
            }
            catch
            {

            }
            //Title1
            if (!dmsutil.cBool(dr["temp_DocTitleApply"]))//Title
                info11.Visible = true;
            //Subject1
            if (!dmsutil.cBool(dr["temp_DocSubjectApply"]))
                info12.Visible = false;
            else if (info12.Visible)
            {
                if (loaddata)
                    TxtSub1.Text = dr["temp_DocSubjectDefault"].ToString();
            }

            //PerDoc1
            if (!dmsutil.cBool(dr["temp_DocPersonalApply"]))
                info13.Visible = false;


            //Client Access
            if (!dmsutil.cBool(dr["temp_DocClientApply"]))
            {
                info15.Visible = true;
                info15c.Visible = true;
                info125.Visible = false;
            }
            // The template's access default is applied even when loaddata is false; LoadDoc then
            // sets ChkAccess again from the stored document.
            if (dmsutil.cBool(dr["temp_DocAcessApply"]))
                ChkAccess.Checked = dmsutil.cBool(dr["temp_DocAcess"]);

            //Doc Number1
            if (!dmsutil.cBool(dr["temp_DocNoApply"]))
                info16.Visible = false;
            else if (info16.Visible)
            {
                if (loaddata)
                    TxtDocNo1.Text = dr["temp_DocNoDefault"].ToString();
            }
            //DocCreator1
            if (!dmsutil.cBool(dr["temp_DocCreatorApply"]))
                info17.Visible = false;
            else if (info17.Visible)
            {
                if (loaddata)
                    TxtCreator1.Text = dr["temp_DocCreatorDefault"].ToString();
            }
            //Owner1
            if (!dmsutil.cBool(dr["temp_DocOwnerApply"]))
                info18.Visible = false;
            else if (info18.Visible)
            {
                if (loaddata)
                    TxtOwner1.Text = dr["temp_DocDefaultOwner"].ToString();
            }
            //PhyLoc1
            if (!dmsutil.cBool(dr["temp_DocPhyAddApply"]))
                info19.Visible = false;
            else if (info19.Visible)
            {
                if (loaddata)
                    TxtPhyLoc1.Text = dr["temp_DocPhyAddDefault"].ToString();
            }
            //OthLoc1
            if (!dmsutil.cBool(dr["temp_DocOthLocationApply"]))
                info111.Visible = false;
            else if (info111.Visible)
            {
                if (loaddata)
                    TxtOthLoc1.Text = dr["temp_DocOthLocationDefault"].ToString();
            }
            //DocDt1
            if (!dmsutil.cBool(dr["temp_DocPrepDtApply"]))
                info112.Visible = false;
            //Pertaining Year
            if (!dmsutil.cBool(dr["temp_DocPertainPdApply"]))
                info113.Visible = false;
            else
            {
                TxtPerFromDt.Visible = false;
                TxtPerToDt.Visible = false;
                LblTo.Visible = false;
                TxtPerYr1.Visible = true;
                if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 1)
                    MaskedEditExtender1.Mask = "9999";
                else if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 2)
                    MaskedEditExtender1.Mask = "9999-99";
                else if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 3)
                    MaskedEditExtender1.Mask = "9999-9999";
                else
                {
                    TxtPerFromDt.Visible = true; TxtPerToDt.Visible = true;
                    LblTo.Visible = true; TxtPerYr1.Visible = false;
                }
            }
            //DueDt1
            if (!dmsutil.cBool(dr["temp_DocDueDtApply"]))
                info114.Visible = false;
            //FileDt1
            if (!dmsutil.cBool(dr["temp_DocFileDtApply"]))
                info115.Visible = false;
            //Validity
            if (!dmsutil.cBool(dr["temp_DocValidDtApply"]))
                info116.Visible = false;
            else if (info116.Visible)
            {
                // A validity or status default that is not in the list clears the selection
                // through SelectedIndex -1.
                if (loaddata)
                {
                    try
                    {
                        DDLValidity1.SelectedValue = dr["temp_DocValidDtDefault"].ToString();
                    }
                    catch
                    {
                        DDLValidity1.SelectedIndex = -1;
                    }
                }
            }
            //Status
            if (!dmsutil.cBool(dr["temp_DocStatusApply"]))
                info117.Visible = false;
            else if (info117.Visible)
            {
                if (loaddata)
                {
                    try
                    {
                        DDLStatus1.SelectedValue = dr["temp_DocStatusDefault"].ToString();
                    }
                    catch
                    { DDLStatus1.SelectedIndex = -1; }
                }
            }
            //Hint
            if (!dmsutil.cBool(dr["temp_DocKeyApply"]))
                info119.Visible = false;
            else if (info119.Visible)
            {
                if (loaddata)
                    TxtHint1.Text = dr["temp_DocKeyDefault"].ToString();
            }
            //Source
            if (!dmsutil.cBool(dr["temp_DocSourceApply"]))
            {
                LblSource1.Visible = false;
                TxtSource1.Visible = false;
            }
            else if (TxtSource1.Visible)
            {
                if (loaddata)
                    TxtSource1.Text = dr["temp_DocSourceDefault"].ToString();
            }
            //Event
            if (!dmsutil.cBool(dr["temp_DocEventApply"]))
                info120.Visible = false;
            else if (info120.Visible)
            {
                if (loaddata)
                    TxtEvent1.Text = dr["temp_DocEventDefault"].ToString();
            }
            //Note
            if (!dmsutil.cBool(dr["temp_DocNoteApply"]))
                info121.Visible = false;
            else if (info121.Visible)
            {
                if (loaddata)
                    TxtNote1.Text = dr["temp_DocNoteDefault"].ToString();
            }
            //Cust1
            if (!dmsutil.cBool(dr["temp_CustField1Apply"]))
                info122.Visible = false;
            else if (info122.Visible)
            {
                if (loaddata)
                    TxtCust11.Text = dr["temp_CustField1Default"].ToString();
            }
            //Cust2
            if (!dmsutil.cBool(dr["temp_CustField2Apply"]))
                info123.Visible = false;
            else if (info123.Visible)
            {
                if (loaddata)
                    TxtCust12.Text = dr["temp_CustField2Default"].ToString();
            }
            //Cust3
            if (!dmsutil.cBool(dr["temp_CustField3Apply"]))
                info124.Visible = false;
            else if (info124.Visible)
            {
                if (loaddata)
                    TxtCust13.Text = dr["temp_CustField3Default"].ToString();
            }
        }
        // && binds more tightly than ||, so this reads as DMS mode OR (not LOCAL AND user level
        // 3); in either case all three client rows are hidden, even when no template row was
        // found.
        if ((Session["STYPE"].ToString() == "DMS") || (Session["STYPE"].ToString() != "LOCAL") && (Convert.ToInt32(Session["UserLavel"].ToString()) == 3))
        {
            info15.Visible = false;
            info15c.Visible = false;
            info125.Visible = false;
        }
        // Same marker-file check as in SetAsPerSetup, repeated because the template branches above
        // can make the client rows visible again.
        if (File.Exists(Server.MapPath(@"~\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;
        }
    }
    /// <summary>
    /// SetAsPerSetupMain(false) runs first so fields hidden by the previous template come back
    /// before the new one is applied; it also rebuilds the security list, which the template then
    /// sets again.
    /// </summary>
    protected void ddlTemplate_SelectedIndexChanged(Object sender, EventArgs e)
    {
        SetAsPerSetupMain(false);
        int tempid = Convert.ToInt32(ddlTemplate.SelectedValue);
        // The placeholder (0) stops here, after the reset, so the form is left with only the main
        // setup applied.
        if (tempid <= 0)
            return;
        SetAsPerTemplate(tempid, true);
        // Restores the highlight on the selected document row, because the postback does not keep
        // the row's back color.
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            
        }
        // Hides whichever upload control HdnFlash does not use, through CSS display, since the
        // reset above may have shown it.
        if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "none";
        else
            lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "none";
    }
    /// <summary>
    /// Makes each data row clickable: the click stores its index in HdnRowNumber, saves the grid's
    /// scroll position, and then clicks BtnLoadDoc so BtnLoadDoc_Click loads that row on the
    /// server.
    /// </summary>
    protected void Grd_DocDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID + " );");
            e.Row.Attributes["onClick"] += "GetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.ClientID + "," + HdnScrollLeft.ClientID + ");";
            e.Row.Attributes["onClick"] += BtnLoadDoc.ClientID + ".click();";
            // Reads TblGrd by row index, so this handler relies on fillGrid having bound TblGrd in
            // the same request.
            e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString());
            // An empty bound cell renders as &nbsp;, which is stripped first so empty dates are
            // skipped; other values are parsed in the server culture and shown as day/month/year.
            if (e.Row.Cells[5].Text.Trim().Replace("&nbsp;", "") != "")
            e.Row.Cells[5].Text = Convert.ToDateTime(e.Row.Cells[5].Text).ToString("dd/MM/yyyy");
        }
    }
    /// <summary>
    /// Shows the preview pane for the document last loaded into session. Office types go to
    /// frmShowDocExl.aspx and PDF to doc1.aspx; for an existing file, types outside the text and
    /// image list get the no-preview image, and the rest go through frmLoadOtherDoc.aspx when the
    /// key file exists, or else to the file path itself. A missing file gets "#".
    /// </summary>
    protected void A3_ServerClick(object sender, EventArgs e)
    {
        if (Session["flpath"] != null && Session["flpath"].ToString() != "")
        {
            divpreview.Style[HtmlTextWriterStyle.Display] = "block";
            Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
            HdnShowDoc.Value = "YES";
            img3_1.Attributes["alt"] = "Hide Document";
            string flext = Session["flext"].ToString();
            if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF" || flext.Trim().ToUpper() == ".XLS" || flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX")
                iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
            else if (flext.Trim().ToUpper() == ".PDF")
                iframeViewDoc.Attributes.Add("src", "doc1.aspx");
            else if (File.Exists(Server.MapPath(Session["flpath"].ToString())))
                if (flext.Trim().ToUpper() != ".TXT" && flext.Trim().ToUpper() != ".BMP" && flext.Trim().ToUpper() != ".GIF" && flext.Trim().ToUpper() != ".JPG" && flext.Trim().ToUpper() != ".JPEG" && flext.Trim().ToUpper() != ".JPE" && flext.Trim().ToUpper() != ".JFIF" && flext.Trim().ToUpper() != ".PNG" && flext.Trim().ToUpper() != ".TIF" && flext.Trim().ToUpper() != ".TIFF" && flext.Trim().ToUpper() != ".TGA" && flext.Trim().ToUpper() != ".HTM")
                    iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                else if (CerPath != "" && File.Exists(CerPath))
                    iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                else
                    iframeViewDoc.Attributes.Add("src", Session["flpath"].ToString());
            else
                iframeViewDoc.Attributes.Add("src", "#");
        }
        // Re-highlights the selected document row after the postback.
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            
        }
    }
    /// <summary>
    /// SetAsPerSetupMain(false) resets visibility and the security list before LoadDoc applies the
    /// document's template and values; the startup script then restores the grid scroll position
    /// saved by the row click.
    /// </summary>
    protected void BtnLoadDoc_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value != "")
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
        SetAsPerSetupMain(false);
        LoadDoc();
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.Value + "," + HdnScrollLeft.Value + ");", true);
        Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
    }
    /// <summary>
    /// Loads the row at HdnRowNumber into the form; HdnRowNumber must hold a valid row index,
    /// because an empty value makes the Int16 conversion throw. It also stores the file path,
    /// extension and display name in session for the preview, open and download handlers, and ends
    /// by showing the action controls.
    /// </summary>
    private void LoadDoc()
    {
        HdnRowNumberAt.Value = "";
        iframeViewDoc.Attributes.Add("src", "#");
        Grd_DocDetail.SelectedIndex = Convert.ToInt16(HdnRowNumber.Value);
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        CmdText = "SELECT * FROM tbl_DMS_DocumentMain where Doc_id=" + DocId + " and Doc_Versionid=" + DocVer;
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // Stored file names depend on the mode: Dmsdoc_<user>_<id> in DMS mode and Dmsdoc<id>
        // otherwise, followed by Doc_Ext. For example, outside DMS mode, document 42 with .pdf is
        // uploadedFiles/Dmsdoc42.pdf.
        string flnm = "Dmsdoc_" + userid.ToString() + "_" + DocId.ToString();
        if (Session["STYPE"].ToString() != "DMS")
            flnm = "Dmsdoc" + DocId.ToString();
        if (dt.Rows.Count > 0)
        {
            string ext = dt.Rows[0]["Doc_Ext"].ToString();
            flnm = flnm + ext;
            Session["flpath"] = "uploadedFiles/" + flnm;
            Session["flext"] = ext;
            // The display name is Doc_Name, or else the title without its last extension:
            // "report.v2.pdf" gives "report.v2". A title whose only dot is its first character is
            // kept whole, because LastIndexOf must be greater than 0.
            if (dt.Rows[0]["Doc_Name"].ToString() != "")
                Session["flnm"] = dt.Rows[0]["Doc_Name"].ToString();
            else
                if (dt.Rows[0]["Doc_Title"].ToString().LastIndexOf(".") > 0)
                    Session["flnm"] = dt.Rows[0]["Doc_Title"].ToString().Substring(0, dt.Rows[0]["Doc_Title"].ToString().LastIndexOf("."));
                else
                    Session["flnm"] = dt.Rows[0]["Doc_Title"].ToString();

            // The preview is filled only while the pane is shown. Office files need hdnCheckAX to
            // be TRUE, and otherwise get the no-preview image; archives, executables and PPT get
            // "#".
            if (HdnShowDoc.Value == "YES")
                if (ext.Trim().ToUpper() == ".DOC" || ext.Trim().ToUpper() == ".RTF" || ext.Trim().ToUpper() == ".XLS" || ext.Trim().ToUpper() == ".DOCX" || ext.Trim().ToUpper() == ".XLSX")
                {
                    if (hdnCheckAX.Value.ToUpper() == "TRUE")
                        iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
                    else
                        iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                }
                else if (ext.Trim().ToUpper() == ".PDF")
                    iframeViewDoc.Attributes.Add("src", "doc1.aspx");
                else if (File.Exists(Server.MapPath("uploadedFiles/" + flnm)))
                    if (ext.Trim().ToUpper() == ".PPT" || ext.Trim().ToUpper() == ".EXE" || ext.Trim().ToUpper() == ".BAT" || ext.Trim().ToUpper() == ".ZIP" || ext.Trim().ToUpper() == ".RAR" || ext.Trim().ToUpper() == ".APP")
                        iframeViewDoc.Attributes.Add("src", "#");
                    else if (CerPath != "" && File.Exists(CerPath))
                        iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                    else
                        iframeViewDoc.Attributes.Add("src", "uploadedFiles/" + flnm);
                else
                    iframeViewDoc.Attributes.Add("src", "#");
            else
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
            }
            //Set Template
            try
            {
                // The template is applied with loaddata false, so only its visibility rules take
                // effect, and the stored values filled below are kept.
                ddlTemplate.SelectedValue = dt.Rows[0]["Doc_Tempid"].ToString();
            }
            catch { }
            if (dt.Rows[0]["Doc_Tempid"].ToString() != "")
                SetAsPerTemplate(Convert.ToInt32(dt.Rows[0]["Doc_Tempid"].ToString()), false);
            //Set Entries
            try
            {
                ddldoctyp1.SelectedValue = dt.Rows[0]["Doc_Type"].ToString();
            }
            catch { }
            try
            {
                if (Session["STYPE"].ToString().Trim() != "DMS")
                    ddlDepType.SelectedValue = dt.Rows[0]["Doc_DepttLevel"].ToString();
            }
            catch { }
            TxtTitle1.Text = dt.Rows[0]["Doc_Title"].ToString();
            TxtSub1.Text = dt.Rows[0]["Doc_Sub"].ToString();
            ChkPerDoc.Checked = dmsutil.cBool(dt.Rows[0]["Doc_IsShared"]);
            try
            {
                DDLSecuLvl1.SelectedValue = dt.Rows[0]["Doc_SecurityLevel"].ToString();
            }
            catch { }
            try
            {
                DDLFinYear.SelectedValue = dt.Rows[0]["Doc_FinYear"].ToString();
            }
            catch { }
            TxtClintID1.Text = dt.Rows[0]["Doc_Clientid"].ToString();
            TxtClintNm1.Text = dt.Rows[0]["Doc_Clientnm"].ToString();

            if (dmsutil.cInt32(dt.Rows[0]["Doc_ClientAccess"]) == 1)
                ChkAccess.Checked = true;
            else
                ChkAccess.Checked = false;
            ChkAccessAll.Checked = dmsutil.cBool(dt.Rows[0]["Doc_ClientAccessAll"]);
            TxtDocNo1.Text = dt.Rows[0]["Doc_DocNo"].ToString();
            TxtCreator1.Text = dt.Rows[0]["Doc_Creator"].ToString();
            TxtOwner1.Text = dt.Rows[0]["Doc_Owner"].ToString();
            TxtPhyLoc1.Text = dt.Rows[0]["Doc_PhyLocation"].ToString();
            TxtFileNo1.Text = dt.Rows[0]["Doc_PhyFileNo"].ToString();
            TxtOthLoc1.Text = dt.Rows[0]["Doc_OthLocation"].ToString();
            obj.setDateInBox(TxtDOcDt1, dt.Rows[0]["Doc_PrepDate"]);
            TxtPerYr1.Text = dt.Rows[0]["Doc_PerYear"].ToString();
            obj.setDateInBox(TxtDueDt1, dt.Rows[0]["Doc_DueDate"]);
            obj.setDateInBox(TxtPerFromDt, dt.Rows[0]["Doc_PerDtFrom"]);
            obj.setDateInBox(TxtPerToDt, dt.Rows[0]["Doc_PerDtTo"]);
            obj.setDateInBox(TxtFileDt1, dt.Rows[0]["Doc_FillingDate"]);
            // A validity of "0" leaves the list as it is. Only "2" shows the expiry date box and
            // the date/time block, and that same value makes UpdateData queue the expiry SMS.
            if (dt.Rows[0]["Doc_Validity"].ToString() != "0")
            {
                try
                {
                    DDLValidity1.SelectedValue = dt.Rows[0]["Doc_Validity"].ToString();
                }
                catch { }
            }
            if (dt.Rows[0]["Doc_Validity"].ToString() != "2")
            {
                TxtValidity1.Style[HtmlTextWriterStyle.Display] = "none";
                infoDtTime.Style[HtmlTextWriterStyle.Display] = "none";
            }
            else
            {
                TxtValidity1.Style[HtmlTextWriterStyle.Display] = "block";
                infoDtTime.Style[HtmlTextWriterStyle.Display] = "block";
            }
            obj.setDateInBox(TxtValidity1, dt.Rows[0]["Doc_ExpiryDate"]);
            obj.setDateInBox(TxtSMSDate, dt.Rows[0]["Doc_ExpirySMSDate"]);
            if (dt.Rows[0]["Doc_ExpirySMSTime"].ToString() != "")
                TxtSMSTime.Time = dt.Rows[0]["Doc_ExpirySMSTime"].ToString();
            if (dt.Rows[0]["Doc_Status"].ToString() != "0")
            {
                try
                {
                    DDLStatus1.SelectedValue = dt.Rows[0]["Doc_Status"].ToString();
                }
                catch { }
            }
            TxtRemark1.Text = dt.Rows[0]["Doc_Remark"].ToString();
            TxtHint1.Text = dt.Rows[0]["Doc_Hint"].ToString();
            TxtSource1.Text = dt.Rows[0]["Doc_Source"].ToString();
            TxtEvent1.Text = dt.Rows[0]["Doc_Event"].ToString();
            TxtNote1.Text = dt.Rows[0]["Doc_Note"].ToString();
            TxtCust11.Text = dt.Rows[0]["Doc_Cust1"].ToString();
            TxtCust12.Text = dt.Rows[0]["Doc_Cust2"].ToString();
            TxtCust13.Text = dt.Rows[0]["Doc_Cust3"].ToString();
            // HdnFileExt carries the extension into UpdateData, which writes it back to Doc_Ext on
            // save.
            HdnFileExt.Value = dt.Rows[0]["Doc_Ext"].ToString();
            FillAttachGrid(DocId);
        }
        else
        {
            HdnAttachCount.Value = "NO";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
        }
        lnkSave.Visible = true;
        Grd_DocDetail.SelectedIndex = Convert.ToInt16(HdnRowNumber.Value);
        Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
        // Stored in session for other pages; this page itself reads the id again from the grid's
        // HdnDocID field.
        Session["DocId"] = DocId;
        SetVisibleScanBrowse(false);
    }
    /// <summary>
    /// Opens the attachment chosen in GrdAttach, then re-highlights the selected document row (only
    /// reached when openAttachment does not redirect).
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
    private void openAttachment()
    {
        GrdAttach.SelectedIndex =  Convert.ToInt16(HdnRowNumberAt.Value);
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int AttachId = Convert.ToInt16(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        string flnm = "Attach_" + userid.ToString() + "_" + DocId.ToString() + "_" + AttachId.ToString();
        string ext = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachExt")).Value);
        string flname = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachNm")).Value);
        flnm = flnm + ext;
        string sPath = Server.MapPath("Attachmnet/" + flnm);
        if (!File.Exists(sPath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] bytes = null;
        if (CerPath != "" && File.Exists(CerPath))
        {
            string privateKeyText = File.ReadAllText(CerPath);
            // The user name padded to eight characters with 'a' is passed together with the key
            // text ("bob" becomes "bobaaaaa", and longer names are not cut); the encrypt calls in
            // SavePhyDocAttach use the same padding.
            MemoryStream ss = new dmsutil().DecryptFile(Server.MapPath("Attachmnet/" + flnm), privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
            bytes = ss.ToArray();
        }
        else
            bytes = File.ReadAllBytes(sPath);
        String file = Convert.ToBase64String(bytes);
        // With hdnCheckAX TRUE, text, image, Office and PDF files are sent to the client script
        // objCOUtil.OpenFile as Base64 text; every other case puts the bytes in
        // Session["DocContent"] and redirects to OpenFile.aspx.
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            if (ext.Trim().ToUpper() == ".TXT" || ext.Trim().ToUpper() == ".BMP" || ext.Trim().ToUpper() == ".GIF" ||
                ext.Trim().ToUpper() == ".JPG" || ext.Trim().ToUpper() == ".JPEG" || ext.Trim().ToUpper() == ".JPE" ||
                ext.Trim().ToUpper() == ".JFIF" || ext.Trim().ToUpper() == ".PNG" || ext.Trim().ToUpper() == ".TIF" ||
                ext.Trim().ToUpper() == ".TIFF" || ext.Trim().ToUpper() == ".TGA" || ext.Trim().ToUpper() == ".DOC" ||
                ext.Trim().ToUpper() == ".RTF" || ext.Trim().ToUpper() == ".XLS" || ext.Trim().ToUpper() == ".DOCX" ||
                ext.Trim().ToUpper() == ".XLSX" || ext.Trim().ToUpper() == ".PDF")
            {
                String script1 = "objCOUtil.OpenFile('" + file + "','" + ext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script1, true);
            }
            else
            {
                Session["DocContent"] = bytes;
                // The download name is the stored attachment name without its last extension plus
                // the stored extension, and Dmsdoc plus the extension when no name was stored.
                flnm = "Dmsdoc" + ext;
                if (flname.Trim() != "")
                    if (flname.LastIndexOf(".") > 0)
                        flnm = flname.Substring(0, flname.LastIndexOf(".")) + ext;
                    else
                        flnm = flname + ext;

                // Passing true ends the response, so the panel lines at the end of this method run
                // only on the script branch.
                Response.Redirect("OpenFile.aspx?flnm=" + HttpUtility.UrlEncode(flnm), true);
            }
        }
        else
        {
            Session["DocContent"] = bytes;
            flnm = "Dmsdoc" + ext;
            if (flname.Trim() != "")
                if (flname.LastIndexOf(".") > 0)
                    flnm = flname.Substring(0, flname.LastIndexOf(".")) + ext;
                else
                    flnm = flname + ext;
            Response.Redirect("OpenFile.aspx?flnm=" + HttpUtility.UrlEncode(flnm), true);
        }
        PanAttach.Style[HtmlTextWriterStyle.Display] = "block";
        LnkShowAttach.Text = "Hide Attachments";
    }
    /// <summary>
    /// Binds the non-deleted attachments of one document, limited to the association in TMPL mode
    /// or to the user in DMS mode, and shows the attachment links and panel only when there is at
    /// least one.
    /// </summary>
    private void FillAttachGrid(int DocId)
    {
        CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and isnull(Isdeleted,0)=0 ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AttachAssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and AttachUserId= " + userid + " and isnull(Isdeleted,0)=0 ";
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrdAttach = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrdAttach = obj.GetDataSetCompact(CmdText).Tables[0];
        GrdAttach.DataSource = TblGrdAttach;
        GrdAttach.DataBind();
        GrdAttach.SelectedIndex = -1;
        if (TblGrdAttach.Rows.Count > 0)
        {
            HdnAttachCount.Value = "OK";
            LnkShowAttach.Visible = true;
            LnkDelAttach.Visible = true;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "block";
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
    /// Saves the loaded document, clears the form and hides the action controls, then hides the
    /// expiry date and date/time block that LoadDoc may have shown.
    /// </summary>
    protected void A1_ServerClick(object sender, EventArgs e)
    {
        SaveData(true);
        SetVisibleScanBrowse(true);
        TxtValidity1.Style[HtmlTextWriterStyle.Display] = "none";
        infoDtTime.Style[HtmlTextWriterStyle.Display] = "none";
    }
    /// <summary>
    /// The id and version are read from the selected row before fillGrid rebinds the grid, because
    /// rows can shift or disappear after the rebind. refreshPg true clears the form; false loads
    /// the new first row, if the grid still has rows.
    /// </summary>
    private void SaveData(bool refreshPg)
    {
        SetVisibleScanBrowse(false);
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
        UpdateData(DocId, DocVer, refreshPg);
        fillGrid(false);
        if (refreshPg)
        {
            iframeViewDoc.Attributes.Add("src", "#");
            HdnFileExt.Value = "";
            HdnFileNm.Value = "";
            HdnIsattach.Value = "";
            SetAsPerUserSettings();
            Grd_DocDetail.SelectedIndex = -1;
            RefreshPage();
        }
        else
        {
            if (Grd_DocDetail.Rows.Count > 0)
            {
                Grd_DocDetail.Rows[0].BackColor = Color.FromName("#b2e1ff");
                HdnRowNumber.Value = "0";
                LoadDoc();
            }
        }
    }
    /// <summary>
    /// Adds an attachment to the selected document. The new Attach_Id is the highest for that
    /// document plus one, or 1 when there is none (highest 3 gives 4). The row is inserted before
    /// the file is stored, and Doc_Size is written only if the stored length is greater than 0.
    /// </summary>
    private void InsertAttach()
    {
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        #region Max Attach
        int MaxId = 0;
        CmdText = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + DocId;
        if (Session["SoftLevel"].ToString() == "Express")
            MaxId = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            MaxId = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (MaxId <= 0)
            MaxId = 1;
        else
            MaxId++;
        #endregion
        string CopyDestPath = Server.MapPath("TempUploadedFiles/");
        string Extension = "";
        // A scan is found by the first file in TempUploadedFiles named HdnRandomId with any
        // extension, and its extension keeps its original case; a browsed file's extension is
        // lowercased. With neither, the method returns before inserting anything.
        if (HdnScanOrBrowse.Value == "SCAN")
        {
            DirectoryInfo inf = new DirectoryInfo(CopyDestPath);
            if (inf.GetFiles(HdnRandomId.Value + ".*").Length > 0)
            {
                FileInfo[] fls = inf.GetFiles(HdnRandomId.Value + ".*");
                HdnFileNm.Value = fls[0].Name;
                Extension = fls[0].Name.Substring(fls[0].Name.LastIndexOf("."));
                HdnFileExt.Value = Extension;
            }
            else
                return;
        }
        else
            if (FlUploadAttach.HasFile)
            {
                Extension = Path.GetExtension(FlUploadAttach.FileName).ToLower();
                HdnFileExt.Value = Extension;
                HdnFileNm.Value = FlUploadAttach.FileName;
            }
            else
                return;
        // The file name is also stored in Attach_Desc; SavePhyDocAttach writes the file under this
        // name plus the extension.
        string FileName = "Attach_" + userid.ToString() + "_" + DocId.ToString() + "_" + MaxId.ToString();
        CmdText = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId,Isdeleted) VALUES(" + MaxId + "," + DocId + ",'" + FileName + "'," + userid + ",'" + SqlText(HdnFileExt.Value) + "','" + SqlText(HdnFileNm.Value) + "'," + Session["ASSID"].ToString() + ",0  )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        double AttFileLen = SavePhyDocAttach(FileName, DocId, MaxId);
        if (AttFileLen > 0)
        {
            CmdText = "update tbl_dms_DocAttachment set Doc_Size=" + AttFileLen + " where Attach_Id=" + MaxId + " and Attach_PId=" + DocId;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
    }
    /// <summary>
    /// Stores the attachment file and returns its length in bytes (0 if nothing was stored). A
    /// posted file wins over a scan, and a scan wins over a temp file named after the session id.
    /// Any existing target is deleted first; the file is encrypted when the key file exists and
    /// copied as-is otherwise.
    /// </summary>
    private double SavePhyDocAttach(string flnm, int docid, int AttachId)
    {
        double len = 0;
        string savepath = Server.MapPath("Attachmnet/");
        string CopyDestPath = Server.MapPath("TempUploadedFiles");
        string cExtractText = "";
        string privateKeyText = "";
        if (CerPath != "" && File.Exists(CerPath))
            privateKeyText = File.ReadAllText(CerPath);
        if (FlUploadAttach.HasFile)
        {
            string ext = Path.GetExtension(FlUploadAttach.FileName).ToLower();
            if (File.Exists(savepath + flnm + ext))
                File.Delete(savepath + flnm + ext);
            Stream st = FlUploadAttach.PostedFile.InputStream;
            if (CerPath != "" && File.Exists(CerPath))
                obj.EncryptFile1(st, savepath + flnm + ext, privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
            else
                FlUploadAttach.PostedFile.SaveAs(savepath + flnm + ext);
            len = FlUploadAttach.PostedFile.ContentLength;
            // The stream is rewound after saving so OCR reads from the start; this needs the
            // posted stream to support seeking.
            st.Position = 0;
            // Single quotes in the OCR text become backticks because the text is later placed
            // inside a quoted SQL literal.
            cExtractText = obj.GetOcrText(st, ext).Replace("'", "`");
            st.Close();
        }
        else if (HdnScanOrBrowse.Value == "SCAN")
        {
            if (File.Exists(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value))
            {
                if (File.Exists(savepath + flnm + HdnFileExt.Value))
                    File.Delete(savepath + flnm + HdnFileExt.Value);
                using (FileStream st = new FileStream(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value, FileMode.Open, FileAccess.Read))
                    cExtractText = obj.GetOcrText(st, HdnFileExt.Value).Replace("'", "`");
                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value, savepath + flnm + HdnFileExt.Value, privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    File.Copy(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value, savepath + flnm + HdnFileExt.Value);
                // The length is taken from the temp source file, not from the encrypted copy, and
                // the temp file is then deleted so the same scan is not picked up again.
                FileInfo fl = new FileInfo(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
                len = fl.Length;
                File.Delete(CopyDestPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
            }
        }
        else
        {
            if (File.Exists(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value))
            {
                if (File.Exists(savepath + flnm + HdnFileExt.Value))
                    File.Delete(savepath + flnm + HdnFileExt.Value);
                using (FileStream st = new FileStream(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value, FileMode.Open, FileAccess.Read))
                    cExtractText = obj.GetOcrText(st, HdnFileExt.Value).Replace("'", "`");
                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value, savepath + flnm + HdnFileExt.Value, privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    File.Copy(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value, savepath + flnm + HdnFileExt.Value);
                FileInfo fl = new FileInfo(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value);
                len = fl.Length;
                File.Delete(CopyDestPath + "/" + Session.SessionID.ToString() + HdnFileExt.Value);
            }
        }
        // Searchable text is kept only in Express mode: the old text row for this attachment is
        // deleted and a new one is inserted with version 1, so each attachment keeps at most one
        // text row.
        if (Session["SoftLevel"].ToString() == "Express")
        {
            if (File.Exists(savepath + flnm + HdnFileExt.Value))
            {
                CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_AttachID=" + AttachId + " and isnull(Doc_IsAttach,0)=1";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_AttachID,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES(" + docid + ",1," + AttachId + ",'" + cExtractText + "'," + userid + "," + Session["ASSID"].ToString() + ",1 )";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
            }
        }
        return len;
    }
    /// <summary>
    /// Writes every form field back to the given document id and version, sets the capturing user
    /// to the current user, and in DMS mode manages the expiry SMS.
    /// </summary>
    private void UpdateData(int docid, int docver, bool notsavephysical)
    {
        string AttPerFrm = "NULL", AttPerTo = "NULL";
        // A period text starting with the mask's blank placeholder counts as empty, and both ends
        // stay NULL. Four characters give 01-Jan to 31-Dec of that year. Seven or more give 01-Apr
        // of the first four digits to 31-Mar of the text after the dash, but only when the first
        // two characters after the dash are not blank placeholders.
        if (TxtPerYr1.Visible && !TxtPerYr1.Text.Trim().StartsWith("____"))
        {
            if (TxtPerYr1.Text.Trim().Length == 4)
            {
                AttPerFrm = "'" + "01-Jan-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                AttPerTo = "'" + "31-Dec-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
            }
            else if (TxtPerYr1.Text.Trim().Length >= 7)
            {
                AttPerFrm = "'" + "01-Apr-" + SqlText(TxtPerYr1.Text.Substring(0, 4)) + "'";
                if (TxtPerYr1.Text.Trim().Substring(5, 2) != "__")
                    AttPerTo = "'" + "31-Mar-" + SqlText(TxtPerYr1.Text.Trim().Substring(5)) + "'";
            }
        }
        else
            if (TxtPerFromDt.Visible && TxtPerToDt.Visible)
            {
                AttPerFrm = obj.getDateInBox(TxtPerFromDt).ToString();
                AttPerTo = obj.getDateInBox(TxtPerToDt).ToString();
            }

        CmdText = "update tbl_DMS_DocumentMain set "
                         + " Doc_Tempid= " + Convert.ToInt32(ddlTemplate.SelectedValue) + ""
                         + ", Doc_CaptureBy= " + userid + ""
                         + ", Doc_CaptureBynm= '" + SqlText(Session["UserNm"].ToString()) + "'"
                         + ", Doc_Type= " + Convert.ToInt32(ddldoctyp1.SelectedValue) + ""
                         + ", Doc_DepttLevel= " + (ddlDepType.Items.Count > 0 ? Convert.ToInt32(ddlDepType.SelectedValue) : 0) + ""
                         + ", Doc_Title= '" + SqlText(TxtTitle1.Text) + "'"
                         + ", Doc_Sub= '" + SqlText(TxtSub1.Text) + "'"
                         + ", Doc_IsShared= " + (ChkPerDoc.Checked ? 1 : 0) + ""
                         + ", Doc_SecurityLevel= " + Convert.ToInt32(DDLSecuLvl1.SelectedValue) + ""
                         + ", Doc_Clientid= '" + SqlText(TxtClintID1.Text) + "'"
                         + ", Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "'"
                         + ", Doc_ClientAccess= " + (ChkAccess.Checked ? 1 : 0) + ""
                         + ", Doc_ClientAccessAll= " + (ChkAccessAll.Checked ? 1 : 0) + ""
                         + ", Doc_DocNo= '" + SqlText(TxtDocNo1.Text) + "'"
                         + ", Doc_Creator= '" + SqlText(TxtCreator1.Text) + "'"
                         + ", Doc_Owner= '" + SqlText(TxtOwner1.Text) + "'"
                         + ", Doc_PhyLocation= '" + SqlText(TxtPhyLoc1.Text) + "'"
                         + ", Doc_PhyFileNo= '" + SqlText(TxtFileNo1.Text) + "'"
                         + ", Doc_OthLocation= '" + SqlText(TxtOthLoc1.Text) + "'"
                         + ", Doc_PrepDate= " + obj.getDateInBox(TxtDOcDt1) + ""
                         + ", Doc_PerYear= '" + SqlText(TxtPerYr1.Text) + "'"
                         + ", Doc_PerDtFrom= " + AttPerFrm + ""
                         + ", Doc_PerDtTo= " + AttPerTo + ""
                         + ", Doc_DueDate= " + obj.getDateInBox(TxtDueDt1) + ""
                         + ", Doc_FillingDate= " + obj.getDateInBox(TxtFileDt1) + ""
                         + ", Doc_Validity= " + Convert.ToInt32(DDLValidity1.SelectedValue) + ""
                         + ", Doc_ExpiryDate= " + obj.getDateInBox(TxtValidity1) + ""
                         + ", Doc_ExpirySMSDate= " + obj.getDateInBox(TxtSMSDate) + ""
                         + ", Doc_ExpirySMSTime= '" + SqlText(TxtSMSTime.Time) + "'"
                         + ", Doc_Status= " + Convert.ToInt32(DDLStatus1.SelectedValue) + ""
                         + ", Doc_Remark= '" + SqlText(TxtRemark1.Text) + "'"
                         + ", Doc_Hint= '" + SqlText(TxtHint1.Text) + "'"
                         + ", Doc_Source= '" + SqlText(TxtSource1.Text) + "'"
                         + ", Doc_Event= '" + SqlText(TxtEvent1.Text) + "'"
                         + ", Doc_Note= '" + SqlText(TxtNote1.Text) + "'"
                         + ", Doc_Cust1= '" + SqlText(TxtCust11.Text) + "'"
                         + ", Doc_Cust2= '" + SqlText(TxtCust12.Text) + "'"
                         + ", Doc_Cust3= '" + SqlText(TxtCust13.Text) + "'"
                         + ", Doc_Ext= '" + SqlText(HdnFileExt.Value) + "'"
                         + ",  Doc_FinYear= " + Convert.ToInt32(DDLFinYear.SelectedValue) + ""
                         + "  where Doc_id=" + docid + " and Doc_Versionid=" + docver;
       
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        // A level-3 user outside LOCAL mode has client id, client access and access-for-all forced
        // to their own name and 1, which keeps the document inside fillGrid's filter for such
        // users.
        if ((Session["STYPE"].ToString() != "LOCAL") && (Convert.ToInt32(Session["UserLavel"].ToString()) == 3))
        {
            CmdText = "update tbl_DMS_DocumentMain set "
                         + " Doc_Clientid= '" + SqlText(Session["UserNm"].ToString()) + "'"
                         + ", Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "'"
                         + ", Doc_ClientAccess= " + 1 + ""
                         + ", Doc_ClientAccessAll= " + 1 + ""
                         + "  where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
        #region SMS Notification
        if (Session["STYPE"].ToString() == "DMS")
        {
            string result = "";
            bool isTimeOk = false;
            // isTimeOk is true only when the SMS date and time fall within today, between 00:00:00
            // and 23:59:59, both parsed in the server culture.
            string sExpDateTime = TxtSMSDate.Text + " " + TxtSMSTime.Time;
            if (Convert.ToDateTime(sExpDateTime) >= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy 00:00:00")))
                if (Convert.ToDateTime(sExpDateTime) <= Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                    isTimeOk = true;
            //Remove Pending SMS            
            if (isTimeOk || DDLValidity1.SelectedValue != "2" || TxtSMSDate.Text == "")
            {
                result = obj.UnqueueSMS(userid, "ExpiredDocs", docid);
                if (result != "" && result != "OK" && result != "Not Found")
                    ScriptManager.RegisterStartupScript(this, GetType(), "JsMessage", "alert(\"" + result + "\");", true);
            }
            if (DDLValidity1.SelectedValue == "2")
            {
                if (isTimeOk)
                {
                    if (TxtValidity1.Text != "" && TxtSMSDate.Text != "" && TxtSMSTime.Time != "")
                    {
                        string msg = "Document " + TxtTitle1.Text + "/" + TxtSub1.Text + "/" + ddldoctyp1.Items[ddldoctyp1.SelectedIndex].Text + " is Expiring on Date :" + TxtValidity1.Text;
                        string dt = TxtSMSDate.Text + " " + TxtSMSTime.Time;
                        DateTime dtRslt;
                        bool isDateTm = DateTime.TryParse(dt, out dtRslt);
                        DMSControls.dmscommon gfObj = new DMSControls.dmscommon();
                        DataRow dr = gfObj.GetUserProfile(userid);
                        // The first mobile number with exactly 10 characters is used, MobileNo1
                        // before MobileNo2.
                        if (dr["MobileNo1"].ToString().Length == 10 || dr["MobileNo2"].ToString().Length == 10)
                        {
                            if (isDateTm)
                            {
                                result = obj.QueueSMS(userid, (dr["MobileNo1"].ToString().Length == 10 ? dr["MobileNo1"].ToString() : dr["MobileNo2"].ToString()), msg, dtRslt, true, "ExpiredDocs", docid);
                                if (result != "OK")
                                {
                                    ScriptManager.RegisterStartupScript(this, GetType(), "JsMessage", "alert(\"" + result + "\");", true);
                                    // When queuing fails, the method returns before
                                    // Doc_ExpireSmsSent is set, so that flag is set only after a
                                    // successful queue.
                                    return;
                                }
                                CmdText = "update tbl_DMS_DocumentMain set Doc_ExpireSmsSent=1 where Doc_id=" + docid;
                                if (Session["SoftLevel"].ToString() == "Express")
                                    obj.UpdateDataExpress(CmdText);
                                else
                                    obj.UpdateDataCompact(CmdText);
                                obj.InsertInLog(CmdText);
                            }
                            else
                                ScriptManager.RegisterStartupScript(this, GetType(), "JsMessage", "alert('Check date format of sms sent date and time');", true);
                        }
                        else
                            ScriptManager.RegisterStartupScript(this, GetType(), "JsMessage", "alert('Mobile Number Not Found or Not in a Proper format !');", true);
                    }
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Checks the delete permission on the server as well, because the client alert only replaces
    /// the link's click script.
    /// </summary>
    protected void lnkdel_ServerClick(object sender, EventArgs e)
    {
        if (!UserPermission.GetSw(3, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            return;
        DeleteRecords();
    }
    /// <summary>
    /// Sets the recycle flag and delete date on every checked row instead of deleting the rows;
    /// fillGrid leaves out recycled documents, so they drop from the list after the rebind.
    /// </summary>
    private void DeleteRecords()
    {
        for (int i = 0; i < Grd_DocDetail.Rows.Count; i++)
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkApprove")).Checked)
            {
                int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[(Int16)i].FindControl("HdnDocID")).Value);
                int DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[(Int16)i].FindControl("HdnVersion")).Value);
                CmdText = "update tbl_DMS_DocumentMain set Doc_IsRecycled=1,Doc_DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") + "'   where Doc_id=" + DocId + " and Doc_Versionid=" + DocVer;
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
                obj.InsertInLog(CmdText);
            }
        fillGrid(false);
        iframeViewDoc.Attributes.Add("src", "#");
        RefreshPage();
    }
    /// <summary>
    /// Shows the preview pane and shrinks the grid to make room for it.
    /// </summary>
    private void showDoc()
    {
        divpreview.Style[HtmlTextWriterStyle.Display] = "block";
        Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
    }
    /// <summary>
    /// Shows (fromsave false) or hides (fromsave true) the action controls of a loaded row. It does
    /// nothing on an empty grid and uses row 0 when no row is selected.
    /// </summary>
    private void SetVisibleScanBrowse(bool fromsave)
    {
        if (Grd_DocDetail.Rows.Count == 0)
            return;
        if (HdnRowNumber.Value == "")
            HdnRowNumber.Value = Convert.ToString(0);
        string Ext = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext")).Value);
        string flname = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_flname")).Value);
        if (!fromsave)
        {
            // The edit link appears only for a row with a stored file name whose extension is doc,
            // docx, xls or xlsx, with or without the dot; the comparison is case-sensitive.
            if (flname.Length > 0 && (Ext == "doc" || Ext == ".doc" || Ext == ".docx" || Ext == "docx" || Ext == "xls" || Ext == ".xls" || Ext == "xlsx" || Ext == ".xlsx"))
                lnkedit.Style[HtmlTextWriterStyle.Visibility] = "visible";
            else
                lnkedit.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "visible";
            if (HdnFlash.Value.ToUpper() == "TRUE")
            {
                lnkbrowAttach.Visible = true; FlUploadAttach.Visible = false;
            }
            else
            {
                lnkbrowAttach.Visible = false; FlUploadAttach.Visible = true;
            }
            lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "visible";
            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "visible";
        }
        else
        {
            lnkedit.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            FlUploadAttach.Visible = false; lnkbrowAttach.Visible = false;
            lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
        }
    }
    /// <summary>
    /// Marks the upload as a browse, not a scan, so InsertAttach reads FlUploadAttach; RefreshPage
    /// then clears the form and empties the attachment grid.
    /// </summary>
    protected void SaveAttach_ServerClick(object sender, EventArgs e)
    {
        HdnScanOrBrowse.Value = "BROWSE";
        InsertAttach();
        RefreshPage();
    }
    protected void show_ServerClick(object sender, EventArgs e)
    {
        showDoc();
    }
    /// <summary>
    /// Deletes leftover temp upload files for the current scan id and session, then clears the
    /// form, the selection and the attachment grid.
    /// </summary>
    private void RefreshPage()
    {
        #region Delete Old Doc File
        string path = Server.MapPath("TempUploadedFiles/");
        // Path.GetFileName keeps only the file-name part of the hidden field values, so only files
        // directly under TempUploadedFiles are deleted; File.Delete does not throw when the file
        // does not exist.
        string FlPath = Path.GetFileName(HdnRandomId.Value + HdnFileExt.Value);
        if (FlPath != "")
            File.Delete(path + FlPath);
        FlPath = Session.SessionID.ToString() + HdnFileExt.Value;
        if (File.Exists(path + FlPath))
            File.Delete(path + FlPath);
        #endregion
        iframeViewDoc.Attributes.Add("src", "#");
        #region Blank Entries
        ClearEntries();
        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnIsattach.Value = "";
        ChkAccess.Checked = false; ChkAccessAll.Checked = false;
        SetAsPerUserSettings();
        Grd_DocDetail.SelectedIndex = -1;
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        HdnRowNumber.Value = "";
        #endregion
    }
    /// <summary>
    /// Blanks the entry boxes, resets the lists to their first item or to no selection, and ends
    /// with SetAsPerSetupMain(false) to restore setup visibility and rebuild the security list.
    /// </summary>
    private void ClearEntries()
    {
        TxtTitle1.Text = TxtSub1.Text = "";
        TxtDocNo1.Text = TxtCreator1.Text = TxtOwner1.Text = "";
        TxtPhyLoc1.Text = TxtFileNo1.Text = TxtOthLoc1.Text = TxtDOcDt1.Text = "";
        TxtPerYr1.Text = TxtDueDt1.Text = TxtFileDt1.Text = TxtValidity1.Text = TxtSMSDate.Text = "";
        TxtRemark1.Text = TxtHint1.Text = TxtSource1.Text = TxtEvent1.Text = "";
        TxtNote1.Text = TxtCust11.Text = TxtCust12.Text = TxtCust13.Text = "";
        ChkAccessAll.Checked = false;
        ChkPerDoc.Checked = false;
        DDLSecuLvl1.SelectedIndex = 0;
        DDLValidity1.SelectedIndex = 0;
        DDLStatus1.SelectedIndex = 0;
        ddlTemplate.SelectedIndex = -1;
        ddldoctyp1.SelectedIndex = -1;
        ddlDepType.SelectedIndex = -1;
        DDLFinYear.SelectedIndex = 0;
        TxtSMSTime.Time = DateTime.Now.ToString("HH:mm:ss ttt");
        HdnRowNumber.Value = "";
        SetAsPerSetupMain(false);
    }
    /// <summary>
    /// Saves the loaded document first, then marks every checked row approved. The loaded row
    /// itself is approved only if its checkbox is also checked; approved rows drop out of the list
    /// after fillGrid rebinds.
    /// </summary>
    protected void lnkApprov_ServerClick(object sender, EventArgs e)
    {
        if (!UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            return;
        if (HdnRowNumber.Value != "")
        {
            int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            int DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            if (DocId > 0)
                UpdateData(DocId, DocVer,true);
        }
        for (int i = 0; i < Grd_DocDetail.Rows.Count; i++)
        {
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkApprove")).Checked)
            {
                int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[(Int16)i].FindControl("HdnDocID")).Value);
                int DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[(Int16)i].FindControl("HdnVersion")).Value);
                CmdText = "update tbl_DMS_DocumentMain set Doc_IsApprove=1 where Doc_id=" + DocId + " and Doc_Versionid=" + DocVer;
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
                obj.InsertInLog(CmdText);
            }
        }
        fillGrid(false);
        iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnRowNumber.Value = "";
        SetVisibleScanBrowse(true);
    }
    /// <summary>
    /// The attachment grid's Select command opens that attachment the same way BtnLoadAttach_Click
    /// does.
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
    /// A click stores the row index in HdnRowNumberAt for openAttachment and LnkDelAttach_Click;
    /// leaving the name box sends the new name together with the attachment and parent ids to the
    /// client UpdateAttName.
    /// </summary>
    protected void GrdAttach_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumberAt.ClientID + " );");
            TextBox txtName = (TextBox)e.Row.FindControl("TxtAttName");
            HiddenField AttachId = (HiddenField)e.Row.FindControl("HdnAttachID");
            HiddenField AttachPId = (HiddenField)e.Row.FindControl("HdnAttachPID");
            txtName.Attributes.Add("onbeforedeactivate", "UpdateAttName(this.value," + AttachId.Value + "," + AttachPId.Value + ");");
            e.Row.Attributes.Add("RowId", TblGrdAttach.Rows[e.Row.RowIndex]["Attach_Id"].ToString());
        }
    }
    /// <summary>
    /// Passes server, path and port to the client SacnDoc as one string separated by '|'. For
    /// script /app/fmrApproval.aspx on host h, port 80, it is
    /// h|/app/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1|80|.
    /// </summary>
    private void AddLnkScanAttachAttrib()
    {
        string Serversite = Request.ServerVariables["SERVER_NAME"];
        string ScriptPath = Request.ServerVariables["SCRIPT_NAME"];
        ScriptPath = ScriptPath.Substring(0, ScriptPath.LastIndexOf("/")) + "/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";
        string IIsPort = Request.ServerVariables["SERVER_PORT"];
        string ServersSite_ScriptPath_Port = Serversite + "|" + ScriptPath + "|" + IIsPort + "|";
        lnkAttachFile.Attributes.Add("onclick", "return SacnDoc(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + ",'" + ServersSite_ScriptPath_Port + "');");
    }
    /// <summary>
    /// Opens the selected row's saved file in frmNewDoc.aspx for editing: Doctype D for Word
    /// extensions, E otherwise. The extension is given a leading dot first; any exception's message
    /// and stack are written to abc.txt in the application folder.
    /// </summary>
    protected void lnkedit_ServerClick(object sender, EventArgs e)
    {
        try
        {
            if (Grd_DocDetail.Rows.Count <= 0)
                return;
            if (HdnRowNumber.Value == "")
                HdnRowNumber.Value = Convert.ToString(0);
            long DocId = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            string Ext = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext")).Value);
            if ((!Ext.Contains("."))) Ext = "." + Ext;
            DMSCommFunction objCls = new DMSCommFunction();
            if (objCls.isSavedDocfileExists(DocId.ToString(), Ext))
            {
                if (Ext == ".doc" || Ext == "doc" || Ext == ".docx" || Ext == "docx")
                    Response.Redirect("frmNewDoc.aspx?Doctype=D&isEditDoc=1&isComeFrom=Appr&Doc_Ext=" + Ext + "&DocId=" + DocId + "");
                else
                    Response.Redirect("frmNewDoc.aspx?Doctype=E&isEditDoc=1&isComeFrom=Appr&Doc_Ext=" + Ext + "&DocId=" + DocId + "");
            }
            else
            {
                string err = "File not exists";
                ScriptManager.RegisterStartupScript(this, GetType(), "JsMessage", "alert(\"" + err + "\");", true);
            }
        }
        catch (Exception ex)
        {
            File.WriteAllText(Server.MapPath("abc.txt"), ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString());
        }
    }
    /// <summary>
    /// Opens the loaded document. With hdnCheckAX TRUE the decrypted or plain bytes go to
    /// objCOUtil.OpenFile as Base64 text; otherwise Office and PDF files redirect to doc1.aspx, and
    /// other types not on the blocked list go to frmLoadOtherDoc.aspx only when the key file
    /// exists.
    /// </summary>
    protected void LnkOpenFile_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value == "" || Session["flpath"] == null || Session["flext"].ToString() == "")
            return;
        iframeViewDoc.Attributes.Add("src", "#");
        string flpath = Session["flpath"].ToString();
        string ext = Session["flext"].ToString();
        string sPath = Server.MapPath(flpath);
        if (!File.Exists(sPath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] bytes = null;
        if (CerPath != "" && File.Exists(CerPath))
        {
            string privateKeyText = File.ReadAllText(CerPath);
            MemoryStream ss = new dmsutil().DecryptFile(sPath, privateKeyText, Session["UserNm"].ToString().PadRight(8,'a'));
            bytes = ss.ToArray();
        }
        else
            bytes = File.ReadAllBytes(sPath);
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            String file = Convert.ToBase64String(bytes);
            String script1 = "CheckActiveX();objCOUtil.OpenFile('" + file + "','" + ext + "' );";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script1, true);
        }
        else
            if (ext.Trim().ToUpper() == ".DOC" || ext.Trim().ToUpper() == ".RTF" || ext.Trim().ToUpper() == ".XLS" || ext.Trim().ToUpper() == ".DOCX" || ext.Trim().ToUpper() == ".XLSX")
                Response.Redirect("doc1.aspx");
            else if (ext.Trim().ToUpper() == ".PDF")
                Response.Redirect("doc1.aspx");
            else if (ext.Trim().ToUpper() != ".PPT" && ext.Trim().ToUpper() != ".EXE" && ext.Trim().ToUpper() != ".BAT" && ext.Trim().ToUpper() != ".ZIP" && ext.Trim().ToUpper() != ".RAR" && ext.Trim().ToUpper() != ".APP")
            {
                if (CerPath != "" && File.Exists(CerPath))
                    Response.Redirect("frmLoadOtherDoc.aspx");
            }
        // When no redirect happened, the action controls are shown again for the same row.
        SetVisibleScanBrowse(false);
        lnkdel.Style[HtmlTextWriterStyle.Visibility] = "visible";
        lnkprint.Style[HtmlTextWriterStyle.Visibility] = "visible";
        lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "visible";
        // Here HdnFlash is compared case-sensitively to "true", while Page_Load compares an
        // upper-cased value to TRUE.
        if (HdnFlash.Value.ToString() == "true")
        {
            FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "none";
            lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "block";
        }
        else
        {
            lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "none";
            FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "block";
        }
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            
        }
    }
    /// <summary>
    /// Sets the deleted flag and delete date on the attachment instead of removing it;
    /// FillAttachGrid leaves deleted attachments out, and HdnRowNumberAt is cleared because its
    /// index no longer matches the rebound grid.
    /// </summary>
    protected void LnkDelAttach_Click(object sender, EventArgs e)
    {
        GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
        int DocId = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        int AttachId = Convert.ToInt16(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        CmdText = "update tbl_dms_DocAttachment set Isdeleted=1,DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") + "' where Attach_PId=" + DocId + " and Attach_Id=" + AttachId;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        FillAttachGrid(DocId);
        HdnRowNumberAt.Value = "";
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            
        }
    }
    /// <summary>
    /// Server side of the scan link: client SacnDoc sets HdnRandomId and HdnScanOrBrowse before the
    /// postback, InsertAttach stores the scan, and the attachment grid is rebound for the selected
    /// document.
    /// </summary>
    protected void lnkAttachFile_ServerClick(object sender, EventArgs e)
    {
        InsertAttach();
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            FillAttachGrid(Convert.ToInt32(((HiddenField)Grd_DocDetail.SelectedRow.FindControl("HdnDocID")).Value));
            Grd_DocDetail.SelectedRow.BackColor = Color.FromName("#b2e1ff");
            
        }
    }
    public int SrNo;
    public int AtSrNo;
    /// <summary>
    /// Saves and clears a loaded document first, when a row is selected, then moves to
    /// capture.aspx.
    /// </summary>
    protected void lnkAddMore_ServerClick(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value.ToString() != "")
        {
            SaveData(true);
        }
        Response.Redirect("capture.aspx");
    }
    /// <summary>
    /// Copies the header checkbox to every row's approve checkbox and clears the loaded document,
    /// so no half-edited form is left while rows are being checked in bulk.
    /// </summary>
    protected void ChkApproveall_CheckedChanged(object sender, EventArgs e)
    {
        for (int i = 0; i < Grd_DocDetail.Rows.Count;i++ )
        ((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkApprove")).Checked = ChkApproveall.Checked;
        iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnRowNumber.Value = "";
    }
    /// <summary>
    /// Downloads the loaded document through OpenFile.aspx. The bytes, decrypted when the key file
    /// exists, go into Session["DocContent"], and the name is the session display name plus the
    /// extension, or Dmsdoc plus the extension.
    /// </summary>
    protected void LnkDownLoad_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value == "" || Session["flpath"] == null || Session["flext"].ToString() == "")
            return;
        iframeViewDoc.Attributes.Add("src", "#");
        string flpath = Session["flpath"].ToString();
        string ext = Session["flext"].ToString();
        string sPath = Server.MapPath(flpath);
        if (!File.Exists(sPath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] bytes = null;
        if (CerPath != "" && File.Exists(CerPath))
        {
            string privateKeyText = File.ReadAllText(CerPath);
            MemoryStream ss = new dmsutil().DecryptFile(sPath, privateKeyText, Session["UserNm"].ToString().PadRight(8, 'a'));
            bytes = ss.ToArray();
        }
        else
            bytes = File.ReadAllBytes(sPath);
        Session["DocContent"] = bytes;
        string flnm = "Dmsdoc" + ext;
        if (Session["flnm"] != null && Session["flnm"].ToString() != "")
            flnm = Session["flnm"].ToString() + ext;
        Response.Redirect("OpenFile.aspx?flnm=" + HttpUtility.UrlEncode(flnm), true);
    }
}
