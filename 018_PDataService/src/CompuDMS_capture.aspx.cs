using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using DMSControls;
using iTextSharp.text.pdf;
using System.Drawing;
public partial class CompuDMS_capture : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "Variables & Declaration"
    /// <summary>
    /// Shared helper for this request. It fills date boxes, runs queries and updates through its
    /// Express or Compact methods, writes the log, extracts searchable text, encrypts files and
    /// queues SMS messages. Each request builds a new page instance and so gets a new helper.
    /// </summary>
    private dmsutil obj = new dmsutil();
    private string _connectionString = dmsutil.GetConString();
    
    /// <summary>
    /// Set from Session["UserId"] in Page_Load, which ASP.NET runs before any post-back event
    /// handler, so handlers can rely on it. It filters most queries and is part of stored file
    /// names: with STYPE DMS, user 7 and document 42 give Dmsdoc_7_42.
    /// </summary>
    private int userid;
    /// <summary>
    /// Path read from AppSettings["CerPath"]. When it is non-empty and the file exists, saved
    /// documents and attachments are encrypted and opened ones decrypted. The key material is the
    /// file's text plus the user name padded on the right with 'a' to at least 8 characters, so
    /// "abc" becomes "abcaaaaa". An empty path means files are stored and read as plain bytes.
    /// </summary>
    private string CerPath = "";
    public long SrNo, AtSrNo;
    string sCodeNo = "";
    /// <summary>
    /// Tables last bound to the document grid and the attachment grid. The two RowDataBound
    /// handlers index them by e.Row.RowIndex to set the RowId attribute, so each must be assigned
    /// just before its grid is data-bound.
    /// </summary>
    private DataTable TblGrd, TblGrdAttach;
    /// <summary>
    /// Scratch SQL text shared by all methods. Each query overwrites it and must be executed before
    /// another helper runs, because helpers called partway through a method (SetAsPerTemplate,
    /// SetGridcol, fillGrid) overwrite it as well.
    /// </summary>
    string CmdText;
    

    #endregion
    /// <summary>
    /// Runs on every request in four stages: session and permission gates that redirect away,
    /// wiring of client-side handlers onto the controls, a first-load block that fills lists and
    /// applies settings, and per-request adjustments by software type, edition, free space and
    /// print permission. Event handlers for post-backs run after this method, so they see the
    /// controls as it left them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so the browser requests the page again instead of
        // showing a stored copy; the call is repeated after the permission checks.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // A missing session user sends the browser to the expiry page; Response.Redirect ends the
        // response, so nothing after it runs for that request.
        if (Session["UserId"] == null)
        {
            Response.Redirect("SessionExpire.aspx");
        }

        userid = Convert.ToInt32(Session["UserId"]);
        // Queues the client function CheckAX to run after the page renders; preview and open logic
        // later tests hdnCheckAX for TRUE.
        ScriptManager.RegisterStartupScript(Page, this.GetType(), "CheckActivex", "CheckAX();", true);
        // Fills the hidden upload-markup fields before any redirect checks, because the client
        // setwindow calls wired below read them.
        sethtml();
        // When the session's Software value matches the fixed name and DMS permission 1 is
        // missing, the user goes to that software's computation page instead of the setup page;
        // the redirect ends the response, so the return is not reached.
        if (Session["Software"]!=null && Session["Software"].ToString() == "CompuTax")
        {
            if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            {
                Response.Redirect("../Tax/frmcomputation.aspx");
                return;
            }
        }   
        // Any user without DMS permission 1 is sent to SetupDefault.aspx.
        if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("SetupDefault.aspx");
            return;
        }
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Each date text box is prepared by the helper on every request, before the values are
        // read or written by the load and save methods.
        obj.SetDateText(TxtDOcDt1);
        obj.SetDateText(TxtDueDt1);
        obj.SetDateText(TxtFileDt1);
        obj.SetDateText(TxtValidity1);
        obj.SetDateText(TxtSMSDate);
        obj.SetDateText(TxtPerFromDt);
        obj.SetDateText(TxtPerToDt);
        // The master page's capture link is marked active and made inert: the href is '#' and the
        // onclick returns false.
        lnkmail.Visible = false;
        ((HtmlAnchor)this.Page.Master.FindControl("lnkcapture")).Attributes["class"] = "Active1";
        ((HtmlAnchor)this.Page.Master.FindControl("lnkcapture")).Attributes["href"] = "#";
        ((HtmlAnchor)this.Page.Master.FindControl("lnkcapture")).Attributes["onclick"] = "return false;";
        // The main browse link calls setwindow with mode 1 and HdnMainStr, so the upload window
        // posts its files as main documents.
        lnkbrow.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID + ",1," + ddldoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID + "," + HdnMainStr.ClientID + "," + dvHide.ClientID + "," + divpreview.ClientID + ");");
        // The attachment browse link calls setwindow with mode 2 and HdnAttachStr, whose markup
        // carries FlashSave=attach instead of main.
        lnkbrowAttach.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID + ",2," + ddldoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID + "," + HdnAttachStr.ClientID + "," + dvHide.ClientID + "," + divpreview.ClientID + ");");
        lnkCloseWindow.Attributes.Add("onclick", "return closewindow();");
        AddLnkScanAttrib();
        
        AddLnkScanAttachAttrib();
        // Changing the validity dropdown calls setDisableDate with the expiry box and its
        // surrounding block; LoadDoc shows that box only for validity values other than 0, 1 and
        // empty.
        DDLValidity1.Attributes.Add("onchange", "setDisableDate(this," + TxtValidity1.ClientID + "," + infoDtTime.ClientID + ")");
        string abc = Request.Url.AbsoluteUri.ToString();
        // Builds the scanner save URL from the current URL by replacing everything after the last
        // slash: a request for .../app/CompuDMS_capture.aspx gives .../app/frmSaveScanDoc.aspx.
        // Any query string goes with the replaced part, unless it contains a slash.
        HdnUrl.Value = abc.Substring(0, abc.LastIndexOf("/")) + "/frmSaveScanDoc.aspx";
        // Show and hide for the attachment panel are purely client-side; HdnAttachCount (OK or NO,
        // set by FillAttachGrid and LoadDoc) is passed so the script can tell whether attachments
        // exist.
        LnkShowAttach.Attributes.Add("onclick", "return ShowPanel(" + PanAttach.ClientID + "," + HdnAttachCount.ClientID + "," + LnkShowAttach.ClientID + ")");
        LnkHideAttach.Attributes.Add("onclick", "return HidePanel(" + PanAttach.ClientID + ")");
        // Both delete links confirm on the client with the hidden field that holds the selected
        // row, HdnRowNumber for documents and HdnRowNumberAt for attachments, before posting back.
        lnkdel.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumber.ClientID + ");");
        LnkDelAttach.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumberAt.ClientID + ");");
        lnkApprov.Attributes.Add("onclick", "return AskToApprov(" + HdnRowNumber.ClientID + ");");
        A3_1.Attributes.Add("onclick", "return ShowHidePreview(" + img3_1.ClientID + "," + divpreview.ClientID + "," + Pnlgrid.ClientID + "," + PanAttach.ClientID + "," + HdnShowDoc.ClientID + ");");
        // The save link calls UploadClick with mode 1, the preview iframe and the document-type
        // list before posting back to A1_ServerClick.
        lnkSave.Attributes.Add("onclick", "return UploadClick(1," + iframeViewDoc.ClientID + "," + ddldoctyp1.ClientID + " );");
		// Everything in this block runs only on the first GET, so list contents, preview state and
		// the empty grid selection survive post-backs through view state rather than being
		// rebuilt.
		if (!IsPostBack)
        {
            // Clears the document id kept from an earlier visit; LoadDoc sets it again when a row
            // is opened.
            Session["DocId"] = "";
            ddldoctyp1.DataSource = obj.GetDocLevelTbl(userid);
            ddldoctyp1.DataBind();
            // Department types are bound only when STYPE is not DMS, so ddlDepType can be empty;
            // save code writes 0 for the department when the list has no items.
            if (Session["STYPE"].ToString().Trim() != "DMS")
            {
                ddlDepType.DataSource = obj.GetDepTypeTbl(userid);
                ddlDepType.DataBind();
            }
            // FillTemplate must run before SetAsPerUserSettings, which selects the user's
            // DefaultTemplate in ddlTemplate.
            FillTemplate();
            // SetAsPerSetupMain(true) sets the preview defaults from the main setup;
            // SetAsPerUserSettings afterwards overrides them from the user's own Doc_AutoPreview
            // flag.
            SetAsPerSetupMain(true);
            HdnInsertUpdate.Value = "";
            // Binds only the documents tagged with this session's DmsGuid, so a fresh capture
            // session normally starts with an empty list.
            fillGrid(true);
            SetAsPerUserSettings();
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            TxtSMSTime.Time = DateTime.Now.ToString("HH:mm:ss ttt");
            Label3.Text = "Recent Documents";
            //****** hide grid buttom
            lnkdel.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkprint.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkSave.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkAttachFile.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkAddMore.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            divatpanel.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            // A licence value of zero or less takes the demo path, which counts the stored
            // documents.
            if (Convert.ToInt64(Session["DMSLicUpTo"]) <= 0)
            {
                SetDemo();
            }
            // A client code carried in the session pre-fills the client id and its name, looked up
            // by GetClientName.
            if (Session["DMSCodeNo"] != null && Session["DMSCodeNo"].ToString() != "")
            {
                TxtClintID1.Text = Session["DMSCodeNo"].ToString();
                GetClientName();

            }
            // Arrival from the other software (FromSoft in the query string) locks client, year
            // and software fields to the values passed in the session.
            if (Request.QueryString["FromSoft"] != null)
            {
                SetAsPerTax();
            }
        }
        // Queued on every request so the client upload button state is set again after each
        // post-back.
        ScriptManager.RegisterStartupScript(Page, this.GetType(), "SetUpload", "SetUploadButton();", true);
        // When focus leaves the client id box, CheckCodeInMaster receives the name box and the
        // numeric user id, which is embedded directly in the script text.
        TxtClintID1.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + TxtClintNm1.ClientID + "," + userid + " )");
        // Choosing a file in FlUpload triggers a post-back raised as the show control, so the
        // change lands in show_ServerClick and then showDoc.
        String cbReference = ClientScript.GetPostBackEventReference(this.show, "");
        FlUpload.Attributes.Add("onchange", cbReference);
        // Choosing a file in FlUploadAttach posts back as SaveAttach, which sets BROWSE mode and
        // calls InsertAttach.
        cbReference = ClientScript.GetPostBackEventReference(this.SaveAttach, "");
        FlUploadAttach.Attributes.Add("onchange", cbReference);
        // The file input and the three new-document links call CheckEntries with the type list,
        // the insert/update and scan/browse hidden fields, mode 0 for the file input and 2 for the
        // links.
        FlUpload.Attributes.Add("onclick", "return CheckEntries(" + ddldoctyp1.ClientID + ",0," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",0 );");
        lnkNew.Attributes.Add("onclick", "return CheckEntries(" + ddldoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
        lnkNewWord.Attributes.Add("onclick", "return CheckEntries(" + ddldoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
        lnkNewExcel.Attributes.Add("onclick", "return CheckEntries(" + ddldoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
        LnkOpenFile.Attributes.Add("onclick", "return CloseDocument();");
        // Without DMS permission 18 the print link's onclick shows an alert and returns false, so
        // no post-back happens.
        if (!CalriMex.UserPermission.GetSw(18, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            lnkprint.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        // For DMS-type sessions several optional field rows, the department block and mail import
        // are hidden.
        if (Session["STYPE"].ToString().Trim() == "DMS")
        {
            SetAsPerSoftType();
        }

        // Editions other than the professional one, outside DMS sessions, lose the tag field,
        // department block and mail import.
        if (Session["SoftEdition"] != null && Convert.ToInt32(Session["SoftEdition"]) != (int)dmsutil.DMSSoftEdition.ProfessionalEdition && Session["STYPE"].ToString().Trim() != "DMS")
        {
            SetAsPerVersion();
        }
        // Only DMS sessions are checked for storage quota; other sessions always hide the validity
        // date-time block.
        if (Session["STYPE"].ToString() == "DMS")
        {
            SetSpaceUsage();
        }
        else
        {
            infoDtTime.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }
        lnkApprov.Visible = false;
        CalriMex.CommFunctions.frontEndFunctions fe = new CalriMex.CommFunctions.frontEndFunctions(1);
        fe.SetMaster(Btnccode, TxtClintID1, TxtClintNm1, Hdnclientcode, Hdnclientcode, Hdnclientcode);
        // A missing CerPath key makes ToString throw on null; the empty catch keeps CerPath as the
        // empty string, which turns encryption off.
        try
        {
            CerPath = ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }

        // The presence of ShowDocMaster.txt in the site root hides both client rows; SetAsPerSetup
        // and SetAsPerTemplate repeat this check because they can make those rows visible again.
        if(File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;
        }

    }

    /// <summary>
    /// Looks up the display name for the client code in Session["DMSCodeNo"] and writes it to
    /// TxtClintNm1, or empties the box when nothing is found.
    /// </summary>
    private void GetClientName()
    {
        int IsOnline = 0;
        Int32 UserId = userid;
        // For an offline installation the lookup passes IsOnline 1 and user id -1 instead of the
        // real user id.
        if (Session["SoftType"].ToString().ToUpper().Equals("OFFLINE"))
        {
            IsOnline = 1;
            UserId = -1;
        }
        CalriMex.Function.GF GF = new CalriMex.Function.GF(0);
        DataSet ds = (DataSet)GF.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "Usp_Co_IsClientExist", "@CodeNo~@UserId~@IsOnline", DbType.String, Session["DMSCodeNo"].ToString(), 0, DbType.Int32, UserId, 0, DbType.Int32, IsOnline, 0);
        // The name is taken from PartyName in the first row of the first table; no table or no row
        // leaves the box empty.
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

    /// <summary>
    /// Prepares text for a single-quoted SQL literal by doubling each apostrophe: it's becomes
    /// it''s, and null becomes the empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }


    /// <summary>
    /// Fills HdnMainStr and HdnAttachStr with the upload object markup that the setwindow client
    /// calls read, and sets the matching size label. The DMS and non-DMS variants differ in their
    /// size limit value and label text, and the non-DMS strings also carry an embed element. Within
    /// each variant the two fields differ only in the FlashSave value, main or attach, passed to
    /// UploadNewFiles.aspx.
    /// </summary>
    private void sethtml()
    {
        if (Session["STYPE"].ToString().Trim() == "DMS")
        {
            HdnMainStr.Value = "_lt_OBJECT id='fileUpload' codeBase='https://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,0,0' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'_gt__lt_PARAM value='sameDomain' name='allowScriptAccess' /_gt__lt_PARAM value='FlashUpload.swf' name='movie' /_gt__lt_PARAM value='high' name='quality' /_gt__lt_PARAM value='transparent' name='wmode' /_gt__lt_PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=21510048&uploadPage=UploadNewFiles.aspx?FlashSave=main' name='FlashVars' /_gt__lt_/OBJECT_gt_";
            HdnAttachStr.Value = "_lt_OBJECT id='fileUpload' codeBase='https://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,0,0' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'_gt__lt_PARAM value='sameDomain' name='allowScriptAccess' /_gt__lt_PARAM value='FlashUpload.swf' name='movie' /_gt__lt_PARAM value='high' name='quality' /_gt__lt_PARAM value='transparent' name='wmode' /_gt__lt_PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=21510048&uploadPage=UploadNewFiles.aspx?FlashSave=attach' name='FlashVars' /_gt__lt_/OBJECT_gt_";
            LblFileSize.Text = "Maximum File Size Must be up to: 20MB";
        }
        else
        {
            HdnMainStr.Value = "_lt_OBJECT id='fileUpload' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'_gt__lt_PARAM value='sameDomain' name='allowScriptAccess' /_gt__lt_PARAM value='FlashUpload.swf' name='movie' /_gt__lt_PARAM value='high' name='quality' /_gt__lt_PARAM value='transparent' name='wmode' /_gt__lt_PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFiles.aspx?FlashSave=main' name='FlashVars' /_gt__lt_embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='375' width='575' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFiles.aspx?FlashSave=main' wmode='transparent'    _gt__lt_/OBJECT_gt_";
            HdnAttachStr.Value = "_lt_OBJECT id='fileUpload' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'_gt__lt_PARAM value='sameDomain' name='allowScriptAccess' /_gt__lt_PARAM value='FlashUpload.swf' name='movie' /_gt__lt_PARAM value='high' name='quality' /_gt__lt_PARAM value='transparent' name='wmode' /_gt__lt_PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFiles.aspx?FlashSave=attach' name='FlashVars' /_gt__lt_embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='375' width='575' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFiles.aspx?FlashSave=attach' wmode='transparent'    _gt__lt_/OBJECT_gt_";
            LblFileSize.Text = "Maximum File Size Must be up to: 50MB";
        }
    }
    /// <summary>
    /// Locks the client, financial year and software fields to the values passed from the other
    /// software. The client code comes from Session["DMSCodeNo"] and the year and source from the
    /// query string stored in Session["DMSQRYSTRING"].
    /// </summary>
    private void SetAsPerTax()
    {
        TxtClintID1.Text = Session["DMSCodeNo"].ToString();
        Hdnclientcode.Value = Session["DMSCodeNo"].ToString();
        if (Session["DMSQRYSTRING"] != null)
        {
            string comefrom = ""; int AY = 0;
            // The stored string is split on '&' and each part on '='; every part is expected in
            // name=value form, and Year must begin with four digits.
            string[] param = Session["DMSQRYSTRING"].ToString().Split('&');
            foreach (string p in param)
            {
                string[] nameval = p.Split('=');
                if (nameval[0] == "comefrom")
                    comefrom = nameval[1];
                else if (nameval[0] == "gotopage")
                    Uri.UnescapeDataString(nameval[1]);
                else if (nameval[0] == "Year")
                {
                    // Only the first four characters of Year are parsed: Year=2019-20 gives AY
                    // 2019.
                    AY = int.Parse(nameval[1].Substring(0, 4));
                }
            }
            // For comefrom TAX or TDS the year is lowered by one, so Year=2019-20 selects 2018 in
            // DDLFinYear. Both selections need matching list values, or the SelectedValue setters
            // throw.
            if (comefrom == "TAX" || comefrom == "TDS")
                AY--;
            DDLFinYear.SelectedValue = AY.ToString();
            DDLSoft.SelectedValue = comefrom;
        }
        // The four fields are disabled so the user cannot change the values taken from the calling
        // software.
        TxtClintID1.Enabled = false;
        TxtClintNm1.Enabled = false;
        DDLFinYear.Enabled = false;
        DDLSoft.Enabled = false;
    }
    /// <summary>
    /// Counts every row of tbl_DMS_DocumentMain through the data path for the current SoftLevel.
    /// </summary>
    private void SetDemo()
    {
        CmdText = "SELECT count(*) FROM tbl_DMS_DocumentMain";
        long i;
        if (Session["SoftLevel"].ToString() == "Express")
            i = Convert.ToInt64(obj.GetDataScalerExpress(CmdText));
        else
            i = Convert.ToInt64(obj.GetDataScalerCompact(CmdText));
    }
    /// <summary>
    /// Compares storage used with the session allowance after dividing by 1048576 (1024 × 1024). A
    /// used figure of 524288000 gives 500, so an allowance of 500 already blocks new files.
    /// </summary>
    private void SetSpaceUsage()
    {
        Double TotalSpaceUsed = obj.GetSpaceUsed();
        // When the quota is reached, every scan, upload and new-document control gets an onclick
        // that alerts and returns false. Attributes.Add replaces the handlers set earlier in
        // Page_Load, which is why this runs after that wiring.
        if ((TotalSpaceUsed/1048576.0) >= Convert.ToDouble(Session["SpaceAllowed"]))
        {
            LnkScan.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
            lnkUpFolder.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
            FlUpload.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            FlUploadAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            lnkbrowAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            lnkbrow.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            lnkNew.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            lnkNewWord.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            lnkNewExcel.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
        }
    }
    /// <summary>
    /// Applies the user's row in tbl_DMS_UserSetup: the preview pane state and the default
    /// template. Without a row nothing changes. RefreshPage and SaveData call it again after a
    /// save, which reapplies the template defaults to the cleared form.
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
            // On first load Doc_AutoPreview decides the layout: off hides the preview and gives
            // the grid 280px, on shows it with 140px. HdnShowDoc records YES or NO for later
            // requests.
            if (!IsPostBack && !dmsutil.cBool(dt.Rows[0]["Doc_AutoPreview"]))
            {
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "none");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "280px");
                HdnShowDoc.Value = "NO";
                img3_1.Attributes.Add("alt", "Show Document");
            }
            else
                if (!IsPostBack && dmsutil.cBool(dt.Rows[0]["Doc_AutoPreview"]))
            {
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "block");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "140px");
                HdnShowDoc.Value = "YES";
                img3_1.Attributes.Add("alt", "Hide Document");
            }
            else if (HdnShowDoc.Value == "YES")
            {
                // On post-backs the layout follows HdnShowDoc, which keeps the user's show or hide
                // choice instead of the stored default.
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "block");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "140px");
                img3_1.Attributes.Add("alt", "Hide Document");
            }
            else if (HdnShowDoc.Value == "NO")
            {
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "none");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "280px");
                img3_1.Attributes.Add("alt", "Show Document");
            }
            // Assigning a value that is not in ddlTemplate throws ArgumentOutOfRangeException; the
            // empty catch leaves the current selection unchanged.
            try
            {
                ddlTemplate.SelectedValue = dt.Rows[0]["DefaultTemplate"].ToString();
            }
            catch
            {
            }
            // Whenever the list has items an index is selected, so this also runs for the
            // placeholder with value 0, which looks up Temp_Id 0. loaddata true copies the
            // template defaults into the fields.
            if (ddlTemplate.SelectedIndex != -1)
                SetAsPerTemplate(Convert.ToInt32(ddlTemplate.SelectedValue), true);
        }
    }
    /// <summary>
    /// Hides rows and links not offered to DMS-type sessions: personal, client, creator and
    /// other-location rows, the tag row, the department block and mail import.
    /// </summary>
    private void SetAsPerSoftType()
    {
        info23.Visible = false;
        info25.Visible = false;
        info27.Visible = false;
        info210.Visible = false;
        info14.Visible = false;
        divdeptype.Visible = false;
        lnkImportMail.Visible = false;
    }
    /// <summary>
    /// Hides the tag row, department block and mail import for editions below professional.
    /// </summary>
    private void SetAsPerVersion()
    {
        info14.Visible = false;
        divdeptype.Visible = false;
        lnkImportMail.Visible = false;

    }
    /// <summary>
    /// Rebinds the document grid with rows visible to the current user and refreshes its column
    /// headers through SetGridcol. Only rows whose Doc_SessionId equals Session["DmsGuid"] are kept
    /// when isSession is true, which is how this page lists just what was captured in the current
    /// session.
    /// </summary>
    private void fillGrid(bool isSession)
    {
        string cName = Session["UserNm"].ToString();
        string dbnm = "";
        int Uid = 0;
        // Uid selects whose document types are joined: the user for DMS, the parent account for
        // TMPL, and 1 otherwise.
        if (Session["STYPE"].ToString() == "DMS")
            Uid = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            Uid = Convert.ToInt32(Session["ParentId"].ToString());
        else
            Uid = 1;
        // DMS sessions return an empty username column. Other sessions join TblUsers in the
        // database named by GetDbName to show who captured each row.
        if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT *,LevelDescription,'' as username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ";
        else
        {
            // The other database name is placed into the SQL text as a three-part name prefix.
            dbnm = CalriMex.DBConnect.GetDbName();
            CmdText = "SELECT *,LevelDescription,tu.username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1," + dbnm + ".dbo.TblUsers tu where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type and tu.Userid=tbl_DMS_DocumentMain.Doc_CaptureBy ";
        }
        // A level-3 user outside DMS and LOCAL sees their own documents, those open to all
        // clients, and those opened to a client whose Doc_Clientid equals their user name.
        // UpdateData writes that user name into Doc_Clientid for such users.
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt64(Session["UserLavel"].ToString()) == 3)
        {
            CmdText = CmdText + " and ( Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + SqlText(cName) + "' ) )";
        }
        else
        {
            // Without DMS permission 5, and always in DMS sessions, only the user's own documents
            // are listed; TMPL users with the permission see their whole assessment (ASSID), and
            // others get no owner filter.
            if (!CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) || Session["STYPE"].ToString() == "DMS")
                CmdText = CmdText + " and Doc_UserId= " + userid;
            else if (Session["STYPE"].ToString() == "TMPL")
                CmdText = CmdText + " and Doc_AssId=" + Session["ASSID"].ToString();
        }
        // Recycled documents are excluded, with a NULL flag counted as not recycled, and the type
        // join is limited to Uid's levels.
        CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + Uid + " and isnull(Doc_IsRecycled,0)=0 ";
        // With isSession true the newest document comes first, so callers that select row 0 after
        // a save open the document just stored.
        if (isSession)
            CmdText = CmdText + " and Doc_SessionId='" + Session["DmsGuid"].ToString() + "' order by Doc_id Desc";
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        // TblGrd is assigned before DataBind because Grd_DocDetail_RowDataBound reads it during
        // binding.
        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        // Clears any selection carried from the previous binding; handlers reselect from
        // HdnRowNumber when they need it.
        Grd_DocDetail.SelectedIndex = -1;
        SetGridcol();
    }

    /// <summary>
    /// Loads tbl_DMS_MainSetup for the account whose settings apply (the parent for TMPL, the user
    /// for DMS, no filter otherwise) and hands it to SetAsPerSetup. fromload is true only on the
    /// first GET, where it also sets the preview defaults.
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
    /// Shapes the entry form from the main setup row. It builds the security-level list and, for
    /// each optional field, shows either its primary row (info1x) when the field's Apply flag is
    /// set or its secondary row (info2x) when not. Non-empty captions replace the default label
    /// texts.
    /// </summary>
    private void SetAsPerSetup(DataTable dt, bool fromload)
    {
        DataRow dr = null;
        // Without a setup row the user is sent to setup.aspx; the redirect ends the response, so
        // the null row is never read.
        if (dt.Rows.Count > 0)
            dr = dt.Rows[0];
        else
            Response.Redirect("setup.aspx");
        //****** Document Template
        if (!dmsutil.cBool(dr["ActiveDocTemplate"]))
            DivTemplate.Style.Add(HtmlTextWriterStyle.Display, "none");

        // The list is rebuilt on each call with a '----Select----' entry of value 0 first, then
        // levels 1 to 6 in order for each DocSecNApply flag set. An empty caption falls back to
        // Top, Very High, High, Low, Very Low and Nominal.
        DDLSecuLvl1.Items.Clear();
        ListItem li = new ListItem("----Select----", "0");
        DDLSecuLvl1.Items.Add(li);

        // HdnShowSetting carries the scan-settings flag, YES or NO, to the scan client script
        // wired in AddLnkScanAttrib.
        if (dmsutil.cBool(dr["ScanSetting"]))
            HdnShowSetting.Value = "YES";
        else
            HdnShowSetting.Value = "NO";
        if (dmsutil.cBool(dr["DocSec1Apply"]))
        {
            if (dr["DocSec1Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec1Capt"].ToString(), "1");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Top", "1");
                DDLSecuLvl1.Items.Add(li);
            }
        }
        if (dmsutil.cBool(dr["DocSec2Apply"]))
        {
            if (dr["DocSec2Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec2Capt"].ToString(), "2");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Very High", "2");
                DDLSecuLvl1.Items.Add(li);
            }
        }
        if (dmsutil.cBool(dr["DocSec3Apply"]))
        {
            if (dr["DocSec3Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec3Capt"].ToString(), "3");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("High", "3");
                DDLSecuLvl1.Items.Add(li);
            }
        }
        if (dmsutil.cBool(dr["DocSec4Apply"]))
        {
            if (dr["DocSec4Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec4Capt"].ToString(), "4");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Low", "4");
                DDLSecuLvl1.Items.Add(li);
            }
        }
        if (dmsutil.cBool(dr["DocSec5Apply"]))
        {
            if (dr["DocSec5Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec5Capt"].ToString(), "5");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Very Low", "5");
                DDLSecuLvl1.Items.Add(li);
            }
        }
        if (dmsutil.cBool(dr["DocSec6Apply"]))
        {
            if (dr["DocSec6Capt"].ToString().Trim() != "")
            {
                li = new ListItem(dr["DocSec6Capt"].ToString(), "6");
                DDLSecuLvl1.Items.Add(li);
            }
            else
            {
                li = new ListItem("Nominal", "6");
                DDLSecuLvl1.Items.Add(li);
            }
        }

        // Preview defaults from the main setup apply only when called from the first load; later
        // calls keep whatever HdnShowDoc holds.
        if (fromload)
        {
            if (!dmsutil.cBool(dr["AutpPreview"]))
            {
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "none");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "280px");
                HdnShowDoc.Value = "NO";
            }
            else
            {
                divpreview.Style.Add(HtmlTextWriterStyle.Display, "block");
                Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "140px");
                HdnShowDoc.Value = "YES";
            }
        }

        if (dr["DocTypeCaptn"].ToString().Trim() != "")
            LblDocType1.Text = dr["DocTypeCaptn"].ToString().Trim();

        if (dr["DocDepTypeCaptn"].ToString().Trim() != "")
            LblDepType.Text = dr["DocDepTypeCaptn"].ToString().Trim();


        // Title, subject, personal and the later fields follow one pattern: the Apply flag picks
        // which of the two rows is visible, and the caption from the setup row, when non-empty,
        // goes to the label in that row.
        if (dmsutil.cBool(dr["DocTitleApply"]))
        {
            info21.Visible = false;
            info11.Visible = true;
            if (dr["DocTitleCptn"].ToString().Trim() != "")
                LblTitle1.Text = dr["DocTitleCptn"].ToString().Trim();
        }
        else
        {
            info11.Visible = true;
            info21.Visible = true;
            if (dr["DocTitleCptn"].ToString().Trim() != "")
                LblTitle2.Text = dr["DocTitleCptn"].ToString().Trim();
        }

        //******  DocSubject
        if (dmsutil.cBool(dr["DocSubjectApply"]))
        {
            info22.Visible = false;
            info12.Visible = true;
            if (dr["DocSubject"].ToString().Trim() != "")
                LblSub1.Text = dr["DocSubject"].ToString().Trim();
        }
        else
        {
            info12.Visible = false;
            info22.Visible = true;
            if (dr["DocSubject"].ToString().Trim() != "")
                LblSub2.Text = dr["DocSubject"].ToString().Trim();
        }

        //******  DocPersonal
            if (dmsutil.cBool(dr["DocPersonalApply"]))
            {
                info23.Visible = false;
                info13.Visible = true;
                if (dr["DocPersonal"].ToString().Trim() != "")
                    LblPerDoc1.Text = dr["DocPersonal"].ToString().Trim();
            }
            else
            {
                info13.Visible = false;
                info23.Visible = true;
                if (dr["DocPersonal"].ToString().Trim() != "")
                    LblPerDoc2.Text = dr["DocPersonal"].ToString().Trim();
            }
        if (dr["DocSecLevlCptn"].ToString().Trim() != "")
            LblSecuLvl1.Text = dr["DocSecLevlCptn"].ToString().Trim();

        // With DocClientApply the client rows show, and the access row info125 stays only when
        // DocAcess is 1.
        if (dmsutil.cBool(dr["DocClientApply"]))
        {
            info25.Visible = false;
            info15.Visible = true;
            info15c.Visible = true;
            info125.Visible = true;
            if (dr["DocClientId"].ToString().Trim() != "")
                LblClintId1.Text = dr["DocClientId"].ToString().Trim();
            if (dr["DocClientNm"].ToString().Trim() != "")
                LblClintNm1.Text = dr["DocClientNm"].ToString().Trim();
            // DocAcess values other than 1, including NULL as read by cInt32, hide the
            // client-access row.
            if (dmsutil.cInt32(dr["DocAcess"]) != 1)
                info125.Visible = false;
        }
        else
        {
            info15.Visible = true;
            info15c.Visible = true;
            info125.Visible = false;
            info25.Visible = true;
            if (dr["DocClientId"].ToString().Trim() != "")
                LblClintId2.Text = dr["DocClientId"].ToString().Trim();
            if (dr["DocClientNm"].ToString().Trim() != "")
                LblClintNm2.Text = dr["DocClientNm"].ToString().Trim();
        }
        // Since DMS is never LOCAL, this reduces to any non-LOCAL level-3 user; for them the
        // client rows are hidden whatever the setup says, because their client id is filled in
        // from the user name on save.
        if ((Session["STYPE"].ToString() == "DMS" || Session["STYPE"].ToString() != "LOCAL") && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            info15.Visible = false;
            info15c.Visible = false;
            info125.Visible = false;
            info25.Visible = false;
        }
        if (dmsutil.cBool(dr["DocNoApply"]))
        {
            info26.Visible = false;
            info16.Visible = true;
            if (dr["DocNoCptn"].ToString().Trim() != "")
                LblDocNo1.Text = dr["DocNoCptn"].ToString().Trim();
        }
        else
        {
            info16.Visible = false;
            info26.Visible = true;
            if (dr["DocNoCptn"].ToString().Trim() != "")
                LblDocNo2.Text = dr["DocNoCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocCreatorApply"]))
        {
            info27.Visible = false;
            info17.Visible = true;
            if (dr["DocCreator"].ToString().Trim() != "")
                LblCreator1.Text = dr["DocCreator"].ToString().Trim();
        }
        else
        {
            info17.Visible = false;
            info27.Visible = true;
            if (dr["DocCreator"].ToString().Trim() != "")
                LblCreator2.Text = dr["DocCreator"].ToString().Trim();
        }

        if (dmsutil.cBool(dr["DocOwnerApply"]))
        {
            info28.Visible = false;
            info18.Visible = true;
            if (dr["DocOwnerCptn"].ToString().Trim() != "")
                LblOwner1.Text = dr["DocOwnerCptn"].ToString().Trim();
        }
        else
        {
            info18.Visible = false;
            info28.Visible = true;
            if (dr["DocOwnerCptn"].ToString().Trim() != "")
                LblOwner2.Text = dr["DocOwnerCptn"].ToString().Trim();
        }
        // When both the location and the file-number captions are set, both go to the same label,
        // and the file-number caption, written second, is the one shown.
        if (dmsutil.cBool(dr["DocPhyAddApply"]))
        {
            info29.Visible = false;
            info19.Visible = true;
            if (dr["DocPhyAddLocation"].ToString().Trim() != "")
                LblPhyLoc1.Text = dr["DocPhyAddLocation"].ToString().Trim();
            if (dr["DocPhyAddFileNo"].ToString().Trim() != "")
                LblPhyLoc1.Text = dr["DocPhyAddFileNo"].ToString().Trim();
        }
        else
        {
            info19.Visible = false;
            info29.Visible = true;
            if (dr["DocPhyAddLocation"].ToString().Trim() != "")
                LblPhyLoc2.Text = dr["DocPhyAddLocation"].ToString().Trim();
            if (dr["DocPhyAddFileNo"].ToString().Trim() != "")
                LblPhyLoc2.Text = dr["DocPhyAddFileNo"].ToString().Trim();
        }

        if (dmsutil.cBool(dr["DocOthLocationApply"]))
        {
            info210.Visible = false;
            info111.Visible = true;
            if (dr["DocOthLocationCptn"].ToString().Trim() != "")
                LblOthLoc1.Text = dr["DocOthLocationCptn"].ToString().Trim();
        }
        else
        {
            info111.Visible = false;
            info210.Visible = true;
            if (dr["DocOthLocationCptn"].ToString().Trim() != "")
                LblOthLoc2.Text = dr["DocOthLocationCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocPrepDtApply"]))
        {
            info211.Visible = false;
            info112.Visible = true;
            if (dr["DocPrepDtCptn"].ToString().Trim() != "")
                LblDocDt1.Text = dr["DocPrepDtCptn"].ToString().Trim();
        }
        else
        {
            info112.Visible = false;
            info211.Visible = true;
            if (dr["DocPrepDtCptn"].ToString().Trim() != "")
                LblDocDt2.Text = dr["DocPrepDtCptn"].ToString().Trim();
        }

        // With the pertain-period field applied, the period style decides the input: 1 gives a
        // four-digit year mask 9999, 2 gives 9999-99, 3 gives 9999-9999, and any other value
        // replaces the year box with from and to date boxes.
        if (dmsutil.cBool(dr["DocPertainPdApply"]))
        {
            info212.Visible = false;
            info113.Visible = true;
            TxtPerFromDt.Visible = false;
            TxtPerToDt.Visible = false;
            LblTo.Visible = false;
            if (dr["DocPertainPdCaptn"].ToString().Trim() != "")
                LblPerYr1.Text = dr["DocPertainPdCaptn"].ToString().Trim();
            // The chosen mask also drives how the grid shows the period column and how UpdateData
            // turns the typed text into from and to dates.
            if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 1)
                MaskedEditExtender1.Mask = "9999";
            else if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 2)
                MaskedEditExtender1.Mask = "9999-99";
            else if (dmsutil.cInt32(dr["DocPertainPdStyle"]) == 3)
            {
                MaskedEditExtender1.Mask = "9999-9999";
            }
            else
            {
                TxtPerFromDt.Visible = true;
                TxtPerToDt.Visible = true;
                LblTo.Visible = true;
                TxtPerYr1.Visible = false;
            }
            if (Session["Software"] != null && Session["Software"].ToString() == "CompuTax")
            {
                int ActAssyear = Convert.ToInt32(Session["AssYear"]);

            }

        }
        else
        {
            info113.Visible = false;
            info212.Visible = true;
            if (dr["DocPertainPdCaptn"].ToString().Trim() != "")
                LblPerYr2.Text = dr["DocPertainPdCaptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocDueDtApply"]))
        {
            info213.Visible = false;
            info114.Visible = true;
            if (dr["DocDueDtCptn"].ToString().Trim() != "")
                LblDueDt1.Text = dr["DocDueDtCptn"].ToString().Trim();
        }
        else
        {
            info114.Visible = false;
            info213.Visible = true;
            if (dr["DocDueDtCptn"].ToString().Trim() != "")
                LblDueDt2.Text = dr["DocDueDtCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocFileDtApply"]))
        {
            info214.Visible = false;
            info115.Visible = true;
            if (dr["DocFileDtCptn"].ToString().Trim() != "")
                LblFileDt1.Text = dr["DocFileDtCptn"].ToString().Trim();
        }
        else
        {
            info115.Visible = false;
            info214.Visible = true;
            if (dr["DocFileDtCptn"].ToString().Trim() != "")
                LblFileDt2.Text = dr["DocFileDtCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocValidDtApply"]))
        {
            info215.Visible = false;
            info116.Visible = true;
            if (dr["DocValidDtCptn"].ToString().Trim() != "")
                LblValidity1.Text = dr["DocValidDtCptn"].ToString().Trim();
        }
        else
        {
            info116.Visible = false;
            info215.Visible = true;
            if (dr["DocValidDtCptn"].ToString().Trim() != "")
                LblValidity2.Text = dr["DocValidDtCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocStatusApply"]))
        {
            info216.Visible = false;
            info117.Visible = true;
            if (dr["DocStatusCptn"].ToString().Trim() != "")
                LblStatus1.Text = dr["DocStatusCptn"].ToString().Trim();
        }
        else
        {
            info117.Visible = false;
            info216.Visible = true;
            if (dr["DocStatusCptn"].ToString().Trim() != "")
                LblStatus2.Text = dr["DocStatusCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocStatusRemarkApply"]))
        {
            info217.Visible = false;
            info118.Visible = true;
            if (dr["DocStatusRemark"].ToString().Trim() != "")
                LblRemark1.Text = dr["DocStatusRemark"].ToString().Trim();
        }
        else
        {
            info118.Visible = false;
            info217.Visible = true;
            if (dr["DocStatusRemark"].ToString().Trim() != "")
                LblRemark2.Text = dr["DocStatusRemark"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocKeyApply"]))
        {
            info218.Visible = false;
            info119.Visible = true;
            if (dr["DocKeyCptn"].ToString().Trim() != "")
                LblHint1.Text = dr["DocKeyCptn"].ToString().Trim();
        }
        else
        {
            info119.Visible = false;
            info218.Visible = true;
            if (dr["DocKeyCptn"].ToString().Trim() != "")
                LblHint2.Text = dr["DocKeyCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocSourceApply"]))
        {
            LblSource2.Visible = false;
            TxtSource2.Visible = false;
            LblSource1.Visible = true;
            TxtSource1.Visible = true;
            if (dr["DocSourceCptn"].ToString().Trim() != "")
                LblSource1.Text = dr["DocSourceCptn"].ToString().Trim();
        }
        else
        {
            LblSource1.Visible = false;
            TxtSource1.Visible = false;
            LblSource2.Visible = true;
            TxtSource2.Visible = true;
            if (dr["DocSourceCptn"].ToString().Trim() != "")
                LblSource2.Text = dr["DocSourceCptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["DocEventApply"]))
        {
            info219.Visible = false;
            info120.Visible = true;
            if (dr["DocEvent"].ToString().Trim() != "")
                LblEvent1.Text = dr["DocEvent"].ToString().Trim();
        }
        else
        {
            info120.Visible = false;
            info219.Visible = true;
            if (dr["DocEvent"].ToString().Trim() != "")
                LblEvent2.Text = dr["DocEvent"].ToString().Trim();
        }

        if (dmsutil.cBool(dr["DocNoteApply"]))
        {
            info220.Visible = false;
            info121.Visible = true;
            if (dr["DocNote"].ToString().Trim() != "")
                LblNote1.Text = dr["DocNote"].ToString().Trim();
        }
        else
        {
            info121.Visible = false;
            info220.Visible = true;
            if (dr["DocNote"].ToString().Trim() != "")
                LblNote2.Text = dr["DocNote"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["CustField1Apply"]))
        {
            info221.Visible = false;
            info122.Visible = true;
            if (dr["CustField1Cptn"].ToString().Trim() != "")
                LblCust11.Text = dr["CustField1Cptn"].ToString().Trim();
        }
        else
        {
            info122.Visible = false;
            info221.Visible = true;
            if (dr["CustField1Cptn"].ToString().Trim() != "")
                LblCust21.Text = dr["CustField1Cptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["CustField2Apply"]))
        {
            info222.Visible = false;
            info123.Visible = true;
            if (dr["CustField2Cptn"].ToString().Trim() != "")
                LblCust12.Text = dr["CustField2Cptn"].ToString().Trim();
        }
        else
        {
            info123.Visible = false;
            info222.Visible = true;
            if (dr["CustField2Cptn"].ToString().Trim() != "")
                LblCust22.Text = dr["CustField2Cptn"].ToString().Trim();
        }
        if (dmsutil.cBool(dr["CustField3Apply"]))
        {
            info223.Visible = false;
            info124.Visible = true;
            if (dr["CustField3Cptn"].ToString().Trim() != "")
                LblCust13.Text = dr["CustField3Cptn"].ToString().Trim();
        }
        else
        {
            info124.Visible = false;
            info223.Visible = true;
            if (dr["CustField3Cptn"].ToString().Trim() != "")
                LblCust23.Text = dr["CustField3Cptn"].ToString().Trim();
        }

        // Repeats the ShowDocMaster.txt rule because the client branch above may have made info15
        // and info15c visible again.
        if (File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;
        }

    }
    /// <summary>
    /// Binds ddlTemplate with templates for the assessment (TMPL), the user (DMS) or all (others),
    /// ordered by id.
    /// </summary>
    private void FillTemplate()
    {
        CmdText = "SELECT temp_doctype,temp_id FROM tbl_DMS_Template";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " where UserId=" + userid;
        CmdText = CmdText + " order by temp_id";
        DataTable dt;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // A placeholder row with temp_id 0 is inserted first; ddlTemplate_SelectedIndexChanged
        // treats 0 as no template and applies nothing further.
        DataRow d1 = dt.NewRow();
        d1["temp_doctype"] = "----Select Template----";
        d1["temp_id"] = 0;
        dt.Rows.InsertAt(d1, 0);
        ddlTemplate.DataSource = dt;
        ddlTemplate.DataBind();

    }

    /// <summary>
    /// Applies a stored template on top of the main setup. Fields the template does not apply are
    /// switched to their secondary rows. For applied fields whose primary row is visible, loaddata
    /// true copies the template defaults into the inputs. LoadDoc passes false, so only visibility
    /// changes and the stored values it loads afterwards are kept.
    /// </summary>
    private void SetAsPerTemplate(long tempid, bool loaddata)
    {
        DataTable dt = null;
        CmdText = "SELECT * FROM tbl_DMS_Template where Temp_Id=" + tempid + "";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // An id with no matching row, such as the placeholder 0, skips all template rules and only
        // runs the final hiding rules.
        if (dt.Rows.Count > 0)
        {
            DataRow dr = dt.Rows[0];
            // The default document type is not applied when the session's Software value matches
            // the fixed name; a value missing from the list throws, and the empty catch ignores
            // it.
            try
            {
                if (loaddata)
                    if (Session["Software"] == null || Session["Software"].ToString() != "CompuTax")
                        ddldoctyp1.SelectedValue = dr["temp_DefaultLevel"].ToString();
            }
            catch
            {
            }

                    // Default department and default security level are applied only with
                    // loaddata, each guarded against values missing from its list.
                    try
                    {
                        if (loaddata && Session["STYPE"].ToString().Trim() != "DMS")
                            ddlDepType.SelectedValue = dr["temp_DefaultDept"].ToString();
                    }
                    catch
                    {
                    }
                try
                {
                    if (loaddata)
                        DDLSecuLvl1.SelectedValue = dr["temp_DefaultSecLevel"].ToString();
                }
                catch
                {
                }

            // A template that does not apply the title shows the primary title row and hides the
            // secondary one, the opposite of the other fields.
            if (!dmsutil.cBool(dr["temp_DocTitleApply"]))
            {
                info21.Visible = false;
                info11.Visible = true;
            }

            // For applied fields the default is copied only when the primary row is still visible,
            // so a field hidden by the main setup never receives a template default.
            if (!dmsutil.cBool(dr["temp_DocSubjectApply"]))
            {
                info22.Visible = true;
                info12.Visible = false;
            }
            else
            {
                if (info12.Visible)
                {
                    if (loaddata)
                        TxtSub1.Text = dr["temp_DocSubjectDefault"].ToString();
                }
            }
                if (!dmsutil.cBool(dr["temp_DocPersonalApply"]))
                {
                    info23.Visible = true;
                    info13.Visible = false;
                }
            if (!dmsutil.cBool(dr["temp_DocClientApply"]))
            {
                info25.Visible = false;
                info15.Visible = true;
                info15c.Visible = true;
                info125.Visible = false;
            }
            // Client access follows the template on every call: not applied hides the access row,
            // applied sets ChkAccess from temp_DocAcess even when loaddata is false.
            if (!dmsutil.cBool(dr["temp_DocAcessApply"]))
                info125.Visible = false;
            else
                ChkAccess.Checked = dmsutil.cBool(dr["temp_DocAcess"]);

            if (!dmsutil.cBool(dr["temp_DocNoApply"]))
            {
                info26.Visible = true;
                info16.Visible = false;
            }
            else
            {
                if (info16.Visible)
                {
                    if (loaddata)
                        TxtDocNo1.Text = dr["temp_DocNoDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocCreatorApply"]))
            {
                info27.Visible = true;
                info17.Visible = false;
            }
            else
            {
                if (info17.Visible)
                {
                    if (loaddata)
                        TxtCreator1.Text = dr["temp_DocCreatorDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocOwnerApply"]))
            {
                info28.Visible = true;
                info18.Visible = false;
            }
            else
            {
                if (info18.Visible)
                {
                    if (loaddata)
                        TxtOwner1.Text = dr["temp_DocDefaultOwner"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocPhyAddApply"]))
            {
                info29.Visible = true;
                info19.Visible = false;
            }
            else
            {
                if (info19.Visible)
                {
                    if (loaddata)
                        TxtPhyLoc1.Text = dr["temp_DocPhyAddDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocOthLocationApply"]))
            {
                info210.Visible = true;
                info111.Visible = false;
            }
            else
            {
                if (info111.Visible)
                {
                    if (loaddata)
                        TxtOthLoc1.Text = dr["temp_DocOthLocationDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocPrepDtApply"]))
            {
                info211.Visible = true;
                info112.Visible = false;
            }
            // An applied period first shows the year box, then the period style picks the mask or
            // switches back to the from and to date boxes, matching SetAsPerSetup.
            if (!dmsutil.cBool(dr["temp_DocPertainPdApply"]))
            {
                info212.Visible = true;
                info113.Visible = false;
            }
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
                {
                    MaskedEditExtender1.Mask = "9999-9999";
                }
                else
                {
                    TxtPerFromDt.Visible = true;
                    TxtPerToDt.Visible = true;
                    LblTo.Visible = true;
                    TxtPerYr1.Visible = false;
                }
            }
            if (!dmsutil.cBool(dr["temp_DocDueDtApply"]))
            {
                info213.Visible = true;
                info114.Visible = false;
            }
            if (!dmsutil.cBool(dr["temp_DocFileDtApply"]))
            {
                info214.Visible = true;
                info115.Visible = false;
            }
            if (!dmsutil.cBool(dr["temp_DocValidDtApply"]))
            {
                info215.Visible = true;
                info116.Visible = false;
            }
            else
            {
                // Default validity and status are guarded: a value missing from the list throws,
                // and the catch clears the selection to index -1.
                if (info116.Visible)
                {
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
            }
            if (!dmsutil.cBool(dr["temp_DocStatusApply"]))
            {
                info216.Visible = true;
                info117.Visible = false;
            }
            else
            {
                if (info117.Visible)
                {
                    if (loaddata)
                    {
                        try
                        {
                            DDLStatus1.SelectedValue = dr["temp_DocStatusDefault"].ToString();
                        }
                        catch
                        {
                            DDLStatus1.SelectedIndex = -1;
                        }
                    }
                }
            }

            if (!dmsutil.cBool(dr["temp_DocKeyApply"]))
            {
                info218.Visible = true;
                info119.Visible = false;
            }
            else
            {
                if (info119.Visible)
                {
                    if (loaddata)
                        TxtHint1.Text = dr["temp_DocKeyDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocSourceApply"]))
            {
                LblSource2.Visible = true;
                TxtSource2.Visible = true;
                LblSource1.Visible = false;
                TxtSource1.Visible = false;
            }
            else
            {
                if (TxtSource1.Visible)
                {
                    if (loaddata)
                        TxtSource1.Text = dr["temp_DocSourceDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocEventApply"]))
            {
                info219.Visible = true;
                info120.Visible = false;
            }
            else
            {
                if (info120.Visible)
                {
                    if (loaddata)
                        TxtEvent1.Text = dr["temp_DocEventDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_DocNoteApply"]))
            {
                info220.Visible = true;
                info121.Visible = false;
            }
            else
            {
                if (info121.Visible)
                {
                    if (loaddata)
                        TxtNote1.Text = dr["temp_DocNoteDefault"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_CustField1Apply"]))
            {
                info221.Visible = true;
                info122.Visible = false;
            }
            else
            {
                if (info122.Visible)
                {
                    if (loaddata)
                        TxtCust11.Text = dr["temp_CustField1Default"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_CustField2Apply"]))
            {
                info222.Visible = true;
                info123.Visible = false;
            }
            else
            {
                if (info123.Visible)
                {
                    if (loaddata)
                        TxtCust12.Text = dr["temp_CustField2Default"].ToString();
                }
            }
            if (!dmsutil.cBool(dr["temp_CustField3Apply"]))
            {
                info223.Visible = true;
                info124.Visible = false;
            }
            else
            {
                if (info124.Visible)
                {
                    if (loaddata)
                        TxtCust13.Text = dr["temp_CustField3Default"].ToString();
                }
            }
        }

        // For DMS sessions and for non-LOCAL level-3 users, client, personal, creator and
        // other-location rows end hidden whatever the template says.
        if (Session["STYPE"].ToString() == "DMS" || (Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3))
        {
            info15.Visible = false;
            info15c.Visible = false;
            info125.Visible = false;
            info25.Visible = false;
            info23.Visible = false;
            info27.Visible = false;
            info210.Visible = false;
        }
        // ShowDocMaster.txt again wins over the template for the two client rows.
        if (File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;
        }
    }
    /// <summary>
    /// Reapplies the main setup without touching the preview defaults, then applies the newly
    /// picked template with its defaults. For the placeholder (id 0) only the setup reset happens.
    /// </summary>
    protected void ddlTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetAsPerSetupMain(false);
        long tmpid = Convert.ToInt64(ddlTemplate.SelectedValue);
        if (tmpid > 0)
        {
            SetAsPerTemplate(tmpid, true);
            // The template post-back rebinds nothing, so the selected document row is restored
            // from HdnRowNumber and highlighted again.
            if (HdnRowNumber.Value != "")
            {
                Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
                Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
            }
            // HdnFlash decides which upload control pair stays hidden: the plain file inputs when
            // it is TRUE, the browse links otherwise.
            if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            {
                FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
                FlUpload.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
                lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }
    }

    



    protected void lnkbrow_ServerClick(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Highlights the row the grid reports as selected with the same colour used after every
    /// reload.
    /// </summary>
    protected void Grd_DocDetail_SelectedIndexChanged(object sender, EventArgs e)
    {
        Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
    }
	/// <summary>
	/// Formats each data row and wires its client click. Cell indexes follow the column order of
	/// Grd_DocDetail, so adding or moving a column shifts every index used here. Empty bound cells
	/// hold &amp;nbsp;, which is stripped before each emptiness test.
	/// </summary>
	protected void Grd_DocDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {       
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // A row click calls SelectRow1 with the row index and HdnRowNumber, records the grid's
            // scroll position with GetScrollAmt, then clicks BtnLoadDoc so BtnLoadDoc_Click reads
            // the index and opens the document.
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID + " );");
            e.Row.Attributes["onClick"] = e.Row.Attributes["onClick"] + "GetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.ClientID + "," + HdnScrollLeft.ClientID + ");";
            e.Row.Attributes["onClick"] = e.Row.Attributes["onClick"] + BtnLoadDoc.ClientID + ".click();";
            // RowIndex is used directly as the TblGrd row index, so the grid rows and the table
            // rows must stay in the same order and count.
            e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString());
            // Cells 4 and 6 are shown as dd/MM/yyyy; a non-empty value that is not a date makes
            // Convert.ToDateTime throw.
            if (e.Row.Cells[4].Text.Trim().Replace("&nbsp;", "") != "")
                e.Row.Cells[4].Text = Convert.ToDateTime(e.Row.Cells[4].Text).ToString("dd/MM/yyyy");
            if (e.Row.Cells[6].Text.Trim().Replace("&nbsp;", "") != "")
                e.Row.Cells[6].Text = Convert.ToDateTime(e.Row.Cells[6].Text).ToString("dd/MM/yyyy");
            // Status codes map to text: 1 Done, 2 Not Started, 3 Hold, 4 On Track, 5 Critical; any
            // other value, including empty, shows blank.
            if (e.Row.Cells[16].Text.Trim() == "1")
                e.Row.Cells[16].Text = "Done";
            else if (e.Row.Cells[16].Text.Trim() == "2")
                e.Row.Cells[16].Text = "Not Started";
            else if (e.Row.Cells[16].Text.Trim() == "3")
                e.Row.Cells[16].Text = "Hold";
            else if (e.Row.Cells[16].Text.Trim() == "4")
                e.Row.Cells[16].Text = "On Track";
            else if (e.Row.Cells[16].Text.Trim() == "5")
                e.Row.Cells[16].Text = "Critical";
            else
                e.Row.Cells[16].Text = "";
            // The financial year cell shows the year and the last two digits of the next year:
            // 2019 becomes 2019-20. Zero or negative values are left as they are.
            if (e.Row.Cells[26].Text.Trim().Replace("&nbsp;", "") != "")
            {
                //Doc_FinYear	
                int yr, yr1;
                string str1;
                yr = 0;
                yr1 = 0;
                str1 = "";
                yr = Convert.ToInt32(e.Row.Cells[26].Text);
                yr1 = yr + 1;
                if (yr > 0)
                {
                    str1 = yr1.ToString().Substring(2);
                    e.Row.Cells[26].Text = yr.ToString() + "-" + str1;
                }
            }
            // File sizes under 1048576 are shown in KB, the rest in MB, rounded to three places
            // and printed with two. 512000 shows 500.00KB, 2097152 shows 2.00MB, and 1048575 shows
            // 1024.00KB.
            if (e.Row.Cells[27].Text.Trim().Replace("&nbsp;", "") != "")
            {
                double size = 0;
                size = Convert.ToDouble(e.Row.Cells[27].Text);
                if (size < 1048576)
                {
                    size = Math.Round(size / 1024, 3);
                    e.Row.Cells[27].Text = size.ToString("0.00") + "KB";
                }
                else
                {
                    size = Math.Round(size / 1048576, 3);
                    e.Row.Cells[27].Text = size.ToString("0.00") + "MB";
                }
            }
            // When the year box is in use, cell 7 shows the period in the mask's shape: a stored
            // date in 2019 shows 2019, 2019-20 or 2019-2020. Otherwise it shows the full date.
            if (TxtPerYr1.Visible && TxtPerFromDt.Visible == false && TxtPerToDt.Visible == false)
            {
                string str = e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "");
                if (str != "")
                {
                    str = Convert.ToDateTime(str).Year.ToString();
                    if (MaskedEditExtender1.Mask == "9999")
                    {
                        e.Row.Cells[7].Text = str;
                    }
                    else if (MaskedEditExtender1.Mask == "9999-99")
                    {
                        e.Row.Cells[7].Text = str + "-" + Convert.ToString(Convert.ToInt16(str) + 1).Substring(2);
                    }
                    else if (MaskedEditExtender1.Mask == "9999-9999")
                    {
                        e.Row.Cells[7].Text = str + "-" + Convert.ToString(Convert.ToInt16(str) + 1);
                    }
                }
            }
            else
            {
                string str = e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "");
                if (str != "")
                    e.Row.Cells[7].Text = Convert.ToDateTime(str).ToString("dd/MM/yyyy");
            }
        }
    }
    /// <summary>
    /// Opens the preview pane and points the iframe at a viewer chosen by the extension kept in
    /// Session["flext"], then restores the grid selection and the upload control state.
    /// </summary>
    protected void A3_ServerClick(object sender, EventArgs e)
    {
        // Nothing is previewed until LoadDoc or showDoc has stored a file path in the session.
        if (Session["flpath"] != null && Session["flpath"].ToString().Trim() != "")
        {
            divpreview.Style.Add(HtmlTextWriterStyle.Display, "block");
            img3_1.Attributes.Add("alt", "Hide Document");
            Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "140px");
            HdnShowDoc.Value = "YES";

            string strext = Session["flext"].ToString();


                // Word, RTF and Excel files go to frmShowDocExl.aspx, PDF to doc1.aspx, and text,
                // image and HTM files to frmLoadOtherDoc.aspx when encryption is on or straight to
                // the stored path when it is off. Every other extension shows NoPreview.png.
                if (strext.Trim().ToUpper() == ".DOC" || strext.Trim().ToUpper() == ".RTF" || strext.Trim().ToUpper() == ".XLS" || strext.Trim().ToUpper() == ".DOCX" || strext.Trim().ToUpper() == ".XLSX")
                    iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
                else if (strext.Trim().ToUpper() == ".PDF")
                    iframeViewDoc.Attributes.Add("src", "doc1.aspx");
                else if (strext.Trim().ToUpper() == ".TXT" || strext.Trim().ToUpper() == ".BMP" || strext.Trim().ToUpper() == ".GIF" || strext.Trim().ToUpper() == ".JPG" || strext.Trim().ToUpper() == ".JPEG" || strext.Trim().ToUpper() == ".JPE" || strext.Trim().ToUpper() == ".JFIF" || strext.Trim().ToUpper() == ".PNG" || strext.Trim().ToUpper() == ".TIF" || strext.Trim().ToUpper() == ".TIFF" || strext.Trim().ToUpper() == ".TGA" || strext.Trim().ToUpper() == ".HTM")
                {
                    if (CerPath != "" && File.Exists(CerPath))
                        iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                    else
                        iframeViewDoc.Attributes.Add("src", Session["flpath"].ToString());
                }
                else
                    iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
        }
        // The selected document row is restored from HdnRowNumber because this post-back does not
        // rebind the grid.
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
        if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
        {
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            FlUpload.Style.Add(HtmlTextWriterStyle.Display, "none");
            FlUpload.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }
        else
        {
            lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "none");
            lnkbrow.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }

    }


    /// <summary>
    /// Handles the hidden button clicked by a grid row's client script: selects the row, reapplies
    /// the setup, loads the document, and restores the grid's scroll position.
    /// </summary>
    protected void BtnLoadDoc_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value != "")
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
        // The setup is reapplied before LoadDoc so that field visibility starts from the main
        // setup before the document's own template is applied.
        SetAsPerSetupMain(false);
        LoadDoc();
        double scrollTop, scrollLeft;
        // Scroll values are parsed and printed with the invariant culture so that a server culture
        // with a comma decimal separator cannot split the numbers inside the JavaScript argument
        // list. A value that fails to parse becomes 0.
        double.TryParse(HdnScrollAmount.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out scrollTop);
        double.TryParse(HdnScrollLeft.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out scrollLeft);
        ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsScroll", "SetScrollAmt(" + Pnlgrid.ClientID + "," + scrollTop.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + scrollLeft.ToString(System.Globalization.CultureInfo.InvariantCulture) + ");", true);
        Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
    }


    /// <summary>
    /// Applies the form's metadata to every document listed for this session, rebinds the grid, and
    /// opens the newest row, or shows the capture controls when the grid is empty.
    /// </summary>
    protected void Btnpostback_Click(object sender, EventArgs e)
    {
        UpdateFIlesDetails();
        fillGrid(true);
        if (Grd_DocDetail.Rows.Count > 0)
        {
            Grd_DocDetail.Rows[0].BackColor = System.Drawing.Color.FromName("#b2e1ff");
            HdnRowNumber.Value = "0";
            LoadDoc();
        }
        else
        {
            SetVisibleScanBrowse(true);
        }
    }

    /// <summary>
    /// Updates in one statement all documents that tbl_DMS_DocList records for the current DmsGuid,
    /// writing the shared metadata from the form. Unlike UpdateData it leaves title, type,
    /// extension, capture fields and session id alone, so each file keeps its own.
    /// </summary>
    private void UpdateFIlesDetails()
    {
        // COALESCE joins the ids into one comma-separated string: ids 5, 6 and 7 give 5, 6, 7, and
        // a NULL id contributes the word NULL.
        CmdText = "DECLARE @doclist VARCHAR(MAX) select @doclist=COALESCE(@doclist+', ','')+ isnull(convert(varchar(50),DocId),'NULL') from tbl_DMS_DocList where DmsGuid='"+Session["DmsGuid"].ToString()+"' SELECT @doclist ";
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        string docids1, docids;
        docids1 = docids = "NULL";
        string docids2;
        // The single column of the first row holds the id list used in the IN clause of the
        // update.
        if (dt.Rows.Count > 0)
            docids2 = dt.Rows[0][0].ToString();
        else
            return;
        // Turns the period text into SQL date literals, starting from the literal NULL. A year box
        // still showing its prompt (starting ____) is skipped.
        if (TxtPerYr1.Visible && !TxtPerYr1.Text.Trim().StartsWith("____"))
        {
            // Four characters give a calendar year: 2019 becomes '01-Jan-2019' to '31-Dec-2019'.
            if (TxtPerYr1.Text.Trim().Length == 4)
            {
                docids1 = "'01-Jan-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                docids = "'31-Dec-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
            }
            else if (TxtPerYr1.Text.Trim().Length >= 7)
            {
                // Seven or more characters give a financial year from April: 2019-20 gives a from
                // of '01-Apr-2019' and a to of '31-Mar-' plus everything after position 5, here
                // 20. If the second part is still __ the to date stays NULL. Lengths 5 and 6 match
                // neither branch, so both stay NULL.
                docids1 = "'01-Apr-" + SqlText(TxtPerYr1.Text.Substring(0, 4)) + "'";
                if (TxtPerYr1.Text.Trim().Substring(5, 2) != "__")
                    docids = "'31-Mar-" + SqlText(TxtPerYr1.Text.Trim().Substring(5)) + "'";
            }
        }
        else if (TxtPerFromDt.Visible && TxtPerToDt.Visible)
        {
            docids1 = obj.getDateInBox(TxtPerFromDt).ToString();
            docids = obj.getDateInBox(TxtPerToDt).ToString();

        }
        // Each text value goes through SqlText, numeric values are converted with Convert.ToInt64,
        // and date boxes are formatted by getDateInBox. An empty department list writes 0.
        CmdText = "update tbl_DMS_DocumentMain set  Doc_Tempid= " + Convert.ToInt64(ddlTemplate.SelectedValue) + ""
            + ", Doc_DepttLevel= " + ((ddlDepType.Items.Count > 0) ? Convert.ToInt64(ddlDepType.SelectedValue) : 0)
            + ", Doc_Sub= '" + SqlText(TxtSub1.Text) + "'"
            + ", DocSoftCode= '" + SqlText(DDLSoft.SelectedValue) + "'"
            + ", Doc_IsShared= " + ((ChkPerDoc.Checked) ? 1 : 0)
            + ", Doc_SecurityLevel= " + Convert.ToInt64(DDLSecuLvl1.SelectedValue)
            + ", Doc_Clientid= '" + SqlText(TxtClintID1.Text) + "'"
            + ", Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "'"
            + ", Doc_ClientAccess= " + ((ChkAccess.Checked) ? 1 : 0)
            + ", Doc_ClientAccessAll= " + ((ChkAccessAll.Checked) ? 1 : 0)
            + ", Doc_DocNo= '" + SqlText(TxtDocNo1.Text) + "'"
            + ", Doc_Creator= '" + SqlText(TxtCreator1.Text) + "'"
            + ", Doc_Owner= '" + SqlText(TxtOwner1.Text) + "'"
            + ", Doc_PhyLocation= '" + SqlText(TxtPhyLoc1.Text) + "'"
            + ", Doc_PhyFileNo= '" + SqlText(TxtFileNo1.Text) + "'"
            + ", Doc_OthLocation= '" + SqlText(TxtOthLoc1.Text) + "'"
            + ", Doc_PrepDate= " + obj.getDateInBox(TxtDOcDt1)
            + ", Doc_PerYear= '" + SqlText(TxtPerYr1.Text) + "'"
            + ", Doc_PerDtFrom= " + ((docids1 != null) ? (docids1) : "NULL")
            + ", Doc_PerDtTo= " + ((docids != null) ? (docids) : "NULL")
            + ", Doc_DueDate= " + obj.getDateInBox(TxtDueDt1)
            + ", Doc_FillingDate= " + obj.getDateInBox(TxtFileDt1)
            + ", Doc_Validity= " + Convert.ToInt64(DDLValidity1.SelectedValue)
            + ", Doc_ExpiryDate= " + obj.getDateInBox(TxtValidity1)
            + ", Doc_ExpirySMSDate= " + obj.getDateInBox(TxtSMSDate)
            + ", Doc_ExpirySMSTime= '" + SqlText(TxtSMSTime.Time) + "'"
            + ", Doc_Status= " + Convert.ToInt64(DDLStatus1.SelectedValue)
            + ", Doc_Remark= '" + SqlText(TxtRemark1.Text) + "'"
            + ", Doc_Hint= '" + SqlText(TxtHint1.Text) + "'"
            + ", Doc_Source= '" + SqlText(TxtSource1.Text) + "'"
            + ", Doc_Event= '" + SqlText(TxtEvent1.Text) + "'"
            + ", Doc_Note= '" + SqlText(TxtNote1.Text) + "'"
            + ", Doc_Cust1= '" + SqlText(TxtCust11.Text) + "'"
            + ", Doc_Cust2= '" + SqlText(TxtCust12.Text) + "'"
            + ", Doc_Cust3= '" + SqlText(TxtCust13.Text) + "'" 
            + ", Doc_FinYear= " + Convert.ToInt64(DDLFinYear.SelectedValue)            
            + " where Doc_id in (" + docids2 + " )";            
        // The statement goes to the data path for the current SoftLevel and is then written to the
        // log.
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
    }
    /// <summary>
    /// Loads the document in the grid row named by HdnRowNumber into the form, sets the preview,
    /// applies the document's template and binds its attachments. It switches the page to update
    /// mode, so a later save updates this row instead of inserting.
    /// </summary>
    private void LoadDoc()
    {
        if (HdnRowNumber.Value != "")
        {
            // Update mode makes SaveData call UpdateData, and HdnRowNumberAt is cleared because
            // the attachment grid is about to be rebound.
            HdnInsertUpdate.Value = "Update";
            HdnRowNumberAt.Value = "";
            iframeViewDoc.Attributes.Add("src", "#");
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            // The id and version come from hidden fields inside the grid row, so the grid must
            // have been bound in this request with the same rows the client saw.
            long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            long docver = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            CmdText = "SELECT * FROM tbl_DMS_DocumentMain where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            DataTable dt = null;
            if (Session["SoftLevel"].ToString() == "Express")
                dt = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                dt = obj.GetDataSetCompact(CmdText).Tables[0];
            // Stored file names differ by session type: DMS uses Dmsdoc_{userid}_{docid}, others
            // Dmsdoc{docid}; with user 7, document 42 and .pdf that is Dmsdoc_7_42.pdf or
            // Dmsdoc42.pdf, under uploadedFiles.
            string file = "Dmsdoc_" + userid.ToString() + "_" + docid.ToString();
            if (Session["STYPE"].ToString() != "DMS")
                file = "Dmsdoc" + docid.ToString();
            if (dt.Rows.Count > 0)
            {
                string strext = dt.Rows[0]["Doc_Ext"].ToString();
                file += strext;
                // flpath, flext, DocId and flnm are the session values later read by
                // A3_ServerClick, LnkOpenFile_Click and LnkDownLoad_Click to open or download this
                // file.
                Session["flpath"] = "uploadedFiles/" + file;
                Session["flext"] = strext;
                Session["DocId"] = docid;
                // The download name is Doc_Name when set; otherwise the title without its last
                // extension (report.v2.pdf gives report.v2). A title whose only dot is at position
                // 0 is kept whole.
                if (dt.Rows[0]["Doc_Name"].ToString() != "")
                    Session["flnm"] = dt.Rows[0]["Doc_Name"].ToString();
                else if (dt.Rows[0]["Doc_Title"].ToString().LastIndexOf(".") > 0)
                    Session["flnm"] = dt.Rows[0]["Doc_Title"].ToString().Substring(0, dt.Rows[0]["Doc_Title"].ToString().LastIndexOf("."));
                else
                    Session["flnm"] = dt.Rows[0]["Doc_Title"].ToString();
                // Word, RTF and Excel files preview only when hdnCheckAX holds TRUE, otherwise
                // NoPreview.png shows. When the pane is hidden (HdnShowDoc not YES) no viewer is
                // chosen and the grid gets the full 280px height.
                if (HdnShowDoc.Value == "YES")
                    if (strext.Trim().ToUpper() == ".DOC" || strext.Trim().ToUpper() == ".RTF" || strext.Trim().ToUpper() == ".XLS" || strext.Trim().ToUpper() == ".DOCX" || strext.Trim().ToUpper() == ".XLSX")
                    {
                        if (hdnCheckAX.Value.ToUpper() == "TRUE")
                            iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                    }
                    else if (strext.Trim().ToUpper() == ".PDF")
                    {
                        iframeViewDoc.Attributes.Add("src", "doc1.aspx");
                    }
                    else if (strext.Trim().ToUpper() == ".TXT" || strext.Trim().ToUpper() == ".BMP" || strext.Trim().ToUpper() == ".GIF" || strext.Trim().ToUpper() == ".JPG" || strext.Trim().ToUpper() == ".JPEG" || strext.Trim().ToUpper() == ".JPE" || strext.Trim().ToUpper() == ".JFIF" || strext.Trim().ToUpper() == ".PNG" || strext.Trim().ToUpper() == ".TIF" || strext.Trim().ToUpper() == ".TIFF" || strext.Trim().ToUpper() == ".TGA" || strext.Trim().ToUpper() == ".HTM")
                    {
                        if (CerPath != "" && File.Exists(CerPath))
                            iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "uploadedFiles/" + file);
                    }
                    else
                        iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                else
                {
                    divpreview.Style.Add(HtmlTextWriterStyle.Display, "none");
                    Pnlgrid.Style.Add(HtmlTextWriterStyle.Height, "280px");
                }

                //******  Document Template
                try
                {
                    ddlTemplate.SelectedValue = dt.Rows[0]["Doc_Tempid"].ToString();
                }
                catch
                {
                }
                // The document's own template is applied with loaddata false, adjusting visibility
                // only, so the values filled in next come from the stored row.
                if (dt.Rows[0]["Doc_Tempid"].ToString().Trim() != "")
                    SetAsPerTemplate(Convert.ToInt64(dt.Rows[0]["Doc_Tempid"].ToString()), false);
                //******  Current Document Information
                try
                {
                    // Each list selection is wrapped in a try because assigning a value that is
                    // not in the list throws; an unknown value leaves the list as it was.
                    ddldoctyp1.SelectedValue = dt.Rows[0]["Doc_Type"].ToString();
                }
                catch
                {
                }

                //******  SoftCode                
                try
                {
                    DDLSoft.SelectedValue = dt.Rows[0]["DocSoftCode"].ToString();
                }
                catch
                {
                }

                //******  DeptType
                try
                {
                    if (Session["STYPE"].ToString().Trim() != "DMS")
                        ddlDepType.SelectedValue = dt.Rows[0]["Doc_DepttLevel"].ToString();
                }
                catch
                {
                }

                TxtTitle1.Text = dt.Rows[0]["Doc_Title"].ToString();
                
                TxtSub1.Text = dt.Rows[0]["Doc_Sub"].ToString();
                ChkPerDoc.Checked = dmsutil.cBool(dt.Rows[0]["Doc_IsShared"]);
                try
                {
                    DDLSecuLvl1.SelectedValue = dt.Rows[0]["Doc_SecurityLevel"].ToString();
                }
                catch
                {
                }
                TxtClintID1.Text = dt.Rows[0]["Doc_Clientid"].ToString();
                TxtClintNm1.Text = dt.Rows[0]["Doc_Clientnm"].ToString();
                // Client access is checked only for the stored value 1; any other value, including
                // NULL, clears it.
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

                // A stored validity of 0 does not change the list selection.
                if (dt.Rows[0]["Doc_Validity"].ToString() != "0")
                {
                    try
                    {
                        DDLValidity1.SelectedValue = dt.Rows[0]["Doc_Validity"].ToString();
                    }
                    catch
                    {

                    }
                }
                try
                {
                    DDLFinYear.SelectedValue = dt.Rows[0]["Doc_FinYear"].ToString();
                }
                catch
                {
                }
                // The expiry date and SMS block are shown only for validity values other than 1, 0
                // and empty, matching what the validity list's client handler does when changed.
                if (dt.Rows[0]["Doc_Validity"].ToString() == "1" || dt.Rows[0]["Doc_Validity"].ToString() == "0" || dt.Rows[0]["Doc_Validity"].ToString() == "")
                {
                    TxtValidity1.Style.Add(HtmlTextWriterStyle.Display, "none");
                    infoDtTime.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
                else
                {
                    TxtValidity1.Style.Add(HtmlTextWriterStyle.Display, "block");
                    infoDtTime.Style.Add(HtmlTextWriterStyle.Display, "block");
                }

                obj.setDateInBox(TxtValidity1, dt.Rows[0]["Doc_ExpiryDate"]);
                obj.setDateInBox(TxtSMSDate, dt.Rows[0]["Doc_ExpirySMSDate"]);
                // An empty stored SMS time keeps the time already in the picker.
                if (dt.Rows[0]["Doc_ExpirySMSTime"].ToString() != "")
                    TxtSMSTime.Time = dt.Rows[0]["Doc_ExpirySMSTime"].ToString();

                // A stored status of 0 keeps the current status selection.
                if (dt.Rows[0]["Doc_Status"].ToString() != "0")
                {
                    try
                    {
                        DDLStatus1.SelectedValue = dt.Rows[0]["Doc_Status"].ToString();
                    }
                    catch
                    {
                    }
                }
                TxtRemark1.Text = dt.Rows[0]["Doc_Remark"].ToString();
                TxtHint1.Text = dt.Rows[0]["Doc_Hint"].ToString();
                TxtSource1.Text = dt.Rows[0]["Doc_Source"].ToString();
                TxtEvent1.Text = dt.Rows[0]["Doc_Event"].ToString();
                TxtNote1.Text = dt.Rows[0]["Doc_Note"].ToString();
                TxtCust11.Text = dt.Rows[0]["Doc_Cust1"].ToString();
                TxtCust12.Text = dt.Rows[0]["Doc_Cust2"].ToString();
                TxtCust13.Text = dt.Rows[0]["Doc_Cust3"].ToString();
                HdnFileExt.Value = dt.Rows[0]["Doc_Ext"].ToString();
                // Attachments are bound last so their panel state reflects the loaded document.
                FillAttachGrid(docid);
            }
            else
            {
                // When the row is no longer in the table, the attachment controls are hidden and
                // the form keeps its previous values.
                HdnAttachCount.Value = "NO";
                LnkShowAttach.Visible = false;
                LnkDelAttach.Visible = false;
                PanAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
            // The save link becomes visible and SetVisibleScanBrowse(false) switches the toolbar
            // to editing the selected document.
            lnkSave.Visible = true;
            SetVisibleScanBrowse(false);
        }
    }
    /// <summary>
    /// Handles the hidden attachment-open button: opens the attachment, then restores the document
    /// row highlight.
    /// </summary>
    protected void BtnLoadAttach_Click(object sender, EventArgs e)
    {
        openAttachment();
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }
    /// <summary>
    /// Opens the attachment selected in GrdAttach, either by handing its bytes to the client object
    /// as Base64 or by storing them in the session and redirecting to OpenFile.aspx. Both
    /// HdnRowNumber and HdnRowNumberAt must hold valid row indexes.
    /// </summary>
    private void openAttachment()
    {
        // Both grids must have been bound in this request, so the rows indexed by the hidden
        // fields exist.
        GrdAttach.SelectedIndex = Convert.ToInt32(HdnRowNumberAt.Value);
        long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);

        long atid = Convert.ToInt64(((HiddenField)GrdAttach.Rows[Convert.ToInt32(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        string file = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + atid.ToString();
        string strext = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt32(HdnRowNumberAt.Value)].FindControl("HdnAttachExt")).Value);
        string strOriName = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt32(HdnRowNumberAt.Value)].FindControl("HdnAttachNm")).Value);
        // The stored file name comes from the attachment's Attach_Desc value, which InsertAttach
        // sets to Attach_{userid}_{docid}_{attachid}. Path.GetFileName drops any directory part,
        // so the file is looked up only inside Attachmnet.
        file = Path.GetFileName(Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt32(HdnRowNumberAt.Value)].FindControl("HdnAttachDesc")).Value));
        file = file + strext;
        string strimgFrompath = Server.MapPath("Attachmnet/" + file);
        // A missing file shows an alert and stops before any read.
        if (!File.Exists(strimgFrompath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] buffer = null;
        // With encryption on, the file is decrypted into memory with the key text and the padded
        // user name; otherwise the raw bytes are read.
        if (CerPath != "" && File.Exists(CerPath))
        {
            string pfx = File.ReadAllText(CerPath);
            MemoryStream ms = new dmsutil().DecryptFile(Server.MapPath("Attachmnet/" + file), pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
            buffer = ms.ToArray();
        }
        else
            buffer = File.ReadAllBytes(strimgFrompath);
        string Content = Convert.ToBase64String(buffer);
        // With hdnCheckAX TRUE and a listed extension, the Base64 text is embedded in a startup
        // script for objCOUtil.OpenFile. Its size grows by about a third over the file, since
        // Base64 makes 4 characters from every 3 bytes.
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            if (strext.Trim().ToUpper() == ".TXT" || strext.Trim().ToUpper() == ".BMP" || strext.Trim().ToUpper() == ".GIF" || strext.Trim().ToUpper() == ".JPG" || strext.Trim().ToUpper() == ".JPEG" || strext.Trim().ToUpper() == ".JPE" || strext.Trim().ToUpper() == ".JFIF" || strext.Trim().ToUpper() == ".PNG" || strext.Trim().ToUpper() == ".TIF" || strext.Trim().ToUpper() == ".TIFF" || strext.Trim().ToUpper() == ".TGA" || strext.Trim().ToUpper() == ".DOC" || strext.Trim().ToUpper() == ".RTF" || strext.Trim().ToUpper() == ".XLS" || strext.Trim().ToUpper() == ".DOCX" || strext.Trim().ToUpper() == ".XLSX" || strext.Trim().ToUpper() == ".PDF")
            {
                string strscript = "objCOUtil.OpenFile('" + Content + "','" + strext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", strscript, true);
            }
            else
            {
                // The other paths keep the bytes in Session["DocContent"] for OpenFile.aspx and
                // build the download name from the original name: scan.final.tif with .tif gives
                // scan.final.tif, and notes with .txt gives notes.txt.
                Session["DocContent"] = buffer;
                if (strOriName.Trim() != "")
                {
                    if (strOriName.LastIndexOf(".") > 0)
                        file = strOriName.Substring(0, strOriName.LastIndexOf(".")) + strext;
                    else
                        file = strOriName + strext;
                }
                // Redirect with true ends the response, so the panel changes at the end of the
                // method run only on the client-script path.
                Response.Redirect("OpenFile.aspx?flnm=" + file, true);
            }
        }
        else
        {
            Session["DocContent"] = buffer;
            if (strOriName.Trim() != "")
            {
                if (strOriName.LastIndexOf(".") > 0)
                    file = strOriName.Substring(0, strOriName.LastIndexOf(".")) + strext;
                else
                    file = strOriName + strext;
            }
            Response.Redirect("OpenFile.aspx?flnm=" + file, true);
        }
        PanAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
        LnkShowAttach.Text = "Hide Attachments";
    }
    /// <summary>
    /// Binds the attachments of one document that are not marked deleted. TMPL sessions filter by
    /// assessment, and DMS sessions rebuild the query to filter by the owning user.
    /// </summary>
    private void FillAttachGrid(long DocId)
    {
        CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and isnull(Isdeleted,0)=0 ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AttachAssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = "SELECT * FROM tbl_dms_DocAttachment where Attach_PId=" + DocId + " and AttachUserId= " + userid + " and isnull(Isdeleted,0)=0";
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrdAttach = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrdAttach = obj.GetDataSetCompact(CmdText).Tables[0];
        GrdAttach.DataSource = TblGrdAttach;
        GrdAttach.DataBind();
        GrdAttach.SelectedIndex = -1;
        // With at least one attachment the panel opens and HdnAttachCount becomes OK; with none
        // the links hide and it becomes NO, the value the show-panel script receives.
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
            PanAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }
    /// <summary>
    /// The save link stores the form, using metadata only in update mode, then clears the form and
    /// returns to capture mode with the expiry block hidden.
    /// </summary>
    protected void A1_ServerClick(object sender, EventArgs e)
    {
        SaveData(true);
        SetVisibleScanBrowse(true);
        TxtValidity1.Style.Add(HtmlTextWriterStyle.Display, "none");
        infoDtTime.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
    /// <summary>
    /// Sends the selected Word or Excel document to frmNewDoc.aspx for editing, after checking that
    /// its stored file exists. Any exception shows a generic alert.
    /// </summary>
    protected void lnkedit_ServerClick(object sender, EventArgs e)
    {
        try
        {
            // With no selection the first grid row is used.
            if(HdnRowNumber.Value=="")
                HdnRowNumber.Value = "0";
            long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            string strext = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext")).Value);
            // Extensions stored without a dot get one, so docx becomes .docx before the existence
            // check and the redirect.
            if (!strext.Contains("."))
                strext = "." + strext;
            DMSCommFunction df = new DMSCommFunction();
            if (!df.isSavedDocfileExists(docid.ToString(), strext))
            {
                string msg = "File not exists";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert(\"" + msg + "\");", true);
                return;
            }

            // Only .doc and .docx open as Word (Doctype D); every other extension, including .rtf,
            // opens as Excel (Doctype E).
            if (strext == ".doc" || strext == ".docx")
            {
                //[Doctype] param are D:word,E:excel
                Response.Redirect("frmNewDoc.aspx?Doctype=D&isEditDoc=1&Doc_Ext=" + strext + "&DocId=" + docid);
            }
            else
            { 
                Response.Redirect("frmNewDoc.aspx?Doctype=E&isEditDoc=1&Doc_Ext=" + strext + "&DocId=" + docid);
            }
        }
        catch(Exception ex)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert(\"Unable to open the document for editing.\")", true);
        }
    }
    /// <summary>
    /// Saves the form as a new document or as an update of the selected row, then rebinds the grid.
    /// The refreshPg flag does double duty: in update mode it is passed as UpdateData's
    /// notsavephysical, so true saves metadata only and false also stores the staged file.
    /// </summary>
    private void SaveData(bool refreshPg)
    {
        // The toolbar is switched to editing first because the branches below end with the
        // document either cleared or reloaded.
        SetVisibleScanBrowse(false);
        // Insert mode always stores a file through InsertData, which calls UpdateData with
        // notsavephysical false.
        if (HdnInsertUpdate.Value == "Insert")
            InsertData();
        else
        {
            // Update mode needs the grid row in HdnRowNumber to read the id and version.
            long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            long docver = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            UpdateData(docid, docver, refreshPg);
        }
        fillGrid(true);
        // With refreshPg the form, hidden fields and selection are cleared and the user settings
        // reapplied. Otherwise the newest row, first because fillGrid sorts by id descending, is
        // selected and loaded.
        if (refreshPg)
        {
            iframeViewDoc.Attributes.Add("src", "#");
            HdnFileExt.Value = "";
            HdnFileNm.Value = "";
            HdnIsattach.Value = "";
            HdnInsertUpdate.Value = "";
            SetAsPerUserSettings();
            Grd_DocDetail.SelectedIndex = -1;
            RefreshPage();
        }
        else
        {
            if (Grd_DocDetail.Rows.Count > 0)
            {
                Grd_DocDetail.Rows[0].BackColor = System.Drawing.Color.FromName("#b2e1ff");
                HdnRowNumber.Value = "0";
                LoadDoc();
            }
        }
    }

    /// <summary>
    /// Adds one attachment to the selected document: picks the next attachment id, inserts its row,
    /// copies the file into Attachmnet and records the stored size. It returns without changes when
    /// no document is selected or no file is found.
    /// </summary>
    private void InsertAttach()
    {
        if (HdnRowNumber.Value == "")
            return;
        long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        // The next attachment id is per document: no attachments give 1, a highest id of 3 gives
        // 4.
        CmdText = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + docid;
        long docid1;
        if (Session["SoftLevel"].ToString() == "Express")
            docid1 = Convert.ToInt64(obj.GetDataScalerExpress(CmdText));
        else
            docid1 = Convert.ToInt64(obj.GetDataScalerCompact(CmdText));
        if (docid1 <= 0)
            docid1 = 1;
        else
            docid1 = docid1 + 1;
        string fileuploadpath = Server.MapPath("TempUploadedFiles/");
        string file = "", strext = "";

        // In SCAN mode the first file in TempUploadedFiles whose name starts with HdnRandomId
        // followed by a dot supplies the name and extension; with no such file nothing is
        // inserted.
        if (HdnScanOrBrowse.Value == "SCAN")
        {
            DirectoryInfo f = new DirectoryInfo(fileuploadpath);
            if (f.GetFiles(HdnRandomId.Value + ".*").Length > 0)
            {
                FileInfo[] fls = f.GetFiles(HdnRandomId.Value + ".*");
                HdnFileNm.Value = fls[0].Name;
                strext = fls[0].Name.Substring(fls[0].Name.LastIndexOf("."));
                HdnFileExt.Value = strext;
            }
            else
                return;
        }
        else
        {
            // Otherwise the file posted in FlUploadAttach is used, its extension lower-cased; with
            // no posted file nothing is inserted.
            if (FlUploadAttach.HasFile)
            {
                strext = Path.GetExtension(FlUploadAttach.FileName).ToLower();
                HdnFileExt.Value = strext;
                HdnFileNm.Value = FlUploadAttach.FileName;
            }
            else
                return;
        }
        // The stored base name is Attach_{userid}_{docid}_{attachid}; openAttachment reads it back
        // from Attach_Desc.
        file = "Attach_" + userid.ToString() + "_" + docid.ToString() + "_" + docid1.ToString();
        // The assessment id is placed unquoted from Session["ASSID"], so that session value must
        // hold a number.
        CmdText = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId,Isdeleted) VALUES("
            + docid1 + "," + docid + ",'" + file + "'," + userid + ",'" + SqlText(HdnFileExt.Value) + "','" + SqlText(HdnFileNm.Value) + "'," + Session["ASSID"].ToString() + ",0 " + " )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        // The size is written in a second update only when the copy reports more than zero bytes.
        double fs = SavePhyDocAttach(file, docid,docid1);
        if (fs > 0)
        {
            CmdText = "update tbl_dms_DocAttachment set Doc_Size=" + fs + " where Attach_Id=" + docid1 + " and Attach_PId=" + docid;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
    }
    /// <summary>
    /// Creates a document row with the next id over the whole table (an empty table gives 1, a
    /// highest id of 41 gives 42) and version 1, then fills its metadata and stores its file
    /// through UpdateData. It returns the new id for the new Word and Excel redirects.
    /// </summary>
    private long InsertData()
    {
        CmdText = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
        long docid;
        if (Session["SoftLevel"].ToString() == "Express")
            docid = Convert.ToInt64(obj.GetDataScalerExpress(CmdText));
        else
            docid = Convert.ToInt64(obj.GetDataScalerCompact(CmdText));
        if (docid <= 0)
            docid = 1;
        else
            docid = docid + 1;
        // The first insert sets only the id, version, owner, assessment and the not-recycled flag;
        // everything else comes from UpdateData.
        CmdText = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId,Doc_IsRecycled) VALUES("
            + docid + ",1," + userid + "," + Session["ASSID"].ToString() + ",0 )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        //insert Log Details 
        obj.InsertInLog(CmdText);
        UpdateData(docid, 1, false);
        return docid;
    }


    /// <summary>
    /// Copies the document's file from its source into uploadedFiles as flnm plus extension,
    /// encrypting it when the key file exists, and returns the stored size in bytes. For the
    /// Express level it also replaces the document's searchable text row. New Word and Excel
    /// documents (mode NEW) have no file yet and return 0.
    /// </summary>
    private double SavePhyDoc(string flnm,long docid,long docver)
    {
        if (HdnScanOrBrowse.Value == "NEW")
            return 0;
        double retFileSize = 0;
        string fileuploadpath = Server.MapPath("uploadedFiles/");
        string fileuploadpathTemp = Server.MapPath("TempUploadedFiles");
        string strTxt = "";
        string pfx = "";
        // The key text is read once here and reused by whichever source branch runs.
        if (CerPath != "" && File.Exists(CerPath))
            pfx = File.ReadAllText(CerPath);
        // A file still posted in FlUpload takes priority over any staged file. Extensions that
        // IsServerScriptExt reports are refused with size 0, and no file is written.
        if (FlUpload.HasFile)
        {
            string strext = Path.GetExtension(FlUpload.FileName).ToLower();
            if (CompuDMS.Compudmsindex.IsServerScriptExt(strext))
                return 0;
            if (File.Exists(fileuploadpath + flnm + strext))
                File.Delete(fileuploadpath + flnm + strext);            
            Stream fs = FlUpload.PostedFile.InputStream;
            // The posted stream is written out, encrypted or saved as-is, and the size comes from
            // the posted content length.
            if (CerPath != "" && File.Exists(CerPath))
                obj.EncryptFile1(fs, fileuploadpath + flnm + strext, pfx,Session["UserNm"].ToString().PadRight(8, 'a'));
            else
                FlUpload.PostedFile.SaveAs(fileuploadpath + flnm + strext);
            retFileSize = FlUpload.PostedFile.ContentLength; // getting file size            
            // The stream is rewound after writing because that read moved its position to the end;
            // text extraction then reads it from the start. Apostrophes in the text become
            // backticks so it can be placed inside a quoted SQL literal.
            fs.Position = 0;
            strTxt = obj.GetOcrText(fs, strext).Replace("'", "`");
            fs.Close();
            // The session-named temp copy made by showDoc is removed once the posted file has been
            // stored.
            File.Delete(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value); //deleting temp file
        }
        else
        {
            // Without a posted file the staged source depends on HdnScanOrBrowse: SCAN uses
            // {HdnRandomId}{ext}, Folder uses the file named in HdnFileNm, and anything else uses
            // {SessionID}{ext}, all under TempUploadedFiles.
            if (HdnScanOrBrowse.Value == "SCAN")
            {
                if (File.Exists(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value))
                {
                    if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
                        File.Delete(fileuploadpath + flnm + HdnFileExt.Value);
                    // Each staged branch follows the same order: delete any old stored file,
                    // extract text from the temp file, encrypt or copy it into place, read the
                    // temp file's length as the size, then delete the temp file.
                    FileStream fs = new FileStream(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, FileMode.Open, FileAccess.Read);
                    strTxt = obj.GetOcrText(fs, HdnFileExt.Value).Replace("'", "`");                    
                    fs.Close();
                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value);
                    iframeViewDoc.Attributes.Add("src", "#");

                    FileInfo isize = new FileInfo(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value);
                    retFileSize = isize.Length;

                    File.Delete(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value);//deleting temp file
                }
            }
            else
            {
                if (HdnScanOrBrowse.Value == "Folder")
                {
                    // Only the file-name part of HdnFileNm is kept, so the folder source is always
                    // looked up inside TempUploadedFiles.
                    HdnFileNm.Value = Path.GetFileName(HdnFileNm.Value);
                    if (File.Exists(fileuploadpathTemp + "/" + HdnFileNm.Value))
                    {
                        if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
                            File.Delete(fileuploadpath + flnm + HdnFileExt.Value);
                        FileStream fs = new FileStream(fileuploadpathTemp + "/" + HdnFileNm.Value, FileMode.Open, FileAccess.Read);
                        strTxt = obj.GetOcrText(fs, HdnFileExt.Value).Replace("'", "`");
                        fs.Close();
                        if (CerPath != "" && File.Exists(CerPath))
                            obj.EncryptFile(fileuploadpathTemp + "/" + HdnFileNm.Value, fileuploadpath + flnm + HdnFileExt.Value, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
                        else
                            File.Copy(fileuploadpathTemp + "/" + HdnFileNm.Value, fileuploadpath + flnm + HdnFileExt.Value);
                        iframeViewDoc.Attributes.Add("src", "#");
                        FileInfo isize = new FileInfo(fileuploadpathTemp + "/" + HdnFileNm.Value);
                        retFileSize = isize.Length;

                        File.Delete(fileuploadpathTemp + "/" + HdnFileNm.Value);//deleting temp file
                    }
                }
                else
                {
                    if (File.Exists(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value))
                    {
                        if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
                            File.Delete(fileuploadpath + flnm + HdnFileExt.Value);
                        FileStream fs = new FileStream(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, FileMode.Open, FileAccess.Read);
                        strTxt = obj.GetOcrText(fs, HdnFileExt.Value).Replace("'", "`");
                        fs.Close();
                        if (CerPath != "" && File.Exists(CerPath))
                            obj.EncryptFile(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
                        else
                            File.Copy(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value);
                        iframeViewDoc.Attributes.Add("src", "#");
                        FileInfo isize = new FileInfo(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value);
                        retFileSize = isize.Length;

                        File.Delete(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value);//deleting temp file
                    }
                }
            }
        }
        // Searchable text is written only for the Express level and only when the stored file
        // exists. The old text row for this id and version (attachment flag 0) is deleted first,
        // so each document version keeps one row.
        if (Session["SoftLevel"].ToString() == "Express")
        {
            if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
            {

                CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_Versionid=" + docver + " and isnull(Doc_IsAttach,0)=0";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);

                CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES("
                    + docid + "," + docver + ",'" + strTxt + "'," + userid + "," + Session["ASSID"].ToString() + ",0 )";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
            }
        }
        // 0 means no file was stored; UpdateData then leaves Doc_Size unchanged.
        return retFileSize;
    }
    /// <summary>
    /// Attachment counterpart of SavePhyDoc. It stores into Attachmnet, reads from FlUploadAttach
    /// or a staged file (SCAN uses {HdnRandomId}{ext}, anything else {SessionID}{ext}), and returns
    /// the stored size. It has no NEW, Folder or script-extension branches.
    /// </summary>
    private double SavePhyDocAttach(string flnm,long docid, long AttachId)
    {
        double retFileSize = 0;
        string fileuploadpath = Server.MapPath("Attachmnet/");
        string fileuploadpathTemp = Server.MapPath("TempUploadedFiles");
        string strTxt = "";
        string pfx = "";
        if (CerPath != "" && File.Exists(CerPath))
            pfx = File.ReadAllText(CerPath);
        // As with documents, a posted file wins; its stream is rewound after writing so the text
        // extraction reads it from the start.
        if (FlUploadAttach.HasFile)
        {
            string strext = Path.GetExtension(FlUploadAttach.FileName).ToLower();
            if (File.Exists(fileuploadpath + flnm + strext))
                File.Delete(fileuploadpath + flnm + strext);
            Stream fs = FlUploadAttach.PostedFile.InputStream;
            if (CerPath != "" && File.Exists(CerPath))
                obj.EncryptFile1(fs, fileuploadpath + flnm + strext, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
            else
                FlUploadAttach.PostedFile.SaveAs(fileuploadpath + flnm + strext);
            retFileSize = FlUploadAttach.PostedFile.ContentLength; // getting file size            
            fs.Position = 0;
            strTxt = obj.GetOcrText(fs, strext).Replace("'", "`");
            fs.Close();
        }
        else
        {
            if (HdnScanOrBrowse.Value == "SCAN")
            {
                if (File.Exists(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value))
                {
                    if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
                        File.Delete(fileuploadpath + flnm + HdnFileExt.Value);
                    FileStream fs = new FileStream(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, FileMode.Open, FileAccess.Read);
                    strTxt = obj.GetOcrText(fs, HdnFileExt.Value).Replace("'", "`");
                    fs.Close();
                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value, pfx,Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value);
                    FileInfo isize = new FileInfo(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value);
                    retFileSize = isize.Length;
                    File.Delete(fileuploadpathTemp + "/" + HdnRandomId.Value + HdnFileExt.Value);//deleting temp file
                }
            }
            else
            {
                if (File.Exists(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value))
                {
                    if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
                        File.Delete(fileuploadpath + flnm + HdnFileExt.Value);
                    FileStream fs = new FileStream(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, FileMode.Open, FileAccess.Read);
                    strTxt = obj.GetOcrText(fs, HdnFileExt.Value).Replace("'", "`");
                    fs.Close();
                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value, fileuploadpath + flnm + HdnFileExt.Value);
                    FileInfo isize = new FileInfo(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value);
                    retFileSize = isize.Length;
                    File.Delete(fileuploadpathTemp + "/" + Session.SessionID + HdnFileExt.Value); //deleting temp file
                }
            }
        }
        // For the Express level the attachment's text row (keyed by document id, attachment id and
        // attachment flag 1) is replaced, always under version 1.
        if (Session["SoftLevel"].ToString() == "Express")
        {
            if (File.Exists(fileuploadpath + flnm + HdnFileExt.Value))
            {
                CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_AttachID=" + AttachId + " and isnull(Doc_IsAttach,0)=1";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);

                CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_AttachID,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES("
                    + docid + ",1," + AttachId + ",'" + strTxt + "'," + userid + "," + Session["ASSID"].ToString() + ",1 )";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
            }
        }
        return retFileSize;
    }

    /// <summary>
    /// Writes every form field into one document version, after storing the file unless
    /// notsavephysical is true. It then applies, in order: the stored size, the level-3 client
    /// override, the approval flag, and for DMS sessions the expiry SMS queueing.
    /// </summary>
    private void UpdateData(long docid, long docver, bool notsavephysical)
    {
        // The file base name matches the one LoadDoc uses to find the file:
        // Dmsdoc_{userid}_{docid} for DMS, Dmsdoc{docid} otherwise.
        string file = "Dmsdoc_" + userid.ToString() + "_" + docid.ToString();
        if (Session["STYPE"].ToString() != "DMS")
            file = "Dmsdoc" + docid.ToString();
        double fileSize = 0.0;
        if (!notsavephysical)
            fileSize = SavePhyDoc(file, docid,docver);
        string docids1, docids;
        docids1 = docids = "NULL";
        // The period text is converted as in UpdateFIlesDetails: 2019 gives 1 January to 31
        // December of 2019, and 2019-20 gives '01-Apr-2019' to '31-Mar-20'.
        if (TxtPerYr1.Visible && !TxtPerYr1.Text.Trim().StartsWith("____"))
        {
            if (TxtPerYr1.Text.Trim().Length == 4)
            {
                docids1 = "'01-Jan-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                docids = "'31-Dec-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
            }
            else if (TxtPerYr1.Text.Trim().Length >= 7)
            {
                docids1 = "'01-Apr-" + SqlText(TxtPerYr1.Text.Substring(0, 4)) + "'";
                if (TxtPerYr1.Text.Trim().Substring(5, 2) != "__")
                    docids = "'31-Mar-" + SqlText(TxtPerYr1.Text.Trim().Substring(5)) + "'";
            }
        }
        else if (TxtPerFromDt.Visible && TxtPerToDt.Visible)
        {
            docids1 = obj.getDateInBox(TxtPerFromDt).ToString();
            docids = obj.getDateInBox(TxtPerToDt).ToString();

        }
        // Besides the form fields, the update stamps the capture date in dd-MMM-yyyy, the
        // capturing user and name, the file extension from HdnFileExt, and Doc_SessionId from
        // DmsGuid. The session id is what makes the row appear in fillGrid's session list.
        CmdText = "update tbl_DMS_DocumentMain set  Doc_Tempid= " + Convert.ToInt64(ddlTemplate.SelectedValue) + ""
            + ", Doc_CreateDt= '" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "'"
            + ", Doc_CaptureBy= " + userid
            + ", Doc_CaptureBynm= '" + SqlText(Session["UserNm"].ToString()) + "'"
            + ", Doc_DepttLevel= " + ((ddlDepType.Items.Count > 0) ? Convert.ToInt32(ddlDepType.SelectedValue) : 0)
            + ", Doc_Type= " + Convert.ToInt32(ddldoctyp1.SelectedValue)
            + ", DocSoftCode= '" + SqlText(DDLSoft.SelectedValue) + "'"
            + ", Doc_Title= '" + SqlText(TxtTitle1.Text) + "'"
            + ", Doc_Sub= '" + SqlText(TxtSub1.Text) + "'"
            + ", Doc_IsShared= " + ((ChkPerDoc.Checked) ? 1 : 0)
            + ", Doc_SecurityLevel= " + Convert.ToInt64(DDLSecuLvl1.SelectedValue)
            + ", Doc_Clientid= '" + SqlText(TxtClintID1.Text) + "'"
            + ", Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "'"
            + ", Doc_ClientAccess= " + ((ChkAccess.Checked) ? 1 : 0)
            + ", Doc_ClientAccessAll= " + ((ChkAccessAll.Checked) ? 1 : 0)
            + ", Doc_DocNo= '" + SqlText(TxtDocNo1.Text) + "'"
            + ", Doc_Creator= '" + SqlText(TxtCreator1.Text) + "'"
            + ", Doc_Owner= '" + SqlText(TxtOwner1.Text) + "'"
            + ", Doc_PhyLocation= '" + SqlText(TxtPhyLoc1.Text) + "'"
            + ", Doc_PhyFileNo= '" + SqlText(TxtFileNo1.Text) + "'"
            + ", Doc_OthLocation= '" + SqlText(TxtOthLoc1.Text) + "'"
            + ", Doc_PrepDate= " + obj.getDateInBox(TxtDOcDt1)
            + ", Doc_PerYear= '" + SqlText(TxtPerYr1.Text) + "'"
            + ", Doc_PerDtFrom= " + ((docids1 != null) ? (docids1) : "NULL")
            + ", Doc_PerDtTo= " + ((docids != null) ? (docids) : "NULL")
            + ", Doc_DueDate= " + obj.getDateInBox(TxtDueDt1)
            + ", Doc_FillingDate= " + obj.getDateInBox(TxtFileDt1)
            + ", Doc_Validity= " + Convert.ToInt64(DDLValidity1.SelectedValue)
            + ", Doc_ExpiryDate= " + obj.getDateInBox(TxtValidity1)
            + ", Doc_ExpirySMSDate= " + obj.getDateInBox(TxtSMSDate)
            + ", Doc_ExpirySMSTime= '" + SqlText(TxtSMSTime.Time) + "'"
            + ", Doc_Status= " + Convert.ToInt64(DDLStatus1.SelectedValue)
            + ", Doc_Remark= '" + SqlText(TxtRemark1.Text) + "'"
            + ", Doc_Hint= '" + SqlText(TxtHint1.Text) + "'"
            + ", Doc_Source= '" + SqlText(TxtSource1.Text) + "'"
            + ", Doc_Event= '" + SqlText(TxtEvent1.Text) + "'"
            + ", Doc_Note= '" + SqlText(TxtNote1.Text) + "'"
            + ", Doc_Cust1= '" + SqlText(TxtCust11.Text) + "'"
            + ", Doc_Cust2= '" + SqlText(TxtCust12.Text) + "'"
            + ", Doc_Cust3= '" + SqlText(TxtCust13.Text) + "'"
            + ", Doc_Ext= '" + SqlText(HdnFileExt.Value) + "'"
            + ",  Doc_SessionId= '" + Session["DmsGuid"].ToString() + "'"
            + ",  Doc_FinYear= " + Convert.ToInt64(DDLFinYear.SelectedValue)
            + " where Doc_id=" + docid + " and Doc_Versionid=" + docver;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        // Doc_Size is set only when a file was actually stored, so metadata-only saves keep the
        // previous size.
        if (fileSize > 0)
        {
            CmdText = "update tbl_DMS_DocumentMain set Doc_Size=" + fileSize + " where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText); 
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }

        // For non-LOCAL level-3 users the client id is forced to their user name and both access
        // flags to 1, matching the Doc_Clientid filter fillGrid uses to show them their documents.
        if (Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            CmdText = "update tbl_DMS_DocumentMain set  Doc_Clientid= '" + SqlText(Session["UserNm"].ToString()) + "', Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) + "', Doc_ClientAccess= 1, Doc_ClientAccessAll= 1  where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }
        // When the master page's unapprove link is hidden, the document is marked approved at
        // once.
        if (!Page.Master.FindControl("lnkUnApprove").Visible)
        {
            CmdText = "update tbl_DMS_DocumentMain set  Doc_IsApprove= 1 where Doc_id=" + docid + " and Doc_Versionid=" + docver;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            obj.InsertInLog(CmdText);
        }

        // Only DMS sessions manage expiry SMS messages.
        if (Session["STYPE"].ToString() == "DMS")
        {
            string str = "";
            bool sendsms = false;
            // The SMS date and time are joined and compared with today's bounds; sendsms is true
            // only when the moment falls between today 00:00:00 and 23:59:59.
            string smsdte = TxtSMSDate.Text + " " + TxtSMSTime.Time;
            if (Convert.ToDateTime(smsdte) >= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 00:00:00")))
                if (Convert.ToDateTime(smsdte) <= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                    sendsms = true;
            // unqueue sms if exists
            if (sendsms || DDLValidity1.SelectedValue != "2" || TxtSMSDate.Text == "")
            {
                // Any queued message of type ExpiredDocs for this document is removed when the SMS
                // is due today, when validity is not 2, or when no SMS date is set. Results other
                // than empty, OK or Not Found are shown as an alert.
                str = obj.UnqueueSMS(userid, "ExpiredDocs", docid);
                if (str != "" && str != "OK" && str != "Not Found")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert(\"" + str + "\");", true);
                }
            }
            // Validity 2 with a due-today SMS and filled expiry, date and time fields queues a new
            // message. An SMS date of tomorrow neither removes nor queues anything.
            if (DDLValidity1.SelectedValue == "2")
            {
                if ((sendsms) && TxtValidity1.Text != "" && TxtSMSDate.Text != "" && TxtSMSTime.Time != "")
                {
                    // The message reads 'Document {title}/{subject}/{type} is Expiring on Date
                    // :{expiry}' using the selected type's display text.
                    string d1 = "Document " + TxtTitle1.Text + "/" + TxtSub1.Text + "/" + ddldoctyp1.Items[ddldoctyp1.SelectedIndex].Text + " is Expiring on Date :" + TxtValidity1.Text;
                    string strscheduletm = TxtSMSDate.Text + " " + TxtSMSTime.Time;
                    DateTime schtime;
                    Boolean isormittime = DateTime.TryParse(strscheduletm, out schtime);
                    dmscommon d = new dmscommon();
                    DataRow udr = d.GetUserProfile(userid);

                    // A 10-character MobileNo1 is preferred, otherwise MobileNo2; if neither has
                    // 10 characters an alert is shown and nothing is queued.
                    if (udr["MobileNo1"].ToString().Length == 10 || udr["MobileNo2"].ToString().Length == 10)
                    {
                        if (isormittime)
                        {
                            // A queue result other than OK is shown as an alert and the method
                            // returns without setting Doc_ExpireSmsSent.
                            str = obj.QueueSMS(userid, udr["MobileNo1"].ToString().Length == 10 ? udr["MobileNo1"].ToString() : udr["MobileNo2"].ToString(), d1, schtime, true, "ExpiredDocs", docid);
                            if (str != "OK")
                            {
                                ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert(\"" + str + "\");", true);
                                return;
                            }
                            // The sent flag is set for every version of the document, as the
                            // update filters by Doc_id only.
                            CmdText = "update tbl_DMS_DocumentMain set Doc_ExpireSmsSent=1 where Doc_id=" + docid;
                            if (Session["SoftLevel"].ToString() == "Express")
                                obj.UpdateDataExpress(CmdText);
                            else
                                obj.UpdateDataCompact(CmdText);
                            obj.InsertInLog(CmdText);
                        }
                        else
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Check date format of sms sent date and time');", true);
                    }
                    else
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Mobile Number Not Found or Not in a Proper format !');", true);
                }
            }
        }
    }
    /// <summary>
    /// Moves the selected document version to the recycle state instead of deleting it, then clears
    /// the form and returns to capture mode.
    /// </summary>
    protected void lnkdel_ServerClick(object sender, EventArgs e)
    {
        long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        long docver = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);        
        // An id of 0 or less stops here.
        if (docid <= 0)
            return;
        // The grid is rebound first so the id and version can be checked against the rows this
        // user can see in this session; a pair not in that set is left alone.
        fillGrid(true);
        if (TblGrd.Select("Doc_id=" + docid + " and Doc_Versionid=" + docver).Length == 0)
            return;
        // Recycling sets Doc_IsRecycled to 1 and stamps the delete date; fillGrid excludes such
        // rows, so the second rebind drops it from the list.
        CmdText = "update tbl_DMS_DocumentMain set Doc_IsRecycled=1,Doc_DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") + "' where Doc_id=" + docid + " and Doc_Versionid=" + docver;        
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        fillGrid(true);
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        iframeViewDoc.Attributes.Add("src", "#");
        HdnRowNumber.Value = "";
        // RefreshPage clears the form and temp files, and HdnFlash then picks whether the browse
        // link or the plain file input is shown for the next capture.
        RefreshPage();
        SetVisibleScanBrowse(true);
        if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
        {
            lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "block");
            FlUpload.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else
        {
            lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "none");
            FlUpload.Style.Add(HtmlTextWriterStyle.Display, "block");
        }
    }
    protected void BtnShowDoc_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Receives a new file and saves it. A file posted in FlUpload is staged as {SessionID}{ext} in
    /// TempUploadedFiles and saved through SaveData(true). Otherwise a scanned file named
    /// {HdnRandomId}.{ext} is looked for and saved through SaveData(false), which then opens the
    /// newest document.
    /// </summary>
    private void showDoc()
    {
        if (FlUpload.HasFile)
        {
            string fileuploadpath = Server.MapPath("TempUploadedFiles/");
            string strext = Path.GetExtension(FlUpload.FileName).ToLower();
            // Extensions reported by IsServerScriptExt are refused with an alert before anything
            // is written.
            if (CompuDMS.Compudmsindex.IsServerScriptExt(strext))
            {
                ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsMessage", "alert('This file type is not allowed.');", true);
                return;
            }
            // Any earlier staged file for this session and extension is removed before saving the
            // new one.
            if (File.Exists(fileuploadpath + Session.SessionID + strext))
                File.Delete(fileuploadpath + Session.SessionID + strext);
            HdnFileExt.Value = strext;
            HdnFileNm.Value = FlUpload.FileName;
            // In insert mode the title is the file name up to its first dot: tax.return.pdf gives
            // tax.
            if (HdnInsertUpdate.Value == "Insert")
                TxtTitle1.Text = FlUpload.FileName.IndexOf(".") >= 0 ? FlUpload.FileName.Substring(0, FlUpload.FileName.IndexOf(".")) : FlUpload.FileName;
            FlUpload.PostedFile.SaveAs(fileuploadpath + Session.SessionID + strext);
            // flpath points at the staged copy so the preview and open handlers can read it before
            // the document is stored.
            Session["flpath"] = "TempUploadedFiles/" + Session.SessionID + strext;
            Session["flext"] = strext;
            Session["flnm"] = FlUpload.FileName.IndexOf(".") >= 0 ? FlUpload.FileName.Substring(0, FlUpload.FileName.IndexOf(".")) : FlUpload.FileName;            
            // In insert mode SaveData(true) stores the file through InsertData; in update mode it
            // updates metadata only, leaving the staged file in place.
            SaveData(true);
        }
        else
        {
            string fileuploadpath = Server.MapPath("TempUploadedFiles/");
            string strext = "";
            // The scanned file is found by its random-id prefix; the first match sets the name and
            // extension.
            DirectoryInfo f = new DirectoryInfo(fileuploadpath);
            if (f.GetFiles(HdnRandomId.Value + ".*").Length > 0)
            {
                FileInfo[] fls = f.GetFiles(HdnRandomId.Value + ".*");
                HdnFileNm.Value = fls[0].Name;
                strext = fls[0].Name.Substring(fls[0].Name.LastIndexOf("."));
                HdnFileExt.Value = strext;
            }
            // SaveData(false) runs only when the scanned file exists under that exact name.
            if (File.Exists(Server.MapPath("TempUploadedFiles/") + HdnRandomId.Value + strext))
                SaveData(false);
        }
    }
    /// <summary>
    /// Switches the toolbar between editing the selected document (fromsave false) and capturing a
    /// new one (fromsave true). With an empty grid nothing changes, and an empty HdnRowNumber is
    /// set to 0.
    /// </summary>
    private void SetVisibleScanBrowse(bool fromsave)
    {
        if (Grd_DocDetail.Rows.Count == 0)
            return;        
        if (HdnRowNumber.Value == "")
            HdnRowNumber.Value = "0";
        // The extension and stored file name are read from hidden fields in the selected grid row.
        string strext = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext")).Value);
        string strFlPhy = Convert.ToString(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_flname")).Value);
        
        if (!fromsave)
        {
            // The edit link shows only for Word or Excel extensions, with or without a leading
            // dot, and only when the row has a stored file name.
            if (strFlPhy.Length > 0 && (strext == "doc" || strext == ".doc" || strext == ".docx" || strext == "docx" || strext == "xls" || strext == ".xls" || strext == "xlsx" || strext == ".xlsx"))
                lnkedit.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            else
                lnkedit.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkSave.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            lnkdel.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            lnkprint.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            lnkAttachFile.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            // HdnFlash TRUE shows the attachment browse link and hides the plain attachment input;
            // any other value does the reverse.
            if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            {
                lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
                FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
                lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
                FlUploadAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            }
            else
            {
                lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
                FlUploadAttach.Style.Add(HtmlTextWriterStyle.Display, "block");
                lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
                FlUploadAttach.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            }
            lnkAddMore.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            bluemenu.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            divatpanel.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            lnkbrow.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        }            
        else
        {
            // Capture mode hides every document and attachment action, shows the main menu, and
            // shows either the browse link or the plain file input according to HdnFlash.
            lnkedit.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkSave.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkdel.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkprint.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkAttachFile.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkbrowAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            FlUploadAttach.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            lnkAddMore.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            bluemenu.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            divatpanel.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            {
                FlUpload.Style.Add(HtmlTextWriterStyle.Display, "none");
                lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "block");
                lnkbrow.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
                FlUpload.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            }
            else
            {
                FlUpload.Style.Add(HtmlTextWriterStyle.Display, "block");
                lnkbrow.Style.Add(HtmlTextWriterStyle.Display, "none");
                lnkbrow.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
                FlUpload.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            }
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
        }        
    }

    /// <summary>
    /// Raised by the attachment file input's change post-back wired in Page_Load.
    /// </summary>
    protected void SaveAttach_ServerClick(object sender, EventArgs e)
    {
        // BROWSE mode makes InsertAttach take the file from FlUploadAttach instead of a scanned
        // temp file.
        HdnScanOrBrowse.Value = "BROWSE";
        InsertAttach();
    }


    /// <summary>
    /// Raised by the main file input's change post-back and by the scan client script; it writes
    /// the text Enter to the log before handling the file.
    /// </summary>
    protected void show_ServerClick(object sender, EventArgs e)
    {
        obj.InsertInLog("Enter");
        showDoc();
        HdnupType.Value = "new";
    }
    /// <summary>
    /// Resets the page for a new capture: deletes staged temp files, clears the form and hidden
    /// fields, reapplies the user settings, and empties the attachment grid and the selection.
    /// </summary>
    private void RefreshPage()
    {
        // The random-id name is always at least the extension, so the delete is attempted whenever
        // an extension is set; File.Delete does not throw when the file is absent.
        string flnm = HdnRandomId.Value + HdnFileExt.Value;
        if (flnm != "")
        {
            File.Delete(Server.MapPath("TempUploadedFiles/") + flnm);
        }
        // The session-named staged copy made by showDoc is removed as well.
        flnm = Session.SessionID + HdnFileExt.Value;
        if (File.Exists(Server.MapPath("TempUploadedFiles/") + flnm))
            File.Delete(Server.MapPath("TempUploadedFiles/") + flnm);
        iframeViewDoc.Attributes.Add("src", "#");
        ClearEntries();

        HdnFileExt.Value = "";
        HdnFileNm.Value = "";
        HdnIsattach.Value = "";
        HdnInsertUpdate.Value = "";
        ChkAccess.Checked = false;
        ChkAccessAll.Checked = false;
        // Reapplying the user settings selects the default template again and reloads its defaults
        // into the cleared form.
        SetAsPerUserSettings();
        Grd_DocDetail.SelectedIndex = -1;
        GrdAttach.DataSource = null;
        GrdAttach.DataBind();
        HdnRowNumber.Value = "";
    }
    /// <summary>
    /// Empties every input and resets the lists, then reapplies the main setup so field visibility
    /// returns to the setup's defaults.
    /// </summary>
    private void ClearEntries()
    {
        TxtTitle1.Text = TxtSub1.Text = "";
        TxtDocNo1.Text = TxtCreator1.Text = TxtOwner1.Text = "";
        // When the page was opened from the other software the locked client, year and software
        // values are restored instead of reset.
        if (Request.QueryString["FromSoft"] == null)
            DDLSoft.SelectedIndex = 0;
        else
        {
            SetAsPerTax();
            GetClientName();
        }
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
        TxtSMSTime.Time = DateTime.Now.ToString("HH:mm:ss ttt");
        // The setup is applied without the first-load flag, so the current preview state is kept.
        SetAsPerSetupMain(false);
    }

    /// <summary>
    /// A Select command from the attachment grid opens the attachment and restores the document row
    /// highlight.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Select")
        {
            openAttachment();
            if (HdnRowNumber.Value != "")
            {
                Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
                Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
            }
        }

    }
    /// <summary>
    /// Wires each attachment row: a click calls SelectRow1 with the row index and HdnRowNumberAt,
    /// and leaving the name box calls UpdateAttName with the new text, the attachment id and the
    /// parent document id.
    /// </summary>
    protected void GrdAttach_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumberAt.ClientID + " );");
            TextBox atnm = (TextBox)e.Row.FindControl("TxtAttName");
            HiddenField AttachIdHdn = (HiddenField)e.Row.FindControl("HdnAttachID");
            HiddenField AttachPIdHdn = (HiddenField)e.Row.FindControl("HdnAttachPID");
            atnm.Attributes.Add("onbeforedeactivate", "UpdateAttName(this.value," + AttachIdHdn.Value + "," + AttachPIdHdn.Value + ");");
            // As with the document grid, RowIndex indexes TblGrdAttach directly, so both must hold
            // the same rows in the same order.
            e.Row.Attributes.Add("RowId", TblGrdAttach.Rows[e.Row.RowIndex]["Attach_Id"].ToString());
        }
    }
    #region New Word & Excel Doc
    /// <summary>
    /// Creates an empty document row and opens it in frmNewDoc.aspx as Excel (Doctype E). In NEW
    /// mode SavePhyDoc stores no file, so the row starts without one.
    /// </summary>
    protected void lnkNewExcel_ServerClick(object sender, EventArgs e)
    {
        long docid = InsertData();
        Response.Redirect("frmNewDoc.aspx?Doctype=E&DocId=" + docid);
    }
    /// <summary>
    /// Same as the Excel link, opening the new row as a Word document (Doctype D).
    /// </summary>
    protected void lnkNewWord_ServerClick(object sender, EventArgs e)
    {
        long docid = InsertData();
        Response.Redirect("frmNewDoc.aspx?Doctype=D&DocId=" + docid);        
    }
    #endregion

    /// <summary>
    /// Builds the parameter string for the scanner client script as server|path|port|. The path is
    /// the current page's folder plus ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1, so host,
    /// /dms/CompuDMS_capture.aspx and port 80 give
    /// host|/dms/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1|80|.
    /// </summary>
    private void AddLnkScanAttrib()
    {
        string svrName = Request.ServerVariables["SERVER_NAME"];
        string scriptName = Request.ServerVariables["SCRIPT_NAME"];
        string scriptName1 = scriptName.Substring(0, scriptName.LastIndexOf("/")) + "/" + "ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1"; 
        scriptName = scriptName.Substring(0, scriptName.LastIndexOf("/")) + "/" + "ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";        
        
        string port = Request.ServerVariables["SERVER_PORT"];
        string activexparam = svrName + "|" + scriptName + "|" + port + "|";
        // The folder-upload variant is the same string with ## in front.
        string activexparam1 = "##" + svrName + "|" + scriptName1 + "|" + port + "|";
        // Scanning starts only when CheckEntries (mode 1) returns true; RunFunction then receives
        // the random-id, scan-mode, attach, setting, show control, extension and insert/update
        // fields.
        LnkScan.Attributes.Add("onclick", "if (CheckEntries(" + ddldoctyp1.ClientID + ",1," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 )==true) {return RunFunction(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + "," + HdnIsattach.ClientID + "," + HdnShowSetting.ClientID + "," + show.ClientID + "," + HdnFileExt.ClientID + "," + HdnInsertUpdate.ClientID + ",'" + activexparam + "'); } else return false;");

        // Folder upload passes the parameter string, the type list, the random-id field and the
        // scan-mode field to UploadFolder.
        lnkUpFolder.Attributes.Add("onclick", "return UploadFolder('" + activexparam1 + "'," + ddldoctyp1.ClientID + "," + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + " );");

    }
    /// <summary>
    /// Builds the same server|path|port| string for scanning an attachment and wires it to the
    /// attachment scan link through SacnDoc.
    /// </summary>
    private void AddLnkScanAttachAttrib()
    {
        string svrName = Request.ServerVariables["SERVER_NAME"];
        string scriptName = Request.ServerVariables["SCRIPT_NAME"];
        scriptName = scriptName.Substring(0, scriptName.LastIndexOf("/")) + "/" + "ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";        
        string port = Request.ServerVariables["SERVER_PORT"];
        string activexparam = svrName + "|" + scriptName + "|" + port + "|";
        lnkAttachFile.Attributes.Add("onclick", "return SacnDoc(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + ",'" + activexparam.ToString() + "');");
    }

    /// <summary>
    /// After a scan the server saves the scanned file the same way as a browsed one, through
    /// showDoc.
    /// </summary>
    protected void LnkScan_ServerClick(object sender, EventArgs e)
    {
        showDoc();
        HdnupType.Value = "new";
    }
    /// <summary>
    /// After a folder upload every staged file with the random-id prefix becomes a separate
    /// document.
    /// </summary>
    protected void lnkUpFolder_ServerClick(object sender, EventArgs e)
    {
        SaveFileFromFolder();
        HdnupType.Value = "new";
    }

    /// <summary>
    /// Opens the document currently described by the session (flpath, flext) outside the preview
    /// pane. It needs a selected row and a non-empty extension, and the file must exist.
    /// </summary>
    protected void LnkOpenFile_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value == "" || Session["flpath"] == null || Session["flext"].ToString() == "")
            return;
        iframeViewDoc.Attributes.Add("src", "#");
        string strfltmp = Session["flpath"].ToString();
        string strext = Session["flext"].ToString();
        string path;
        // flpath is a site-relative path, either uploadedFiles/... from LoadDoc or
        // TempUploadedFiles/... from showDoc, mapped here to a physical path.
        path = Server.MapPath(strfltmp);
        if (!File.Exists(path))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] buffer = null;
        // Encrypted files are decrypted into memory with the key text and the padded user name;
        // plain files are read directly.
        if (CerPath != "" && File.Exists(CerPath))
        {
            string pfx = File.ReadAllText(CerPath);
            MemoryStream ms = new dmsutil().DecryptFile(path, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
            buffer = ms.ToArray();
        }
        else
            buffer = File.ReadAllBytes(path);
        string Content = Convert.ToBase64String(buffer);
        // With hdnCheckAX TRUE the Base64 content goes to the client object; otherwise Office and
        // PDF files redirect to doc1.aspx. Other extensions not in the blocked list redirect to
        // frmLoadOtherDoc.aspx only when encryption is on.
        if (hdnCheckAX.Value.ToUpper() == "TRUE")
        {
            string strscript = "CheckActiveX();objCOUtil.OpenFile('" + Content + "','" + strext + "' );";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", strscript, true);
        }
        else if (strext.Trim().ToUpper() == ".DOC" || strext.Trim().ToUpper() == ".RTF" || strext.Trim().ToUpper() == ".XLS" || strext.Trim().ToUpper() == ".DOCX" || strext.Trim().ToUpper() == ".XLSX")
            Response.Redirect("doc1.aspx");
        else if (strext.Trim().ToUpper() == ".PDF")
            Response.Redirect("doc1.aspx");
        else if (strext.Trim().ToUpper() != ".PPT" && strext.Trim().ToUpper() != ".EXE" && strext.Trim().ToUpper() != ".BAT" && strext.Trim().ToUpper() != ".ZIP" && strext.Trim().ToUpper() != ".RAR" && strext.Trim().ToUpper() != ".APP")
        {
            if (CerPath != "" && File.Exists(CerPath))
                Response.Redirect("frmLoadOtherDoc.aspx");
        }
        // Reached only when no redirect happened; the toolbar is put back into editing mode and
        // the row highlight restored.
        SetVisibleScanBrowse(false);
        lnkdel.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
        lnkprint.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
        lnkAttachFile.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
        // This comparison uses the exact lower-case text true, unlike the TRUE comparisons
        // elsewhere.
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
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }

    /// <summary>
    /// Sends the current document to OpenFile.aspx as a download, under the same guards as
    /// LnkOpenFile_Click.
    /// </summary>
    protected void LnkDownLoad_Click(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value == "" || Session["flpath"] == null || Session["flext"].ToString() == "")
            return;
        iframeViewDoc.Attributes.Add("src", "#");
        string strfltmp = Session["flpath"].ToString();
        string strext = Session["flext"].ToString();
        string path;
        path = Server.MapPath(strfltmp);
        if (!File.Exists(path))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }
        byte[] buffer = null;
        if (CerPath != "" && File.Exists(CerPath))
        {
            string pfx = File.ReadAllText(CerPath);
            MemoryStream ms = new dmsutil().DecryptFile(path, pfx, Session["UserNm"].ToString().PadRight(8, 'a'));
            buffer = ms.ToArray();
        }
        else
            buffer = File.ReadAllBytes(path);
        // The bytes, decrypted when needed, are kept in Session["DocContent"] for OpenFile.aspx to
        // send.
        Session["DocContent"] = buffer;
        // The name defaults to Dmsdoc plus the extension and uses Session["flnm"] when that is
        // set: flnm report and .pdf give report.pdf.
        string fnm = "Dmsdoc" + strext;
        if (Session["flnm"] != null && Session["flnm"].ToString() != "")
            fnm = Session["flnm"].ToString() + strext;
        Response.Redirect("OpenFile.aspx?flnm=" + fnm, true);
        
    }



    /// <summary>
    /// Marks the selected attachment deleted, stamps the delete date, and rebinds the attachment
    /// list of the selected document. Both the document and the attachment row must be selected.
    /// </summary>
    protected void LnkDelAttach_Click(object sender, EventArgs e)
    {
        if (HdnRowNumberAt.Value == "" || HdnRowNumber.Value == "")
            return;
        GrdAttach.SelectedIndex = Convert.ToInt32(HdnRowNumberAt.Value);
        long docid = Convert.ToInt64(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);

        long atid = Convert.ToInt64(((HiddenField)GrdAttach.Rows[Convert.ToInt32(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);
        // The row stays in the table; FillAttachGrid skips rows with Isdeleted set.
        CmdText = "update tbl_dms_DocAttachment set Isdeleted=1,DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy")+ "'  where Attach_PId=" + docid + " and Attach_Id=" + atid;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        obj.InsertInLog(CmdText);
        FillAttachGrid(docid);
        HdnRowNumberAt.Value = "";
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }
    /// <summary>
    /// Adds an attachment from a scanned or posted file, then rebinds the attachment list and
    /// highlights the selected document again.
    /// </summary>
    protected void lnkAttachFile_ServerClick(object sender, EventArgs e)
    {
        InsertAttach();
        if (HdnRowNumber.Value != "")
        {
            Grd_DocDetail.SelectedIndex = Convert.ToInt32(HdnRowNumber.Value);
            // The document id is read from the selected grid row after the selection is restored
            // from HdnRowNumber.
            FillAttachGrid(Convert.ToInt64(((HiddenField)Grd_DocDetail.SelectedRow.FindControl("HdnDocID")).Value));
            Grd_DocDetail.SelectedRow.BackColor = System.Drawing.Color.FromName("#b2e1ff");
        }
    }

    /// <summary>
    /// Saves the open document's metadata when one is selected, then clears attachments and returns
    /// to capture mode for the next file.
    /// </summary>
    protected void lnkAddMore_ServerClick(object sender, EventArgs e)
    {
        if (HdnRowNumber.Value.ToString().Trim() != "")
            SaveData(true);
        SetVisibleScanBrowse(true);
        LnkShowAttach.Visible = false;
        LnkDelAttach.Visible = false;
        PanAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
    protected void LnkMail_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Imports every .EML file waiting in InComingMail as documents, then rebinds the grid.
    /// Processed files are renamed so a later run skips them.
    /// </summary>
    protected void lnkImportMail_ServerClick(object sender, EventArgs e)
    {
        // The current script timeout is saved and raised to int.MaxValue while mail is read, then
        // restored after the grid is rebound.
        int SrvTime = Server.ScriptTimeout;
        // The approval setting comes from the same main-setup row SetAsPerSetupMain uses.
        CmdText = "SELECT ActiveApproval FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += "WHERE UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += "WHERE UserId=" + Convert.ToInt32(Session["UserId"]);
        Boolean appr = false; //ApprovNeed
        if (Session["SoftLevel"].ToString() == "Express")
            appr = dmsutil.cBool(obj.GetDataScalerExpress(CmdText));
        else
            appr = dmsutil.cBool(obj.GetDataScalerCompact(CmdText));
        // The flag is set on ReadMails itself rather than on an instance, so every reader created
        // below uses it.
        ReadMails.IsapprovalApply = appr;
        Server.ScriptTimeout = int.MaxValue;
        if (Directory.Exists(Server.MapPath("InComingMail")))
        {
            DirectoryInfo d = new DirectoryInfo(Server.MapPath("InComingMail"));
            FileInfo[] Files = d.GetFiles();
            foreach (FileInfo file in Files)
            {
                // Files whose names start with PROC have already been processed and are skipped.
                if (file.Name.StartsWith("PROC", StringComparison.Ordinal))
                    continue;
                if (file.Extension.ToUpper() == ".EML")
                    new ReadMails().reademail(file.FullName);
                // Every other file, .EML or not, is renamed in the same folder with PROC in front:
                // a.eml becomes PROCa.eml.
                File.Move(Server.MapPath("InComingMail/") + file.Name, Server.MapPath("InComingMail/PROC") + file.Name);
            }
        }
        fillGrid(true);
        Server.ScriptTimeout = SrvTime;
    }
    /// <summary>
    /// Turns every staged folder file whose name starts with HdnRandomId into a new document, then
    /// rebinds the grid and opens the newest one.
    /// </summary>
    private void SaveFileFromFolder()
    {
        string fileuploadpath = Server.MapPath("TempUploadedFiles/");
        string strext = "";
        DirectoryInfo f = new DirectoryInfo(fileuploadpath);
        // The pattern HdnRandomId*.* matches every file with that prefix, so several files can
        // arrive from one folder upload.
        if (f.GetFiles(HdnRandomId.Value + "*.*").Length > 0)
        {
            FileInfo[] fls = f.GetFiles(HdnRandomId.Value + "*.*");
            // For each file the name and extension go into the hidden fields before InsertData,
            // since SavePhyDoc reads them to find the staged file in Folder mode.
            for (int i = 0; i < fls.Length; i++)
            {
                HdnFileNm.Value = fls[i].Name;
                strext = fls[i].Extension;
                HdnFileExt.Value = strext;
                if (File.Exists(Server.MapPath("TempUploadedFiles/") + fls[i].Name))
                    InsertData();
            }
        }
        fillGrid(true);
        if (Grd_DocDetail.Rows.Count > 0)
        {
            Grd_DocDetail.Rows[0].BackColor = System.Drawing.Color.FromName("#b2e1ff");
            HdnRowNumber.Value = "0";
            LoadDoc();
        }
    }

    /// <summary>
    /// Sets the grid's up to four extra header slots from the user's column settings (SettingType
    /// 2) and the captions in the main setup. Columns for fields that are off, or that arrive after
    /// four slots are filled, are hidden.
    /// </summary>
    private void SetGridcol()
    {
        DataTable dt = null;
        DataTable dtset = null;
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " where UserId=" + userid;
        if (Session["SoftLevel"].ToString() == "Express")
            dtset = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtset = obj.GetDataSetCompact(CmdText).Tables[0];
        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=2";
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // With no saved settings, every column from index 6 up to the one before the last is
        // hidden and the header slots are left unchanged.
        if (dt.Rows.Count <= 0)
        {
            for (int i = 6; i < Grd_DocDetail.Columns.Count - 1; i++)
                Grd_DocDetail.Columns[i].Visible = false;
            return;
        }

        // totacols counts filled slots. Subject, title, type and capture date take slots whenever
        // they are on; every later field takes a slot only while fewer than four are filled.
        int totacols = 0;
        // For example, with subject, title and capture date on and type off, those three take
        // slots 1 to 3. The next field that is on, say security level, takes slot 4, and every
        // later column is hidden.
        if (dmsutil.cBool(dt.Rows[0]["DocSubject"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSubject"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocSubject"].ToString().Trim(), "Subject");
            else
                SetColHeader(totacols, "Subject", "Subject");
        }
        else
            Grd_DocDetail.Columns[1].Visible = false;
        if (dmsutil.cBool(dt.Rows[0]["DocTitle"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocTitleCptn"].ToString().Trim(), "Title");
            else
                SetColHeader(totacols, "Title", "Title");
        }
        else
            Grd_DocDetail.Columns[2].Visible = false;
        if (dmsutil.cBool(dt.Rows[0]["DocType"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocTypeCaptn"].ToString().Trim(), "Document Type");
            else
                SetColHeader(totacols, "Document Type", "Document Type");
        }
        else
            Grd_DocDetail.Columns[3].Visible = false;
        if (dmsutil.cBool(dt.Rows[0]["CaptureOn"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocCaptureDtCptn"].ToString().Trim(), "Captured On");
            else
                SetColHeader(totacols, "Captured On", "Captured On");
        }
        else
            Grd_DocDetail.Columns[4].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocSecLevl"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSecLevlCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocSecLevlCptn"].ToString().Trim(), "Security Level");
            else
                SetColHeader(totacols, "Security Level", "Security Level");
        }
        else
            Grd_DocDetail.Columns[5].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocPrepDt"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPrepDtCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocPrepDtCptn"].ToString().Trim(), "Doc. Date");
            else
                SetColHeader(totacols, "Doc. Date", "Doc. Date");
        }
        else
            Grd_DocDetail.Columns[6].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocPertainPd"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPertainPdCaptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocPertainPdCaptn"].ToString().Trim(), "Pertain year");
            else
                SetColHeader(totacols, "Pertain year", "Pertain year");
        }
        else
            Grd_DocDetail.Columns[7].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocDueDt"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocDueDtCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocDueDtCptn"].ToString().Trim(), "Due Date");
            else
                SetColHeader(totacols, "Due Date", "Due Date");
        }
        else
            Grd_DocDetail.Columns[8].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocValidDt"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocValidDtCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocValidDtCptn"].ToString().Trim(), "Expire On");
            else
                SetColHeader(totacols, "Expire On", "Expire On");
        }
        else
            Grd_DocDetail.Columns[9].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocOwner"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocOwnerCptn"].ToString().Trim(), "Owner");
            else
                SetColHeader(totacols, "Owner", "Owner");
        }
        else
            Grd_DocDetail.Columns[10].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocPhyAddFileNo"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPhyAddFileNo"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocPhyAddFileNo"].ToString().Trim(), "File No");
            else
                SetColHeader(totacols, "File No", "File No");
        }
        else
            Grd_DocDetail.Columns[11].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocPhyAddLocation"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPhyAddLocation"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocPhyAddLocation"].ToString().Trim(), "Physical Location");
            else
                SetColHeader(totacols, "Physical Location", "Physical Location");
        }
        else
            Grd_DocDetail.Columns[12].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocOthLocation"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocOthLocationCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocOthLocationCptn"].ToString().Trim(), "Other Location");
            else
                SetColHeader(totacols, "Other Location", "Other Location");
        }
        else
            Grd_DocDetail.Columns[13].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocClientId"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocClientId"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocClientId"].ToString().Trim(), "Client ID");
            else
                SetColHeader(totacols, "Client ID", "Client ID");
        }
        else
            Grd_DocDetail.Columns[14].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocClientNm"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocClientNm"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocClientNm"].ToString().Trim(), "Client Name");
            else
                SetColHeader(totacols, "Client Name", "Client Name");
        }
        else
            Grd_DocDetail.Columns[15].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocStatus"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocStatusCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocStatusCptn"].ToString().Trim(), "Status");
            else
                SetColHeader(totacols, "Status", "Status");
        }
        else
            Grd_DocDetail.Columns[16].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocSource"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSourceCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocSourceCptn"].ToString().Trim(), "Source");
            else
                SetColHeader(totacols, "Source", "Source");
        }
        else
            Grd_DocDetail.Columns[17].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocKey"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocKeyCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocKeyCptn"].ToString().Trim(), "Hint");
            else
                SetColHeader(totacols, "Hint", "Hint");
        }
        else
            Grd_DocDetail.Columns[18].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocNo"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocNoCptn"].ToString().Trim(), "Doc. No");
            else
                SetColHeader(totacols, "Doc. No", "Doc. No");
        }
        else
            Grd_DocDetail.Columns[19].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocCreator"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocCreator"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocCreator"].ToString().Trim(), "Doc. Creator");
            else
                SetColHeader(totacols, "Doc. Creator", "Doc. Creator");
        }
        else
            Grd_DocDetail.Columns[20].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocFileDt"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocFileDtCptn"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocFileDtCptn"].ToString().Trim(), "Filling Date");
            else
                SetColHeader(totacols, "Filling Date", "Filling Date");
        }
        else
            Grd_DocDetail.Columns[21].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocStatusRemark"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocStatusRemark"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocStatusRemark"].ToString().Trim(), "Remark");
            else
                SetColHeader(totacols, "Remark", "Remark");
        }
        else
            Grd_DocDetail.Columns[22].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocEvent"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocEvent"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocEvent"].ToString().Trim(), "Event");
            else
                SetColHeader(totacols, "Event", "Event");
        }
        else
            Grd_DocDetail.Columns[23].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocPlace"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPlace"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocPlace"].ToString().Trim(), "Place");
            else
                SetColHeader(totacols, "Place", "Place");
        }
        else
            Grd_DocDetail.Columns[24].Visible = false;
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["DocNote"]))
        {
            totacols = totacols + 1;
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocNote"].ToString().Trim() != "")
                SetColHeader(totacols, dtset.Rows[0]["DocNote"].ToString().Trim(), "Note");
            else
                SetColHeader(totacols, "Note", "Note");
        }
        else
            Grd_DocDetail.Columns[25].Visible = false;
        // The financial year slot always uses the fixed heading Financial Year.
        if (totacols < 4 && dmsutil.cBool(dt.Rows[0]["Doc_FinYear"]))
        {
            totacols = totacols + 1;
            SetColHeader(totacols, "Financial Year", "Financial Year");
        }
        else
            Grd_DocDetail.Columns[26].Visible = false;

        // Slots left unfilled have their header cells blanked by HidColHeader.
        if (totacols < 4)
            HidColHeader(totacols);
    }
    /// <summary>
    /// Builds the list of columns to print from the user's print settings (SettingType 3) and
    /// returns it as rows of caption (CName), source column (CID) and type (Ctype, Date for date
    /// columns). It also adds text columns to tblgr and fills them with the status text and the
    /// formatted period.
    /// </summary>
    private DataTable setPrintColName(DataTable tblgr)
    {
        // table to Print
        DataTable DTColName = new DataTable();
        DataTable dt = null;
        DataTable dtset = null;
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " where UserId=" + userid;
        if (Session["SoftLevel"].ToString() == "Express")
            dtset = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtset = obj.GetDataSetCompact(CmdText).Tables[0];
        CmdText = "";
        // The print settings are read separately from the grid settings.
        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid + " and SettingType=3";
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        // With no saved print row, a row with every flag false is added to the local table only;
        // nothing is written back, and the fallback list at the end is then used.
        if (dt.Rows.Count <= 0)
        {
            DataRow dr1;
            dr1 = dt.NewRow();
            dr1["UserId"] = userid;
            dr1["SettingType"] = 3;
            dr1["DocSecLevl"] = dr1["DocType"] = dr1["DocPrepDt"] = dr1["DocPertainPd"] = dr1["DocDueDt"] = dr1["DocValidDt"] = dr1["DocOwner"]
                = dr1["DocPhyAddFileNo"] = dr1["DocPhyAddLocation"] = dr1["DocOthLocation"] = dr1["DocClientId"] = dr1["DocClientNm"]
                = dr1["DocStatus"] = dr1["DocSource"] = false;
            dr1["DocKey"] = dr1["DocSubject"] = dr1["DocTitle"] = dr1["DocNo"] = dr1["DocCreator"] = dr1["DocFileDt"] = dr1["DocStatusRemark"]
                = dr1["DocEvent"] = dr1["DocPlace"] = dr1["DocNote"] = dr1["CaptureOn"] = dr1["Doc_FinYear"]= false;
            dt.Rows.Add(dr1);
        }
        // tblgr receives three new columns on each call; adding a column name that already exists
        // throws DuplicateNameException, so a table can pass through this method once.
        DTColName.Columns.Add("CName", typeof(string));
        DTColName.Columns.Add("CID", typeof(string));
        DTColName.Columns.Add("Ctype", typeof(string));
        tblgr.Columns.Add("Doc_Status1", typeof(string));
        tblgr.Columns.Add("Doc_Size1", typeof(string));
        tblgr.Columns.Add("Doc_PerDtFrom1", typeof(string));
        // Status text uses the same code-to-text mapping as the grid, and the period is formatted
        // by the same mask rules as grid cell 7, written to Doc_PerDtFrom1.
        for (int i = 0; i < tblgr.Rows.Count; i++)
        {
            if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "1")
                tblgr.Rows[i]["Doc_Status1"] = "Done";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "2")
                tblgr.Rows[i]["Doc_Status1"] = "Not Started";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "3")
                tblgr.Rows[i]["Doc_Status1"] = "Hold";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "4")
                tblgr.Rows[i]["Doc_Status1"] = "On Track";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "5")
                tblgr.Rows[i]["Doc_Status1"] = "Critical";
            else
                tblgr.Rows[i]["Doc_Status1"] = "";

            if (TxtPerYr1.Visible && TxtPerFromDt.Visible == false && TxtPerToDt.Visible == false)
            {
                string str = tblgr.Rows[i]["Doc_PerDtFrom"].ToString().Trim().Replace("&nbsp;", "");
                if (str != "")
                {
                    str = Convert.ToDateTime(str).Year.ToString();
                    if (MaskedEditExtender1.Mask == "9999")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = str;
                    else if (MaskedEditExtender1.Mask == "9999-99")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = str + "-" + Convert.ToString(Convert.ToInt16(str) + 1).Substring(2);
                    else if (MaskedEditExtender1.Mask == "9999-9999")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = str + "-" + Convert.ToString(Convert.ToInt16(str) + 1);
                }
            }
            else
            {
                string str = tblgr.Rows[i]["Doc_PerDtFrom"].ToString().Trim().Replace("&nbsp;", "");
                if (str != "")
                    tblgr.Rows[i]["Doc_PerDtFrom1"] = Convert.ToDateTime(str).ToString("dd/MM/yyyy");
            }



        }

        // Each enabled flag adds one row with its caption, falling back to a default heading when
        // the setup caption is empty, and the name of the source column in tblgr.
        DataRow dr;
        dr = DTColName.NewRow();
        if (dmsutil.cBool(dt.Rows[0]["DocType"]))
        {

            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocTypeCaptn"].ToString();
            else
                dr[0] = "Document Type";
            dr[1] = "LevelDescription";
            DTColName.Rows.Add(dr);
        }
        dr = DTColName.NewRow();
        if (dmsutil.cBool(dt.Rows[0]["CaptureOn"]))
        {            
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocCaptureDtCptn"].ToString();
            else
                dr[0] = "Captured On";
            dr[1] = "Doc_CreateDt";
            // Date columns carry Date in Ctype so the printing code can format them.
            dr[2] = "Date";
            DTColName.Rows.Add(dr);
        }
        dr = DTColName.NewRow();
        if (dmsutil.cBool(dt.Rows[0]["DocTitle"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocTitleCptn"].ToString();
            else
                dr[0] = "Title";
            dr[1] = "Doc_Title";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocSubject"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSubject"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocSubject"].ToString();
            else
                dr[0] = "Subject";
            dr[1] = "Doc_Sub";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocNo"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocNoCptn"].ToString();
            else
                dr[0] = "Doc. No";
            dr[1] = "Doc_DocNo";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocOwner"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocOwnerCptn"].ToString();
            else
                dr[0] = "Owner";
            // The Owner entry takes its values from the Doc_Creator column.
            dr[1] = "Doc_Creator";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocClientId"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocClientId"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocClientId"].ToString();
            else
                dr[0] = "Client ID";
            dr[1] = "Doc_Clientid";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocClientNm"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocClientNm"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocClientNm"].ToString();
            else
                dr[0] = "Client Name";
            dr[1] = "Doc_Clientnm";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPhyAddFileNo"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPhyAddFileNo"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocPhyAddFileNo"].ToString();
            else
                dr[0] = "File No";
            dr[1] = "Doc_PhyFileNo";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPhyAddLocation"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPhyAddLocation"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocPhyAddLocation"].ToString();
            else
                dr[0] = "Physical Location";
            dr[1] = "Doc_PhyLocation";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPrepDt"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPrepDtCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocPrepDtCptn"].ToString();
            else
                dr[0] = "Doc. Date";
            dr[1] = "Doc_PrepDate";
            dr[2] = "Date";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPertainPd"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocPertainPdCaptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocPertainPdCaptn"].ToString();
            else
                dr[0] = "Pertain year";
            // The pertain period prints from the formatted text column filled above, not from the
            // raw date.
            dr[1] = "Doc_PerDtFrom1";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocDueDt"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocDueDtCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocDueDtCptn"].ToString();
            else
                dr[0] = "Due Date";
            dr[1] = "Doc_DueDate";
            dr[2] = "Date";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocFileDt"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocFileDtCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocFileDtCptn"].ToString();
            else
                dr[0] = "Filling Date";
            dr[1] = "Doc_FillingDate";
            dr[2] = "Date";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocStatus"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocStatusCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocStatusCptn"].ToString();
            else
                dr[0] = "Status";
            // Status prints from the Doc_Status1 text column filled above.
            dr[1] = "Doc_Status1";
            DTColName.Rows.Add(dr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocStatusRemark"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocStatusRemark"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocStatusRemark"].ToString();
            else
                dr[0] = "Remark";
            dr[1] = "Doc_Remark";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocKey"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocKeyCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocKeyCptn"].ToString();
            else
                dr[0] = "Hint";
            dr[1] = "Doc_Hint";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocSource"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSourceCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocSourceCptn"].ToString();
            else
                dr[0] = "Source";
            dr[1] = "Doc_Source";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocEvent"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocEvent"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocEvent"].ToString();
            else
                dr[0] = "Event";
            dr[1] = "Doc_Event";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocNote"]))
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocNote"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocNote"].ToString();
            else
                dr[0] = "Note/Memo";
            dr[1] = "Doc_Note";
            DTColName.Rows.Add(dr);
        }
        if (dmsutil.cBool(dt.Rows[0]["Doc_FinYear"]))
        {
            dr = DTColName.NewRow();
            dr[0] = "Financial Year";
            dr[1] = "Doc_FinYear";
            DTColName.Rows.Add(dr);
        }
        
        // With no flags on, a fixed list prints: type, capture date, title, subject, document
        // number and owner.
        if (DTColName.Rows.Count == 0)
        {
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocTypeCaptn"].ToString();
            else
                dr[0] = "Document Type";
            dr[1] = "LevelDescription";
            DTColName.Rows.Add(dr);
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocCaptureDtCptn"].ToString();
            else
                dr[0] = "Captured On";
            dr[1] = "Doc_CreateDt";
            dr[2] = "Date";
            DTColName.Rows.Add(dr);
            dr = DTColName.NewRow();
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocTitleCptn"].ToString();
            else
                dr[0] = "Title";
            dr[1] = "Doc_Title";
            DTColName.Rows.Add(dr);
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocSubject"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocSubject"].ToString();
            else
                dr[0] = "Subject";
            dr[1] = "Doc_Sub";
            DTColName.Rows.Add(dr);
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocNoCptn"].ToString();
            else
                dr[0] = "Doc. No";
            dr[1] = "Doc_DocNo";
            DTColName.Rows.Add(dr);
            dr = DTColName.NewRow();
            if (dtset.Rows.Count > 0 && dtset.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                dr[0] = dtset.Rows[0]["DocOwnerCptn"].ToString();
            else
                dr[0] = "Owner";
            dr[1] = "Doc_Creator";
            DTColName.Rows.Add(dr);
        }

        return DTColName;
    }
    /// <summary>
    /// Blanks the header cells left unused after SetColHeader. Slot n sits in cell thcol(n+1), so
    /// totacols 0 blanks thcol2 to thcol5, 1 blanks thcol3 to thcol5, and 3 blanks only thcol5; 4
    /// or more blanks nothing.
    /// </summary>
    private void HidColHeader(int totacols)
    {
        if (totacols == 0)
        {
            thcol2.InnerText = "";
            thcol3.InnerText = "";
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 1)
        {
            thcol3.InnerText = "";
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 2)
        {
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 3)
        {
            thcol5.InnerText = "";
        }
    }
    /// <summary>
    /// Writes one header slot: colid 1 to 4 maps to the links aClo2 to aClo5, and any other value
    /// is ignored.
    /// </summary>
    private void SetColHeader(int colid, string Heading, string docfldname)
    {
        if (colid == 1)
        {
            aClo2.InnerText = Heading;
            // The sort attribute is the field name without spaces: Document Type becomes
            // DocumentType, Captured On becomes CapturedOn.
            aClo2.Attributes["sort"] = docfldname.Replace(" ", "");
        }
        else if (colid == 2)
        {
            aClo3.InnerText = Heading;
            aClo3.Attributes["sort"] = docfldname.Replace(" ", "");
        }
        else if (colid == 3)
        {
            aClo4.InnerText = Heading;
            aClo4.Attributes["sort"] = docfldname.Replace(" ", "");
        }
        else if (colid == 4)
        {
            aClo5.InnerText = Heading;
            aClo5.Attributes["sort"] = docfldname.Replace(" ", "");
        }
    }
}
