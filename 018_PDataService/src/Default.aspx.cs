/*
 * Prepares a user's session and database defaults, then sends the browser to the right screen.
 * Page_Load may first replace the whole response with a database-update page. Otherwise it sets
 * session defaults, creates work folders and ensures a user setup row, then hands over to
 * GoToDefaultScreen. That method picks a software type, copies user settings into session state,
 * works out a licence year shared through application state, seeds document types, and finally
 * redirects based on type, marker files, query string and permissions. Most helpers build SQL in
 * the shared CmdText field and run it through dmsutil's Express or Compact call, chosen by Session
 * SoftLevel.
 */
using System; 
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using CalriMex;
using MelveVo;



public partial class MelveVo_Default : System.Web.UI.Page
{
    /// <summary>
    /// Runs the SQL text built in this page; DeleteUnUsedDepType declares its own local of the same
    /// name instead.
    /// </summary>
    dmsutil obj = new dmsutil();

    private frontEndFunctions frn = new frontEndFunctions();
    
    /// <summary>
    /// Scratch SQL buffer shared by the methods below; each assigns it just before running it, so
    /// no value carries meaning between calls.
    /// </summary>
    private string CmdText;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // The update check runs only when the checkdbupdate.txt marker is absent and DMS mode is
        // off; if the DMS database is not up to date, the normal flow is skipped entirely.
        if (!(System.IO.File.Exists(Server.MapPath("checkdbupdate.txt"))) && CoSettings.IsDMSApplicable == false)
        {
            if (DBConnect.IsDBUpdated((int)CalriMex.CommFunctions.sSoftwares.DMS, 0) == false)
            {
                // Clears anything buffered and writes a minimal page whose onload opens the update
                // dialog modally, then replaces the location with the switchboard, so Back does
                // not return here.
                Response.Clear();
                Response.Write("<html>");
                Response.Write("<head>");


                Response.Write("<script type=\"text/javascript\" language=\"javascript\">");
                Response.Write("var sFeatures ='dialogHeight=200px;dialogWidth=600px;status:no;address:no;scroll=no;center=yes';");
                Response.Write("window.onload = function dbUpdate(yr,qr) { window.showModalDialog('../Master/dbupdate.aspx?Swid=12&Year=0', 'MelveVo_DBUpdate', sFeatures);document.location.replace('../CalriMexV2/switchboard.aspx'); }");

                Response.Write("</script>");

                Response.Write("</head>");
                Response.Write("<body>");
                Response.Write("<h3>Updating database...</h3>");
                Response.Write("</body>");
                Response.Write("</html>");
                // Response.End aborts the request, so nothing below runs for this visit.
                Response.End();

                return;
            }
        }
        // The Checkvc.txt marker decides the VCEXISTS application flag: present gives "OK", absent
        // gives "NO" via CheckIfVCRuntimeInstalled, with no runtime probe made.
        if (!System.IO.File.Exists(Server.MapPath("~/Checkvc.txt"))) 
            CheckIfVCRuntimeInstalled();
        else
            Application["VCEXISTS"] = "OK";
        // SoftLevel is set to Express before any query, so every helper call in this request takes
        // the Express branch of dmsutil.
        Session["DMSLicUpTo"] = "0";
        Session["SoftLevel"] = "Express";
        // Working folders under the page's directory are created on demand; CreateDirectory is
        // skipped when they already exist.
        if (System.IO.Directory.Exists(Server.MapPath("tempocr")) == false)
            System.IO.Directory.CreateDirectory(Server.MapPath("tempocr"));
        if (System.IO.Directory.Exists(Server.MapPath("TempUploadedFiles")) == false)
            System.IO.Directory.CreateDirectory(Server.MapPath("TempUploadedFiles"));
        if (System.IO.Directory.Exists(Server.MapPath("uploadedFiles")) == false)
            System.IO.Directory.CreateDirectory(Server.MapPath("uploadedFiles"));
        if (System.IO.Directory.Exists(Server.MapPath("Attachmnet")) == false)
            System.IO.Directory.CreateDirectory(Server.MapPath("Attachmnet"));
        // SetDefaultUserSetup needs Session UserId and the SoftLevel set above, and must run
        // before GoToDefaultScreen because that method ends with a redirect.
        SetDefaultUserSetup();
        GoToDefaultScreen();
    }
    private void CheckIfVCRuntimeInstalled()
    {
        Application["VCEXISTS"] = "NO";
    }
    /// <summary>
    /// Resets per-user flags in tbl_DMS_MainSetup according to the software type. For DMS it zeroes
    /// many Apply switches and sets SmsServiceFrom to 1 for the current user only; for any other
    /// type the statement has no WHERE clause and clears DocPersonalApply on every row. Session
    /// STYPE must already be set, which GoToDefaultScreen does before calling it.
    /// </summary>
    private void SetAsPerSoftType()
    {
        if (Session["STYPE"].ToString().Trim() == "DMS")
            CmdText = "update tbl_DMS_MainSetup set ActiveCheckinOut=0,DocVersionApply=0,DocClientApply=0,DocSec1Apply=0,DocSec2Apply=0,DocSec3Apply=0,DocSec4Apply=0,DocSec5Apply=0,DocSec6Apply=0,DocCaptureApply=0," +
                 "DocCreatorApply=0,DocRestrictFromApply=0,DocPersonalApply=0,DocShareWithApply=0,DocHolderApply=0,SmsServiceFrom=1,DocOthLocationApply=0 where UserId=" + Session["UserId"].ToString();
        else
            CmdText = "update tbl_DMS_MainSetup set DocPersonalApply=0 ";

        if (Session["SoftLevel"].ToString() == "Express") 
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

    }   
    /// <summary>
    /// Fills the session for the chosen software type and ends in a redirect. Response.Redirect
    /// with one argument ends the response, so the first redirect reached decides the target page.
    /// </summary>
    private void GoToDefaultScreen()
    {
        string DefLink = "";
        string STYPE = null;
        // A Codeno query value overrides the session code number, trimmed and upper-cased, e.g. "
        // ab12 " becomes "AB12".
        if (Request.QueryString["Codeno"] != null)
        {
            Session["DMSCodeNo"] = Request.QueryString["Codeno"].Trim().ToUpper();

            string sNo = Session["DMSCodeNo"].ToString();
        }
        else
        {
            if (Session["DMSCodeNo"] != null)
            {
                string sNo = Session["DMSCodeNo"].ToString();
            }
        }
        // Precedence is DMS, then TMPL, then online WEB, else LOCAL; exactly one value is stored
        // in Session STYPE, which the helpers below read.
        if (CoSettings.IsDMSApplicable == true)
            STYPE = "DMS";
        else
            if (CoSettings.IsTMPLApplicable == true)
                STYPE = "TMPL";
        else
            if (CoSettings.IsOnline == true)
                STYPE = "WEB";
        else
            STYPE = "LOCAL";
        Session["STYPE"] = STYPE;
        // UserLavel mirrors UserLevel for DMS on every visit; for other types it is filled only
        // when missing, and then Session UserLevel must be present or ToString throws.
        if (STYPE == "DMS" )
            Session["UserLavel"] = Session["UserLevel"];

        if (Session["UserLavel"] == null)
            Session["UserLavel"] = Session["UserLevel"].ToString();

        CoUserSettings objUs = new CoUserSettings();
        // Convert.ToInt32 on a missing UserId yields 0, so settings would then be fetched for user
        // 0.
        CoUserSettings.seTtings objU = objUs.getUserSetting(Convert.ToInt32(Session["UserId"]));

        int intUserId;
        string sDepartMentAllowed;
        if (STYPE != "DMS")
        {
            // Non-DMS users act under their parent account, whose id is later stored in Session
            // ParentId.
            intUserId = Convert.ToInt32(objU.droUserDetail["parentuserid"].ToString());
            // A blank SecLevel and level 1 both map to 0; any other number is kept, e.g. "3" stays
            // 3.
            if (objU.droUserDetail["SecLevel"].ToString() == "" || Convert.ToInt32(objU.droUserDetail["SecLevel"].ToString()) == 1)
                Session["SecLevel"] = 0;
            else
                Session["SecLevel"] = Convert.ToInt32(objU.droUserDetail["SecLevel"].ToString());

            // The department list comes tilde-delimited; one leading and one trailing tilde are
            // stripped and the rest become commas, e.g. "~2~5~" gives "2~5" and then "2,5" in
            // DeptDeny.
            sDepartMentAllowed = objU.droUserDetail["DepartMent"].ToString();
            if (sDepartMentAllowed.Trim() != "")
            {
                if (sDepartMentAllowed.IndexOf("~") == 0)    
                {
                    sDepartMentAllowed = sDepartMentAllowed.Substring(1);
                }
                // The length check covers a list that was just "~": after the first strip it is
                // empty, LastIndexOf returns -1, which equals Length - 1, and Substring(0, -1)
                // would throw.
                if (sDepartMentAllowed.Length > 0 && sDepartMentAllowed.LastIndexOf("~") == sDepartMentAllowed.Length - 1)
                {
                    sDepartMentAllowed = sDepartMentAllowed.Substring(0, sDepartMentAllowed.Length - 1);
                }

            }
            Session["DeptDeny"] = sDepartMentAllowed.Replace("~", ",");
            Session["SoftEdition"] = CalriMex.UserPermission.getInstalledSwEdition((int)CalriMex.CommFunctions.sSoftwares.DMS);
        }
        else
        {
            // DMS users are their own parent, with edition 2, no security level and no department
            // restriction; SpaceAllowed is set only when AllowedEntity is non-blank.
            Session["SoftEdition"] = 2;
            intUserId = Convert.ToInt32(Session["UserId"]);
            Session["SecLevel"] = 0;
            Session["DeptDeny"] = "";
            if (objU.droUserDetail["AllowedEntity"].ToString() != "")
                Session["SpaceAllowed"] = Convert.ToInt32(objU.droUserDetail["AllowedEntity"].ToString());
        }

        Session["ASSID"] = objU.AssId;
        Session["ParentId"] = intUserId;
        Session["UserNm"] = objU.UserLoginId;
        // A GUID is generated on every visit but stored only when the session has none, so DmsGuid
        // stays fixed for the life of the session; before storing, any document rows tagged with
        // the new value have Doc_SessionId cleared.
        Guid obGuid = System.Guid.NewGuid();
        string sGuid = obGuid.ToString();
        if (Session["DmsGuid"] == null)
        {
            CmdText = "update tbl_DMS_DocumentMain set Doc_SessionId=null where Doc_SessionId='" + sGuid + "'";
            if (Session["SoftLevel"].ToString() == "Express") 
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
            Session["DmsGuid"] = sGuid;
        }

        SetAsPerSoftType();

        int SwVal;
        // The licence year is computed once per application as installed year plus one and cached
        // in application state, e.g. installed 2022 gives "2023"; later sessions copy the cached
        // string.
        if (Application["DMSLicUpTo"] == null)
        {
            SwVal = CalriMex.UserPermission.getInstalledSwYear((int)CalriMex.CommFunctions.sSoftwares.DMS) + 1;

            Application["DMSLicUpTo"] = SwVal.ToString();
            Session["DMSLicUpTo"] = SwVal.ToString();
            Session["DocMstLicUpTo"] = SwVal.ToString();
        }
        else
        {
            Session["DMSLicUpTo"] = Application["DMSLicUpTo"];
            Session["DocMstLicUpTo"] = Application["DMSLicUpTo"];
        }
        // The licence counts as lapsed when the year is below 2000 or today is after 1 April of
        // that year; the year test comes first, so a stored "0" short-circuits before "01-Apr-0"
        // is ever parsed.
        string sFromDate = "01-Apr-" + Convert.ToInt32(Session["DMSLicUpTo"]);

        if (Convert.ToInt32(Session["DMSLicUpTo"]) < 2000 || DateTime.Today > Convert.ToDateTime(sFromDate))
            Session["DMSLicUpTo"] = "0";
        // For TMPL or DMS, or when the Master/Forms folder is missing, a fixed year replaces the
        // computed one in application and session state, overriding the "0" reset above.
        if (STYPE == "TMPL" || STYPE == "DMS" || !System.IO.Directory.Exists(Server.MapPath("~/Master/Forms")))
        {
            Application["DMSLicUpTo"] = "2023";
            Session["DMSLicUpTo"] = "2023";
            Session["DocMstLicUpTo"] = "2023";
            sFromDate = "01-Apr-" + Convert.ToInt32(Session["DMSLicUpTo"]);
        }
        // Both helpers read Session STYPE and ParentId, so they must follow the assignments above;
        // the unused-type cleanup runs before the Not Decided type is checked.
        DeleteUnUsedDepType();
        EnterNotDecidedDocType();
        // DMS users also get a default main setup row and go to DefaultDocMan.aspx; nothing below
        // applies to them.
        if (STYPE == "DMS")
        {
            SetDefaultDocmanSetup();
            Response.Redirect("DefaultDocMan.aspx");
            return;
        }

        // With ShowDocMaster.txt present and TMPL off, an admin may be sent to cloud sync setup,
        // and then a trial check may divert to registration.
        if (System.IO.File.Exists(Server.MapPath("~\\ShowDocMaster.txt")) && CoSettings.IsTMPLApplicable == false)
        {
            // DoNotCheckCloud.txt marks the prompt as done without any check.
            if (System.IO.File.Exists(Server.MapPath("~\\DoNotCheckCloud.txt")))
                Session["DmsSkip"] = "Ok";
            else
                if (Convert.ToInt32(Session["UserLavel"].ToString()) == 1 && Request.QueryString["Skip"] == null && Session["DmsSkip"] == null)
                {

                    // DmsSkip is set before any redirect, so the cloud setup prompt appears at
                    // most once per session; the Skip=Y in the ReturnUrl also bypasses it on
                    // return.
                    Session["DmsSkip"] = "Ok";
                    DataSet dst = CMSSettings.Mast_Setup();
                    if (dst != null)
                        if (dst.Tables.Count > 0)
                            if (dst.Tables[0].Rows.Count > 0)
                            {
                                // Redirects when sync has never been configured, or when it is set
                                // to "1" and the installed year equals the updated year; both
                                // cases also need an internet connection.
                                if (dst.Tables[0].Rows[0]["DmsSyncSetup"] == DBNull.Value || dst.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() == "")
                                {
                                    if (DBConnect.IsInternetConnected())
                                        Response.Redirect("../CalriMexV2/setup/dmscloudsetup.aspx?ReturnUrl=~/MelveVo/Default.aspx?Skip=Y");
                                }
                                else
                                    if (dst.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() == "1" && CalriMex.UserPermission.getInstalledSwYear((int)CalriMex.CommFunctions.sSoftwares.DMS) == CalriMex.UserPermission.UpdatedYear(CalriMex.CommFunctions.sSoftwares.DMS)
                                        && DBConnect.IsInternetConnected())
                                    {
                                        Response.Redirect("../CalriMexV2/setup/dmscloudsetup.aspx?ReturnUrl=~/MelveVo/Default.aspx?Skip=Y");
                                    }
                            }
                }
            // A non-empty party list from the trial check sends the user to registration, with
            // FinancialYear fixed in session first.
            string partylist = new DMSCommFunction().checkTrialVersion();
            if (!String.IsNullOrEmpty(partylist))
            {
                Session["FinancialYear"] = "2021-2022";
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + partylist);
            }
        }

        // Download links (fromdl=Y) copy their parameters and the raw query string into session
        // and go straight to DocDownLoadDMS.aspx, tagged with the DocLib software id.
        if (Request.QueryString["fromdl"] != null && Request.QueryString["fromdl"] == "Y")
        {
            Session["FROMDL"] = "Y";
            Session["DLDocid"] = Request.QueryString["DLDocid"];
            Session["DLYear"] = Request.QueryString["DLAssYear"];
            Session["isActivex"] = Request.QueryString["isActivex"];
            if (Request.QueryString["CodeNo"] != null)
                Session["DMSCodeNo"] = Request.QueryString["CodeNo"].Trim().ToUpper();
            Session["DMSQRYSTRING"] = Request.QueryString.ToString();
            Response.Redirect("DocDownLoadDMS.aspx?SearchPage=Y&FromSoft=" + (int)CalriMex.CommFunctions.sSoftwares.DocLib);
            return;
        }
        // Outside that path the download keys are cleared, so a later visit does not reuse a stale
        // document id.
        Session.Remove("FROMDL");
        Session.Remove("DLDocid");
        Session.Remove("DLYear");
        // For calls from another module, SearchPage=Y opens search, DocMaster=Y opens the client
        // download page for the source module, and anything else opens capture.
        if (Request.QueryString["comefrom"] != null )
        {
            string ComeFrom = Request.QueryString["comefrom"];
            if (Request.QueryString["CodeNo"] != null)
                Session["DMSCodeNo"] = Request.QueryString["CodeNo"].Trim().ToUpper();
            
            Session["DMSQRYSTRING"] = Request.QueryString.ToString();
            if (Request.QueryString["SearchPage"] != null && Request.QueryString["SearchPage"] == "Y")
                Response.Redirect("frmsearch.aspx?SearchPage=Y&FromSoft=" + ComeFrom);
            
            else if (Request.QueryString["DocMaster"] != null && Request.QueryString["DocMaster"] == "Y")
            {

                // If comefrom matches none of these values, no redirect happens and the flow goes
                // on to the checks below.
                if(Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "TAX")
                      Response.Redirect("DocDownLoadClient1.aspx");
                else if(Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "TDS")
                    Response.Redirect("DocDownLoadClientTDS.aspx");
                else if (Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "SERV")
                    Response.Redirect("DocDownLoadClientServe.aspx?Yr=" + Request.QueryString["Year"]);
                else if (Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "BAL" && Request.QueryString["branchid"] != null)
                    Response.Redirect("DocDownLoadClientBal.aspx?AssYear=" + Request.QueryString["Year"] + "&branchid=" + Request.QueryString["branchid"]);
                else if (Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "BAL")
                    Response.Redirect("DocDownLoadClientBal.aspx?AssYear=" + Request.QueryString["Year"]);
                else if (Request.QueryString["comefrom"] != null && Request.QueryString["comefrom"] == "GST")
                    Response.Redirect("DocDownLoadClientGST.aspx?Yr=" + Request.QueryString["Year"]);

            }
            else
                Response.Redirect("capture.aspx?FromSoft=" + ComeFrom);
        }
        else
        {
            // Direct visits drop any query string stored by an earlier module call.
            Session.Remove("DMSQRYSTRING");
        }
        // When ShowDocMaster.txt exists, every remaining visit ends at DocDownLoadClient1.aspx;
        // when YearId is given, the year is passed on and stored in DMSYear.
        if (System.IO.File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            if (Request.QueryString["YearId"] != null)
            {
                Session["DMSYear"] = Request.QueryString["YearId"].ToString();
                Response.Redirect("DocDownLoadClient1.aspx?Yr=" + Request.QueryString["YearId"]);
                return;
            }
           
                Response.Redirect("DocDownLoadClient1.aspx");
                return;
           
        }


        // Users with capture permission go to capture.aspx.
        if (UserPermission.GetSw((int)CalriMex.CommFunctions.DocMasterBO.ActivityConstant.CapDoc, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("capture.aspx");
            return;

        }
        if (DefLink == "Capture" && UserPermission.GetSw((int)CalriMex.CommFunctions.DocMasterBO.ActivityConstant.CapDoc, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("capture.aspx");
            return;
        }
        if (DefLink == "Search" && UserPermission.GetSw((int)CalriMex.CommFunctions.DocMasterBO.ActivityConstant.Search, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("frmsearch.aspx");
            return;
        }
        if (DefLink == "Report" && UserPermission.GetSw((int)CalriMex.CommFunctions.DocMasterBO.ActivityConstant.DocReport, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("capture.aspx");
            return;
        }
        if (DefLink == "Setup" && Convert.ToInt32(Session["UserLavel"].ToString()) <= 1)
        {
            Response.Redirect("setup.aspx");
            return;
        }
        if (DefLink == "Temp" && UserPermission.GetSw((int)CalriMex.CommFunctions.DocMasterBO.ActivityConstant.Template, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            Response.Redirect("ITE.aspx");
            return;
        }
        
        // Fallback target for users without capture permission.
        Response.Redirect("SetupDefault.aspx");
    }
     
    /// <summary>
    /// Ensures the user has a tbl_DMS_UserSetup row, inserting one with Doc_AutoPreview off when
    /// the count is zero; an existing row is left as is, so repeat visits add no duplicate.
    /// </summary>
    private void SetDefaultUserSetup()
    {


        CmdText = "SELECT count(*) FROM tbl_DMS_UserSetup where UserId=" + Session["UserId"].ToString();
        int Cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (Cnt <= 0)
        {
            CmdText = "insert into tbl_DMS_UserSetup(UserId,Doc_AutoPreview) values(" + Session["UserId"].ToString() + ",0 )";
            if (Session["SoftLevel"].ToString() == "Express") 
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);

        }
    }
    /// <summary>
    /// Follows the same count-then-insert pattern for tbl_DMS_MainSetup. A new row switches on the
    /// standard document fields, sets custom field 1 to type 'N' with caption 'Amount', and leaves
    /// approval off.
    /// </summary>
    private  void SetDefaultDocmanSetup()
    {


        CmdText = "SELECT count(*) FROM tbl_DMS_MainSetup where UserId=" + Session["UserId"].ToString();
        int Cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express") 
            Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (Cnt <= 0)
        {
            CmdText = "insert into tbl_DMS_MainSetup(UserId,DocTitleApply,DocSubjectApply,DocOwnerApply,DocPhyAddApply,DocPrepDtApply," +
                                "DocValidDtApply,DocStatusApply,DocKeyApply,DocNoteApply,CustField1Apply,CustField1Type,CustField1Cptn,ActiveApproval) values(" + Session["UserId"].ToString() + ",1,1,1,1,1,1,1,1,1,1,'N','Amount',0)";
            if (Session["SoftLevel"].ToString() == "Express") 
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);      
                                
        }
    }
    /// <summary>
    /// Maintains the reserved doc types for an owner who already has a level-1 type: LevelId -1
    /// 'Not Decided' is added if missing, and rows with LevelId -2 are deleted. An owner with no
    /// types at all is left untouched.
    /// </summary>
    private  void EnterNotDecidedDocType()
    {
        int userid;
        if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS")
            userid = Convert.ToInt32(Session["UserId"].ToString());
        else if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "TMPL")
            userid = Convert.ToInt32(System.Web.HttpContext.Current.Session["ParentId"].ToString());
        else
            userid = 1;  // For Direct Code In this case userid would be admin ie value =1


        CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + userid;
        int Cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (Cnt > 0)
        {
            CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + userid + " and LevelId=-1";
            Cnt = 0;
            if (Session["SoftLevel"].ToString() == "Express") 
                Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            if (Cnt <= 0)
            {
                // AssId receives the same owner id as UserId.
                CmdText = "insert into tbl_DMS_DocLevel1(LevelId,ParentId,LevelDescription,UserId,AssId) values(-1,0,'Not Decided'," + userid + "," + userid + ")";
                if (Session["SoftLevel"].ToString() == "Express") 
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }

            //Remove old Deleted DocType
            CmdText = "delete FROM tbl_DMS_DocLevel1 where UserId=" + userid + " and LevelId=-2";

            if (Session["SoftLevel"].ToString() == "Express") 
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }

    }
    private void EnterIncomeTaxDocType()
    {
        int userid;
        if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS")
            userid = Convert.ToInt32(Session["UserId"].ToString());
        else if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "TMPL")
            userid = Convert.ToInt32(System.Web.HttpContext.Current.Session["ParentId"].ToString());
        else
            userid = 1;  // For Direct Code In this case userid would be admin ie value =1


        CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + userid;
        int Cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express") 
            Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (Cnt > 0)
        {
            CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + userid + " and LevelDescription='Income Tax Papers'";
            Cnt = 0;
            if (Session["SoftLevel"].ToString() == "Express")
                Cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                Cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            if (Cnt <= 0)
            {
                CmdText = "SELECT CASE WHEN MAX(LevelId) IS NULL THEN 0 ELSE MAX(LevelId) END FROM tbl_DMS_DocLevel1 where UserId=" + userid;
                int LevelId;
                if (Session["SoftLevel"].ToString() == "Express")
                    LevelId = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
                else
                    LevelId = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
                if (LevelId <= 0) LevelId = 1;
                else LevelId++;


                CmdText = "insert into tbl_DMS_DocLevel1(LevelId,ParentId,LevelDescription,UserId,AssId) values(" + LevelId + ",0,'Income Tax Papers'," + userid + "," + userid + ")";
                if (Session["SoftLevel"].ToString() == "Express") 
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
            }
        }

    }
    private void EnterDepttLetterDocType()
    {
    }
     
    /// <summary>
    /// Runs usp_dms_DeleteUnUsedDocType for the same owner id that EnterNotDecidedDocType uses: the
    /// user for DMS, the parent for TMPL, else 1.
    /// </summary>
    private  void DeleteUnUsedDepType()
    {
        // This local obj hides the dmsutil field inside this method, so the call below goes
        // through dataConnSQL.
        dataConnSQL obj = new dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.DMS, 0);
        int userid=Convert.ToInt32(Session["UserId"].ToString());
        int userid2;
        if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS")
            userid2 = userid;
        else if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "TMPL")
            userid2 = Convert.ToInt32(System.Web.HttpContext.Current.Session["ParentId"].ToString());
        else
            userid2 = 1;  // For Direct Code In this case userid would be admin ie value =1

        obj.ExecNonQry("usp_dms_DeleteUnUsedDocType", "@tuserid", userid2);  
    }

}
