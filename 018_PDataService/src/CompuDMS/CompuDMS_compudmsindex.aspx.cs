/*
 * Serves the main document-capture screen. Each request checks the session user and the permission
 * switches, wires client script onto the page controls, and on first load fills the document
 * types, the templates, the setup-driven field layout and a grid of the documents saved in the
 * current DmsGuid session. Clicking a grid row posts back through BtnLoadDoc, and LoadDoc copies
 * the stored record into the form and the attachment grid. Saving goes through SaveData to
 * InsertData or UpdateData, which write tbl_DMS_DocumentMain and, through SavePhyDoc, the file
 * under uploadedFiles. Hidden fields such as HdnRowNumber, HdnInsertUpdate, HdnScanOrBrowse,
 * HdnRandomId and HdnFileExt carry the browser's state between postbacks, and each query rebuilds
 * the shared CmdText field before it runs. When the file named by CerPath exists, stored files are
 * encrypted on write and decrypted on read, using the certificate text and the padded user name.
 */
using System;
using System.Data;
using System.Text;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing;
using System.Runtime.InteropServices;
using iTextSharp.text.pdf;
using NativeExcel;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using Excel;
using AjaxControlToolkit;
using CO_DocLib;
using Newtonsoft.Json;

/// <summary>
/// The Namespace where all the root files are present.
/// </summary>
namespace CompuDMS
{
    /// <summary>
    /// The class file that corresponds to the page.
    /// </summary>
    public partial class Compudmsindex : System.Web.UI.Page
    {
        #region "Variables"
        /// <summary>
        /// The property that acesses the DMSUtil class methods.
        /// </summary>
        dmsutil obj = new dmsutil();

        /// <summary>
        /// The property that acesses the ConnectionString from the DMSUtil file.
        /// </summary>
        private string _connectionString = dmsutil.GetConString();

        /// <summary>
        /// The variable to reference the Userid of the Users.
        /// </summary>
        int userid;

        /// <summary>
        /// The variable to store the SrNo.
        /// </summary>
        public int SrNo = 0;
        /// <summary>
        /// The variable to store the AtSrNo.
        /// </summary>
        public int AtSrNo = 0;
        /// <summary>
        /// The variable to fetch the SrNo of the Documents.
        /// </summary>
        DataTable TblGrd;
        /// <summary>
        /// The variable to fetch the SrNo of the Attachments.
        /// </summary>
        DataTable TblGrdAttach;
        /// <summary>
        /// The variable to store the Path of the Certificate that is used to Encrypt/Decrypt any file.
        /// Tis uses the X509 Certificate.
        /// </summary>
        private string CerPath = "";

        /// <summary>
        /// The variable to store the sql query from the db
        /// </summary>
        private string CmdText;
        #endregion


        #region "Load"

        /// <summary>
        /// The method invoked on the Page_Load Event
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Marks the response as not cacheable. The same call is made again once the permission
            // redirects have passed.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            // A session without UserId goes to SessionExpire.aspx. Response.Redirect ends the
            // request here, so the Convert calls below never see a null session value.
            if (Session["UserId"] == null)
                Response.Redirect("SessionExpire.aspx");

            // userid is read from the session on every request because page fields do not survive
            // postbacks. Every query below that filters by user reads this value.
            userid = Convert.ToInt32(Session["UserId"]);
            // Queues the client CheckAX() call after every render, including partial renders
            // driven by the ScriptManager.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "CheckActivex", "CheckAX();", true);

            
                // Rebuilds the two upload-object markup strings on every request, so HdnMainStr
                // and HdnAttachStr hold them on every response, postbacks included.
                sethtml();
            

            // Session Software only changes where a user without switch 1 is sent: the tax
            // computation page for a tax session, SetupDefault.aspx otherwise. Either redirect
            // ends the request, so the return is not reached.
            if (Session["Software"] != null && Session["Software"].ToString() == "CompuTax")
            {
                if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                {
                    Response.Redirect("../Tax/frmcomputation.aspx");
                    return;
                }
            }
            else
            {
                if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                {
                    Response.Redirect("SetupDefault.aspx");
                    return;
                }
            }

            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);


           


            // Prepares each date box through the dmsutil helper. LoadDoc later fills these same
            // boxes with setDateInBox, and UpdateData reads them back with getDateInBox.
            obj.SetDateText(TxtDOcDt1);
            obj.SetDateText(TxtDueDt1);
            obj.SetDateText(TxtFileDt1);
            obj.SetDateText(TxtValidity1);

            obj.SetDateText(TxtSMSDate);

            obj.SetDateText(TxtPerFromDt);
            obj.SetDateText(TxtPerToDt);
            
            // Both browse links call the client setwindow: mode 1 for the main document, mode 2
            // for an attachment. Each passes the hidden field whose markup the upload window
            // should use, HdnMainStr or HdnAttachStr, as built by sethtml.
            lnkbrow.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID +
                ",1," + txtdoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID
                + "," + HdnMainStr.ClientID + " );");
            lnkbrowAttach.Attributes.Add("onclick", "return setwindow(" + flashupload.ClientID +
                ",2," + txtdoctyp1.ClientID + "," + tdflupload.ClientID + "," + HdnupType.ClientID + "," + HdnAttachStr.ClientID + " );");

            lnkCloseWindow.Attributes.Add("onclick", "return closewindow();");
            lnkCloseWindowAt.Attributes.Add("onclick", "return closewindowAt();");

            // The scan handlers embed the server name, script path and port of the current
            // request, so they are rebuilt on every request instead of being kept in view state.
            AddLnkScanAttrib();
            AddLnkScanAttachAttrib();


            // Session STYPE picks the exit target. A DMS session leaves through GotoDocMan.aspx
            // with ActionType=Exit, and any other type goes to the switchboard page.
            if (Session["STYPE"].ToString() == "DMS")
                lnkExit.Attributes.Add("onclick", "document.location.replace('GotoDocMan.aspx?ActionType=Exit');return false;");
            else
                lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSwitchBoard.aspx');return false;");

            // Changing the validity choice toggles the expiry date box and its info element on the
            // client. LoadDoc applies the matching server rule and hides both for a stored
            // validity of 0, 1 or empty.
            DDLValidity1.Attributes.Add("onchange", "setDisableDate(this," + TxtValidity1.ClientID + "," + infoDtTime.ClientID + ")");
            string str = Request.Url.AbsoluteUri.ToString();
            // Swaps the last path segment of the current URL for frmSaveScanDoc.aspx. For example,
            // .../dms/compudmsindex.aspx becomes .../dms/frmSaveScanDoc.aspx, which gives the
            // client an absolute address for that page in the same folder.
            HdnUrl.Value = str.Substring(0, str.LastIndexOf("/")) + "/frmSaveScanDoc.aspx";

            A2.Attributes.Add("onclick", "showbrowse(" + FlUpload.ClientID + ")");
            LnkShowAttach.Attributes.Add("onclick", "return ShowPanel(" + PanAttach.ClientID + "," + HdnAttachCount.ClientID + "," + LnkShowAttach.ClientID + ")");
            LnkHideAttach.Attributes.Add("onclick", "return HidePanel(" + PanAttach.ClientID + ")");
            // Each delete link confirms on the client with the row field of its own grid:
            // HdnRowNumber for documents, HdnRowNumberAt for attachments. A later permission check
            // in this method may replace lnkdel's handler with an alert, because Attributes.Add
            // overwrites a key.
            lnkdel.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumber.ClientID + ");");
            LnkDelAttach.Attributes.Add("onclick", "return AskToDelte(" + HdnRowNumberAt.ClientID + ");");

            lnkApprov.Attributes.Add("onclick", "return AskToApprov(" + HdnRowNumber.ClientID + ");");
            // The preview toggle flips the preview area, the grid panel height and HdnShowDoc on
            // the client. SetAsPerUserSettings reads HdnShowDoc back on postbacks so the chosen
            // layout stays.
            A3_1.Attributes.Add("onclick", "return ShowHidePreview(" + img3_1.ClientID + "," + divpreview.ClientID + "," + Pnlgrid.ClientID + "," + PanAttach.ClientID + "," + HdnShowDoc.ClientID + ");");
            // Mode 1 of UploadClick receives the preview frame and the document-type list. lnkSave
            // on the next line gets the identical call.
            A1.Attributes.Add("onclick", "return UploadClick(1," + iframeViewDoc.ClientID + "," + txtdoctyp1.ClientID + " );");
            lnkSave.Attributes.Add("onclick", "return UploadClick(1," + iframeViewDoc.ClientID + "," + txtdoctyp1.ClientID + " );");

            // First-load setup binds the document types for this user and then the template list,
            // before SetAsPerSetupMain and SetAsPerUserSettings run. The order matters because
            // SetAsPerUserSettings selects the user's default template in ddlTemplate, which needs
            // its items already bound.
            if (!IsPostBack)
            {
                Session["DocId"] = "";
                obj.SetPageTitle(Label4, ImgLogo);
                txtdoctyp1.DataSource = obj.GetDocLevelTbl(userid);
                txtdoctyp1.DataBind();
                FillTemplate();
                SetAsPerSetupMain(true);
                HdnInsertUpdate.Value = "";
                // fillGrid(true) limits the first list to documents stamped with this login's
                // DmsGuid, so a fresh visit shows only what was saved in the current session under
                // the Recent Documents caption.
                fillGrid(true);
                SetAsPerUserSettings();
                LnkShowAttach.Enabled = false;
                LnkDelAttach.Enabled = false;
                // Seeds the SMS time box with the current time in 12-hour form. ClearEntries
                // resets it with the same format string.
                TxtSMSTime.Time = System.DateTime.Now.ToString("hh:mm:ss ttt");
                Label3.Text = "Recent Documents";
                // Hides the per-document actions until a document is chosen. The client
                // SetVisibleScanBrowse call on a row click and the server
                // SetVisibleScanBrowse(false) make them visible again.
                lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkbrowAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";

                // A licence limit of zero or less marks a demo install. The title changes, and
                // SetDemo sends the user to registration once more than 10 documents exist.
                if (Convert.ToInt32(Session["DMSLicUpTo"]) <= 0)
                {
                    Label4.Text = "CompuDms (Demo)";
                    SetDemo();
                }
            }
            // Leaving the client-code box calls the client CheckCodeInMaster with the box itself,
            // the client-name box and this userid.
            TxtClintID1.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + TxtClintNm1.ClientID + "," + userid + " )");

            // Choosing a file in either upload box raises the same postback as clicking show or
            // SaveAttach. show_ServerClick or SaveAttach_ServerClick then runs with the chosen
            // file still posted in the request.
            string reference = Page.ClientScript.GetPostBackEventReference(show, "");
            FlUpload.Attributes.Add("onchange", reference);

            reference = Page.ClientScript.GetPostBackEventReference(SaveAttach, "");
            FlUploadAttach.Attributes.Add("onchange", reference);

            // The CheckEntries calls differ in their mode argument: 0 for the browse box and 2 for
            // the three new-document links. Each also receives HdnScanOrBrowse, the field
            // SavePhyDoc later branches on.
            FlUpload.Attributes.Add("onclick", "return CheckEntries(" + txtdoctyp1.ClientID + ",0," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",0 );");
            lnkNew.Attributes.Add("onclick", "return CheckEntries(" + txtdoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
            lnkNewWord.Attributes.Add("onclick", "return CheckEntries(" + txtdoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
            lnkNewExcel.Attributes.Add("onclick", "return CheckEntries(" + txtdoctyp1.ClientID + ",2," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 );");
            LnkOpenFile.Attributes.Add("onclick", "return CloseDocument();");
            // From here the GetSw switches either keep the working handlers or swap in a
            // permission alert. Switch 0 gates lnksearch, 3 lnkdel, 4 lnkassign, 5 lnkApprov, 7
            // Image2, 9 lnkmsg, 14 lnkweb, 17 lnkreports and 18 both print links.
            if (CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnksearch.Attributes.Add("onclick", "document.location.replace('frmsearch.aspx');return false;");
            else
                lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

            if (!CalriMex.UserPermission.GetSw(3, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkdel.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

            if (!CalriMex.UserPermission.GetSw(4, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkassign.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

            if (!CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkApprov.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

            // Even when switch 7, 14 or 17 is granted, Image2, lnkweb and lnkreports only show an
            // under-construction alert.
            if (!CalriMex.UserPermission.GetSw(7, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                Image2.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            else
                Image2.Attributes.Add("onclick", "alert('under construction.');return false;");


            if (!CalriMex.UserPermission.GetSw(9, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkmsg.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");

            if (!CalriMex.UserPermission.GetSw(14, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkweb.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            else
                lnkweb.Attributes.Add("onclick", "alert('under construction.');return false;");

            if (!CalriMex.UserPermission.GetSw(17, (int)CalriMex.CommFunctions.sSoftwares.DMS))
                lnkreports.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            else
                lnkreports.Attributes.Add("onclick", "alert('under construction.');return false;");


            if (!CalriMex.UserPermission.GetSw(18, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            {
                lnkprint1.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
                lnkprint.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            }
            // A DMS session gets the stand-alone menu layout through SetAsPerSoftType. Other
            // session types hide the same navigation links directly, without the welcome text.
            if (Session["STYPE"].ToString().Trim() == "DMS")
            {
                SetAsPerSoftType();
            }
            else
            {
                lnkweb.Visible = false;
                lnkreports.Visible = false;
                lnkHelp.Visible = false;
                lnkLogoff.Visible = false;
                leftimgs.Visible = false;
                lnkImport.Visible = false;
                listSendTo.Visible = false;
                lnkassign.Visible = false;
                lnksplit.Visible = false;
            }
            // Space usage is shown only in DMS sessions. There, SetSpaceUsage may also replace
            // every add and scan handler set above with an out-of-space alert.
            if (Session["STYPE"].ToString() == "DMS")
                SetSpaceUsage();
            else
            {
                LblSpace.Visible = false;
                ImgSpace.Visible = false;
            }

            // lnkApprov is hidden on every request after its handlers are set, whatever switch 5
            // allows.
            lnkApprov.Visible = false;
            CalriMex.CommFunctions.frontEndFunctions objfrontEnd = new CalriMex.CommFunctions.frontEndFunctions(1);

            // Hooks the client-code button and the two client boxes to the shared master lookup,
            // with Hdnclientcode passed in all three hidden-field slots.
            objfrontEnd.SetMaster(Btnccode, TxtClintID1, TxtClintNm1, Hdnclientcode, Hdnclientcode, Hdnclientcode);

            // Tax sessions run SetAsPerTax last, so its exit handler and preset client values
            // overwrite what was set above.
            if (Session["Software"] != null && Session["Software"].ToString() == "CompuTax")

                SetAsPerTax();

            // CerPath is read last. If the CerPath key is missing, ToString throws, the empty
            // catch keeps CerPath as "", and every later encrypt or decrypt test falls to the
            // plain-file branch. Postback event handlers run after Page_Load, so they all see this
            // value.
            try
            {
                CerPath = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Builds two copies of the embedded upload-object markup that differ only in the FlashSave
        /// query value sent to UploadNewFiles.aspx: main for HdnMainStr, attach for HdnAttachStr.
        /// The client setwindow call receives one of these fields from the browse links.
        /// </summary>
        private void sethtml()
        {
            // The fileSizeLimit of 10485760 bytes is 10 × 1024 × 1024, so each variant accepts
            // files of up to 10 MB.
            HdnMainStr.Value = "<OBJECT id='fileUpload' " +
            "codeBase='https://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,0,0' " +
            "height='375' width='575' align='middle' " +
            "classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'>" +
            "<PARAM value='sameDomain' name='allowScriptAccess' />" +
            "<PARAM value='FlashUpload.swf' name='movie' />" +
            "<PARAM value='high' name='quality' />" +
            "<PARAM value='transparent' name='wmode' />" +
            "<PARAM value='&completeFunction=UploadeMultiComplete()" +
            "&fileTypes=*.*&fileTypeDescription=All files" +
            "&fileSizeLimit=10485760" +
            "&uploadPage=UploadNewFiles.aspx?FlashSave=main' " +
            "name='FlashVars' />" +
            "</OBJECT>";

            HdnAttachStr.Value = "<OBJECT id='fileUpload' " +
            "codeBase='https://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=9,0,0,0' " +
            "height='375' width='575' align='middle' " +
            "classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000'>" +
            "<PARAM value='sameDomain' name='allowScriptAccess' />" +
            "<PARAM value='FlashUpload.swf' name='movie' />" +
            "<PARAM value='high' name='quality' />" +
            "<PARAM value='transparent' name='wmode' />" +
            "<PARAM value='&completeFunction=UploadeMultiComplete()" +
            "&fileTypes=*.*&fileTypeDescription=All files" +
            "&fileSizeLimit=10485760" +
            "&uploadPage=UploadNewFiles.aspx?FlashSave=attach' " +
            "name='FlashVars' />" +
            "</OBJECT>";

        }
        /// <summary>
        /// Trims the screen for a tax session. It hides search, unapprove, organizer, setup and
        /// EWS, sends exit back to the computation page, and prefills the client code, name and
        /// hidden code from Session Tcodeno and CName.
        /// </summary>
        private void SetAsPerTax()
        {
            lnksearch.Visible = false;
            lnkUnApprove.Visible = false;
            lnkorganizer.Visible = false;
            lnksetup.Visible = false;
            lnkEWS.Visible = false;

            lnkExit.Attributes.Add("onclick", "document.location.replace('../Tax/FrmComputation.aspx');return false;");

            TxtClintID1.Text = Session["Tcodeno"].ToString();
            TxtClintNm1.Text = Session["CName"].ToString().Trim();
            Hdnclientcode.Value = Session["Tcodeno"].ToString();
            // Selects the document type whose text is exactly Taxation and stops at the first
            // match. If no item matches, the current selection stays.
            foreach (ListItem li in txtdoctyp1.Items)
                if (li.Text == "Taxation")
                {
                    txtdoctyp1.SelectedValue = li.Value;
                    break;
                }
        }






        #region "Additional Methods"
        private void SetDemo()
        {
            // Counts every row of tbl_DMS_DocumentMain, not only this user's, using the Express or
            // Compact accessor chosen by Session SoftLevel, as every query on this page does.
            CmdText = "SELECT count(*) FROM tbl_DMS_DocumentMain";
            int i;
            if (Session["SoftLevel"].ToString() == "Express")
                i = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                i = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

            // Up to 10 documents the demo keeps working. At 11 or more, the redirect to
            // FrmDmsRegistration.aspx ends the request.
            if (i <= 10)
                return;

            Response.Redirect("FrmDmsRegistration.aspx");
        }
        //For set the usage of mb from the databse
        private void SetSpaceUsage()
        {
            // The thresholds treat GetSpaceUsed as bytes. Up to 1024 it prints bytes, up to
            // 1048576 kilobytes, and above that megabytes, each rounded to 3 places. For example,
            // 2048 prints 2 Kb and 3670016 prints 3.5 MB, each followed by the allowance from
            // Session SpaceAllowed.
            Double Spc = obj.GetSpaceUsed();
            if (Spc <= 1024)
                this.LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round(Spc, 3)) + " Bytes of " + Session["SpaceAllowed"].ToString() + " MB";
            else if (Spc <= 1048576)
                this.LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round((Spc / 1024), 3)) + " Kb of " + Session["SpaceAllowed"].ToString() + " MB";
            else
                this.LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round((Spc / 1024 / 1024), 3)) + " MB of " + Session["SpaceAllowed"].ToString() + " MB";

            this.ImgSpace.Visible = false;
            // The quota test converts to megabytes and compares with Session SpaceAllowed; with 5
            // allowed, 5242880 bytes or more trips it. It then overwrites the handlers of all
            // eight add and scan entry points, which Page_Load set earlier, with an alert.
            if (Spc / 1024 / 1024 >= Convert.ToDouble(Session["SpaceAllowed"]))
            {
                LnkScan.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
                FlUpload.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                FlUploadAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                lnkbrowAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                lnkbrow.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                lnkNew.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                lnkNewWord.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
                lnkNewExcel.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for add a new document in your account. Please Recharge your account.');return false;");
            }
        }

        private void SetAsPerUserSettings()
        {
            // Reads this user's row from tbl_DMS_UserSetup. Without a row, neither the preview
            // layout nor the default template changes.
            CmdText = "SELECT * FROM tbl_DMS_UserSetup where UserId= " + userid;
            DataTable Dt;
            if (Session["SoftLevel"].ToString() == "Express")
                Dt = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                Dt = obj.GetDataSetCompact(CmdText).Tables[0];

            if (Dt.Rows.Count > 0)
            {
                // On first load, the user's Doc_AutoPreview flag decides the preview layout and
                // seeds HdnShowDoc, overriding what SetAsPerSetup chose from setup. On postbacks
                // the last branch restores the layout from HdnShowDoc, so a client-side toggle
                // survives the round trip.
                if (!IsPostBack && !dmsutil.cBool(Dt.Rows[0]["Doc_AutoPreview"]))
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "340px";
                    HdnShowDoc.Value = "NO";
                    img3_1.Attributes["alt"] = "Show Document";
                }
                else if (!IsPostBack && dmsutil.cBool(Dt.Rows[0]["Doc_AutoPreview"]))
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                    HdnShowDoc.Value = "YES";
                    img3_1.Attributes["alt"] = "Hide Document";
                }
                else
                {
                    if (HdnShowDoc.Value == "YES")
                    {
                        divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                        Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                        img3_1.Attributes["alt"] = "Hide Document";
                    }
                    else if (HdnShowDoc.Value == "NO")
                    {
                        divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                        Pnlgrid.Style[HtmlTextWriterStyle.Height] = "340px";
                        img3_1.Attributes["alt"] = "Show Document";
                    }
                }

                // A default template id missing from ddlTemplate makes SelectedValue throw, and
                // the empty catch keeps the current selection. SetAsPerTemplate then runs for
                // whatever is selected, including the placeholder id 0, which matches no template
                // row, so only its closing role check takes effect.
                try
                {
                    this.ddlTemplate.SelectedValue = Dt.Rows[0]["DefaultTemplate"].ToString();
                }
                catch
                {
                }
                if (ddlTemplate.SelectedIndex != -1)
                    SetAsPerTemplate(Convert.ToInt32(ddlTemplate.SelectedValue));

            }
        }
        /// <summary>
        /// For DMS sessions, hides the navigation links and info rows not used there, shows the
        /// EWS, home and logout links, and greets the user from Session UserNm as | Welcome  name
        /// |.
        /// </summary>
        private void SetAsPerSoftType()
        {
            lnkweb.Visible = false;

            lnkreports.Visible = false;
            lnkHelp.Visible = false;
            lnkLogoff.Visible = false;
            leftimgs.Visible = false;
            lnkImport.Visible = false;
            listSendTo.Visible = false;

            lnkassign.Visible = false;

            lnksplit.Visible = false;

            info14.Visible = false;

            lnkEWS.Visible = true;

            lnkhome.Visible = true;

            info23.Visible = false;
            info25.Visible = false;
            info27.Visible = false;
            info210.Visible = false;
            lblWlCm.Visible = true;
            LnkBtnLogOut.Visible = true;
            lblWlCm.Text = "| Welcome  " + Session["UserNm"].ToString() + " |";
        }

        protected void LnkBtnLogOut_Click(object sender, EventArgs e)
        {
            // Logout is handed to GotoDocMan.aspx with ActionType=Logout. This page clears nothing
            // itself.
            Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
        }

        /// <summary>
        /// Doubles the single quotes of a value that is placed inside a quoted sql literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // Text values placed between single quotes in the SQL built here pass through this
            // first. For example, it's becomes it''s, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Tells whether an extension is one that the web server would run as a script.
        /// </summary>
        internal static bool IsServerScriptExt(string ext)
        {
            // Normalises before the lookup. For example, " .ASPX. " trims to ".ASPX.", drops the
            // trailing dot to ".ASPX", lowercases to ".aspx" and matches. Null becomes "" and
            // matches nothing.
            string e = (ext ?? "").Trim().TrimEnd('.', ' ').ToLower();
            string[] scriptExts = { ".asp", ".aspx", ".asa", ".asax", ".ascx", ".ashx", ".asmx", ".axd",
                ".config", ".cshtml", ".vbhtml", ".master", ".rem", ".soap", ".svc", ".xamlx", ".shtml", ".shtm", ".stm" };
            // SavePhyDoc and showDoc call this on the main-document upload. A match makes
            // SavePhyDoc store nothing and showDoc alert and stop.
            return Array.IndexOf(scriptExts, e) >= 0;
        }

        /// <summary>
        /// The method that fills the grid with the result of the search query executed from the database.
        /// </summary>
        /// <param name="isSession">Takes either true or false depending n which the grid is filled.</param>
        private void fillGrid(bool isSession)
        {

            // uname is compared with Doc_Clientid in the level-3 filter below, so such a user also
            // sees documents filed under their own login name as client.
            string uname = Session["UserNm"].ToString();
            string schemadb = "";

            string sconn = CalriMex.DBConnect.GetDbName();
            int userli = 0;
            // userli chooses whose document-level rows join the grid: the user's own id in DMS,
            // ParentId in TMPL, and 1 for any other session type.
            if (Session["STYPE"].ToString() == "DMS")
                userli = userid;
            else if (Session["STYPE"].ToString() == "TMPL")
                userli = Convert.ToInt32(Session["ParentId"].ToString());
            else
                userli = 1;

            // Non-DMS sessions also join the TblUsers table in the database named by GetDbName to
            // show who captured each document. DMS sessions put an empty username column in its
            // place.
            if (Session["STYPE"].ToString() == "DMS")
                CmdText = "SELECT *,LevelDescription,'' as username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ";
            else
            {
                schemadb = CalriMex.DBConnect.GetDbName();
                CmdText = "SELECT *,LevelDescription,tu.username FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1," +
                    schemadb + ".dbo.TblUsers tu where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type and tu.Userid=tbl_DMS_DocumentMain.Doc_CaptureBy ";
            }

            // Role filters: a level-3 user outside DMS and LOCAL sees their own documents, those
            // open to all clients, and those opened to their login. A DMS session, or anyone
            // without switch 5, sees only their own. A TMPL user with switch 5 sees the whole
            // ASSID group, and a LOCAL user with switch 5 gets no owner filter.
            if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
                CmdText = CmdText + " and Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + SqlText(uname) + "' )";
            else if (!CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) || Session["STYPE"].ToString() == "DMS")
                CmdText = CmdText + " and Doc_UserId= " + userid;
            else if (Session["STYPE"].ToString() == "TMPL")
                CmdText = CmdText + " and Doc_AssId=" + Session["ASSID"].ToString();

            // Every list built here skips recycled rows. isnull treats a missing Doc_IsRecycled as
            // 0, that is, as not recycled.
            CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + userli + " and isnull(Doc_IsRecycled,0)=0 ";

            // With isSession, the list is narrowed to this login's DmsGuid and sorted newest
            // first. SaveData and Btnpostback_Click rely on this order when they treat row 0 as
            // the document just saved.
            if (isSession)
                CmdText = CmdText + " and Doc_SessionId='" + Session["DmsGuid"].ToString() + "' order by Doc_id Desc";

            // TblGrd is kept in a field because Grd_DocDetail_RowDataBound reads it by row index
            // during the DataBind just below.
            if (Session["SoftLevel"].ToString() == "Express")
                TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];

            Grd_DocDetail.DataSource = TblGrd;
            Grd_DocDetail.DataBind();
            // Columns 5 and 6 swap by session type to match the thcap header: capture date in DMS
            // sessions, capturing user in the others.
            if (Session["STYPE"].ToString() == "DMS")
            {
                Grd_DocDetail.Columns[5].Visible = false;
                Grd_DocDetail.Columns[6].Visible = true;
                thcap.InnerText = "Captured On";
            }
            else
            {
                Grd_DocDetail.Columns[6].Visible = false;
                Grd_DocDetail.Columns[5].Visible = true;
                thcap.InnerText = "Captured By";
            }
        }

        /// <summary>
        /// The method that fills the Main section of the page which inclueds Document Title , Subject ,Security Level.
        /// </summary>
        /// <param name="fromload">The bool value which checks  if the call has been initiated from the page load method or not.</param>
        private void SetAsPerSetupMain(bool fromload)
        {


            // TMPL reads the parent account's setup and DMS the user's own. Any other session type
            // reads the whole table, and SetAsPerSetup then uses its first row.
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
        /// The method that sets values in the controls based on the select from the dropdown lists.
        /// </summary>
        /// <param name="dt">The DataTable that populates the values to fill the controls.</param>
        /// <param name="fromload">The bool value which checks  if the call has been initiated from the page load method or not.</param>
        private void SetAsPerSetup(DataTable dt, bool fromload)
        {
            // An account without a setup row is sent to setup.aspx. The redirect ends the request,
            // so dr is never used while null.
            DataRow dr = null;
            if (dt.Rows.Count > 0)
                dr = dt.Rows[0];
            else
                Response.Redirect("setup.aspx");

            // The security list is rebuilt from scratch: a ----Select---- item with value 0, then
            // one item per enabled level 1 to 6. Each item takes the setup caption, or a default
            // of Top, Very High, High, Low, Very Low or Nominal. For example, only levels 2 and 5
            // enabled, with no captions, gives Select, Very High, Very Low.
            DDLSecuLvl1.Items.Clear();
            ListItem LI = new ListItem("----Select----", "0");
            DDLSecuLvl1.Items.Add(LI);


            // HdnShowSetting carries the ScanSetting flag to the client RunFunction call that
            // AddLnkScanAttrib builds.
            if (dmsutil.cBool(dr["ScanSetting"]))
                HdnShowSetting.Value = "YES";
            else
                HdnShowSetting.Value = "NO";

            // lnkUnApprove visibility follows ActiveApproval, and UpdateData reads it back. While
            // the link is hidden, every saved document is marked approved straight away.
            lnkUnApprove.Visible = dmsutil.cBool(dr["ActiveApproval"]);

            if (dmsutil.cBool(dr["DocSec1Apply"]))
            {
                if (dr["DocSec1Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec1Capt"].ToString(), "1");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("Top", "1");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }
            if (dmsutil.cBool(dr["DocSec2Apply"]))
            {
                if (dr["DocSec2Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec2Capt"].ToString(), "2");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("Very High", "2");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }
            if (dmsutil.cBool(dr["DocSec3Apply"]))
            {
                if (dr["DocSec3Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec3Capt"].ToString(), "3");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("High", "3");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }
            if (dmsutil.cBool(dr["DocSec4Apply"]))
            {
                if (dr["DocSec4Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec4Capt"].ToString(), "4");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("Low", "4");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }
            if (dmsutil.cBool(dr["DocSec5Apply"]))
            {
                if (dr["DocSec5Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec5Capt"].ToString(), "5");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("Very Low", "5");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }
            if (dmsutil.cBool(dr["DocSec6Apply"]))
            {
                if (dr["DocSec6Capt"].ToString().Trim() != "")
                {
                    LI = new ListItem(dr["DocSec6Capt"].ToString(), "6");
                    DDLSecuLvl1.Items.Add(LI);
                }
                else
                {
                    LI = new ListItem("Nominal", "6");
                    DDLSecuLvl1.Items.Add(LI);
                }
            }

            // Only the first load takes the preview layout from setup's AutpPreview.
            // SetAsPerUserSettings runs after it on first load and overrides it when the user has
            // a setup row.
            if (fromload)
            {
                if (!dmsutil.cBool(dr["AutpPreview"]))
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "340px";
                    HdnShowDoc.Value = "NO";
                }
                else
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                    HdnShowDoc.Value = "YES";
                }
            }




            // From here most fields have two layouts: an info1x row shown when setup applies the
            // field, and an info2x row otherwise. The setup caption is copied into the label of
            // the shown layout only when it is non-blank.
            if (dr["DocTypeCaptn"].ToString().Trim() != "")
                LblDocType1.Text = dr["DocTypeCaptn"].ToString().Trim();


            if (dmsutil.cBool(dr["DocTitleApply"]))
            {
                info21.Visible = false;
                info11.Visible = true;
                if (dr["DocTitleCptn"].ToString().Trim() != "")
                    LblTitle1.Text = dr["DocTitleCptn"].ToString().Trim();
            }
            else
            {
                info11.Visible = false;
                info21.Visible = true;
                if (dr["DocTitleCptn"].ToString().Trim() != "")
                    LblTitle2.Text = dr["DocTitleCptn"].ToString().Trim();
            }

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

                if (dmsutil.cInt32(dr["DocAcess"]) != 1)
                    info125.Visible = false;
            }
            else
            {
                info15.Visible = false;
                info15c.Visible = false;
                info125.Visible = false;
                info25.Visible = true;
                if (dr["DocClientId"].ToString().Trim() != "")
                    LblClintId2.Text = dr["DocClientId"].ToString().Trim();

                if (dr["DocClientNm"].ToString().Trim() != "")
                    LblClintNm2.Text = dr["DocClientNm"].ToString().Trim();
            }

            // For any STYPE other than LOCAL, a level-3 user gets all client rows hidden, whatever
            // the setup flags said above.
            if (Session["STYPE"].ToString() == "DMS" || Session["STYPE"].ToString() != "LOCAL")
                if (Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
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

            // The pertaining-period style sets the year mask: 1 gives 9999, 2 gives 9999-99 and 3
            // gives 9999-9999. Any other value hides the year box and shows the from and to date
            // boxes. UpdateData turns whichever is visible into the stored period dates.
            if (dmsutil.cBool(dr["DocPertainPdApply"]))
            {
                info212.Visible = false;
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
                    TxtPerFromDt.Visible = true;
                    TxtPerToDt.Visible = true;
                    LblTo.Visible = true;
                    TxtPerYr1.Visible = false;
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



            // Source has no info rows. Its label and text box pairs are switched directly, so
            // TxtSource1 or TxtSource2 is the box that shows.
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
        }
        private void FillTemplate()
        {
            // Lists templates for the ASSID group in TMPL sessions and for the user in DMS
            // sessions, ordered by id. Other session types list every template.
            CmdText = "SELECT temp_doctype,temp_id FROM tbl_DMS_Template";
            if (Session["STYPE"].ToString() == "TMPL")
                CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
            else if (Session["STYPE"].ToString() == "DMS")
                CmdText = CmdText + " where UserId=" + userid;

            CmdText = CmdText + " order by temp_id";

            DataTable Dt;
            if (Session["SoftLevel"].ToString() == "Express")
                Dt = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                Dt = obj.GetDataSetCompact(CmdText).Tables[0];
            // A placeholder with id 0 goes in at position 0. ddlTemplate_SelectedIndexChanged
            // treats 0 or less as no template, and NewRow gives it the same two columns the query
            // returned.
            DataRow dr1 = Dt.NewRow();
            dr1["temp_doctype"] = "----Select Template----";
            dr1["temp_id"] = 0;
            Dt.Rows.InsertAt(dr1, 0);

            this.ddlTemplate.DataSource = Dt;
            this.ddlTemplate.DataBind();
        }
        private void SetAsPerTemplate(int tempid)
        {

            DataTable Dt = null;

            // Narrows the layout that SetAsPerSetup produced. A field the template does not apply
            // moves to its info2x row, and a field it applies keeps its current state, so a
            // template can hide fields but cannot bring back ones setup turned off. This is why
            // ddlTemplate_SelectedIndexChanged and BtnLoadDoc_Click run SetAsPerSetupMain first.
            CmdText = "SELECT * FROM tbl_DMS_Template where Temp_Id=" + tempid;
            // In TMPL sessions the template must also belong to the session's ASSID.
            if (Session["STYPE"].ToString() == "TMPL")
                CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();

            if (Session["SoftLevel"].ToString() == "Express")
                Dt = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                Dt = obj.GetDataSetCompact(CmdText).Tables[0];

            if (Dt.Rows.Count > 0)
            {
                DataRow dr = Dt.Rows[0];
                // The template's default document type and security level are applied when they
                // exist in the lists. An id not in a list throws in SelectedValue, and the empty
                // catch keeps the previous selection.
                try
                {
                    txtdoctyp1.SelectedValue = dr["temp_DefaultLevel"].ToString();
                }
                catch
                {
                }
                try
                {
                    DDLSecuLvl1.SelectedValue = dr["temp_DefaultSecLevel"].ToString();
                }
                catch
                {
                }
                if (!dmsutil.cBool(dr["temp_DocTitleApply"]))
                {
                    info21.Visible = true;
                    info11.Visible = false;
                }

                if (!dmsutil.cBool(dr["temp_DocSubjectApply"]))
                {
                    info22.Visible = true;
                    info12.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocPersonalApply"]))
                {
                    info23.Visible = true;
                    info13.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocClientApply"]))
                {
                    info25.Visible = true;
                    info15.Visible = false;
                    info15c.Visible = false;
                    info125.Visible = false;
                }
                // The client-access checkbox row is hidden when the template does not apply
                // access. Otherwise the checkbox is ticked from temp_DocAcess.
                if (!dmsutil.cBool(dr["temp_DocAcessApply"]))
                    info125.Visible = false;
                else
                {
                    ChkAccess.Checked = dmsutil.cBool(dr["temp_DocAcess"]);
                }

                if (!dmsutil.cBool(dr["temp_DocNoApply"]))
                {
                    info26.Visible = true;
                    info16.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocCreatorApply"]))
                {
                    info27.Visible = true;
                    info17.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocOwnerApply"]))
                {
                    info28.Visible = true;
                    info18.Visible = false;
                }

                if (!dmsutil.cBool(dr["temp_DocOwnerApply"]))
                {
                    info28.Visible = true;
                    info18.Visible = false;
                }
                else
                    TxtOwner1.Text = dr["temp_DocDefaultOwner"].ToString();

                if (!dmsutil.cBool(dr["temp_DocPhyAddApply"]))
                {
                    info29.Visible = true;
                    info19.Visible = false;
                }

                if (!dmsutil.cBool(dr["temp_DocOthLocationApply"]))
                {
                    info210.Visible = true;
                    info111.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocPrepDtApply"]))
                {
                    info211.Visible = true;
                    info112.Visible = false;
                }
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
                    // Same mask rule as setup, read from temp_DocPertainPdStyle: 1, 2 and 3 pick
                    // the year masks, and anything else switches to the from and to date boxes.
                    if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 1)
                        MaskedEditExtender1.Mask = "9999";
                    else if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 2)
                        MaskedEditExtender1.Mask = "9999-99";
                    else if (dmsutil.cInt32(dr["temp_DocPertainPdStyle"]) == 3)
                        MaskedEditExtender1.Mask = "9999-9999";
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
                if (!dmsutil.cBool(dr["temp_DocStatusApply"]))
                {
                    info216.Visible = true;
                    info117.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocKeyApply"]))
                {
                    info218.Visible = true;
                    info119.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocSourceApply"]))
                {
                    LblSource2.Visible = true;
                    TxtSource2.Visible = true;
                    LblSource1.Visible = false;
                    TxtSource1.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocEventApply"]))
                {
                    info219.Visible = true;
                    info120.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_DocNoteApply"]))
                {
                    info220.Visible = true;
                    info121.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_CustField1Apply"]))
                {
                    info221.Visible = true;
                    info122.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_CustField2Apply"]))
                {
                    info222.Visible = true;
                    info123.Visible = false;
                }
                if (!dmsutil.cBool(dr["temp_CustField3Apply"]))
                {
                    info223.Visible = true;
                    info124.Visible = false;
                }
            }

            // Because && binds tighter than ||, this hides the client, personal, creator and
            // other-location rows for every DMS session, and for other non-LOCAL sessions only
            // when UserLavel is 3. It runs even when no template row was found.
            if (Session["STYPE"].ToString() == "DMS" || Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
            {
                info15.Visible = false;
                info15c.Visible = false;
                info125.Visible = false;
                info25.Visible = false;
                info23.Visible = false;
                info27.Visible = false;
                info210.Visible = false;
            }
        }

        /// <summary>
        /// The method that reapplies the setup and then the selected template when the template changes.
        /// </summary>
        protected void ddlTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the layout from setup first, because SetAsPerTemplate can only hide fields. A
            // template id of 0, the placeholder, then leaves the plain setup layout in place.
            SetAsPerSetupMain(false);
            int tempid = Convert.ToInt32(ddlTemplate.SelectedValue);
            if (tempid <= 0)
                return;
            SetAsPerTemplate(tempid);
        }

        #endregion

        #region "Grid View Events"
        /// <summary>
        /// The method used to alter the values of the row values after selectedindexchanged OR textchange.
        /// </summary>
        protected void lnkbrow_ServerClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The method used to alter the values after the postback has been done.
        /// </summary>
        protected void Grd_DocDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The method that is invoked each time a new row is added to the grid .This adds the click event to the selected row ,and changes the color 
        /// of the row selected.
        /// </summary>
        protected void Grd_DocDetail_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Only data rows get script and formatting. Header and footer rows pass through
            // unchanged.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");

                // Attributes.Add replaces the value of a key, so each later line reads onClick
                // back and appends to it. The final handler selects the row, stores the panel's
                // scroll offsets in HdnScrollAmount and HdnScrollLeft, clicks BtnLoadDoc to post
                // back, then selects the row again and updates the toolbar with
                // SetVisibleScanBrowse.
                e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID + " );");
                e.Row.Attributes.Add("onClick", e.Row.Attributes["onClick"] + "GetScrollAmt(" +
                    this.Pnlgrid.ClientID + "," + this.HdnScrollAmount.ClientID + "," +
                    this.HdnScrollLeft.ClientID + ");");

                e.Row.Attributes.Add("onClick", e.Row.Attributes["onClick"] + BtnLoadDoc.ClientID + ".click();");

                e.Row.Attributes.Add("onClick", e.Row.Attributes["onClick"] + "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID +
                    " ); SetVisibleScanBrowse(" + bluemenu.ClientID + "," + lnkSave.ClientID + "," + lnkdel.ClientID +
                    "," + lnkprint.ClientID + "," + lnkAttachFile.ClientID + "," + FlUploadAttach.ClientID +
                    "," + lnkAddMore.ClientID + "," + divatpanel.ClientID + "," + lnkbrowAttach.ClientID +
                    "," + HdnFlash.ClientID + "," + lnkbrow.ClientID + "" +
                    " );");

                // RowId carries Doc_id. RowIndex indexes TblGrd directly, which works because
                // fillGrid binds Grd_DocDetail from TblGrd in the same request.
                e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["Doc_id"].ToString());

                // The capture-date cell is reformatted as day/month/year. An empty cell renders as
                // &nbsp; and is left alone.
                if (e.Row.Cells[6].Text.Trim().Replace("&nbsp;", "") != "")
                    e.Row.Cells[6].Text = Convert.ToDateTime(e.Row.Cells[6].Text).ToString("dd/MM/yyyy");

                // The size cell holds a byte count. Below 1048576 it shows kilobytes, otherwise
                // megabytes, both with two decimals: 524288 shows 512.00KB and 1572864 shows
                // 1.50MB.
                if (e.Row.Cells[4].Text.Trim().Replace("&nbsp;", "") != "")
                {
                    double res = 0;
                    res = Convert.ToDouble(e.Row.Cells[4].Text);
                    if (res < 1048576)
                    {
                        res = Math.Round(res / 1024, 3);
                        e.Row.Cells[4].Text = res.ToString("0.00") + "KB";
                    }
                    else
                    {
                        res = Math.Round(res / 1048576, 3);
                        e.Row.Cells[4].Text = res.ToString("0.00") + "MB";
                    }
                }
            }
        }
        /// <summary>
        /// The method used to show the  docuemnt of the selected row.
        /// </summary>
        protected void A3_ServerClick(object sender, EventArgs e)
        {
            // Shows the preview only when Session flpath holds a path, as left by LoadDoc or
            // showDoc. It also sets the layout the client toggle would give and records YES in
            // HdnShowDoc.
            if (Session["flpath"] != null && Session["flpath"].ToString().Trim() != "")
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                img3_1.Attributes["alt"] = "Hide Document";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                HdnShowDoc.Value = "YES";
                string flext = Session["flext"].ToString();
                // The viewer is chosen from Session flext: the office types go to
                // frmShowDocExl.aspx, PDF to doc1.aspx, text and images to the branch below, and
                // anything else to the no-preview image.
                if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF"
                    || flext.Trim().ToUpper() == ".XLS" || flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX")
                    iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");

                else if (flext.Trim().ToUpper() == ".PDF")
                    iframeViewDoc.Attributes.Add("src", "doc1.aspx");

                else if (flext.Trim().ToUpper() == ".TXT"
                    || flext.Trim().ToUpper() == ".BMP" || flext.Trim().ToUpper() == ".GIF" || flext.Trim().ToUpper() == ".JPG"
                    || flext.Trim().ToUpper() == ".JPEG" || flext.Trim().ToUpper() == ".JPE" || flext.Trim().ToUpper() == ".JFIF"
                    || flext.Trim().ToUpper() == ".PNG" || flext.Trim().ToUpper() == ".TIF" || flext.Trim().ToUpper() == ".TIFF"
                    || flext.Trim().ToUpper() == ".TGA")
                {
                    // A certificate file means the stored copy is encrypted, so text and images
                    // are served through frmLoadOtherDoc.aspx instead of being loaded straight
                    // from the path in Session flpath.
                    if (CerPath != "" && File.Exists(CerPath))
                        iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                    else
                        iframeViewDoc.Attributes.Add("src", Session["flpath"].ToString());
                }
                else
                    iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
            }
        }

        #endregion



        /// <summary>
        /// The method used to postback to the page from the browse window server control.
        /// </summary>
        protected void BtnLoadDoc_Click(object sender, EventArgs e)
        {
            // Runs when the client row click presses BtnLoadDoc. The setup layout is rebuilt
            // before LoadDoc, so the loaded document's template narrows a clean layout rather than
            // one left by an earlier template.
            SetAsPerSetupMain(false);
            LoadDoc();
            // Restores the grid panel's scroll position from the offsets the row click saved. Each
            // offset passes through ScrollNum before it is placed into the generated script.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll",
                 "SetScrollAmt(" + Pnlgrid.ClientID + "," + ScrollNum(HdnScrollAmount.Value) + "," + ScrollNum(HdnScrollLeft.Value) + ");", true);
        }
        private static string ScrollNum(string v)
        {
            double d;
            // Accepts only a number parsed with the invariant culture and prints it back the same
            // way. For example, "12.5" stays 12.5, and anything that is not a number becomes 0 in
            // the script.
            return double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0";
        }
        /// <summary>
        /// The method used to load the grid when it wants to repostback to the page.
        /// </summary>
        protected void Btnpostback_Click(object sender, EventArgs e)
        {

            // Reloads the session list and, when it has rows, highlights and loads row 0. Row 0 is
            // the newest document because fillGrid(true) sorts by Doc_id descending.
            fillGrid(true);
            if (Grd_DocDetail.Rows.Count > 0)
            {
                Grd_DocDetail.Rows[0].BackColor = System.Drawing.Color.FromName("#b2e1ff");
                HdnRowNumber.Value = "0";
                LoadDoc();
            }

        }


        #region "Load Doc and Attachments"
        /// <summary>
        /// The method used to Load the Main Docuemtn on the page.
        /// </summary>
        private void LoadDoc()
        {
            // HdnRowNumber holds the grid row index chosen on the client. If none is chosen,
            // nothing loads.
            if (HdnRowNumber.Value == "")
                return;

            // Marks the form as editing an existing record, so SaveData later calls UpdateData
            // instead of InsertData. It also drops any attachment selection left from the previous
            // document.
            HdnInsertUpdate.Value = "Update";
            HdnRowNumberAt.Value = "";

            // Blanks the preview frame first, so the previous document does not stay on screen if
            // no record is found.
            iframeViewDoc.Attributes.Add("src", "#");

            Grd_DocDetail.SelectedIndex = Convert.ToInt16(HdnRowNumber.Value);

            int DocID;
            int DocVer;
            // TblGrd is not filled on this postback, so the id and version come from the hidden
            // fields of the selected grid row.
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            A1.Disabled = false;
            CmdText = "SELECT * FROM tbl_DMS_DocumentMain where Doc_id=" + DocID + " and Doc_Versionid=" + DocVer;

            DataTable Dt = null;
            if (Session["SoftLevel"].ToString() == "Express")
                Dt = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                Dt = obj.GetDataSetCompact(CmdText).Tables[0];

            // The stored file name is Dmsdoc_{userid}_{DocID} plus the record's Doc_Ext. For
            // example, user 7, document 42 and .pdf give uploadedFiles/Dmsdoc_7_42.pdf. UpdateData
            // builds the same stem when saving.
            string flnm = "Dmsdoc_" + userid.ToString() + "_" + DocID.ToString();
            if (Dt.Rows.Count > 0)
            {
                string flext = Dt.Rows[0]["Doc_Ext"].ToString();
                flnm = flnm + flext;
               
                    // Session flpath and flext tell A3_ServerClick, LnkOpenFile_Click and
                    // LnkDownLoad_Click which file to show or send later.
                    Session["flpath"] = "uploadedFiles/" + flnm;
                
                Session["flext"] = flext;
                Session["DocId"] = DocID;
                // With preview on, office types show through frmShowDocExl.aspx only when
                // hdnCheckAX is TRUE and get the no-preview image otherwise. With preview off, the
                // preview area collapses and the grid panel grows to 340px.
                if (HdnShowDoc.Value == "YES")
                {
                    if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF"
                        || flext.Trim().ToUpper() == ".XLS" || flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX")
                    {
                        if (hdnCheckAX.Value.ToUpper() == "TRUE")
                            iframeViewDoc.Attributes.Add("src", "frmShowDocExl.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                    }
                    else if (flext.Trim().ToUpper() == ".PDF")
                        iframeViewDoc.Attributes.Add("src", "doc1.aspx");
                    else if (flext.Trim().ToUpper() == ".TXT"
                        || flext.Trim().ToUpper() == ".BMP" || flext.Trim().ToUpper() == ".GIF" || flext.Trim().ToUpper() == ".JPG"
                        || flext.Trim().ToUpper() == ".JPEG" || flext.Trim().ToUpper() == ".JPE" || flext.Trim().ToUpper() == ".JFIF"
                        || flext.Trim().ToUpper() == ".PNG" || flext.Trim().ToUpper() == ".TIF" || flext.Trim().ToUpper() == ".TIFF"
                        || flext.Trim().ToUpper() == ".TGA")
                    {

                        // The frame points straight at uploadedFiles only when no certificate is
                        // configured, because only then is the stored file unencrypted.
                        if (CerPath != "" && File.Exists(CerPath))
                            iframeViewDoc.Attributes.Add("src", "frmLoadOtherDoc.aspx");
                        else
                            iframeViewDoc.Attributes.Add("src", "uploadedFiles/" + flnm);
                    }
                    else
                        iframeViewDoc.Attributes.Add("src", "images/NoPreview.png");
                }
                else
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "340px";
                }
                try
                {
                    // The template is selected and applied before the record's fields are copied
                    // in. SetAsPerTemplate may put a default owner into TxtOwner1, and the stored
                    // owner must replace it.
                    ddlTemplate.SelectedValue = Dt.Rows[0]["Doc_Tempid"].ToString();
                }
                catch
                {
                }

                if (Dt.Rows[0]["Doc_Tempid"].ToString().Trim() != "")
                    SetAsPerTemplate(Convert.ToInt32(Dt.Rows[0]["Doc_Tempid"].ToString()));

                try
                {
                    txtdoctyp1.SelectedValue = Dt.Rows[0]["Doc_Type"].ToString();
                }
                catch
                {
                }

                TxtTitle1.Text = Dt.Rows[0]["Doc_Title"].ToString();
                TxtSub1.Text = Dt.Rows[0]["Doc_Sub"].ToString();
                ChkPerDoc.Checked = dmsutil.cBool(Dt.Rows[0]["Doc_IsShared"]);
                try
                {
                    DDLSecuLvl1.SelectedValue = Dt.Rows[0]["Doc_SecurityLevel"].ToString();
                }
                catch
                {
                }
                TxtClintID1.Text = Dt.Rows[0]["Doc_Clientid"].ToString();
                TxtClintNm1.Text = Dt.Rows[0]["Doc_Clientnm"].ToString();
                if (dmsutil.cInt32(Dt.Rows[0]["Doc_ClientAccess"]) == 1)
                    ChkAccess.Checked = true;
                else
                    ChkAccess.Checked = false;
                ChkAccessAll.Checked = dmsutil.cBool(Dt.Rows[0]["Doc_ClientAccessAll"]);

                TxtDocNo1.Text = Dt.Rows[0]["Doc_DocNo"].ToString();
                TxtCreator1.Text = Dt.Rows[0]["Doc_Creator"].ToString();
                TxtOwner1.Text = Dt.Rows[0]["Doc_Owner"].ToString();
                TxtPhyLoc1.Text = Dt.Rows[0]["Doc_PhyLocation"].ToString();
                TxtFileNo1.Text = Dt.Rows[0]["Doc_PhyFileNo"].ToString();
                TxtOthLoc1.Text = Dt.Rows[0]["Doc_OthLocation"].ToString();
                obj.setDateInBox(this.TxtDOcDt1, Dt.Rows[0]["Doc_PrepDate"]);
                TxtPerYr1.Text = Dt.Rows[0]["Doc_PerYear"].ToString();
                obj.setDateInBox(this.TxtDueDt1, Dt.Rows[0]["Doc_DueDate"]);
                obj.setDateInBox(this.TxtPerFromDt, Dt.Rows[0]["Doc_PerDtFrom"]);
                obj.setDateInBox(this.TxtPerToDt, Dt.Rows[0]["Doc_PerDtTo"]);
                obj.setDateInBox(this.TxtFileDt1, Dt.Rows[0]["Doc_FillingDate"]);
                // A stored validity of 0 keeps the drop-down's current choice. Validity 0, 1 or
                // empty hides the expiry box and its info element, and any other value shows them.
                if (Dt.Rows[0]["Doc_Validity"].ToString() != "0")
                {
                    try
                    {
                        DDLValidity1.SelectedValue = Dt.Rows[0]["Doc_Validity"].ToString();
                    }
                    catch
                    {
                    }
                }

                if (Dt.Rows[0]["Doc_Validity"].ToString() == "1" || Dt.Rows[0]["Doc_Validity"].ToString() == "0" ||
                    Dt.Rows[0]["Doc_Validity"].ToString() == "")
                {
                    TxtValidity1.Style[HtmlTextWriterStyle.Display] = "none";
                    infoDtTime.Style[HtmlTextWriterStyle.Display] = "none";
                }
                else
                {
                    TxtValidity1.Style[HtmlTextWriterStyle.Display] = "block";
                    infoDtTime.Style[HtmlTextWriterStyle.Display] = "block";
                }
                obj.setDateInBox(this.TxtValidity1, Dt.Rows[0]["Doc_ExpiryDate"]);
                obj.setDateInBox(this.TxtSMSDate, Dt.Rows[0]["Doc_ExpirySMSDate"]);
                // An empty stored SMS time keeps whatever the time box already holds.
                if (Dt.Rows[0]["Doc_ExpirySMSTime"].ToString() != "")
                    this.TxtSMSTime.Time = Dt.Rows[0]["Doc_ExpirySMSTime"].ToString();
             
                // Status 0 counts as not set and leaves the status drop-down untouched.
                if (Dt.Rows[0]["Doc_Status"].ToString() != "0")
                {
                    try
                    {
                        DDLStatus1.SelectedValue = Dt.Rows[0]["Doc_Status"].ToString();
                    }
                    catch
                    {
                    }
                }
                TxtRemark1.Text = Dt.Rows[0]["Doc_Remark"].ToString();
                TxtHint1.Text = Dt.Rows[0]["Doc_Hint"].ToString();
                TxtSource1.Text = Dt.Rows[0]["Doc_Source"].ToString();
                TxtEvent1.Text = Dt.Rows[0]["Doc_Event"].ToString();
                TxtNote1.Text = Dt.Rows[0]["Doc_Note"].ToString();
                TxtCust11.Text = Dt.Rows[0]["Doc_Cust1"].ToString();
                TxtCust12.Text = Dt.Rows[0]["Doc_Cust2"].ToString();
                TxtCust13.Text = Dt.Rows[0]["Doc_Cust3"].ToString();

                // HdnFileExt keeps the stored extension, so saving again without a new file writes
                // the same Doc_Ext back through UpdateData.
                HdnFileExt.Value = Dt.Rows[0]["Doc_Ext"].ToString();

                // Attachments load only when the document record exists. Otherwise HdnAttachCount
                // becomes NO and both attachment links are disabled.
                FillAttachGrid(DocID);
            }
            else
            {
                HdnAttachCount.Value = "NO";
                LnkShowAttach.Enabled = false;
                LnkDelAttach.Enabled = false;
            }
            lnkSave.Visible = true;
        }


        /// <summary>
        /// The method used to Open any attachment from the attachment section.
        /// </summary>
        protected void BtnLoadAttach_Click(object sender, EventArgs e)
        {
            openAttachment();
        }

        /// <summary>
        /// The method used to get the attachment from the DB and download it to view from the new page which pops on the Attachmnet PC.
        /// </summary>
        private void openAttachment()
        {
            // Needs a selected document row and a selected attachment row. The attachment id and
            // extension come from the hidden fields of the chosen GrdAttach row.
            GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
            int DocID;
            int AttachID;
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);

            AttachID = Convert.ToInt16(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);

            // Attachment files are named Attach_{userid}_{DocID}_{AttachID} plus the extension,
            // for example Attach_7_42_3.pdf, the same pattern InsertAttach writes.
            string flnm = "Attach_" + userid.ToString() + "_" + DocID.ToString() + "_" + AttachID.ToString();


            string flext = Convert.ToString(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachExt")).Value);
            // An extension that contains a directory part differs from its own file name and is
            // turned away. This keeps the mapped path inside the Attachmnet folder.
            if (flext != Path.GetFileName(flext))
                return;
            flnm = flnm + flext;
            string fileName = Server.MapPath("Attachmnet/" + flnm);

            if (!File.Exists(fileName))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
                return;
            }
            byte[] buffer = null;

            // With a certificate file present, the stored attachment is encrypted. It is decrypted
            // with the certificate text and the user name padded with 'a' to at least 8
            // characters, so abc becomes abcaaaaa. SavePhyDocAttach encrypts with the same two
            // values.
            if (CerPath != "" && File.Exists(CerPath))
            {
                string pubkey = System.IO.File.ReadAllText(CerPath);
                MemoryStream ms = new dmsutil().DecryptFile(Server.MapPath("Attachmnet/" + flnm), pubkey, Session["UserNm"].ToString().PadRight(8, 'a'));
                buffer = ms.GetBuffer();
            }
            else
                buffer = System.IO.File.ReadAllBytes(fileName);

            // The bytes reach the client as base64 inside a script call only when hdnCheckAX is
            // TRUE and the extension is one the client OpenFile handles. Every other case sends
            // the file as a download.
            string filebuff = Convert.ToBase64String(buffer);

            if (hdnCheckAX.Value.ToUpper() == "TRUE")
            {
                if (flext.Trim().ToUpper() == ".TXT"
                    || flext.Trim().ToUpper() == ".BMP" || flext.Trim().ToUpper() == ".GIF" || flext.Trim().ToUpper() == ".JPG"
                    || flext.Trim().ToUpper() == ".JPEG" || flext.Trim().ToUpper() == ".JPE" || flext.Trim().ToUpper() == ".JFIF"
                    || flext.Trim().ToUpper() == ".PNG" || flext.Trim().ToUpper() == ".TIF" || flext.Trim().ToUpper() == ".TIFF"
                    || flext.Trim().ToUpper() == ".TGA" || flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF"
                    || flext.Trim().ToUpper() == ".XLS" || flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX"
                    || flext.Trim().ToUpper() == ".PDF")
                {
                    string s1 = "objCOUtil.OpenFile('" + filebuff + "','" + flext + "' );";
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", s1, true);
                }
                else
                {
                    // Response.End stops the request after the download is written, so the panel
                    // lines at the end of the method run only on the script path.
                    string copyFileNames = "attachment;filename=" + flnm;
                    Response.AddHeader("Content-Disposition", copyFileNames);
                    Response.BinaryWrite(buffer);
                    Response.Flush();
                    Response.End();
                }
            }
            else
            {
                string copyFileNames = "attachment;filename=" + flnm;
                Response.AddHeader("Content-Disposition", copyFileNames);
                Response.BinaryWrite(buffer);
                Response.Flush();
                Response.End();
            }

            PanAttach.Style[HtmlTextWriterStyle.Display] = "block";
            LnkShowAttach.Text = "Hide Attachments";
        }
        /// <summary>
        /// Method used to fill the grid with the result of the search query.
        /// </summary>
        /// <param name="DocId">As Integer param that restricts the search to this docid only.</param>
        private void FillAttachGrid(int DocId)
        {
            // Soft-deleted attachments are left out. TMPL adds the ASSID group to the filter,
            // while DMS rebuilds the query with the owning user instead, so a DMS user lists only
            // their own attachments.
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
            // With attachments present, HdnAttachCount becomes OK, the value the client ShowPanel
            // call receives, and the panel opens. With none, it becomes NO and the panel closes.
            if (TblGrdAttach.Rows.Count > 0)
            {
                HdnAttachCount.Value = "OK";
                LnkShowAttach.Enabled = true;
                LnkDelAttach.Enabled = true;

                PanAttach.Style[HtmlTextWriterStyle.Display] = "block";
                LnkShowAttach.Text = "Hide Attachments";

            }
            else
            {
                HdnAttachCount.Value = "NO";
                LnkShowAttach.Enabled = false;
                LnkDelAttach.Enabled = false;
                PanAttach.Style[HtmlTextWriterStyle.Display] = "none";
            }
        }
        #endregion

        #region "Save Methods"
        protected void A1_ServerClick(object sender, EventArgs e)
        {
            // Saves, clears the form, then switches the toolbar to the add state. SaveData first
            // calls SetVisibleScanBrowse(false), so this later call with true decides what stays
            // visible.
            SaveData(true);
            SetVisibleScanBrowse(true);
        }

        /// <summary>
        /// Method used to save the attachments on the DB.
        /// </summary>
        private void SaveData(bool refreshPg)
        {
            // HdnInsertUpdate decides the path. Insert creates a new record, and any other value
            // updates the record of the selected grid row, so a row must be selected then.
            SetVisibleScanBrowse(false);
            if (HdnInsertUpdate.Value == "Insert")
                InsertData();
            else
            {
                int DocID;
                int DocVer;
                DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
                DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
                UpdateData(DocID, DocVer, refreshPg);
            }
            // The grid is reloaded after the write, so the new or changed row appears, newest
            // first.
            fillGrid(true);
            // refreshPg true clears the form, the file fields and the selection for the next
            // document. false selects row 0, the newest document of the session, and loads it,
            // which is how the scan path in showDoc shows what was just stored.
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
        /// Method used to insert the attchment into the temporaty table first ,One can have as many attachments.
        /// </summary>
        private void InsertAttach()
        {
            // Attachments belong to the selected document row, so nothing happens without one.
            if (HdnRowNumber.Value == "")
                return;

            int DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);

            // The next attachment id is one past the largest for this document and starts at 1.
            // For example, ids 1 and 2 already present give 3.
            CmdText = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + DocID;
            int id;
            if (Session["SoftLevel"].ToString() == "Express")
                id = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                id = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            if (id <= 0)
                id = 1;
            else
                id = id + 1;

            string serverPath = Server.MapPath("TempUploadedFiles/");

            string fileExt = "";
            // SCAN takes the first staged file named HdnRandomId followed by a dot and any
            // extension; a random id ab12 matches ab12.pdf. Any other source takes the posted
            // FlUploadAttach file. If the chosen source is missing, the method ends before any row
            // is written.
            if (HdnScanOrBrowse.Value == "SCAN")
            {
                DirectoryInfo di = new DirectoryInfo(serverPath);
                if (di.GetFiles(HdnRandomId.Value + ".*").Length > 0)
                {
                    FileInfo[] fi = di.GetFiles(HdnRandomId.Value + ".*");

                    HdnFileNm.Value = fi[0].Name;
                    // The extension is everything from the last dot, so ab12.pdf gives .pdf.
                    fileExt = fi[0].Name.Substring(fi[0].Name.LastIndexOf("."));
                    HdnFileExt.Value = fileExt;
                }
                else
                    return;
            }
            else
            {
                if (FlUploadAttach.HasFile)
                {

                    fileExt = Path.GetExtension(FlUploadAttach.FileName).ToLower();
                    HdnFileExt.Value = fileExt;
                    HdnFileNm.Value = FlUploadAttach.FileName;

                }
                else
                    return;
            }

            string fileNm = "Attach_" + userid.ToString() + "_" + DocID.ToString() + "_" + id.ToString();
            string tsitle = HdnFileNm.Value;
            if (HdnFileNm.Value == "")
                tsitle = "Page" + id.ToString() + HdnFileExt.Value;

            // The row stores the generated file stem as Attach_Desc and the original name as
            // Attach_Name. Session ASSID goes in unquoted, so it must hold a number.
            CmdText = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId,Isdeleted) VALUES(" +
           id + "," + DocID + ",'" + fileNm + "'," + userid + ",'" + SqlText(HdnFileExt.Value) + "','" + SqlText(HdnFileNm.Value) +
           "'," + Session["ASSID"].ToString() + ",0  )";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            // The file is written only after its row exists. The size update runs only when
            // SavePhyDocAttach reports bytes stored.
            double spc = SavePhyDocAttach(fileNm);

            if (spc > 0)
            {
                CmdText = "update tbl_dms_DocAttachment set Doc_Size=" + spc + " where Attach_Id=" + id + " and Attach_PId=" + DocID;
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }
        }
        /// <summary>
        /// Method used to insert the attachmnet on the DB.
        /// </summary>
        /// <returns>The id of the recently inserted row.</returns>
        private int InsertData()
        {


            // The new Doc_id is one past the largest in the whole table, or 1 when the table is
            // empty. Every new record starts at version 1.
            CmdText = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
            int id;
            if (Session["SoftLevel"].ToString() == "Express")
                id = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                id = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            if (id <= 0)
                id = 1;
            else
                id = id + 1;

            // Creates a bare row with owner, ASSID and a not-recycled flag. UpdateData then fills
            // every other column from the form and, with notsavephysical false, stores the file as
            // well.
            CmdText = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId,Doc_IsRecycled) VALUES(" +
            id + ",1," + userid + "," + Session["ASSID"].ToString() + ",0 )";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            UpdateData(id, 1, false);

            return id;
        }

        //method to save the pkysical file
        private double SavePhyDoc(string flnm, int docid, int docver)
        {
            // HdnScanOrBrowse set to NEW stores no file and reports size 0.
            if (HdnScanOrBrowse.Value == "NEW")
                return 0;

            double retspc = 0;

            // Final files go to uploadedFiles as flnm plus the extension. TempUploadedFiles holds
            // staged files, named by HdnRandomId for scans and by the session id for files staged
            // by showDoc.
            string sPath = Server.MapPath("uploadedFiles/");
            string serverPath = Server.MapPath("TempUploadedFiles");
            string resOcr = "";
            string PublicKey = "";
            if (CerPath != "" && File.Exists(CerPath))
                PublicKey = System.IO.File.ReadAllText(CerPath);

            // A file posted in this request takes priority over any staged file.
            if (FlUpload.HasFile)
            {
                string fileExt = Path.GetExtension(FlUpload.FileName).ToLower();
                // A server-script extension stops the save with size 0, so no file is written and
                // UpdateData skips the size update.
                if (IsServerScriptExt(fileExt))
                    return 0;

                // An older stored copy with the same name is removed before the new one is
                // written.
                if (System.IO.File.Exists(sPath + flnm + fileExt))
                    System.IO.File.Delete(sPath + flnm + fileExt);
                Stream filestream = FlUpload.PostedFile.InputStream;
                // With a certificate, the posted stream is encrypted straight into place;
                // otherwise it is saved as it is. The stored size is the posted length either way.
                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile1(filestream, sPath + flnm + fileExt, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    FlUpload.PostedFile.SaveAs(sPath + flnm + fileExt);

                retspc = FlUpload.PostedFile.ContentLength;

                // The stream is rewound before text extraction, since the write above may have
                // moved its position. Single quotes become backquotes so the text can sit inside
                // the quoted SQL literal further down.
                filestream.Position = 0;
                resOcr = obj.GetOcrText(filestream, fileExt).Replace("'", "`");
                filestream.Close();

                // The copy that showDoc staged under the session id is removed once the posted
                // file is stored.
                if (System.IO.File.Exists(serverPath + "/" + Session.SessionID + HdnFileExt.Value))
                    System.IO.File.Delete(serverPath + "/" + Session.SessionID + HdnFileExt.Value);
            }
            else if (HdnScanOrBrowse.Value == "SCAN")
            {
                // Scan path: the staged file is text-extracted, encrypted or copied into place,
                // measured, then deleted. An existing target is removed first because File.Copy
                // without overwrite fails on an existing file.
                if (System.IO.File.Exists(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value))
                {
                    if (System.IO.File.Exists(sPath + flnm + HdnFileExt.Value))
                        System.IO.File.Delete(sPath + flnm + HdnFileExt.Value);
                    Stream filestream = new FileStream(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value, FileMode.Open, System.IO.FileAccess.Read);

                    resOcr = obj.GetOcrText(filestream, HdnFileExt.Value).Replace("'", "`");
                    filestream.Close();
                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value);

                    iframeViewDoc.Attributes.Add("src", "#");
                    FileInfo fi = new FileInfo(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
                    retspc = fi.Length;
                    System.IO.File.Delete(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value);

                }
            }
            else
            {
                // Any other source uses the file showDoc staged under the session id, handled the
                // same way as the scan path.
                if (System.IO.File.Exists(serverPath + "/" + Session.SessionID + HdnFileExt.Value))
                {
                    if (System.IO.File.Exists(sPath + flnm + HdnFileExt.Value))
                        System.IO.File.Delete(sPath + flnm + HdnFileExt.Value);
                    Stream filestream = new FileStream(serverPath + "/" + Session.SessionID + HdnFileExt.Value, FileMode.Open, System.IO.FileAccess.Read);

                    resOcr = obj.GetOcrText(filestream, HdnFileExt.Value).Replace("'", "`");
                    filestream.Close();
                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(serverPath + "/" + Session.SessionID + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(serverPath + "/" + Session.SessionID + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value);

                    iframeViewDoc.Attributes.Add("src", "#");
                    FileInfo fi = new FileInfo(serverPath + "/" + Session.SessionID + HdnFileExt.Value);
                    retspc = fi.Length;
                    System.IO.File.Delete(serverPath + "/" + Session.SessionID + HdnFileExt.Value);
                }
            }

            // Only Express installs keep the extracted text, and only when the stored file exists.
            // The previous non-attachment content row for this id and version is deleted, then the
            // new text is inserted.
            if (Session["SoftLevel"].ToString() != "Express")
                return retspc;

            if (!System.IO.File.Exists(sPath + flnm + HdnFileExt.Value))
                return retspc;

            CmdText = "Delete from tbl_DMS_DocContent where Doc_Id=" + docid + " and Doc_Versionid=" + docver + " and isnull(Doc_IsAttach,0)=0";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);

            CmdText = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES(" +
            docid + "," + docver + ",'" + resOcr + "'," + userid + "," + Session["ASSID"].ToString() + ",0 )";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            return retspc;
        }

        /// <summary>
        /// Stores an attachment under Attachmnet from the same three sources as SavePhyDoc and with
        /// the same encryption rule, but without text extraction. It returns the bytes stored, or 0
        /// when no source was found.
        /// </summary>
        private double SavePhyDocAttach(string flnm)
        {

            double retspc = 0;
            string sPath = Server.MapPath("Attachmnet/");
            string serverPath = Server.MapPath("TempUploadedFiles");

            string PublicKey = "";
            if (CerPath != "" && File.Exists(CerPath))
                PublicKey = System.IO.File.ReadAllText(CerPath);

            if (FlUploadAttach.HasFile)
            {

                string fileExt = Path.GetExtension(FlUploadAttach.FileName).ToLower();
                if (System.IO.File.Exists(sPath + flnm + fileExt))
                    System.IO.File.Delete(sPath + flnm + fileExt);
                if (CerPath != "" && File.Exists(CerPath))
                    obj.EncryptFile1(FlUploadAttach.PostedFile.InputStream, sPath + flnm + fileExt, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                else
                    FlUploadAttach.PostedFile.SaveAs(sPath + flnm + fileExt);

                retspc = FlUploadAttach.PostedFile.ContentLength;
            }
            else if (HdnScanOrBrowse.Value == "SCAN")
            {
                if (System.IO.File.Exists(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value))
                {
                    if (System.IO.File.Exists(sPath + flnm + HdnFileExt.Value))
                        System.IO.File.Delete(sPath + flnm + HdnFileExt.Value);

                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value);


                    FileInfo fi = new FileInfo(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value);
                    retspc = fi.Length;
                    System.IO.File.Delete(serverPath + "/" + HdnRandomId.Value + HdnFileExt.Value);

                }
            }
            else
            {
                if (System.IO.File.Exists(serverPath + "/" + Session.SessionID + HdnFileExt.Value))
                {
                    if (System.IO.File.Exists(sPath + flnm + HdnFileExt.Value))
                        System.IO.File.Delete(sPath + flnm + HdnFileExt.Value);

                    if (CerPath != "" && File.Exists(CerPath))
                        obj.EncryptFile(serverPath + "/" + Session.SessionID + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value, PublicKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                    else
                        File.Copy(serverPath + "/" + Session.SessionID + HdnFileExt.Value, sPath + flnm + HdnFileExt.Value);


                    iframeViewDoc.Attributes.Add("src", "#");
                    FileInfo fi = new FileInfo(serverPath + "/" + Session.SessionID + HdnFileExt.Value);
                    retspc = fi.Length;
                    System.IO.File.Delete(serverPath + "/" + Session.SessionID + HdnFileExt.Value);
                }
            }

            return retspc;
        }

        /// <summary>
        /// Method used to save the Data into the grid.
        /// </summary>
        /// <param name="docid">An int param indicati ng the docid which to view.</param>
        /// <param name="docver">An int param indicating the docversion which tov view.</param>
        /// <param name="notsavephysical">A bool param which indicates whether to save the doc phyically or not.</param>
        private void UpdateData(int docid, int docver, bool notsavephysical)
        {
            // flnm is the same stem LoadDoc reads back. Passing false for notsavephysical stores
            // the file first, so its size is known for the size update below.
            string flnm = "Dmsdoc_" + userid.ToString() + "_" + docid.ToString();
            double spc = 0;
            if (notsavephysical == false)
                spc = SavePhyDoc(flnm, docid, docver);

            string s1, s2;
            s1 = "NULL";
            s2 = "NULL";
            // Period dates from the year box: a four-digit year Y gives 01-Jan-Y to 31-Dec-Y, and
            // Y-yy gives 01-Apr-Y to 31-Mar-yy. A second part still showing __ leaves only the
            // start set. A box still showing the ____ placeholder leaves both NULL.
            if (TxtPerYr1.Visible && !TxtPerYr1.Text.Trim().StartsWith("____"))
            {
                if (TxtPerYr1.Text.Trim().Length == 4)
                {

                    s1 = "'01-Jan-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                    s2 = "'31-Dec-" + SqlText(TxtPerYr1.Text.Trim()) + "'";
                }
                else if (TxtPerYr1.Text.Trim().Length >= 7)
                {
                    s1 = "'01-Apr-" + SqlText(TxtPerYr1.Text.Substring(0, 4)) + "'";
                    if (TxtPerYr1.Text.Trim().Substring(5, 2) != "__")
                        s2 = "'31-Mar-" + SqlText(TxtPerYr1.Text.Trim().Substring(5)) + "'";
                }
            }
            else if (TxtPerFromDt.Visible && TxtPerToDt.Visible)
            {
                s1 = obj.getDateInBox(TxtPerFromDt).ToString();
                s2 = obj.getDateInBox(TxtPerToDt).ToString();
            }
            // Writes every form field in one statement. Date values come from getDateInBox
            // unquoted, text goes through SqlText, and Doc_SessionId gets this login's DmsGuid, so
            // fillGrid(true) lists the document in the current session.
            CmdText = "update tbl_DMS_DocumentMain set  Doc_Tempid= " + Convert.ToInt32(ddlTemplate.SelectedValue) + ", Doc_CreateDt= '" + System.DateTime.Now.ToString("dd-MMM-yyyy") +
                "', Doc_CaptureBy= " + userid + ", Doc_CaptureBynm= '" + SqlText(Session["UserNm"].ToString()) +
                "', Doc_DepttLevel= " + 1 + ", Doc_Type= " + Convert.ToInt32(txtdoctyp1.SelectedValue) + ", Doc_Title= '" + SqlText(TxtTitle1.Text) +
                "', Doc_Sub= '" + SqlText(TxtSub1.Text) + "', Doc_IsShared= " + (ChkPerDoc.Checked == true ? 1 : 0) + ", Doc_SecurityLevel= " + Convert.ToInt32(DDLSecuLvl1.SelectedValue) +
                ", Doc_Clientid= '" + SqlText(TxtClintID1.Text) + "', Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) +
                "', Doc_ClientAccess= " + (ChkAccess.Checked == true ? 1 : 0) +
                ", Doc_ClientAccessAll= " + (ChkAccessAll.Checked == true ? 1 : 0) +
                ", Doc_DocNo= '" + SqlText(TxtDocNo1.Text) + "', Doc_Creator= '" + SqlText(TxtCreator1.Text) +
                "', Doc_Owner= '" + SqlText(TxtOwner1.Text) + "', Doc_PhyLocation= '" + SqlText(TxtPhyLoc1.Text) +
                "', Doc_PhyFileNo= '" + SqlText(TxtFileNo1.Text) + "', Doc_OthLocation= '" + SqlText(TxtOthLoc1.Text) +
                "', Doc_PrepDate= " + obj.getDateInBox(TxtDOcDt1) + ", Doc_PerYear= '" + SqlText(TxtPerYr1.Text) +
                "', Doc_PerDtFrom= " + s1 + ", Doc_PerDtTo= " + s2 + ", Doc_DueDate= " + obj.getDateInBox(TxtDueDt1) +
                ", Doc_FillingDate= " + obj.getDateInBox(TxtFileDt1) + ", Doc_Validity= " + Convert.ToInt32(DDLValidity1.SelectedValue) +
                ", Doc_ExpiryDate= " + obj.getDateInBox(TxtValidity1) +
                ", Doc_ExpirySMSDate= " + obj.getDateInBox(TxtSMSDate) + ", Doc_ExpirySMSTime= '" + SqlText(TxtSMSTime.Time) + "', Doc_Status= " + Convert.ToInt32(DDLStatus1.SelectedValue) +
                ", Doc_Remark= '" + SqlText(TxtRemark1.Text) + "', Doc_Hint= '" + SqlText(TxtHint1.Text) +
                "', Doc_Source= '" + SqlText(TxtSource1.Text) + "', Doc_Event= '" + SqlText(TxtEvent1.Text) + "', Doc_Note= '" + SqlText(TxtNote1.Text) + "', Doc_Cust1= '" + SqlText(TxtCust11.Text) +
                "', Doc_Cust2= '" + SqlText(TxtCust12.Text) + "', Doc_Cust3= '" + SqlText(TxtCust13.Text) + "', Doc_Ext= '" + SqlText(HdnFileExt.Value) +
                "',  Doc_SessionId= '" + Session["DmsGuid"].ToString() + 
                "'  where Doc_id=" + docid + " and Doc_Versionid=" + docver;


            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            // Size is written only when a file was stored in this call, so saving without a new
            // file keeps the earlier Doc_Size.
            if (spc > 0)
            {
                CmdText = "update tbl_DMS_DocumentMain set Doc_Size=" + spc + " where Doc_id=" + docid + " and Doc_Versionid=" + docver;
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }

            // A level-3 user outside LOCAL always files the document under their own login as
            // client, with both access flags on. fillGrid's level-3 filter finds it again through
            // these values.
            if (Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
            {
                CmdText = "update tbl_DMS_DocumentMain set  Doc_Clientid= '" + SqlText(Session["UserNm"].ToString()) + "', Doc_Clientnm= '" + SqlText(TxtClintNm1.Text) +
                "', Doc_ClientAccess= 1, Doc_ClientAccessAll= 1 where Doc_id=" + docid + " and Doc_Versionid=" + docver;

                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }


            // A hidden lnkUnApprove means approval is switched off in setup or hidden for tax
            // sessions, so the document is approved as soon as it is saved.
            if (lnkUnApprove.Visible == false)
            {
                CmdText = "update tbl_DMS_DocumentMain set  Doc_IsApprove= 1 " +
                    "where Doc_id=" + docid + " and Doc_Versionid=" + docver;

                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }
            // SMS reminders apply to DMS sessions only. ischeck is true when the SMS date and time
            // fall within today: a reminder set for later today qualifies, one for tomorrow does
            // not.
            if (Session["STYPE"].ToString() == "DMS")
            {
                string retresult = "";
                bool ischeck = false;
                string valuesstr = TxtSMSDate.Text + " " + TxtSMSTime.Time;
                if (Convert.ToDateTime(valuesstr) >= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 00:00:00"))
                    && Convert.ToDateTime(valuesstr) <= Convert.ToDateTime(System.DateTime.Now.ToString("dd-MMM-yyyy 23:59:59")))
                    ischeck = true;

                // A queued expiry SMS for this document is removed first when the reminder is for
                // today, the validity choice is not 2, or no SMS date is given. OK, Not Found and
                // empty results stay silent, and any other text is shown in an alert.
                if (ischeck == true || DDLValidity1.SelectedValue != "2" || TxtSMSDate.Text == "")
                {
                    retresult = obj.UnqueueSMS(userid, "ExpiredDocs", docid);
                    if (retresult != "" && retresult != "OK" && retresult != "Not Found")
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert(\"" + retresult + "\");", true);
                }

                // A new SMS is queued only for validity 2 with a reminder dated today and the
                // expiry date, SMS date and SMS time all filled.
                if (DDLValidity1.SelectedValue == "2")
                {
                    if (ischeck == true && TxtValidity1.Text != "" &&
                        TxtSMSDate.Text != "" && TxtSMSTime.Time != "")
                    {
                        string precapval;

                        // The reminder text joins title and subject with a slash and ends with the
                        // expiry date as typed in TxtValidity1.
                        precapval = "Document " + TxtTitle1.Text + "/" + TxtSub1.Text + " is Expiring on Date :" + TxtValidity1.Text;

                        string smsvalues = TxtSMSDate.Text + " " + TxtSMSTime.Time;
                        DateTime expiredt;
                        // A date and time that does not parse skips the queue and shows the format
                        // alert instead.
                        bool resultcond = DateTime.TryParse(smsvalues, out expiredt);

                        DMSControls.dmscommon obj1 = new DMSControls.dmscommon();
                        DataRow dr = obj1.GetUserProfile(userid);
                        // MobileNo1 is used when it has exactly 10 characters, otherwise MobileNo2
                        // if it does. A failed queue shows its message and ends the method.
                        if (dr["MobileNo1"].ToString().Length == 10 || dr["MobileNo2"].ToString().Length == 10)
                        {
                            if (resultcond == true)
                            {
                                retresult = obj.QueueSMS(userid,
                                    (dr["MobileNo1"].ToString().Length == 10 ? dr["MobileNo1"].ToString() : dr["MobileNo2"].ToString()),
                                    precapval, expiredt, true, "ExpiredDocs", docid);
                                if (retresult != "OK")
                                {
                                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert(\"" + retresult + "\");", true);
                                    return;
                                }
                            }
                            else
                            {
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('Check date format of sms sent date and time');", true);
                            }
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('Mobile Number Not Found or Not in a Proper format !');", true);
                        }
                    }
                }
            }

        }


        #endregion

        #region "Event Buttons For deleting , clearing, cancelling and rechecking stuff"




        /// <summary>
        /// Method validates that the row is not null and then implements recycling of the documents
        /// </summary>
        protected void lnkdel_ServerClick(object sender, EventArgs e)
        {
            // Delete is a soft delete. The row is flagged recycled with a deletion date, and
            // fillGrid's isnull(Doc_IsRecycled,0)=0 filter then drops it from every list.
            int DocID;
            int DocVer;
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            if (DocID <= 0)
                return;

            CmdText = "update tbl_DMS_DocumentMain set Doc_IsRecycled=1,Doc_DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") +
                "' where Doc_id=" + DocID + " and Doc_Versionid=" + DocVer;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            fillGrid(true);
            GrdAttach.DataSource = null;
            GrdAttach.DataBind();
            iframeViewDoc.Attributes.Add("src", "#");
            HdnRowNumber.Value = "";
            RefreshPage();
            // After the reset, HdnFlash picks the browse control for the next document: the link
            // when it is TRUE, the file box otherwise.
            if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
            {
                lnkbrow.Style[HtmlTextWriterStyle.Display] = "block";
                FlUpload.Style[HtmlTextWriterStyle.Display] = "none";
            }
            else
            {
                lnkbrow.Style[HtmlTextWriterStyle.Display] = "none";
                FlUpload.Style[HtmlTextWriterStyle.Display] = "block";
            }
        }

        /// <summary>
        /// Method used to show the Doc using the load doc control.
        /// </summary>
        protected void BtnShowDoc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Method checks if the file is a scaned an electronic doc and then loads the Iframe 
        ///using the respective path of the document.
        /// </summary>
        private void showDoc()
        {

            // Opens the preview area. Then either stages the chosen file and saves it, or picks up
            // a scanned file staged under HdnRandomId.
            divpreview.Style[HtmlTextWriterStyle.Display] = "block";
            Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
            if (FlUpload.HasFile)
            {
                string serverPath = Server.MapPath("TempUploadedFiles/");
                string fileExt = Path.GetExtension(FlUpload.FileName).ToLower();
                // A server-script extension is refused with an alert before anything is written.
                if (IsServerScriptExt(fileExt))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsMessage", "alert('This file type is not allowed.');", true);
                    return;
                }


                if (System.IO.File.Exists(serverPath + Session.SessionID + fileExt))
                    System.IO.File.Delete(serverPath + Session.SessionID + fileExt);
                HdnFileExt.Value = fileExt;
                HdnFileNm.Value = FlUpload.FileName;
                // For a new record, the title defaults to the file name up to its first dot, so
                // report.v2.pdf gives report.
                if (HdnInsertUpdate.Value == "Insert")
                    TxtTitle1.Text = FlUpload.FileName.IndexOf(".") >= 0 ? FlUpload.FileName.Substring(0, FlUpload.FileName.IndexOf(".")) : FlUpload.FileName;

                // The file is staged under the session id and then saved with SaveData(true). In
                // that same request FlUpload still has the file, so SavePhyDoc stores the posted
                // stream and deletes this staged copy.
                FlUpload.PostedFile.SaveAs(serverPath + Session.SessionID + fileExt);
                Session["flpath"] = "TempUploadedFiles/" + Session.SessionID + fileExt;
                Session["flext"] = fileExt;
                SaveData(true);
            }
            else
            {
                string serverPath = Server.MapPath("TempUploadedFiles/");
                string fileExt = "";
                DirectoryInfo di = new DirectoryInfo(serverPath);
                // Scan path: the first staged file named after HdnRandomId supplies the name and
                // extension.
                if (di.GetFiles(HdnRandomId.Value + ".*").Length > 0)
                {
                    FileInfo[] fi = di.GetFiles(HdnRandomId.Value + ".*");

                    HdnFileNm.Value = fi[0].Name;
                    fileExt = fi[0].Name.Substring(fi[0].Name.LastIndexOf("."));
                    HdnFileExt.Value = fileExt;
                }

                // With no matching file, fileExt stays empty and this test looks for a file named
                // just the random id, so normally nothing is saved. SaveData(false) then loads the
                // newest row so the stored scan is shown.
                if (System.IO.File.Exists(Server.MapPath("TempUploadedFiles/") + HdnRandomId.Value + fileExt))
                {
                    SaveData(false);
                }
            }
        }

        /// <summary>
        /// Method to set the visibilit of the controls on the click of a particular row or save button or attachment button.
        /// </summary>
        /// <param name="fromsave"></param>
        private void SetVisibleScanBrowse(bool fromsave)
        {

            // false is the edit state: document actions and attachment controls shown, bluemenu
            // hidden. true is the add state, the reverse. In both states HdnFlash TRUE picks the
            // link-style browse control and any other value picks the file box.
            if (fromsave == false)
            {
                lnkSave.Style[HtmlTextWriterStyle.Visibility] = "visible";
                lnkdel.Style[HtmlTextWriterStyle.Visibility] = "visible";
                lnkprint.Style[HtmlTextWriterStyle.Visibility] = "visible";
                lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "visible";
                if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
                {
                    lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "block";
                    FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "none";
                    lnkbrowAttach.Style[HtmlTextWriterStyle.Visibility] = "visible";
                    FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";

                }
                else
                {
                    lnkbrowAttach.Style[HtmlTextWriterStyle.Display] = "none";
                    FlUploadAttach.Style[HtmlTextWriterStyle.Display] = "block";
                    lnkbrowAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                    FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "visible";

                }
                lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "visible";
                bluemenu.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                divatpanel.Style[HtmlTextWriterStyle.Visibility] = "visible";
            }
            else
            {

                lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkbrowAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                lnkAddMore.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                bluemenu.Style[HtmlTextWriterStyle.Visibility] = "visible";
                divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                if (HdnFlash.Value.ToUpper().Trim() == "TRUE")
                {
                    FlUpload.Style[HtmlTextWriterStyle.Display] = "none";
                    lnkbrow.Style[HtmlTextWriterStyle.Display] = "block";
                    lnkbrow.Style[HtmlTextWriterStyle.Visibility] = "visible";
                    FlUpload.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                }
                else
                {

                    FlUpload.Style[HtmlTextWriterStyle.Display] = "block";
                    lnkbrow.Style[HtmlTextWriterStyle.Display] = "none";
                    lnkbrow.Style[HtmlTextWriterStyle.Visibility] = "hidden";
                    FlUpload.Style[HtmlTextWriterStyle.Visibility] = "visible";
                }
            }
        }
        /// <summary>
        /// The method to save the document attachment on the save button click.
        /// </summary>
        protected void SaveAttach_ServerClick(object sender, EventArgs e)
        {
            // The posted attachment is in this request, so the source is set to BROWSE before
            // InsertAttach reads it.
            HdnScanOrBrowse.Value = "BROWSE";
            InsertAttach();

            RefreshPage();
        }

        /// <summary>
        /// The method used to postback to the page if the show button gets clicked.
        /// </summary>
        protected void show_ServerClick(object sender, EventArgs e)
        {
            showDoc();

        }

        protected void btncancel_ServerClick(object sender, EventArgs e)
        {
            // Cancel discards staged files and resets the form through RefreshPage.
            RefreshPage();
        }

        /// <summary>
        /// The method used to clear the tmeporary doc .
        /// </summary>
        private void RefreshPage()
        {

            // Path.GetFileName strips any directory part from the hidden values, so only names
            // directly under TempUploadedFiles are deleted. An empty name is skipped, and
            // File.Delete does nothing for a file that does not exist.
            string filename = Path.GetFileName(HdnRandomId.Value + HdnFileExt.Value);
            if (filename != "")
                System.IO.File.Delete(Server.MapPath("TempUploadedFiles/") + filename);

            filename = Path.GetFileName(Session.SessionID + HdnFileExt.Value);
            if (System.IO.File.Exists(Server.MapPath("TempUploadedFiles/") + filename))
                System.IO.File.Delete(Server.MapPath("TempUploadedFiles/") + filename);

            iframeViewDoc.Attributes.Add("src", "#");

            ClearEntries();
            HdnFileExt.Value = "";
            HdnFileNm.Value = "";
            HdnIsattach.Value = "";
            HdnInsertUpdate.Value = "";
            ChkAccess.Checked = false;
            ChkAccessAll.Checked = false;
            // SetAsPerUserSettings restores the preview layout and the default template after the
            // fields are cleared.
            SetAsPerUserSettings();

            Grd_DocDetail.SelectedIndex = -1;
            GrdAttach.DataSource = null;
            GrdAttach.DataBind();
            HdnRowNumber.Value = "";
        }
        /// <summary>
        /// Adds a new row , deletes the temporary existing data if any.
        /// </summary>
        protected void btnAdd_ServerClick(object sender, EventArgs e)
        {
            // Same staged-file cleanup and field reset as RefreshPage, but it keeps ChkAccess,
            // HdnIsattach, the grid selection and the attachment grid.
            string filename = Path.GetFileName(HdnRandomId.Value + HdnFileExt.Value);
            if (filename != "")
                System.IO.File.Delete(Server.MapPath("TempUploadedFiles/") + filename);

            filename = Path.GetFileName(Session.SessionID + HdnFileExt.Value);
            if (System.IO.File.Exists(Server.MapPath("TempUploadedFiles/") + filename))
                System.IO.File.Delete(Server.MapPath("TempUploadedFiles/") + filename);

            iframeViewDoc.Attributes.Add("src", "#");

            ClearEntries();
            HdnFileExt.Value = "";
            HdnFileNm.Value = "";
            HdnInsertUpdate.Value = "";
            SetAsPerUserSettings();
        }

        /// <summary>
        /// Method used to clear the txts .
        /// </summary>
        protected void btnclear_ServerClick(object sender, EventArgs e)
        {

            ClearEntries();
        }

        /// <summary>
        /// Clears all the txts .
        /// </summary>
        private void ClearEntries()
        {
            // Lists go back to their first item, except ddlTemplate and txtdoctyp1, which end with
            // no selection at index -1.
            TxtTitle1.Text = TxtSub1.Text = TxtClintID1.Text = TxtClintID1.Text = "";
            TxtClintNm1.Text = TxtDocNo1.Text = TxtCreator1.Text = TxtOwner1.Text = "";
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
            txtdoctyp1.SelectedIndex = -1;
            TxtSMSTime.Time = System.DateTime.Now.ToString("hh:mm:ss ttt");
        }
        /// <summary>
        /// The method used to save the document and send it along with inserted attachments into the system.
        /// </summary>
        protected void lnkApprov_ServerClick(object sender, EventArgs e)
        {
            // Needs a selected row. HdnIsattach TRUE means the pending item is an attachment, so
            // only InsertAttach runs.
            int DocID;
            int DocVer;
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            if (DocID <= 0)
                return;

            if (HdnIsattach.Value == "TRUE")
            {
                InsertAttach();
                return;

            }


            if (HdnInsertUpdate.Value == "Insert")
                DocID = InsertData();
            else
            {
                DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
                DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
                UpdateData(DocID, DocVer, true);
            }

            // Approval is set after the save. fillGrid(false) then drops the session filter, so
            // the list shows every document the role filter allows, in query order.
            CmdText = "update tbl_DMS_DocumentMain set Doc_IsApprove=1" + " where Doc_id=" + DocID + " and Doc_Versionid=" + DocVer;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            fillGrid(false);
            iframeViewDoc.Attributes.Add("src", "#");

            ClearEntries();
            HdnFileExt.Value = "";
            HdnFileNm.Value = "";
            HdnInsertUpdate.Value = "";
        }

        protected void FindinAll_ServerClick(object sender, EventArgs e)
        {

        }
        protected void FindinDoc_ServerClick(object sender, EventArgs e)
        {

        }
        protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // A Select command from a grid row opens the chosen attachment, which relies on
            // HdnRowNumber and HdnRowNumberAt both being set. Other commands are ignored.
            if (e.CommandName == "Select")
                openAttachment();
            else
                return;
        }

        protected void GrdAttach_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Each attachment row click stores its index in HdnRowNumberAt for openAttachment and
            // LnkDelAttach_Click. Leaving the name box sends the new name, with the attachment and
            // parent ids, to the client UpdateAttName.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");

                e.Row.Attributes.Add("onClick", "SelectRow1(" + e.Row.RowIndex + ",this," + HdnRowNumberAt.ClientID + " );");
                TextBox txtAttName = ((TextBox)e.Row.FindControl("TxtAttName"));
                HiddenField HdnAttachID = ((HiddenField)e.Row.FindControl("HdnAttachID"));
                HiddenField HdnAttachPID = ((HiddenField)e.Row.FindControl("HdnAttachPID"));
                txtAttName.Attributes.Add("onbeforedeactivate", "UpdateAttName(this.value," + HdnAttachID.Value + "," + HdnAttachPID.Value + ");");

                // TblGrdAttach is filled by FillAttachGrid just before this DataBind, so the row
                // index matches its rows.
                e.Row.Attributes.Add("RowId", TblGrdAttach.Rows[e.Row.RowIndex]["Attach_Id"].ToString());
            }

        }

        /// <summary>
        /// this method is used to checkin the doc and increment the doc version.
        /// </summary>
        protected void lnkcheckin_ServerClick(object sender, EventArgs e)
        {
            // Saves the form the same way approval does, then clears Doc_IsCheckOut. The
            // CheckOutIn row written at checkout keeps its NULL check-in date here.
            int DocID;
            int DocVer;
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            if (DocID <= 0)
                return;

            if (HdnIsattach.Value == "TRUE")
            {
                InsertAttach();

                return;

            }

            if (HdnInsertUpdate.Value == "Insert")
                DocID = InsertData();
            else
            {
                DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
                DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
                UpdateData(DocID, DocVer, true);
            }


            CmdText = "update tbl_DMS_DocumentMain set Doc_IsCheckOut=0 where Doc_id=" + DocID + " and Doc_Versionid=" + DocVer;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }

        /// <summary>
        /// the method is used to checkout the doc and log[eded in dms user is able to edit the docs content in back 
        ///office like worf, excel.However other users cannt save or checkout this doc until its checked in.
        /// </summary>
        protected void lnkcheckout_ServerClick(object sender, EventArgs e)
        {
            int DocID;
            int DocVer;
            DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            DocVer = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnVersion")).Value);
            if (DocID <= 0)
                return;

            // Checkout marks the record with the user and the day, then logs a CheckOutIn row with
            // a NULL check-in date and an empty remark.
            CmdText = "update tbl_DMS_DocumentMain set Doc_IsCheckOut=1" +
                ",Doc_CheckOutBy=" + userid + " , Doc_ChecKOutDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") +
                "' where Doc_id=" + DocID + " and Doc_Versionid=" + DocVer;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            CmdText = "insert into tbl_DMS_CheckOutIn (Doc_Id,Doc_VersionId,UserId,CheckOutDate,CheckInDate,Remark) values (" +
                DocID + "," + DocVer + "," + userid + ",'" + System.DateTime.Now.ToString("dd/MMM/yyyy") + "',NULL,'')";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
        #endregion

        #region "Create New Doc "

        protected void lnkNewExcel_ServerClick(object sender, EventArgs e)
        {

            // A blank record is created first, so frmNewDoc.aspx gets its Doc_id in the query
            // string, with Doctype E from lnkNewExcel and D from lnkNewWord. The redirect ends the
            // request.
            int id = InsertData();
            Response.Redirect("frmNewDoc.aspx?Doctype=E&DocId=" + id);
        }

        protected void lnkNewWord_ServerClick(object sender, EventArgs e)
        {

            int id = InsertData();
            Response.Redirect("frmNewDoc.aspx?Doctype=D&DocId=" + id);
        }

        #endregion

        #region "OCR STUFF"
        private string GetOcrText(string flnm, string flext)
        {
            // SCAN sources give no text. Otherwise the extension picks the extractor: PDF, the
            // word-processor types, XLS, XLSX, a set of image types, and plain-text reading for
            // anything else.
            if (HdnScanOrBrowse.Value == "SCAN")
                return "";
            string resOcr = "";
            if (flext.ToUpper() == ".PDF")
                resOcr = ocrPdf(flnm);
            else if (flext.ToUpper() == ".DOC" || flext.ToUpper() == ".DOCX" || flext.ToUpper() == ".RTF")
                resOcr = ocrword(flnm);
            else if (flext.ToUpper() == ".XLS")
                resOcr = ocrexcel(flnm);
            else if (flext.ToUpper() == ".XLSX")
                resOcr = ocrexcel7(flnm);
            else if (flext.ToUpper() == ".PNG" || flext.ToUpper() == ".JPEG" || flext.ToUpper() == ".GIF" || flext.ToUpper() == ".Exif" || flext.ToUpper() == ".TIFF" || flext.ToUpper() == ".BMP" || flext.ToUpper() == ".BMP" || flext.ToUpper() == ".JPG")
                resOcr = ocrImage(flnm);
            else
                resOcr = ocrTextfl(flnm);
            return resOcr;
        }

        private string ocrPdf(string flnm)
        {
            string ConentStr = "";
            // The whole text of the PDF comes from PDFParser.ExtractText on the path given.
            PDFParser objPDFParser = new PDFParser();
            ConentStr = objPDFParser.ExtractText(flnm);

            return ConentStr;
        }

        //Export Images from PDF
        public void ExtractImagesFromPDF(string sourcePdf, string outputPath)
        {
            // open the reader
            PdfReader reader = new PdfReader(sourcePdf);

            // we retrieve the total number of pdf objects
            int num = reader.XrefSize;
            // Walks every object number in the cross-reference table and keeps only streams whose
            // Subtype is /Image.
            for (int i = 0; i < num; i++)
            {
                PdfObject obj = reader.GetPdfObject(i);
                if (obj != null && obj.IsStream())
                {
                    PdfDictionary str = (PdfDictionary)obj;
                    if (str.Contains(PdfName.Subtype) && str.Get(PdfName.Subtype).ToString() == "/Image")
                    {
                        string matched = str.Get(PdfName.Filter).ToString();
                        string width = str.Get(PdfName.Width).ToString();
                        string height = str.Get(PdfName.Height).ToString();
                        string bpc = str.Get(PdfName.Bitspercomponent).ToString();
                        // Output names are bmp plus the object number plus .png, joined directly
                        // to outputPath, so outputPath needs its trailing separator. Object 12
                        // becomes bmp12.png.
                        string path = "bmp" + i.ToString() + ".png";

                        switch (matched)
                        {
                            // Only /FlateDecode images are written. Their inflated bytes are
                            // copied as raw 24-bit pixels into a bitmap of the stated width and
                            // height; images with any other filter are skipped.
                            case "/FlateDecode":
                                byte[] bytes = iTextSharp.text.pdf.PdfReader.FlateDecode(iTextSharp.text.pdf.PdfReader.GetStreamBytesRaw((PrStream)obj), true);
                                Bitmap bmpA = new Bitmap(int.Parse(width), int.Parse(height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                                System.Drawing.Imaging.BitmapData bmdA = bmpA.LockBits(new Rectangle(0, 0, int.Parse(width), int.Parse(height)),
                                                                    System.Drawing.Imaging.ImageLockMode.WriteOnly,
                                                                    System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, bmdA.Scan0, bytes.Length);
                                bmpA.UnlockBits(bmdA);
                                bmpA.Save(outputPath + path, ImageFormat.Png);
                                break;
                        }
                    }
                }
            }
        }

        private string ocrImage_Old(string flnm)
        {
            string resOcr = "";

            return resOcr;
        }

        private string ocrImage(string flnm)
        {
            string resOcr = "";
            // The Bitmap is built outside the try, so an unreadable image throws to the caller.
            // Any failure after it returns an empty string.
            Bitmap image = new Bitmap(flnm);

            try
            {
                // Loads the OCR engine by reflection from tessnet2_32.rfx in the site folder and
                // drives it through Init, DoOCR, LineCount and GetLineText, with language data
                // from tessdata and language eng.
                Assembly ass = Assembly.LoadFile(Server.MapPath("tessnet2_32.rfx"));
                Type type = ass.GetType("tessnet2.Tesseract");
                MethodInfo init = type.GetMethod("Init");
                MethodInfo doOcr = type.GetMethod("DoOCR");
                MethodInfo LineCount = type.GetMethod("LineCount");
                MethodInfo GetLineText = type.GetMethod("GetLineText");
                object sObj = System.Activator.CreateInstance(type);



                init.Invoke(sObj, new object[] { Server.MapPath("tessdata/"), "eng", false });
                // Rectangle.Empty asks for the whole image rather than a region.
                object obj = doOcr.Invoke(sObj, new object[] { image, System.Drawing.Rectangle.Empty });


                int nLines = (int)LineCount.Invoke(sObj, new object[] { obj });
                // Lines are joined with no separator, so the words at the end of one line and the
                // start of the next run together.
                for (int i = 0; i < nLines; ++i)
                {
                    resOcr = resOcr + (string)GetLineText.Invoke(sObj, new object[] { obj, i });
                }
            }
            catch
            {
                resOcr = "";
            }
            return resOcr;
        }

        private string ocrword(string flnm)
        {
            // Converts the document to plain text in memory with Aspose.Words and returns the
            // whole text.
            Aspose.Words.Document doc = new Aspose.Words.Document(flnm);
            Stream pdfStream = new MemoryStream();
            doc.Save(pdfStream, Aspose.Words.SaveFormat.Text);
            pdfStream.Position = 0;
            StreamReader reader = new StreamReader(pdfStream);
            return reader.ReadToEnd();
        }

        private string ocrexcel(string flnm)
        {
            NativeExcel.IWorkbook oWorkbook;

            oWorkbook = NativeExcel.Factory.OpenWorkbook(flnm);
            System.IO.Stream stringstrm = null;
            string retstr = "";
            System.IO.StreamReader sr = null;
            if (oWorkbook != null)
            {
                // Worksheets are numbered from 1 here. Each sheet is saved as CSV into memory and
                // appended, with nothing added between sheets.
                for (int i = 1; i <= oWorkbook.Worksheets.Count; i++)
                {

                    stringstrm = new System.IO.MemoryStream();
                    oWorkbook.Worksheets[i].SaveAs(stringstrm, XlFileFormat.xlCSV);
                    stringstrm.Position = 0;
                    sr = new System.IO.StreamReader(stringstrm);
                    retstr = retstr + sr.ReadToEnd();
                }
            }

            return retstr;

        }

        private string ocrTextfl(string flnm)
        {
            StreamReader objIote;
            objIote = File.OpenText(flnm);
            string strLine = "";
            string str = "";

            // Line breaks are dropped while reading, so lines a and b give ab.
            while ((strLine = objIote.ReadLine()) != null)
            {
                str = str + strLine;
            }
            objIote.Close();

            return str;
        }

        private string ocrexcel7(string flnm)
        {

            StringBuilder _ocrBuilder = new StringBuilder("");
            using (FileStream stream = File.Open(flnm, FileMode.Open, FileAccess.Read))
            {

                // Reads each sheet of the workbook in turn: every cell is prefixed with a space,
                // and a line break follows each sheet. For example, rows (1, 2) and (3) give " 1 2
                // 3" and then a newline.
                IExcelDataReader excelReader = Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);
                int i = 0;
                while (excelReader.ResultsCount > i)
                {
                    while (excelReader.Read())
                    {
                        for (int col = 0; col < excelReader.FieldCount; col++)
                            _ocrBuilder.Append(" " + Convert.ToString(excelReader[col]));
                    }
                    _ocrBuilder.AppendLine();
                    excelReader.NextResult();
                    i++;
                }
                excelReader.Dispose();
            }



            return _ocrBuilder.ToString();
        }

        #endregion

        protected void LnkScan_ServerClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Method to add scanning attributes to the Add New button.
        /// </summary>
        private void AddLnkScanAttrib()
        {
            // Builds a pipe-joined string of server name, folder path of ScannerActiveX.aspx and
            // port. A server srv on port 80 with script /app/compudmsindex.aspx gives
            // srv|/app/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1|80|.
            string SerNm = Request.ServerVariables["SERVER_NAME"];
            string ScriptNm = Request.ServerVariables["SCRIPT_NAME"];

            ScriptNm = ScriptNm.Substring(0, ScriptNm.LastIndexOf("/")) + "/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";
            string portNm = Request.ServerVariables["SERVER_PORT"];
            string strscan = SerNm + "|" + ScriptNm + "|" + portNm + "|";
            // The scan starts only when the client CheckEntries call in mode 1 passes. RunFunction
            // then receives the random-id, source, attachment and scan-setting fields, the show
            // button, HdnFileExt, HdnInsertUpdate and the server string.
            LnkScan.Attributes.Add("onclick", "if" +
                " (CheckEntries(" + txtdoctyp1.ClientID + ",1," + HdnInsertUpdate.ClientID + "," + HdnScanOrBrowse.ClientID + ",1 )==true)" +
                " {return RunFunction(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + "," + HdnIsattach.ClientID + "," +
                   HdnShowSetting.ClientID + "," + show.ClientID + "," + HdnFileExt.ClientID + "," + HdnInsertUpdate.ClientID + ",'" + strscan + "'); }" +
                   " else return false;");
        }
        /// <summary>
        /// Method to Attach attachement scan attributes on page load.
        /// </summary>
        private void AddLnkScanAttachAttrib()
        {
            string SerNm = Request.ServerVariables["SERVER_NAME"];
            string ScriptNm = Request.ServerVariables["SCRIPT_NAME"];

            ScriptNm = ScriptNm.Substring(0, ScriptNm.LastIndexOf("/")) + "/ScannerActiveX.aspx?AspxAutoDetectCookieSupport=1";
            string portNm = Request.ServerVariables["SERVER_PORT"];
            string strscan = SerNm + "|" + ScriptNm + "|" + portNm + "|";
            // The attachment scan calls the client SacnDoc with the random-id and source fields
            // and the same kind of server string.
            lnkAttachFile.Attributes.Add("onclick", "return SacnDoc(" + HdnRandomId.ClientID + "," + HdnScanOrBrowse.ClientID + ",'" + strscan + "');");
        }

        #region "Open and Download Files"
        protected void LnkOpenFile_Click(object sender, EventArgs e)
        {
            // Opening needs a selected row and a document path and extension left in the session
            // by LoadDoc or showDoc.
            if (HdnRowNumber.Value == "")
                return;

            if (Session["flpath"] == null || Session["flext"].ToString() == "")
                return;

            iframeViewDoc.Attributes.Add("src", "#");
            string path = Session["flpath"].ToString();
            string flext = Session["flext"].ToString();
            string sPath = Server.MapPath(path);

            if (!File.Exists(sPath))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
                return;
            }

            byte[] buffer = null;
            // Decrypts or reads the file under the same certificate rule as openAttachment, with
            // the same padded user name.
            if (CerPath != "" && File.Exists(CerPath))
            {
                string pubkey = System.IO.File.ReadAllText(CerPath);
                MemoryStream ms = new dmsutil().DecryptFile(sPath, pubkey, Session["UserNm"].ToString().PadRight(8, 'a'));
                buffer = ms.GetBuffer();
            }
            else
                buffer = System.IO.File.ReadAllBytes(sPath);

            string resOcr = Convert.ToBase64String(buffer);
            // When hdnCheckAX is TRUE, the whole file goes into the page as base64 for
            // objCOUtil.OpenFile after CheckActiveX(). Otherwise office and PDF types redirect to
            // doc1.aspx, which ends the request.
            if (hdnCheckAX.Value.ToUpper() == "TRUE")
            {
                string s1 = "CheckActiveX();objCOUtil.OpenFile('" + resOcr + "','" + flext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", s1, true);
            }
            else
            {

                if (flext.Trim().ToUpper() == ".DOC" || flext.Trim().ToUpper() == ".RTF"
                    || flext.Trim().ToUpper() == ".XLS" || flext.Trim().ToUpper() == ".DOCX" || flext.Trim().ToUpper() == ".XLSX")
                    Response.Redirect("doc1.aspx");

                else if (flext.Trim().ToUpper() == ".PDF")
                    Response.Redirect("doc1.aspx");

                else if (flext.Trim().ToUpper() == ".PPT")
                {
                }
                else if (flext.Trim().ToUpper() == ".EXE" && flext.Trim().ToUpper() == ".BAT"
                    && flext.Trim().ToUpper() == ".ZIP" && flext.Trim().ToUpper() == ".RAR"
                    && flext.Trim().ToUpper() == ".APP")
                {
                    if (CerPath != "" && File.Exists(CerPath))
                        Response.Redirect("frmLoadOtherDoc.aspx");
                }
            }
            // Switches the toolbar to the edit state, shows lnkdel, lnkprint and lnkAttachFile
            // again, and picks the attachment browse control from HdnFlash.
            SetVisibleScanBrowse(false);
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "visible";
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
        }
        protected void LnkDownLoad_Click(object sender, EventArgs e)
        {
            // Downloading needs the same selection and session path as opening.
            if (HdnRowNumber.Value == "")
                return;

            if (Session["flpath"] == null || Session["flext"].ToString() == "")
                return;
            iframeViewDoc.Attributes.Add("src", "#");
            string path = Session["flpath"].ToString();
            string flext = Session["flext"].ToString();
            string sPath = Server.MapPath(path);
            if (!File.Exists(sPath))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
                return;
            }
            byte[] buffer = null;
            if (CerPath != "" && File.Exists(CerPath))
            {
                string pubkey = System.IO.File.ReadAllText(CerPath);
                MemoryStream ms = new dmsutil().DecryptFile(sPath, pubkey, Session["UserNm"].ToString().PadRight(8, 'a'));
                buffer = ms.GetBuffer();
            }
            else
                buffer = System.IO.File.ReadAllBytes(sPath);

            // The bytes reach OpenFile.aspx through Session DocContent rather than this response,
            // and the redirect ends this request.
            Session["DocContent"] = buffer;
            UpdateProgress1.Visible = false;
            Response.Redirect("OpenFile.aspx");
        }
        #endregion

        #region "Attachment and Navigation Buttons"
        /// <summary>
        /// Marks the selected attachment as deleted and reloads the attachment grid.
        /// </summary>
        protected void LnkDelAttach_Click(object sender, EventArgs e)
        {
            // Needs both a document row and an attachment row to be selected.
            if (HdnRowNumberAt.Value == "" || HdnRowNumber.Value == "")
                return;

            GrdAttach.SelectedIndex = Convert.ToInt16(HdnRowNumberAt.Value);
            int DocID = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
            int AttachID = Convert.ToInt16(((HiddenField)GrdAttach.Rows[Convert.ToInt16(HdnRowNumberAt.Value)].FindControl("HdnAttachID")).Value);

            // Soft delete: the attachment is flagged with a deletion date, and FillAttachGrid's
            // isnull(Isdeleted,0)=0 filter drops it when the grid reloads.
            CmdText = "update tbl_dms_DocAttachment set Isdeleted=1,DeleteDt='" + System.DateTime.Now.ToString("dd/MMM/yyyy") +
                "'  where Attach_PId=" + DocID + " and Attach_Id=" + AttachID;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

            FillAttachGrid(DocID);
            HdnRowNumberAt.Value = "";
        }

        /// <summary>
        /// Saves the scanned or browsed attachment and refreshes the page.
        /// </summary>
        protected void lnkAttachFile_ServerClick(object sender, EventArgs e)
        {
            // Stores the scanned or browsed attachment, then clears the form and the staged files.
            InsertAttach();
            RefreshPage();
        }

        /// <summary>
        /// Saves the selected document and gets the page ready for a new one.
        /// </summary>
        protected void lnkAddMore_ServerClick(object sender, EventArgs e)
        {
            // Saves only when a row is selected, then switches the toolbar to the add state.
            if (HdnRowNumber.Value.ToString().Trim() != "")
                SaveData(true);
            SetVisibleScanBrowse(true);
        }

        /// <summary>
        /// Saves the selected document and opens the approval page.
        /// </summary>
        protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
        {
            // Saves the selected document, if any, before leaving for the approval page
            // fmrApprovel.aspx.
            if (HdnRowNumber.Value.ToString().Trim() != "")
                SaveData(true);
            Response.Redirect("fmrApprovel.aspx");
        }

        protected void Btnccode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the selected document and opens the contact list.
        /// </summary>
        protected void lnkorganizer_ServerClick(object sender, EventArgs e)
        {
            // Saves the selected document, if any, before leaving for ContactList.aspx.
            if (HdnRowNumber.Value.ToString().Trim() != "")
                SaveData(true);
            Response.Redirect("ContactList.aspx");
        }

        protected void lnkEWS_ServerClick(object sender, EventArgs e)
        {
            // The EWS link works only in DMS sessions and leaves through GotoDocMan.aspx with
            // ActionType=EWI.
            if (Session["STYPE"].ToString() != "DMS")
                return;
            Response.Redirect("GotoDocMan.aspx?ActionType=EWI");
        }

        protected void lnkhome_ServerClick(object sender, EventArgs e)
        {
            // The home link also works only in DMS sessions and leaves through GotoDocMan.aspx
            // with ActionType=Home.
            if (Session["STYPE"].ToString() != "DMS")
                return;
            Response.Redirect("GotoDocMan.aspx?ActionType=Home");
        }
        #endregion
    }
}
