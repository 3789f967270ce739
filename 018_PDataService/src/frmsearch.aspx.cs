/*
 * Code-behind for a document search page. Page_Load first checks the session and a software
 * permission, redirecting away when either fails. On the first request it runs database
 * maintenance statements, binds drop-downs, hides the document action links and fills the
 * recent-search list. On every request it wires client-side handlers using control ClientIDs,
 * picks the Flash or plain file uploader, then lets permission checks overwrite handlers set
 * earlier. Query-string values can route into a search and end Page_Load early. checkandupdateFY
 * and checkgrdrow are helpers that share the CmdText buffer and read the grid's bound rows.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using AjaxControlToolkit;
using System.Drawing;

public partial class CompuDMS_frmsearch : System.Web.UI.Page,System.Web.SessionState.IRequiresSessionState
{  
   /// <summary>
   /// Assigned from the session part-way through Page_Load, so anything Page_Load calls before that
   /// assignment sees 0.
   /// </summary>
   private int userid;
   public int SrNo;
   public int AtSrNo;
    DataTable TblGrd;
    DataTable tbltot;
    DataTable TblGrdAttach;
    /// <summary>
    /// Shared SQL text buffer; each use assigns it right before executing, so no statement depends
    /// on an earlier value.
    /// </summary>
    private String CmdText;
    
    protected void Page_Load(object sender, EventArgs e)
    {        
        // Response.Redirect(string) ends the response by default, so no later code runs without a
        // user id.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");        

        // Without the software switch checked with code 0, the user is sent to the setup page.
        if (!CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("SetupDefault.aspx");
            return;
        }
        
        // Markup for a Flash uploader kept in a hidden field; client script (setwindow receives
        // this field's ClientID) can inject it, and it posts to UploadNewFiles.aspx with
        // FlashSave=attach and calls UploadeMultiComplete() when done.
        HdnAttachStr.Value = "<OBJECT id='fileUpload' height='375' width='575' align='middle' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'><PARAM value='sameDomain' name='allowScriptAccess' /><PARAM value='FlashUpload.swf' name='movie' /><PARAM value='high' name='quality' /><PARAM value='transparent' name='wmode' /><PARAM value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=21510048&uploadPage=UploadNewFiles.aspx?FlashSave=attach' name='FlashVars' /><embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='375' width='575' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=21510048&uploadPage=UploadNewFiles.aspx?FlashSave=attach' wmode='transparent'    /></OBJECT>";
        LblFileSize.Text = "Maximum File Size Must be up to: 20MB";

        // The response is marked non-cacheable, so the browser must request the page again rather
        // than reuse a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (!IsPostBack)
        {            
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX1();", true);
            // A client code carried in the session pre-fills the client box and its name is looked
            // up straight away.
            if (Session["DMSCodeNo"] != null && Session["DMSCodeNo"].ToString() != "")
            {
                TxtClintID1.Text = Session["DMSCodeNo"].ToString();
                GetClientName();
            }
            // On every first load, GST documents are marked approved with Doc_Type -1; the next
            // statement removes duplicates.
            CmdText = "update tbl_DMS_DocumentMain set Doc_IsApprove=1,Doc_Type=-1 where DocSoftCode='GST'";
            obj.UpdateDataExpress(CmdText);
            // The CTE numbers rows per Doc_Clientid and Doc_Title for one client's GST documents
            // and deletes every row numbered above 1, e.g. three rows with the same title get 1,
            // 2, 3 and rows 2 and 3 are deleted.
            CmdText = ";WITH ctrepeatedentry" +
                        "\tAS" +
                        "\t(" +
                        "\tSELECT Doc_Clientid,Doc_Title," +
                        " ROW_NUMBER() OVER (PARTITION BY Doc_Clientid, Doc_Title ORDER BY Doc_Clientid) AS RowSrnO" +
                        " FROM dbo.tbl_DMS_DocumentMain" +
                        " WHERE Doc_Clientid='r-17h' AND DocSoftCode='GST' " +
                        ")" +
                        " DELETE FROM ctrepeatedentry" +
                        " WHERE RowSrnO > 1";
            obj.UpdateDataExpress(CmdText);
        }        

        // Session["UserId"] is non-null here because a null value already caused a redirect.
        userid = Convert.ToInt32(Session["UserId"]);

        obj.SetDateText(TxtDOcDt1);
        obj.SetDateText(TxtDueDt1);
        obj.SetDateText(TxtFileDt1);
        obj.SetDateText(TxtValidity1);
        obj.SetDateText(TxtSMSDate);
        obj.SetDateText(TxtCaptureOn);
        obj.SetDateText(TxtCaptureTo);
        
        // Marks the search tab active; location.replace keeps the page out of browser history and
        // return false cancels the normal link navigation.
        System.Web.UI.HtmlControls.HtmlAnchor Lnks = (System.Web.UI.HtmlControls.HtmlAnchor)Master.FindControl("lnksearch");
        Lnks.Attributes["class"] = "Active1";
        Lnks.Attributes["href"] = "frmsearch.aspx";
        Lnks.Attributes["onclick"] = "document.location.replace('frmsearch.aspx');return false;";

        Label lblspace = (Label)Master.FindControl("LblSpace");
        lblspace.Visible = false;
        
        AddLnkScanAttachAttrib();

        // ClientIDs are written as bare script identifiers, so the browser must resolve them to
        // the elements with those ids.
        lnkbrowAttach.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID + ",2," + txtdoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID + "," + HdnAttachStr.ClientID + "," + dvHide.ClientID + "," + divpreview.ClientID + ");");
        lnkCloseWindow.Attributes.Add("onclick", "return closewindow();");
        lnkCloseWindow1.Attributes.Add("onclick", "return closewindow1();");

        // If SelectAll throws, the handler returns false instead of leaving the click unhandled.
        ChkSelAll.Attributes.Add("onclick", "try {return SelectAll(this," + Grd_DocDetail.ClientID + ");} catch(err1) {return false;}");
        DDLValidity1.Attributes.Add("onchange", "setDisableDate(this," + TxtValidity1.ClientID + "," + infoDtTime.ClientID + ")");

        if (!IsPostBack)
        {
            checkandupdateFY();
            txtdoctyp1.DataSource = obj.GetDocLevelTbl(userid);
            txtdoctyp1.DataBind();
            // Session["STYPE"] must be set, as ToString on a missing entry throws; non-DMS types
            // also get the department type list.
            if (Session["STYPE"].ToString().Trim() != "DMS")
            {
                ddlDepType.DataSource = obj.GetDepTypeTbl(userid);
                ddlDepType.DataBind();
            }
            Session["DocId"] = "";
            FillTemplate();
            SetAsPerSetup(true);
            SetDefaultSearch();
            HdnInsertUpdate.Value = "";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;            
            
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";            

            TxtSMSTime.Time = System.DateTime.Now.ToString("HH:mm:ss ttt");
            
            // visibility:hidden keeps the links rendered and in the layout, so client script can
            // reveal them without a postback.
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            LnkOpen.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkEmail.Style[HtmlTextWriterStyle.Visibility] = "hidden";            
            lnkcheckin.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkcheckout.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";

            FillRecentSearch();
        }//END OF ISPOSTBACK

        // The client code is checked against the master when the box loses focus, with the user id
        // passed into the script.
        System.Web.UI.AttributeCollection Curattrcol = TxtClintID1.Attributes; Curattrcol.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + TxtClintNm1.ClientID + "," + userid + " )");
        string demoString = Request.Url.AbsoluteUri.ToString();
        HdnUrl.Value = demoString.Substring(0, demoString.LastIndexOf("/")) + "/frmSaveScanDoc.aspx";
        lnkdel.Attributes.Add("onclick", "return IsSelected(" + Grd_DocDetail.ClientID + ",7,'Delete');");
        LnkDelAttach.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumberAt.ClientID + ");");
        lnkcheckin.Attributes.Add("onclick", "return AskToCheckin(" + HdnRowNumber.ClientID + ");");
        lnkcheckout.Attributes.Add("onclick", "return AskToCheckout(" + HdnRowNumber.ClientID + ");");
        LnkShowAttach.Attributes.Add("onclick", "return ShowPanel(" + PanAttach.ClientID + "," + HdnAttachCount.ClientID + "," + LnkShowAttach.ClientID + ")");
        LnkHideAttach.Attributes.Add("onclick", "return HidePanel(" + PanAttach.ClientID + ")");
        A1.Attributes.Add("onclick", "return ShowHidePreview(" + img3_1.ClientID + "," + divpreview.ClientID + "," + Pnlgrid.ClientID + "," + PanAttach.ClientID + "," + HdnShowDoc.ClientID + ");");
        LnkOpenFile.Attributes.Add("onclick", "return CloseDocument();");
        lnkSave.Attributes.Add("onclick", "return UploadClick(1," + iframeViewDoc.ClientID + "," + txtdoctyp1.ClientID + " );");
        lblrecentsearch.Attributes.Add("onclick", "setRecentSearch(" + btnrec.ClientID + " );");
        
        // Choosing a file in the plain uploader posts back at once as an event of the SaveAttach
        // control.
        string currentFile = ClientScript.GetPostBackEventReference(SaveAttach, "");
        FlUploadAttach.Attributes.Add("onchange", currentFile);
        // The ToUpper comparison accepts "true" in any case; only that value shows the Flash
        // browse link.
        if (HdnFlash.Value.ToUpper() == "TRUE")
        {
            lnkbrowAttach.Visible = true;
            FlUploadAttach.Visible = false;
        }
        else
        {
            lnkbrowAttach.Visible = false;
            FlUploadAttach.Visible = true;
        }

        if (Session["STYPE"].ToString().Trim() == "DMS")
            SetAsPerSoftType();
        else
        {
            lnkSave.Visible = true;
            listSendTo.Visible = false;
            lnkassign.Visible = false;
            lnksplit.Visible = false;
            infoDtTime.Style[HtmlTextWriterStyle.Visibility] = "hidden";
        }

        if (Session["SoftEdition"] != null && Convert.ToInt32(Session["SoftEdition"]) != 2 && Session["STYPE"].ToString().Trim() != "DMS")//Comp/Small
            SetAsPerVersion();
        // These checks run after the normal handlers were added, because adding the same attribute
        // key again replaces the value, turning the link's click into an alert that cancels the
        // action.
        if (!(CalriMex.UserPermission.GetSw(2, (int)CalriMex.CommFunctions.sSoftwares.DMS)))
        {
            lnkcheckout.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            lnkSave.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        if (!(CalriMex.UserPermission.GetSw(3, (int)CalriMex.CommFunctions.sSoftwares.DMS)))
            lnkdel.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        if (!(CalriMex.UserPermission.GetSw(4, (int)CalriMex.CommFunctions.sSoftwares.DMS)))
            lnkassign.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        if (!(CalriMex.UserPermission.GetSw(18, (int)CalriMex.CommFunctions.sSoftwares.DMS)))
        {
            lnkprint1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            lnkprint.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            LnkOpen.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            lnkEmail.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }

        if (Session["STYPE"].ToString() == "DMS")   
            SetSpaceUsage();
        
        // If the CerPath key is absent, ToString on null throws, the catch swallows it and CerPath
        // keeps its previous value.
        try
        {
            CerPath = ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch { }
        
        // Runs before any query-string search below, so it reflects rows already bound from view
        // state or earlier in this request.
        checkgrdrow();

        CalriMex.CommFunctions.frontEndFunctions objfront = new CalriMex.CommFunctions.frontEndFunctions(1);
        objfront.SetMaster(Btnccode, TxtClintID1, TxtClintNm1, Hdnclientcode, Hdnclientcode, Hdnclientcode);

        // Findin is checked before Findindoc, and either one returns early, skipping the
        // select-all reset, SetAsPerTax, SetGridcol and the department-letter branch.
        if (!IsPostBack || Request.QueryString["FromIn"] != null)
        {
            if (Request.QueryString["Findin"] != null && Request.QueryString["Findin"].ToString().Trim() != "")
            {
                HdnInsertUpdate.Value = "";
                FindinAllDoc(Request.QueryString["Findin"].ToString());
                return;
            }
            if (Request.QueryString["Findindoc"] != null && Request.QueryString["Findindoc"].ToString().Trim() != "")
            {
                HdnInsertUpdate.Value = "";
                fillGridDocDetail(Request.QueryString["Findindoc"].ToString());
                return;
            }
        }

        ChkSelAll.Checked = false;
        if (Request.QueryString["FromSoft"] != null)//Gst Software
        {
            SetAsPerTax();
        }
        if (!IsPostBack)
        {
            SetGridcol();
            // Department-letter mode: the search runs and the ActiveX flag defaults to "TRUE" when
            // the session lacks it.
            if (Session["FROMDL"] != null && Session["FROMDL"].ToString() == "Y")//Dept Letter
            {
                HdnInsertUpdate.Value = "";
                SetAsPerDL();
                FindinDepttLetter();
                if (Session["isActivex"] != null)
                    hdnCheckAX.Value = Session["isActivex"].ToString();
                else
                {
                    Session["isActivex"] = "TRUE";
                    hdnCheckAX.Value = Session["isActivex"].ToString();
                }

                // The first row is highlighted and loaded only when FindinDepttLetter bound at
                // least one row.
                if (Grd_DocDetail.Rows.Count > 0)
                {
                // The row is highlighted, its index stored, Flash mode set, and the document
                // loaded by calling the button handler directly with Page_Load's arguments.
                Grd_DocDetail.Rows[0].BackColor = System.Drawing.Color.FromName("#b2e1ff");
                HdnRowNumber.Value = "0";
                HdnFlash.Value = "true";
                BtnLoadDoc_Click(sender, e);
                Lblres.Text = "1/1";
                }
            }
        }
    }
    /// <summary>
    /// Runs the recalculation at most once per setup state: it reads setup rows whose isDocFYUpdate
    /// is 1, and only when none exist does it update and then set the flag.
    /// </summary>
    private void checkandupdateFY()
    {
        CmdText = "select isnull(isDocFYUpdate,0) from tbl_DMS_UserSetup where isnull(isDocFYUpdate,0)=1";
        DataTable dtupdate = new DataTable();
        // Only the read depends on SoftLevel; both updates below go through UpdateDataExpress.
        if (Session["SoftLevel"].ToString() == "Express")
            dtupdate = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dtupdate = obj.GetDataSetCompact(CmdText).Tables[0];
        if (dtupdate.Rows.Count == 0)
        {            
            // SUBSTRING with start 0 and length 5 returns the first four characters of
            // Doc_PerYear, which SQL Server converts to a number before subtracting 1; only rows
            // with a department letter id above 0 change.
            CmdText = "update tbl_DMS_DocumentMain set Doc_FinYear=substring(isnull(Doc_PerYear,''),0,5)-1 where isnull(Doc_DepttLetterId,0)>0";
            obj.UpdateDataExpress(CmdText);
            // Setting the flag on every setup row makes the check above find rows on later loads,
            // so the update is not repeated.
            CmdText = "update tbl_DMS_UserSetup set isDocFYUpdate=1";
            obj.UpdateDataExpress(CmdText);
        }
    }

    /// <summary>
    /// Shows the grid preview link only when the grid has rows; with none it hides the link and the
    /// result label shows 0.
    /// </summary>
    private void checkgrdrow()
    {
        if (Grd_DocDetail.Rows.Count > 0)
        {
            A4GrdPreView.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            A4GrdPreView.Style.Add(HtmlTextWriterStyle.Display, "none");
            Lblres.Text = "0";
        }
    }    
}
