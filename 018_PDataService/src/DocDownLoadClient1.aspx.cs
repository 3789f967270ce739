/*
 * Serves a per-client page of tax documents arranged by document type and six assessment years,
 * and answers several query-string actions on the same URL: cloud usage info, binary streaming of
 * a session-held document, session setup from a saved query string, single download, zip download
 * or mail, and de-linking. Page_Load handles the actions first and ends the response for each. A
 * normal view then runs fillDetails, which merges database records with files found under the
 * PData tax folder into the 12-by-18 docarray and binds a six-year grid to RptrDocList.
 * RptrDocList_ItemDataBound turns the '~'-separated status strings into visible icons and checkbox
 * attributes. OpenDocument leaves file bytes in Session["DocContent"] for a later ws_binary
 * request, and LinkButton1_Click saves, optionally checks through ChkValidFile, records an upload
 * and rebuilds the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net;
using System.IO;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using System.Web.Script.Serialization;
using System.Reflection;
using System.Collections.Generic;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

public partial class CompuDMS_DocDownLoadClient1 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Properties
    /// <summary>
    /// Set to "TAX" on every request that reaches the grid setup, and passed to the client-side
    /// year handler attached to the drop-down.
    /// </summary>
    string _SoftId;
    /// <summary>
    /// Client code shared across methods: Page_Load fills it from the query string or
    /// Session["DMSCodeNo"], fillDetails and ChkValidFile read it, and DeLinkDoc and
    /// LinkButton1_Click overwrite it before use. Some blocks declare a local codeno that hides
    /// this field.
    /// </summary>
    string codeno = "";
    /// <summary>
    /// Assessment yr for fillDetails function
    /// </summary>
    int Ayr;

    /// <summary>
    /// Status grid built by fillDetails. The row index is the document id minus one (0 Computation
    /// through 11 Filed ITR) and the column index is the assessment year minus 2007, so 18 columns
    /// cover 2007 to 2024. Each cell holds "flag~count" or "flag~count~byUser", where flag 1 means
    /// available and 2 means absent; "1~3~N" means three files, at least one of them not linked by
    /// a user.
    /// </summary>
    string[,] docarray;

    #endregion

    #region Events

    /// <summary>
    /// Exposes the year drop-down of the WUCDocMaster1 control so the page can read and set the
    /// selected assessment year directly.
    /// </summary>
    public DropDownList ddlyr
    {
        get
        {
            return WUCDocMaster1.DropDownYear;
        }
    }

    /// <summary>
    /// Writes the bytes OpenDocument left in Session["DocContent"] as the whole response body and
    /// ends the response, so it depends on an earlier OpenDocument call in the same session.
    /// </summary>
    private void procWsBinary()
    {
        byte[] buf = (byte[])Session["DocContent"];
        Response.Clear();
        Response.BinaryWrite(buf);
        Response.End();
    }

    /// <summary>
    /// Checks the action keys in a fixed order, and every action branch ends the response or
    /// returns, so only a request carrying none of them reaches the grid setup. GetCloudInfo and
    /// dispatch=ajax are checked before any session value is read, and DownloadDoc, DownloadMulti,
    /// MailMulti and DeLink return before fillDetails would rebuild the grid.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so repeated requests to the same action URL are
        // answered by the server each time.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Source of the client record array read by the first-load block below.
        CalriMex.Pridedor co = new CalriMex.Pridedor();

        // Returns only the usage string written by GetCloudValues; Response.End stops the page so
        // no markup follows it.
        if (Request.QueryString["GetCloudInfo"] != null)
        {
            Response.Clear();
            GetCloudValues();
            Response.End();
            return ;
        }

        // Ajax dispatch: action=ws_binary streams the session document, and any other action gets
        // status 500. Response.End in both paths stops execution here.
        if (Request.QueryString["dispatch"] != null && Request.QueryString["dispatch"] == "ajax")
        {
            switch (Request.QueryString["action"])
            {
                case "ws_binary":
                    procWsBinary();
                    break;
                default:
                    Response.StatusCode = 500;
                    Response.End();
                    break;
            }
        }
        // Fixed settings for the tax section. The FillYear handler is attached on every request,
        // since event subscriptions are not kept across postbacks.
        _SoftId = "TAX";
        WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        WUCDocMaster1.YrCaption = "Assessment Year";
      
        WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.Tax;
        hdnSoftID.Value = "TAX";


        // User level defaults to "1" and is replaced by Session["UserLavel"] when present.
        HdnuserLavel.Value = "1";
        if (Session["UserLavel"] != null)
            HdnuserLavel.Value = Session["UserLavel"].ToString();
        // Rebuilds session keys from the query string saved in Session["DMSQRYSTRING"] (name=value
        // pairs joined by '&'), so that session value must exist. A Year value must start with a
        // four-digit year, e.g. "2024-25" gives 2024.
        if (Request.QueryString["setexitsessions"] != null)
        {
            Response.Clear();
            string comefrom = "";
            string gotopage = "";
            string codeno = "";
            string branchID = "";
            int yr = 0;
            string serviceQtr = "";
            string stsrno = "";
            string[] qrysplite = Session["DMSQRYSTRING"].ToString().Split('&');
            foreach (string str in qrysplite)
            {
                // Names are compared case-sensitively, and only the listed names are used; any
                // other pair is skipped.
                string[] tempstr = str.Split('=');
                if (tempstr[0] == "comefrom")
                {
                    // Upper-cased so the switch below matches any casing of the source name.
                    comefrom = tempstr[1].ToUpper();
                }
                else if (tempstr[0] == "gotopage")
                {
                    gotopage = tempstr[1];
                }
                else if (tempstr[0] == "CodeNo")
                {
                    codeno = tempstr[1];
                }
                else if (tempstr[0] == "Year")
                {
                    yr = int.Parse(tempstr[1].Substring(0, 4));
                }
                else if (tempstr[0] == "BranchId")
                {
                    branchID = tempstr[1];
                }
                else if (tempstr[0] == "srvQuater")
                {
                    serviceQtr = tempstr[1];
                }
                else if (tempstr[0] == "STaxSrNo")
                {
                    stsrno = tempstr[1];
                }

            }

            // The financial year depends on the source. TAX treats yr as an assessment year, so
            // 2024 gives "2023-2024"; BAL and SERV treat it as the start year, so 2024 gives
            // "2024-2025". For BAL, years up to 2012 clear the branch flag and store branch "0".
            // Any other comefrom sets nothing.
            switch (comefrom)
            {
                case "TAX":
                    Session["FinancialYear"] = (yr - 1) + "-" + (yr);
                    Session["AssYear"] = yr;
                    break;
                case "BAL":
                    Session["FinancialYear"] = yr + "-" + (yr + 1);
                    Session["IsBalBranch"] = yr <= 2012 ? false : true;
                    Session["BalBranchId"] = yr <= 2012 ? "0" : branchID;
                    break;
                case "SERV":
                    Session["FinancialYear"] = yr + "-" + (yr + 1);
                    Session["AssYear"] = yr;
                    Session["srvQuater"] = serviceQtr;
                    Session["STaxSrNo"] = stsrno;
                    break;
            }
            Response.End();
        }

        // OpenDocument writes its answer and ends the response itself.
        if (Request.QueryString["DownloadDoc"] != null)
        {
            OpenDocument(Request.QueryString["codeno"], Request.QueryString["AssYear"], Request.QueryString["DownloadDoc"]);
            return;
        }

        // DownloadMulti and MailMulti share DownloadMultiDoc: argument 0 sends the zip to the
        // browser, and 1 attaches it to a mail.
        if (Request.QueryString["DownloadMulti"] != null)
        {
            DownloadMultiDoc(0);
            return ;
        }

        if (Request.QueryString["MailMulti"] != null)
        {
            DownloadMultiDoc(1);
            return;
        }

        // DeLink removes one linked file and answers "OK" or "Error:" with a message.
        if (Request.QueryString["DeLink"] != null)
        {
            DeLinkDoc();
            return;
        }

        // The source software and return page are kept in hidden fields for the client script.
        if (Request.QueryString["comefrom"] != null)
        {
            HdnFromSoft.Value = Request.QueryString["comefrom"];
            HdnSoftPath.Value = Request.QueryString["gotopage"];
        }

        // Query-string keys are looked up without regard to case, so "Codeno" here and "CodeNo"
        // below read the same value. The code is kept in Session["DMSCodeNo"] so that postbacks
        // and later loads without it still know the client. When checkTrialVersion returns a party
        // name, the user is redirected to registration with that name.
        if (Request.QueryString["Codeno"] != null)
        {
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;

            
            string trialPartyNAME = new DMSCommFunction().checkTrialVersion();
            if (!string.IsNullOrEmpty(trialPartyNAME))
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + trialPartyNAME);
        }
        
        // An explicit Yr sets the base assessment year in the field, the hidden field and the
        // drop-down together.
        if (Request.QueryString["Yr"] != null)
        {
            Ayr = System.Convert.ToInt32(Request.QueryString["Yr"]);
            HdnYr.Value = Ayr.ToString();
            ddlyr.SelectedValue = Ayr.ToString();
        }


        // First load only. Session["DMSCodeNo"] must be set by now, either by this request or an
        // earlier one. The client record array from GetClientDetail supplies the fields read by
        // fixed index below.
        if (!IsPostBack)
        {
            codeno = Session["DMSCodeNo"].ToString();
            HdnCodeno.Value = codeno;

            object[] obj = new object[100];
            obj = co.GetClientDetail("Name", codeno, 0);
           
            // Without Yr in the query string, the year comes from the saved query string's Year
            // value, and defaults to 2024 when that string has none.
            if (Session["DMSQRYSTRING"] != null && Request.QueryString["Yr"] == null)
            {
                int yrr = 2024;
                string[] qrysplite = Session["DMSQRYSTRING"].ToString().Split('&');
                foreach (string str in qrysplite)
                {                  

                    string[] tempstr = str.Split('=');
                    if (tempstr[0] == "Year")
                    {
                        yrr = int.Parse(tempstr[1].Substring(0, 4));
                    }
                }
                ddlyr.SelectedValue = yrr.ToString();
                HdnYr.Value = yrr.ToString();

            };
            var isAuditCase = obj[9].ToString().Trim().ToLower();
            string dt = "";
            HdnDob.Value = "";
            DateTime dv;
            // Index 22 is parsed as a date. When it parses, it gives an eight-digit ddMMyyyy
            // suffix for the password labels and a dd/MM/yyyy value for HdnDob; otherwise both
            // stay empty.
            if (!DateTime.TryParse(obj[22].ToString(), out dv))
                dt = "";
            else
            {
                dt = (Convert.ToDateTime(obj[22])).ToString("ddMMyyyy");
                HdnDob.Value = (Convert.ToDateTime(obj[22])).ToString("dd/MM/yyyy");
            }

            //PANTAN1;DDMMYYYY			
            LblpwdIntimation.Text = obj[28].ToString().ToLower().Trim() + dt;
            // Both labels append the same date suffix to the index-28 value, lower-cased for
            // intimations and upper-cased for AIS.
            LblpwdAIS.Text = obj[28].ToString().ToUpper().Trim() + dt;
			//Filing status 			
            HdnStatus.Value = Convert.ToInt32(obj[25]).ToString();

            // The belvanex value is looked up in four places in order, and the first non-blank
            // result is kept: tblnt on this connection, tblnt in two further databases, then
            // tbl_tax_Nt, whose lookup failure is ignored. Single quotes in the client code are
            // doubled before it goes into the SQL text.
            CalriMex.CommFunctions.dataConnSQL obj_dataconn = new CalriMex.CommFunctions.dataConnSQL(1, 2020);
            string sqlCodeno = codeno.Replace("'", "''");
            string belvanex = obj_dataconn.ExecSclrQryText("select belvanex from tblnt where clientid='" + sqlCodeno+"'");

            if (belvanex.Trim() == "")
                belvanex = obj_dataconn.ExecSclrQryText("select belvanex from computax21.dbo.tblnt where clientid='" + sqlCodeno + "'");

            if (belvanex.Trim() == "")
                belvanex = obj_dataconn.ExecSclrQryText("select belvanex from computax22.dbo.tblnt where clientid='" + sqlCodeno + "'");

            try
            {
                if (belvanex.Trim() == "")
                    belvanex = obj_dataconn.ExecSclrQryText("select belvanex from compudata.dbo.tbl_tax_Nt where clientid='" + sqlCodeno + "'");
            }
            catch
            { 
            }

			//Client NT pawd
            HdnBelvanex.Value = belvanex.Trim();
			//Client PAN
            HdnPAN.Value = WUCDocMaster1.PAN;
            //Trial Version Expire Status
            HdnTrialExpire.Value = ("N");

            // When the year came from the drop-down's own selection rather than Yr, HdnYr follows
            // the drop-down so that fillDetails uses the same base year.
            if ((ddlyr.SelectedIndex >= 0) && (Request.QueryString["Yr"] == null))
                HdnYr.Value = (ddlyr.SelectedValue);
        
            
        }
        // The startup script defines flashHTML, the object/embed markup for FlashUpload.swf, which
        // posts to UploadNewFilesDocMaster.aspx and calls UploadeMultiComplete() when done. Using
        // the page's ClientID as the key means it is emitted once per page.
        String sFlashScript = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330' width='100%'>" +
        "<param name='wmode' value='transparent'/>" +
        "<param name='src' value='FlashUpload.swf'/>" +
        "<param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>" +
        "  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' " +
        "height='330' width='100%' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'> " +
        " </object>\";";
        this.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sFlashScript, true);

        // The grid is rebuilt on every non-action request, postbacks included, because fillDetails
        // binds the repeater each time.
        fillDetails();
        // Year changes are handled on the client by setAsperYr, which receives the section id.
        ddlyr.Attributes.Add("onchange", "return setAsperYr('" + _SoftId + "');");
    }
    
    #endregion

    #region Functions

    /// <summary>
    /// Writes a short usage string for storage, bandwidth and SMS credit, or an empty string when
    /// sync is not set up, no user id is configured or the account lookup fails. A value cached in
    /// Session["DmsCloudValues"] is written back without another remote lookup.
    /// </summary>
    void GetCloudValues()
    {
        // Starts as "OK". It is the value cached when no usage string is built, and the value a
        // later call then writes from the cache.
        string scloudData = "OK";
        DataSet dscompanySetting = CalriMex.CMSSettings.Mast_Setup();
        // Continues only when the first settings row has a DmsSyncSetup value that is neither
        // empty nor "3"; otherwise an empty answer is written and nothing is cached.
        if (dscompanySetting != null && dscompanySetting.Tables.Count > 0 && dscompanySetting.Tables[0].Rows.Count > 0)
        {

            if (dscompanySetting.Tables[0].Rows[0]["DmsSyncSetup"] != DBNull.Value
                    && dscompanySetting.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() != ""
                    && dscompanySetting.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() != "3")
            {
                
            }
            else
            {
                Response.Write("");
                return;
            }
        }
        else
        {
            Response.Write("");
            return;
        }

        // A cached non-empty value is written straight back, and a missing CmsUserId writes
        // nothing.
        if (Session["DmsCloudValues"] != null && Session["DmsCloudValues"].ToString() != "")
            Response.Write(Session["DmsCloudValues"].ToString());
        else if (CalriMex.CMSSettings.CmsUserId == "")
            Response.Write("");
        else
        {
            // When DoNotCheckCloud.txt exists in the site root, "OK" is cached and nothing is
            // written for this call.
            if (File.Exists(Server.MapPath("~\\DoNotCheckCloud.txt")))
            {
                Session["DmsCloudValues"] = scloudData;
                return;
            }

            WebClient wc = new WebClient();

            CalriMex.CoUserSettings objUserSettings = new CalriMex.CoUserSettings();
            // User settings slot 1 provides the login id and the stored password bytes, which
            // OfficeUserLocal.Decrypt turns into the text sent with the account query. The SMS
            // credit is read here so it can be reported below.
            CalriMex.CoUserSettings.seTtings setting = objUserSettings.getUserSetting(1);
                CalriMex.SMSInfo smsobj = new CalriMex.SMSInfo();
                int smsaccoutn = smsobj.GetSMSCredit(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword,true);


           String pw = CalriMex.OfficeUserLocal.Decrypt((byte[])setting.droUserDetail["password"]);
           
            string sOutput = "";
            // A failed download is treated like an empty reply.
            try
            {
                sOutput = wc.DownloadString("https://cloud-account.example/App?action=accountinfo&userid=" + CalriMex.CMSSettings.CmsUserId.ToLower().Trim() + "&loginID=" + setting.UserLoginId.ToLower().Trim() + "&password=" + pw);
            }
            catch
            {
                sOutput = "";
            }

            // An empty or invalid-user reply ends with an empty answer, unless it still contains
            // StorageAvailable, in which case it is parsed anyway.
            if (sOutput== "" || sOutput.ToLower().Contains("Invalid User".ToLower()) || sOutput.ToLower().Contains("Incorrect User".ToLower()))
            {
                if (!sOutput.ToLower().Contains("StorageAvailable".ToLower()))
                {
                    Response.Write("");
                    return;
                }
            }

            // The reply is a single JSON object. Wrapping it in brackets makes it an array, which
            // Json.NET reads as a one-row DataTable.
            sOutput = "[" + sOutput + "]";

            JsonSerializer d = new JsonSerializer();
            DataTable dsmem = (DataTable)d.Deserialize(new StringReader(sOutput), typeof(DataTable));

            double  NetAvailable = 0, NetUsed = 0, BandWidthAvailable = 0, BandWidthUsed = 0, StorageAvailable = 0, StorageUsed = 0;
            string sStorage = "", sBandWidth = "", sSMS = "", sStoragePopUp = "", sBandWidthPopUp = "", sSMSPopUp = "";
            // Each popup part holds the remaining amount and is cleared below when more than 10%
            // remains. With storage available 100 and used 95, 5 remains, which is 5% of 100, so
            // the storage part stays "5"; with used 80, 20% remains and the part becomes empty.
            if (dsmem.Rows.Count > 0)
            {
                StorageAvailable = Convert.ToDouble(dsmem.Rows[0]["StorageAvailable"]);
                StorageUsed = Convert.ToDouble(dsmem.Rows[0]["StorageUsed"]);

                BandWidthAvailable = Convert.ToDouble(dsmem.Rows[0]["BandwidthAvailable"]);
                BandWidthUsed = Convert.ToDouble(dsmem.Rows[0]["BandwidthUsed"]);

                sBandWidthPopUp = GetGb(BandWidthAvailable - BandWidthUsed); 
                sStoragePopUp = GetGb(StorageAvailable - StorageUsed);
                if (StorageAvailable > 0 || BandWidthAvailable > 0 )
                {
                    if (((StorageAvailable - StorageUsed) / StorageAvailable * 100) > 10)
                    {
                        sStoragePopUp = "";
                        

                    }
                    if (((BandWidthAvailable - BandWidthUsed) / BandWidthAvailable * 100) > 10)
                    {
                        sBandWidthPopUp = "";
                    }
                    

                    // SMS credit is reported only when it is 50 or less.
                    if (smsaccoutn > 50)
                        sSMSPopUp = "";
                    else
                        sSMSPopUp = smsaccoutn.ToString();



                    // The result has the form "storage~bandwidth~sms", with each part empty when
                    // there is nothing to warn about, e.g. "5~~" for low storage only.
                    scloudData = sStoragePopUp + "~" + sBandWidthPopUp + "~" +  sSMSPopUp.ToString();
                    
                    
                    Response.Write(scloudData);
                }
                else
                    Response.Write("");
            }
            else
                Response.Write("");
        }
        // Every path that reaches this line stores scloudData, including the path that wrote a
        // cached value. scloudData is still "OK" unless a usage string was built.
        Session["DmsCloudValues"] = scloudData;
    }

   
    /// <summary>
    /// Formats an amount with ToString only; e.g. 12.5 becomes "12.5".
    /// </summary>
    string GetGb(object obData)
    {
        return obData.ToString();
    }

    /// <summary>
    /// Supplies the control's year list: 18 entries from 2024 down to 2007, each with text like
    /// "2024-2025" and value "2024". This matches the 2007 to 2024 column range of docarray.
    /// </summary>
    void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable dt = new DataTable())
        {
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Text"), new DataColumn("Value") });
            dt.Rows.Add("2024-2025", "2024");
            dt.Rows.Add("2023-2024", "2023");
            dt.Rows.Add("2022-2023", "2022");
            dt.Rows.Add("2021-2022", "2021");
            dt.Rows.Add("2020-2021", "2020");
            dt.Rows.Add("2019-2020", "2019");
            dt.Rows.Add("2018-2019", "2018");
            dt.Rows.Add("2017-2018", "2017");
            dt.Rows.Add("2016-2017", "2016");
            dt.Rows.Add("2015-2016", "2015");
            dt.Rows.Add("2014-2015", "2014");
            dt.Rows.Add("2013-2014", "2013");
            dt.Rows.Add("2012-2013", "2012");
            dt.Rows.Add("2011-2012", "2011");
            dt.Rows.Add("2010-2011", "2010");
            dt.Rows.Add("2009-2010", "2009");
            dt.Rows.Add("2008-2009", "2008");
            dt.Rows.Add("2007-2008", "2007");
            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dt;
            ddlYear.DataBind();
        }
    }
    
    /// <summary>
    /// Builds the document grid for the six assessment years ending at HdnYr. Records from
    /// usp_dms_softwaredocs come first. For years without records, the client's year folder is
    /// scanned by file-name pattern, and each file found is registered through InsertDocDetail so
    /// that later loads find it as a record. The bound table has one row per document type, six
    /// status columns (base year first), a ShowHide flag and the six-character PartyExist string.
    /// </summary>
    void fillDetails()
    {
        // 18 columns for 2007 to 2024; fstAssYr is the year of column 0.
        int dnocnt = 18;
        int fstAssYr = 2007;
        int toAssYr = 2007;
        // HdnYr must hold a numeric year by now. Page_Load sets it on first load, and it
        // round-trips on postbacks.
        int baseyr = System.Convert.ToInt32(HdnYr.Value);
        docarray = new string[12, dnocnt];

        DataTable dt = new DataTable();
        dt.Columns.Add("DocId");
		dt.Columns.Add("DocName");
        dt.Columns.Add("DocYr1Status");
        dt.Columns.Add("DocYr2Status");
        dt.Columns.Add("DocYr3Status");
        dt.Columns.Add("DocYr4Status");
        dt.Columns.Add("DocYr5Status");
        dt.Columns.Add("DocYr6Status");
        dt.Columns.Add("ShowHide");
        dt.Columns.Add("PartyExist");
		
        CalriMex.CommFunctions.dataConnSQL connection = new CalriMex.CommFunctions.dataConnSQL(12, 0);
       
        DataSet ds = new DataSet();

        // All document records of this client for the tax section. The year-by-year Select calls
        // below filter this one table instead of querying once per year.
        ds = connection.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId",
                                   new object[] { "SelectAlldoc", codeno, "TAX" });

        //AssyearWise Doccount assign
        string DocPartyExist = "";
        // PartyExist has one character per displayed year, base year first, and a character is "1"
        // when any record exists for that year. With base year 2024 and records only for 2024 and
        // 2022, it is "101000".
        for (int k = 0; k < 6; k++)
        {
 
            // DocumentId -1 rows count toward PartyExist only and never match a document type
            // below.
            DataRow[] Itrvdescrips = ds.Tables[0].Select("DocumentId='-1' and AssYear=" + (baseyr - k));
            DataRow[] PartyDoc = ds.Tables[0].Select("DocumentId<>'-1' and AssYear=" + (baseyr - k));

            DocPartyExist = DocPartyExist + ((Itrvdescrips.Length > 0 || PartyDoc.Length > 0) ? "1" : "0");


        }

        //tax folder documents
        if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax")))
        {
            
            // With the tax folder present and at least one record, each document type in each year
            // takes its record count when records exist, otherwise a folder scan where one is
            // defined, otherwise a default. Computation's default is "1~1" and F9 BalanceSheet's
            // is "1~1~N", so both show as available when nothing is found.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int yr = 2007; yr <= 2024; yr++)
                {

                    // The column index is yr - 2007, so 2024 goes to column 17.
                    DataRow[] dr = ds.Tables[0].Select("DocumentId='1' and AssYear=" + yr);

                    if (dr.Length > 0)
                        docarray[0, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                    else if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim())))
                    {
                        System.IO.DirectoryInfo dirBso = new DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim()));
                        FileInfo[] fileBso = dirBso.GetFiles("Computation_" + codeno.Trim() + "*.pdf");
                        if (fileBso.Length > 0)
                            docarray[0, yr - fstAssYr] = "1~" + fileBso.Length + "~N";
                        else
                            docarray[0, yr - fstAssYr] = "1~1";

                        // Scanned files are registered so that the next load takes them from the
                        // database instead of the folder.
                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "1",
                                                                         yr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }
                    }
                    else
                        docarray[0, (yr - fstAssYr)] = "1~1~N";


                    dr = ds.Tables[0].Select("DocumentId='2' and AssYear=" + yr);

                    // With records present, byUser is "Y" only when none of the year's rows has
                    // DocByUser 'N'. A year with both user-linked and scanned files therefore
                    // shows "N".
                    if (dr.Length > 0)
                        if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                            docarray[1, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                        else
                        {
                            DataRow[] chkCnt = ds.Tables[0].Select("DocumentId='2' and AssYear=" + yr + " and DocByUser='N'");
                            if (chkCnt.Length == 0)
                                docarray[1, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                            else
                                docarray[1, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                        }
                    else if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim())))
                    {
                        System.IO.DirectoryInfo dirBso = new DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim()));
                        FileInfo[] fileBso = dirBso.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");
                        if (fileBso.Length > 0)
                            docarray[1, yr - fstAssYr] = "1~" + fileBso.Length + "~N";
                        else
                            docarray[1, (yr - fstAssYr)] = "2" + "~" + 0;

                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "2",
                                                                         yr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }
                    }
                    else
                        docarray[1, (yr - fstAssYr)] = "2" + "~" + 0;

                    dr = ds.Tables[0].Select("DocumentId='3' and AssYear=" + yr);

                    if (dr.Length > 0)
                        if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                            docarray[2, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                        else
                        {
                            DataRow[] chkCnt = ds.Tables[0].Select("DocumentId='3' and AssYear=" + yr + " and DocByUser='N'");
                            if (chkCnt.Length == 0)
                                docarray[2, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                            else
                                docarray[2, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                        }
                    else if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim())))
                    {
                        System.IO.DirectoryInfo dirBso = new DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim()));
                        FileInfo[] fileBso = dirBso.GetFiles("FiledXML_" + codeno.Trim() + "_*.xml");
                        if (fileBso.Length > 0)
                            docarray[2, yr - fstAssYr] = "1~" + fileBso.Length + "~N";
                        else
                            docarray[2, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";

                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "3",
                                                                         yr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }
                    }
                    else
                        docarray[2, (yr - fstAssYr)] = "2" + "~" + 0;


                    dr = ds.Tables[0].Select("DocumentId='4' and AssYear=" + yr);

                    if (dr.Length > 0)
                        if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                            docarray[3, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                        else
                        {
                            DataRow[] chkCnt = ds.Tables[0].Select("DocumentId='4' and AssYear=" + yr + " and DocByUser='N'");
                            if (chkCnt.Length == 0)
                                docarray[3, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                            else
                                docarray[3, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                        }
                    else if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim())))
                    {
                        System.IO.DirectoryInfo dirBso = new DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + codeno.Trim()));
                        FileInfo[] fileBso = dirBso.GetFiles("CPC_" + codeno.Trim() + "_*.html");
                        if (fileBso.Length > 0)
                            docarray[3, yr - fstAssYr] = "1~" + fileBso.Length + "~N";
                        else
                            docarray[3, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";


                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "4",
                                                                         yr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }
                    }
                    else
                        docarray[3, (yr - fstAssYr)] = "2" + "~" + 0;


                    // Form 26AS has no folder scan in this branch; only records count.
                    dr = ds.Tables[0].Select("DocumentId='5' and AssYear=" + yr);
                    if (dr.Length > 0)
                        if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                            docarray[4, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                        else
                        {
                            DataRow[] chkCnt = ds.Tables[0].Select("DocumentId='5' and AssYear=" + yr + " and DocByUser='N'");
                            if (chkCnt.Length == 0)
                                docarray[4, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                            else
                                docarray[4, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                        }
                    else
                        docarray[4, (yr - fstAssYr)] = "2" + "~" + 0;


                    // Documents 8 to 11 are counted only from records and never carry a "Y" byUser
                    // flag.
                    dr = ds.Tables[0].Select("DocumentId='8' and AssYear=" + yr);

                    if (dr.Length > 0)
                        docarray[7, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                    else
                        docarray[7, (yr - fstAssYr)] = "1" + "~" + 1 + "~N";

                    dr = ds.Tables[0].Select("DocumentId='9' and AssYear=" + yr);

                    if (dr.Length > 0)
                        docarray[8, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                    else
                        docarray[8, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";


                    dr = ds.Tables[0].Select("DocumentId='10' and AssYear=" + yr);
                    if (dr.Length > 0)
                        docarray[9, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                    else
                        docarray[9, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";


                    dr = ds.Tables[0].Select("DocumentId='11' and AssYear=" + yr);
                    if (dr.Length > 0)
                        docarray[10, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                    else
                        docarray[10, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";

                    dr = ds.Tables[0].Select("DocumentId='12' and AssYear=" + yr);

                    if (dr.Length > 0)
                        if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                            docarray[11, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                        else
                        {
                            DataRow[] chkCnt = ds.Tables[0].Select("DocumentId='12' and AssYear=" + yr + " and DocByUser='N'");
                            if (chkCnt.Length == 0)
                                docarray[11, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                            else
                                docarray[11, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                        }
                    else
                        docarray[11, (yr - fstAssYr)] = "2" + "~" + 0;
                }

            }

            else
            {
                // No records yet: each year folder is scanned for types 1 to 5, and any file found
                // is registered; years without a folder get the absent status. Rows 5 and 6 are
                // filled by the intimation loops that follow.
                for (int yr = 0; yr < 18; yr++)
                {
                    docarray[0, yr] = "1~1";//Computation
                    toAssYr = fstAssYr + yr;
                    //Tax folder has no record
                    if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + toAssYr.ToString() + "\\" + codeno.Trim())))
                    {
                        System.IO.DirectoryInfo dirBso = new DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + toAssYr.ToString() + "\\" + codeno.Trim()));

                        //Computation
                        FileInfo[] fileBso = dirBso.GetFiles("Computation*_" + codeno.Trim() + "*.pdf");
                        if (fileBso.Length > 0)
                            docarray[0, yr] = "1~" + fileBso.Length + "~N";
                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "1",
                                                                         toAssYr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }

                        //ITRV
                        fileBso = dirBso.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");
                        // Here a single file gives "1~1~N" and more files give the count, e.g.
                        // three ITRV files give "1~3~N".
                        if (fileBso.Length > 1)
                            docarray[1, yr] = "1~" + fileBso.Length + "~N";
                        else if (fileBso.Length > 0)
                            docarray[1, yr] = "1~1~N";
                        else
                            docarray[1, (yr)] = "2" + "~" + 0 + "~N";

                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "2",
                                                                         toAssYr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }

                        //xml

                        fileBso = dirBso.GetFiles("FiledXML_" + codeno.Trim() + "_*.xml");
                        if (fileBso.Length > 1)
                            docarray[2, yr] = "1~" + fileBso.Length + "~N";
                        else if (fileBso.Length > 0)
                            docarray[2, yr] = "1~1~N";
                        else
                            docarray[2, (yr)] = "2" + "~" + 0 + "~N";

                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "3",
                                                                         toAssYr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }

                        //CPC Receipt
                        fileBso = dirBso.GetFiles("CPC_" + codeno.Trim() + "_*.html");
                        if (fileBso.Length > 1)
                            docarray[3, yr] = "1~" + fileBso.Length + "~N";
                        else if (fileBso.Length > 0)
                            docarray[3, yr] = "1~1~N";
                        else
                            docarray[3, (yr)] = "2" + "~" + 0 + "~N";
                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "4",
                                                                         toAssYr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }

                        //26AS
                        fileBso = dirBso.GetFiles(codeno.Trim() + "_" + toAssYr.ToString() + "_26AS*.pdf");
                        if (fileBso.Length > 1)
                            docarray[4, yr] = "1~" + fileBso.Length + "~N";
                        else if (fileBso.Length > 0)
                            docarray[4, yr] = "1~1~N";
                        else
                            docarray[4, (yr)] = "2" + "~" + 0 + "~N";
                        for (int f = 0; f < fileBso.Length; f++)
                        {
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "5",
                                                                         toAssYr.ToString(), "TAX", fileBso[f].Name, fileBso[f].FullName);
                        }

                        docarray[8, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[9, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[10, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[11, (yr)] = "2" + "~" + 0 + "~N";
                    }
                    else
                    {
                        docarray[1, (yr)] = "2" + "~" + 0 + "~N";
                        //Itrv
                        docarray[2, (yr)] = "2" + "~" + 0 + "~N";
                        //xml
                        docarray[3, (yr)] = "2" + "~" + 0 + "~N";
                        //CPC Receipt
                        docarray[4, (yr)] = "2" + "~" + 0 + "~N";
                        //26AS
                        docarray[5, (yr)] = "2" + "~" + 0 + "~N";
                        //Intimation
                        docarray[6, (yr)] = "2" + "~" + 0 + "~N";
                        //Others Intimation

                        docarray[8, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[9, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[10, (yr)] = "2" + "~" + 0 + "~N";
                        docarray[11, (yr)] = "2" + "~" + 0 + "~N";
                    }
                }
            }

            // Intimation rows 5 and 6 are resolved for every year from 2007 to 2024 after either
            // branch above. Records come first. Otherwise usp_tax_Intimation143 returns file names
            // (OPENFROMTAX for 143(1), OPENFROMDOCMaster for others), each FlName is registered
            // with a path in the client's year folder, and the row count becomes the status.
            Database lsqldbmgr = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DataSet dschk = new DataSet();

            //OldAssyr DMSFolder Intimation Check
            for (int yr = 2007; yr <= 2024; yr++)
            {
                DbCommand selCmd = lsqldbmgr.GetStoredProcCommand("usp_tax_Intimation143");
                lsqldbmgr.AddInParameter(selCmd, "@QryId", System.Data.DbType.String, "OPENFROMTAX");
                lsqldbmgr.AddInParameter(selCmd, "@ClientId", System.Data.DbType.String, codeno);
                lsqldbmgr.AddInParameter(selCmd, "@Assyear", System.Data.DbType.Int32, yr);

                DataRow[] dr = ds.Tables[0].Select("DocumentId='6' and AssYear=" + yr);

                if (dr.Length > 0)
                    if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                        docarray[5, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                    else
                        docarray[5, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                else
                {
                    // The procedure runs only for years without a record, so once its files are
                    // registered it is no longer called for that year.
                    dschk = lsqldbmgr.ExecuteDataSet(selCmd);

                    if (dschk.Tables[0].Rows.Count > 0)
                    {
                        docarray[5, (yr - fstAssYr)] = "1" + "~" + dschk.Tables[0].Rows.Count + "~N";

                        for (int f = 0; f < dschk.Tables[0].Rows.Count; f++)
                        {
                            string sDir = Server.MapPath("~\\PData\\CompuTax\\" + yr.ToString() + "\\" + codeno.Trim()) +
                                        "\\" + dschk.Tables[0].Rows[f]["FlName"].ToString();
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "6",
                                                                     yr.ToString(), "TAX", dschk.Tables[0].Rows[f]["FlName"].ToString(), sDir);
                        }
                    }
                    else
                        docarray[5, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";
                }
            }

            //OldAssyr DMSFolder other Intimation Check
            for (int yr = 2007; yr <= 2024; yr++)
            {
                DbCommand selCmd = lsqldbmgr.GetStoredProcCommand("usp_tax_Intimation143");
                lsqldbmgr.AddInParameter(selCmd, "@QryId", System.Data.DbType.String, "OPENFROMDOCMaster");
                lsqldbmgr.AddInParameter(selCmd, "@ClientId", System.Data.DbType.String, codeno);
                lsqldbmgr.AddInParameter(selCmd, "@Assyear", System.Data.DbType.Int32, yr);

                DataRow[] dr = ds.Tables[0].Select("DocumentId='7' and AssYear=" + yr);

                if (dr.Length > 0)
                    if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                        docarray[6, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~Y";
                    else
                        docarray[6, (yr - fstAssYr)] = "1" + "~" + dr.Length + "~N";
                else
                {
                    dschk = lsqldbmgr.ExecuteDataSet(selCmd);

                    if (dschk.Tables[0].Rows.Count > 0)
                    {
                        docarray[6, (yr - fstAssYr)] = "1" + "~" + dschk.Tables[0].Rows.Count + "~N";

                        for (int f = 0; f < dschk.Tables[0].Rows.Count; f++)
                        {
                            string sDir = Server.MapPath("~\\PData\\CompuTax\\" + yr.ToString() + "\\" + codeno.Trim()) +
                                        "\\" + dschk.Tables[0].Rows[f]["FlName"].ToString();
                            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, "7",
                                                                     yr.ToString(), "TAX", dschk.Tables[0].Rows[f]["FlName"].ToString(), sDir);
                        }
                    }
                    else
                        docarray[6, (yr - fstAssYr)] = "2" + "~" + 0 + "~N";
                }
            }
        }
        else
        {
            // Without the tax folder nothing is scanned or queried: Computation and F9
            // BalanceSheet show as available, and types 2 to 7 show as absent.
            for (int yr = 0; yr < 18; yr++)
            {
                docarray[0, (yr)] = "1~1~N";
                  docarray[1, (yr)] = "2~0~N";
                  docarray[2, (yr)] = "2~0~N";
                  docarray[3, (yr)] = "2~0~N";
                  docarray[4, (yr)] = "2~0~N";
                  docarray[5, (yr)] = "2~0~N";
                  docarray[6, (yr)] = "2~0~N";
                  docarray[7, (yr)] = "1~1~N";
            }
        }


        // Column of the base year; the six grid columns read pos down to pos-5. HdnYr 2024 gives
        // pos 17, so the grid reads columns 17 to 12, which hold 2024 to 2019.
        int pos = baseyr - fstAssYr;
        CalriMex.CommFunctions.dataConnSQL connection1 = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        
        DataSet ds1 = new DataSet();
		// SelCategory returns two tables. The first holds ShowHide per fixed DocId; the second
		// holds user-defined categories, and its rows with ShowHide=1 are appended to the grid.
		ds1 = connection1.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId",
                                    new object[] { "SelCategory", "TAX" });
        DataTable dt1 = ds1.Tables[0];
        
        DataRow[] CUDActive = ds1.Tables[1].Select("ShowHide=1");

        string strstatus = "";
        bool bPast = false;

        // Filing status 12, 13 or 14 hides the CPC Receipt row by forcing its ShowHide to "false".
        if (HdnStatus.Value == "12" || HdnStatus.Value == "13" || HdnStatus.Value == "14")
            bPast = true;

        // Fixed rows in display order. Each takes its ShowHide from the category table, or "Y"
        // when that table is empty. Ids read with [0] directly must be present whenever the table
        // has rows; TIS, AIS and Filed ITR also fall back to "Y" when their id is absent.
        dt.Rows.Add("1", "Computation*", GetDocProp(0, pos), GetDocProp(0, (pos-1)),
                                             GetDocProp(0, (pos-2)), GetDocProp(0, (pos-3)),
                                             GetDocProp(0, (pos-4)), GetDocProp(0, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=1")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("5", "Form 26AS", GetDocProp(4, pos), GetDocProp(4, (pos-1)),
                                            GetDocProp(4, (pos-2)), GetDocProp(4, (pos-3)),
                                            GetDocProp(4, (pos-4)), GetDocProp(4, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=5")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("10", "TIS", GetDocProp(9, pos), GetDocProp(9, (pos-1)),
                                            GetDocProp(9, (pos-2)), GetDocProp(9, (pos-3)),
                                            GetDocProp(9, (pos-4)), GetDocProp(9, (pos-5)), (dt1.Rows.Count>0 && dt1.Select("DocId=10").Length>0?dt1.Select("DocId=10")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("11", "AIS", GetDocProp(10, pos), GetDocProp(10, (pos-1)),
                                            GetDocProp(10, (pos-2)), GetDocProp(10, (pos-3)),
                                            GetDocProp(10, (pos-4)), GetDocProp(10, (pos-5)), (dt1.Rows.Count>0 && dt1.Select("DocId=11").Length>0?dt1.Select("DocId=11")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("2", "ITR-V", GetDocProp(1, pos), GetDocProp(1, (pos-1)),
                                            GetDocProp(1, (pos-2)), GetDocProp(1, (pos-3)),
                                            GetDocProp(1, (pos-4)), GetDocProp(1, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=2")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("12", "Filed ITR", GetDocProp(11, pos), GetDocProp(11, (pos-1)),
                                            GetDocProp(11, (pos-2)), GetDocProp(11, (pos-3)),
                                            GetDocProp(11, (pos-4)), GetDocProp(11, (pos-5)), (dt1.Rows.Count>0 && dt1.Select("DocId=12").Length>0?dt1.Select("DocId=12")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("3", "Filed XML File", GetDocProp(2, pos), GetDocProp(2, (pos-1)),
                                            GetDocProp(2, (pos-2)), GetDocProp(2, (pos-3)),
                                            GetDocProp(2, (pos-4)), GetDocProp(2, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=3")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("6", "Intimation u/s 143(1)", GetDocProp(5, pos), GetDocProp(5, (pos-1)),
                                            GetDocProp(5, (pos-2)), GetDocProp(5, (pos-3)),
                                            GetDocProp(5, (pos-4)), GetDocProp(5, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=6")[0]["ShowHide"].ToString():"Y"), DocPartyExist);
        dt.Rows.Add("7", "Intimation (Others)", GetDocProp(6, pos), GetDocProp(6, (pos-1)),
                                            GetDocProp(6, (pos-2)), GetDocProp(6, (pos-3)),
                                            GetDocProp(6, (pos-4)), GetDocProp(6, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=7")[0]["ShowHide"].ToString():"Y"), DocPartyExist);


        dt.Rows.Add("8", "F9 BalanceSheet*", GetDocProp(7, pos), GetDocProp(7, (pos-1)),
                                            GetDocProp(7, (pos-2)), GetDocProp(7, (pos-3)),
                                            GetDocProp(7, (pos-4)), GetDocProp(7, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=8")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        dt.Rows.Add("9", "E-Proceeding (Closure Order)", GetDocProp(8, pos), GetDocProp(8, (pos-1)),
                                          GetDocProp(8, (pos-2)), GetDocProp(8, (pos-3)),
                                          GetDocProp(8, (pos-4)), GetDocProp(8, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=9")[0]["ShowHide"].ToString():"Y"), DocPartyExist);

        if (bPast)//if filing status is past
            dt.Rows.Add("4", "CPC Receipt", GetDocProp(3, pos), GetDocProp(3, (pos-1)),
                                            GetDocProp(3, (pos-2)), GetDocProp(3, (pos-3)),
                                            GetDocProp(3, (pos-4)), GetDocProp(3, (pos-5)), "false", DocPartyExist);
        else
            dt.Rows.Add("4", "CPC Receipt", GetDocProp(3, pos), GetDocProp(3, (pos-1)),
                                            GetDocProp(3, (pos-2)), GetDocProp(3, (pos-3)),
                                            GetDocProp(3, (pos-4)), GetDocProp(3, (pos-5)), (dt1.Rows.Count>0?dt1.Select("DocId=4")[0]["ShowHide"].ToString():"Y"), DocPartyExist);



        // User categories: the status comes straight from records for the six years, with byUser
        // always "Y". PartyExist is left unset, so ItemDataBound skips it for these rows.
        for (int i = 0; i < CUDActive.Length; i++)
        {
            DataRow dr = dt.NewRow();
            dr["DocId"] = CUDActive[i]["DocId"].ToString();
            dr["DocName"] = CUDActive[i]["CategoryName"].ToString();
            dr["ShowHide"] = "Y";

            for (int yr = 1; yr <= 6; yr++)
            {

                // yr 1 is the base year, so DocYr1Status uses baseyr and DocYr6Status uses
                // baseyr-5.
                DataRow[] dr1 = ds.Tables[0].Select("DocumentId='" + CUDActive[i]["DocId"].ToString() + "' and AssYear=" + Convert.ToString(baseyr - yr + 1));
                strstatus = "DocYr" + yr + "Status";
                if (dr1.Length > 0)
                    dr[strstatus] = "1~" + dr1.Length + "~Y";
                else
                    dr[strstatus] = "2" + "~" + 0 + "~N";
            }
            dt.Rows.Add(dr);
        }

        dt.AcceptChanges();
        RptrDocList.DataSource = dt;
        RptrDocList.DataBind();

        // The bound table is also kept in Session["printTaxtbl"].
        Session["printTaxtbl"] = dt;
    }

    /// <summary>
    /// Returns a docarray cell, or the absent status for a column before 2007. Base year 2009 gives
    /// pos 2, so pos-3 is -1 and the fourth to sixth year columns read "2~0~N".
    /// </summary>
    string GetDocProp(int docid, int idx)
    {
        if (idx < 0)
            return "2~0~N";
        else
            return docarray[docid, idx];
    }

    /// <summary>
    /// Finds the requested document for one client and year and answers in a text protocol:
    /// "Error:..." on failure, otherwise the file name and/or the file as Base64. Under the
    /// conditions below it also stores the bytes in Session["DocContent"] for the later ws_binary
    /// request. Closure orders (docid 9) are read from the client's e-proceeding folder and all
    /// other types from the client's year folder; both are created if missing. docid must be
    /// numeric.
    /// </summary>
    void OpenDocument(string codeno, string asyr, string docid)
    {
        CalriMex.CommFunctions.dataConnSQL connection = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet dscategory = new DataSet();

        // This document's record for the year supplies FileNm for types whose file names do not
        // follow a fixed pattern.
        dscategory = connection.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear",
                                    new object[] { "SelectDoc", codeno, "TAX", docid, asyr });

        string sDir = PdataTaxPath(asyr.ToString(), codeno.Trim());

        if (docid == "9")
            sDir = PdataProceedingPath(codeno.Trim());

        DirectoryInfo dirMain = new DirectoryInfo(sDir);

        string chkCu = "false";
        // Anything already buffered is flushed and the rest cleared, so the body holds only this
        // answer.
        Response.Flush();
        Response.Clear();
        // hdnCheckAX defaults to "false". Any other value stops the bytes from being stored in
        // session, unless the user agent contains "Chrome" or the document is a user category.
        if (Request.QueryString["hdnCheckAX"] != null)
            chkCu = Request.QueryString["hdnCheckAX"];


        // Initial match list from the name test.test; it is kept only when docid fits none of the
        // cases below.
        FileInfo[] fileMain = dirMain.GetFiles("test.test");

        // File-name patterns per type. Filed return files are XML up to assessment year 2020 and
        // JSON from 2021. Types 1 and 8, types 9 to 12, user categories, and types 6 and 7 when a
        // record exists all use the recorded FileNm. Otherwise types 6 and 7 fall back to the
        // Intimation pattern for the client and year.
        if (docid == "2")
            fileMain = dirMain.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");
        else if (docid == "3" && Convert.ToInt16(asyr) < 2021)
            fileMain = dirMain.GetFiles("FiledXML_" + codeno.Trim() + "_*.xml");
        else if (docid == "3" && Convert.ToInt16(asyr) >= 2021)
            fileMain = dirMain.GetFiles("FiledJson_" + codeno.Trim() + "_*.json");
        else if (docid == "4")
            fileMain = dirMain.GetFiles("CPC_" + codeno.Trim() + "_*.html");
        else if (docid == "5")
            fileMain = dirMain.GetFiles(codeno.Trim() + "_" + asyr.ToString() + "_26AS*.pdf");
        else if (docid == "1" || docid=="8")
            if (dscategory.Tables[0].Rows.Count > 0)
                fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[0]["FileNm"].ToString());
            else
                Response.Write("Error:No File Found");
        else if (docid == "6" || docid == "7" || docid == "1")
            if (dscategory.Tables[0].Rows.Count > 0)
                fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[0]["FileNm"].ToString());
            else
                fileMain = dirMain.GetFiles("*" + codeno.Trim() + "_" + asyr.ToString() + "_Intimation*.pdf");
        else if (docid == "9" || docid == "10" || docid == "11" || docid == "12")
            fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[0]["FileNm"].ToString());
        else if (Convert.ToInt16(docid) > 100)
        {
            if (dscategory.Tables[0].Rows.Count > 0)
                fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[0]["FileNm"].ToString());
        }

        // Only the first matching file is sent, e.g. the first of several ITRV_ files.
        if (Convert.ToInt16(docid) >= 1)
        {
            if (fileMain.Length > 0)
            {
                string sPath1 = "";
                // The belvanex query value, or empty when it is not given.
                if (Request.QueryString["belvanex"] != null)
                    sPath1 = Request.QueryString["belvanex"];

                byte[] buf = File.ReadAllBytes(sDir + "\\" + fileMain[0].Name);
                string sMergeAttachment = "";
                // Intimations are rewritten before sending. Each is opened without a password
                // first, then with the belvanex value, and is encrypted again with no passwords
                // supplied and only printing and copying allowed.
                if (docid == "6" || docid == "7")
                {
                    using (MemoryStream outputStream = new MemoryStream())
                    {
                        // The ASCII bytes of the belvanex value, used as the password only when
                        // opening without one throws.
                        byte[] bBelvanex = System.Text.Encoding.ASCII.GetBytes(sPath1);
                        try
                        {
                            PdfReader reader = null;
                            try
                            {
                                reader = new PdfReader(buf);
                            }
                            catch
                            {
                                reader = new iTextSharp.text.pdf.PdfReader(buf, bBelvanex);
                            }

                            PdfEncryptor.Encrypt(reader, outputStream, true,
                                                null, null, PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);

                            var bytes = outputStream.ToArray();
                            sMergeAttachment = Convert.ToBase64String(bytes);

                            // The rewritten bytes are stored for ws_binary under the hdnCheckAX
                            // rule. A read or encrypt failure writes "Error:" with the message
                            // instead.
                            if (chkCu == "false" || Request.UserAgent.Contains("Chrome"))
                                Session["DocContent"] = bytes;

                            outputStream.Close();
                        }
                        catch (Exception ex)
                        {
                            Response.Write("Error:" + ex.Message);
                        }
                    }
                }
                else
                {
                    // Stores the bytes and name for procWsBinary and writes the file name as
                    // response text.
                    if (chkCu == "false" || Convert.ToInt16(docid) > 100 || Request.UserAgent.Contains("Chrome"))
                    {
                        Session["DocContent"] = buf;
                        Session["FileNm"] = fileMain[0].Name;
                        Response.Write(fileMain[0].Name);
                    }

                    sMergeAttachment = Convert.ToBase64String(buf);
                }

                // User agents without "Chrome" also get the Base64 content, written after any file
                // name above.
                if (!Request.UserAgent.Contains("Chrome"))
                    Response.Write(sMergeAttachment);
            }
            else
                Response.Write("Error:No File Found");
        }
        // Ends every path, including docids below 1, which write nothing.
        Response.End();
    }

    /// <summary>
    /// Collects the documents named in DocList into one zip built in memory. DocList is a
    /// comma-separated list of "docid~year" items; e.g. "2~2023,5~2024" zips the ITRV files for
    /// 2023 and the Form 26AS files for 2024. sendMail 0 sends Documents.zip to the browser, and 1
    /// attaches documents.zip to a mail for the client. An empty or missing list writes an error.
    /// </summary>
    void DownloadMultiDoc(int sendMail)
    {
        CalriMex.CommFunctions.dataConnSQL connection = new CalriMex.CommFunctions.dataConnSQL(12, 0);

        DataSet dscategory = new DataSet();


        string sDocList = Request.QueryString["DocList"];

        string codeno = Request.QueryString["codeno"];





        // Empty items are dropped, so "2~2023,," yields one item. Each item must contain '~' and a
        // numeric docid.
        string[] dlist = (sDocList ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (dlist.Length > 0)
        {
            // Copy buffer reused for every entry.
            byte[] buf = new byte[4096];
            MemoryStream outms = new MemoryStream();
            ZipOutputStream zos = new ZipOutputStream(outms);
            // Level 9 is the highest compression level.
            zos.SetLevel(9);

            string docpre = "", doccontent = "", docpost = "";
            string fname = "";

            for (int i = 0; i < dlist.Length; i++)
            {
                // Each item is split on '~' into docid and year, and the year also names the
                // folder.
                string docid = dlist[i].Split('~')[0];
                string yr = dlist[i].Split('~')[1];
                string sDir = PdataTaxPath(yr, codeno.Trim());
                // Closure orders come from the client's e-proceeding folder for every year.
                if (docid == "9")
                    sDir = PdataProceedingPath(codeno.Trim());

                DirectoryInfo dirMain = new DirectoryInfo(sDir);
                // Default match list for items that set nothing below.
                FileInfo[] fileMain = dirMain.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");

                // Computation and F9 BalanceSheet prefer PDF and fall back to RTF when no PDF
                // exists.
                if (docid == "1")
                {
                    fileMain = dirMain.GetFiles("Computation*_" + codeno.Trim() + "*.pdf");
                    if (fileMain.Length > 0)
                    {
                        docpre = "Computation";
                        docpost = ".pdf";
                    }
                    else
                    {
                        fileMain = dirMain.GetFiles("Computation*_" + codeno.Trim() + "*.rtf");
                        docpre = "Computation";
                        docpost = ".rtf";
                    }
                }
                else if (docid == "8")
                {
                    fileMain = dirMain.GetFiles("F9Bal*_" + codeno.Trim() + "*.pdf");
                    if (fileMain.Length > 0)
                    {
                        docpre = "F9Bal";
                        docpost = ".pdf";
                    }
                    else
                    {
                        fileMain = dirMain.GetFiles("F9Bal*_" + codeno.Trim() + "*.rtf");
                        docpre = "F9Bal";
                        docpost = ".rtf";
                    }
                }

                else if (docid == "2")
                {
                    fileMain = dirMain.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");
                    docpre = "ITRV";
                    docpost = ".pdf";
                }
                else if (docid == "3")
                {
                    fileMain = dirMain.GetFiles("FiledXML_" + codeno.Trim() + "_*.xml");
                    docpre = "FiledXml";
                    docpost = ".xml";
                }
                else if (docid == "4")
                {
                    fileMain = dirMain.GetFiles("CPC_" + codeno.Trim() + "_*.html");
                    docpre = "CPCRecpt";
                    docpost = ".html";
                }
                else if (docid == "5")
                {
                    fileMain = dirMain.GetFiles(codeno.Trim() + "_" + yr.ToString() + "_26AS*.pdf");
                    docpre = "Form26AS";
                    docpost = ".pdf";
                }
                else if (docid == "9" || docid == "10" || docid == "11" || docid == "12")
                {
                    // Types 9 to 12 add each recorded FileNm under its own name, and recorded
                    // files missing from the folder are skipped.
                    dscategory = connection.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear",
                                    new object[] { "SelectDoc", codeno, "TAX", docid, yr });

                    for (int f = 0; f < dscategory.Tables[0].Rows.Count; f++)
                    {
                        fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[f]["FileNm"].ToString());

                        fname = dscategory.Tables[0].Rows[f]["FileNm"].ToString();
                        if (fileMain.Length > 0)
                        {
                            //create a zip entry
                            zos.PutNextEntry(new ZipEntry(fname));
                            //copy file to zip entry
                            MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileMain[0].FullName));
                            // Each file is copied into its own entry, which is closed before the
                            // next one opens.
                            StreamUtils.Copy(ms, zos, buf);
                            ms.Close();
                            ms = null;

                            //close zip entry for this file
                            zos.CloseEntry();
                        }
                    }

                }
                else if (docid == "6" || docid == "7" || Convert.ToInt16(docid) > 100)
                {
                    // Intimations and user categories use the recorded file names. Intimations are
                    // renamed to Intimation143_<year>_<n>.pdf or Intimation_<year>_<n>.pdf, with n
                    // counting records from 1. A user-category file keeps its base name with _<n>
                    // before the extension, so "doc.pdf" as the second record becomes "doc_2.pdf".
                    dscategory = connection.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear",
                                    new object[] { "SelectDoc", codeno, "TAX", docid, yr });

                    docpre = "Intimation";
                    if (docid == "6")
                        docpre = "Intimation143";
                    

                    docpost = ".pdf";


                    for (int f = 0; f < dscategory.Tables[0].Rows.Count; f++)
                    {

                        fileMain = dirMain.GetFiles(dscategory.Tables[0].Rows[f]["FileNm"].ToString());

                        fname = docpre + "_" + yr + "_" + System.Convert.ToString(f + 1) + docpost;
                        if (fileMain.Length > 0)
                        {
                            if (Convert.ToInt16(docid) > 100)
                                fname = fileMain[0].Name.Substring(0, fileMain[0].Name.IndexOf(fileMain[0].Extension)) + "_" + System.Convert.ToString(f + 1) + fileMain[0].Extension;

                            //create a zip entry
                            zos.PutNextEntry(new ZipEntry(fname));
                            //copy file to zip entry
                            MemoryStream ms = new MemoryStream(File.ReadAllBytes(Server.MapPath("~/pdata/computax/" + yr + "/" + codeno + "/" + fileMain[0].Name)));
                            StreamUtils.Copy(ms, zos, buf);
                            ms.Close();
                            ms = null;

                            //close zip entry for this file
                            zos.CloseEntry();
                        }

                    }
                }



                // Pattern-based types add every matching file as <prefix>_<year>_<n><ext>; e.g.
                // two ITRV files for 2023 become ITRV_2023_1.pdf and ITRV_2023_2.pdf.
                if (docid != "6" && docid != "7" && docid != "9" && docid != "10"
                    && docid != "11" && docid != "12" && Convert.ToInt16(docid) <= 100)
                {

                    for (int j = 0; j < fileMain.Length; j++)
                    {
                        fname = docpre + "_" + yr + "_" + System.Convert.ToString(j + 1) + docpost;
                        if (Convert.ToInt16(docid) > 100)
                            fname = fileMain[j].Name + "_" + System.Convert.ToString(j + 1) + fileMain[j].Extension;
                        //create a zip entry
                        zos.PutNextEntry(new ZipEntry(fname));
                        //copy file to zip entry
                        MemoryStream ms = new MemoryStream(File.ReadAllBytes(Server.MapPath("~/pdata/computax/" + yr + "/" + codeno + "/" + fileMain[j].Name)));
                        StreamUtils.Copy(ms, zos, buf);
                        ms.Close();
                        ms = null;

                        //close zip entry for this file
                        zos.CloseEntry();
                    }
                }
            }

            //finish zip file creation
            zos.Finish();

            // GetBuffer returns the whole internal buffer, which can be longer than the data.
            // Shrinking Capacity to Length first makes it exactly the zip bytes.
            outms.Capacity = (int)outms.Length;
            outms.Position = 0;


            //Finally retrieve buffer
            byte[] bb = outms.GetBuffer();

            if (sendMail == 0)
            {
                Response.Clear();
                // Sent as an attachment named Documents.zip; Response.End then stops the page.
                Response.ContentType = "application/x-zip-compressed";
                Response.AddHeader("Content-Disposition", "attachment; filename=\"Documents.zip\"");
                Response.BinaryWrite(bb);
                Response.Flush();
                Response.End();
            }
            else
            {
                // The mail body includes the belvanex query value when one is given. The MailUtil
                // object is kept in Session["Co_Mail"] before Redirect is called with this page as
                // both targets.
                CalriMex.CoMailer.MailUtil mu = new CalriMex.CoMailer.MailUtil(codeno);

                mu.Subject = "Your Documents";
                mu.Header = "Dear Sir/Madam,";
                string sbody = " Please Find your documents as per your Requirements.";
                if (Request.QueryString["belvanex"] != null && Request.QueryString["belvanex"].Trim() != "")
                    sbody += " password to open intimations is : " + Request.QueryString["belvanex"].Trim();

                mu.Body = sbody;
                mu.Footer = "By CompuTax";
                mu.AddFile(bb, "documents.zip");
                Session["Co_Mail"] = mu;

                mu.MailFrom = "CompuDms";
                mu.Redirect("~/CompuDMS/DocDownLoadClient1.aspx", "~/CompuDMS/DocDownLoadClient1.aspx", -1, "");
            }
            return;
        }
        else
        {
            Response.Write("Error: Document list not provided.");
            Response.End();
        }
    }

    /// <summary>
    /// Removes one document link. The DeLinkDoc procedure returns the linked file name for the
    /// client, type and year, and that file is deleted from the client's year folder if present.
    /// Success answers "OK". Any failure, including a year or code that SubFolder rejects, answers
    /// "Error:" with the message. An empty file name resolves to the folder itself, which
    /// File.Exists reports as absent, so nothing is deleted.
    /// </summary>
    void DeLinkDoc()
    {
        try
        {
            codeno = Request.QueryString["codeno"];
            string assyr = Request.QueryString["AssYear"];
            string docid = Request.QueryString["DocID"];

            string sDir = SubFolder(SubFolder(Server.MapPath("~\\PData\\CompuTax"), assyr.ToString()), codeno.Trim());
            DirectoryInfo dirix = new DirectoryInfo(sDir);
            string fname = "";

            CalriMex.CommFunctions.dataConnSQL connection = new CalriMex.CommFunctions.dataConnSQL(12, 0);
            fname = connection.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear",
                                                    new object[] { "DeLinkDoc", codeno, "TAX", docid, assyr });

            if (File.Exists(sDir + "\\" + fname))
                File.Delete(sDir + "\\" + fname);

            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        Response.End();
    }

    #endregion

    #region Events

    /// <summary>
    /// Turns one grid row's data into control state, finding controls by fixed position in the
    /// repeater template. A ShowHide value (column 8) of "false" hides the row. In the first cell,
    /// the hidden field at Controls[3] carries the DocId and Controls[5] is the row icon.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Controls[1] of the repeater item is the table row from the template.
            HtmlTableRow trow = (HtmlTableRow)e.Item.Controls[1];
            DataRowView ltbl=(DataRowView)e.Item.DataItem;
            if (((System.Data.DataRowView)(e.Item.DataItem)).Row.ItemArray[8].ToString().ToLower()=="false")
            {
                trow.Visible = false;
                return;
            }

            // User categories (DocId above 100) get the humanIcon class, and closure orders (9)
            // get a "Get" link that calls retClosurePDF().
            if (((HiddenField)trow.Cells[0].Controls[3]).Value != "" && Convert.ToInt16(((HiddenField)trow.Cells[0].Controls[3]).Value) > 100)
            { 
                    ((HtmlGenericControl)trow.Cells[0].Controls[5]).Attributes["class"]="humanIcon";
            }
            else if (((HiddenField)trow.Cells[0].Controls[3]).Value != "" && Convert.ToInt16(((HiddenField)trow.Cells[0].Controls[3]).Value) == 9)
            {
                ((HtmlGenericControl)trow.Cells[0].Controls[5]).Attributes["onclick"]="retClosurePDF();";
                ((HtmlGenericControl)trow.Cells[0].Controls[5]).Attributes["title"] = "Get All E-Proceeding (Closure Order)";
                ((HtmlGenericControl)trow.Cells[0].Controls[5]).Attributes["style"]= "float:right;padding-right:10px;cursor: pointer;color: blue;";
             
                ((HtmlGenericControl)trow.Cells[0].Controls[5]).InnerHtml="Get";
            }

            // Data columns 2 to 7 are the six year statuses and map to table cells 1 to 6. Status
            // "1~3~Y" shows the document link, marks it userFolder, and gives the checkbox DocAvbl
            // 1 and DocCount 3. A first part other than "1" shows the alternate control, with
            // DocAvbl and DocCount 0.
            for (int i = 2; i < 8; i++)
            {
                string strstatus = ((DataRowView)(e.Item.DataItem)).Row.ItemArray[i].ToString();
                string[] files = strstatus.Split('~');
                if (files[0] == "1")
                {
                    trow.Cells[i - 1].Controls[1].Visible = true;
                    trow.Cells[i - 1].Controls[2].Visible = false;

                    ((HtmlInputCheckBox)trow.Cells[i - 1].Controls[3].Controls[1]).Attributes.Add("DocAvbl", "1");
                    // Two-part statuses such as "1~1" have no byUser part and count as "N".
                    if (files.Length > 2 && files[2] == "Y")
                    {
                        ((HtmlGenericControl)trow.Cells[i - 1].Controls[1]).Attributes.Add("DocByUser", "Y");
                        ((HtmlGenericControl)trow.Cells[i - 1].Controls[1]).Attributes["class"] = "userFolder";
                    }
                    else
                        ((HtmlGenericControl)trow.Cells[i - 1].Controls[1]).Attributes.Add("DocByUser", "N");

                    if (files.Length > 1)
                        ((HtmlInputCheckBox)trow.Cells[i - 1].Controls[3].Controls[1]).Attributes.Add("DocCount", files[1]);
                    else
                        ((HtmlInputCheckBox)trow.Cells[i - 1].Controls[3].Controls[1]).Attributes.Add("DocCount", "0");
                }
                else
                {
                    trow.Cells[i - 1].Controls[1].Visible = false;
                    trow.Cells[i - 1].Controls[2].Visible = true;
                    ((HtmlGenericControl)trow.Cells[i - 1].Controls[1]).Attributes.Add("DocByUser", "N");
                    ((HtmlInputCheckBox)trow.Cells[i - 1].Controls[3].Controls[1]).Attributes.Add("DocAvbl", "0");
                    ((HtmlInputCheckBox)trow.Cells[i - 1].Controls[3].Controls[1]).Attributes.Add("DocCount", "0");
                }

                    // PartyExist character i-2 belongs to this year column, so the third year
                    // column (i = 4) reads character 2. User-category rows have no PartyExist and
                    // skip this.
                    if (ltbl["PartyExist"]!=DBNull.Value)
                    {
                        trow.Cells[i-1].Attributes.Add("PartyExist", ltbl["PartyExist"].ToString().Substring(i-2, 1));
                        ((HtmlGenericControl)trow.Cells[i - 1].Controls[1]).Attributes["PartyExist"] =ltbl["PartyExist"].ToString().Substring(i-2, 1);
                    }
            }
        }
    }

    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
    }

    /// <summary>
    /// Links an uploaded file to the selected type and year. The client's year folder is created as
    /// needed, and the file is saved under a name derived from the type, optionally checked by
    /// ChkValidFile, recorded with DocByUser "Y", and the grid is rebuilt. Empty uploads and files
    /// whose extension IsServerScriptExt reports are ignored.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
         
        if (FlUpload.HasFile && !CompuDMS.Compudmsindex.IsServerScriptExt(Path.GetExtension(FlUpload.FileName)))
        {
            string sFlName = FlUpload.FileName;
            string yr = HdnLinkDocYr.Value;
            string docid = HdnLinkDocId.Value;
            // Sets the shared codeno, which ChkValidFile reads.
            codeno = HdnCodeno.Value;
            string sTaxRoot = Server.MapPath("~\\PData\\CompuTax");
            // SubFolder throws if the year or code would resolve outside the tax root.
            string sYrDir = SubFolder(sTaxRoot, yr.ToString());
            string sClientDir = SubFolder(sYrDir, codeno);
            if (!System.IO.Directory.Exists(sTaxRoot))
                System.IO.Directory.CreateDirectory(sTaxRoot);
            if (!System.IO.Directory.Exists(sYrDir))
                System.IO.Directory.CreateDirectory(sYrDir);
            if (!System.IO.Directory.Exists(sClientDir))
                System.IO.Directory.CreateDirectory(sClientDir);


            string mLocation = sClientDir;
            // Generated names avoid existing files by adding a counter: ITRV_<code>_Linked.pdf,
            // then _Linked1.pdf, _Linked2.pdf and so on. Types with no case here (1, 8, 9, 10 and
            // 11) keep the uploaded file name.
            int nI = 1;
            DirectoryInfo dirMain = new DirectoryInfo(mLocation);

            if (docid == "2")
            {
                sFlName = "ITRV_" + codeno.Trim() + "_Linked.pdf";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = "ITRV_" + codeno.Trim() + "_Linked" + nI.ToString() + ".pdf";
                    nI = nI + 1;
                }
            }
            else if (docid == "3")
            {

                sFlName = "FiledXML_" + codeno.Trim() + "_Linked.xml";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = "FiledXML_" + codeno.Trim() + "_Linked" + nI.ToString() + ".xml";
                    nI = nI + 1;
                }
            }
            else if (docid == "4")
            {

                sFlName = "CPC_" + codeno.Trim() + "_Linked.html";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = "CPC_" + codeno.Trim() + "_Linked" + nI.ToString() + ".html";
                    nI = nI + 1;
                }
            }
            else if (docid == "5")
            {

                sFlName = codeno.Trim() + "_" + yr.ToString() + "_26AS_Linked.pdf";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = codeno.Trim() + "_" + yr.ToString() + "_26AS_Linked" + nI.ToString() + ".pdf";
                    nI = nI + 1;
                }
            }
            else if (docid == "6")
            {

                sFlName = codeno.Trim() + "_" + yr.ToString() + "_Intimation143_Linked.pdf";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = codeno.Trim() + "_" + yr.ToString() + "_Intimation143_Linked" + nI.ToString() + ".pdf";
                    nI = nI + 1;
                }
            }
            else if (docid == "7")
            {

                sFlName = codeno.Trim() + "_" + yr.ToString() + "_Intimation_Linked.pdf";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = codeno.Trim() + "_" + yr.ToString() + "_Intimation_Linked" + nI.ToString() + ".pdf";
                    nI = nI + 1;
                }
            }

            else if (docid == "12")
            {

                // Filed ITR names do not contain the client code; the client folder already keeps
                // them apart.
                sFlName = "ITR_Linked.pdf";

                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = "ITR_Linked" + nI.ToString() + ".pdf";
                    nI = nI + 1;
                }
            }

            else if (Convert.ToInt16(docid) > 100)
            {
                // User categories are named <code>_<year>_<category><ext>, with file-name-invalid
                // characters removed from the category, and "UserFile<docid>" used when the result
                // is empty.
                string schk = GetCategoryName(docid).Trim();
                if (schk == "")
                    schk = "UserFile" + docid;
                string strExt = new System.IO.FileInfo(FlUpload.FileName).Extension;

                sFlName = codeno.Trim() + "_" + yr.ToString() + "_" + schk + strExt;
                while (dirMain.GetFiles(sFlName).Length > 0)
                {
                    sFlName = codeno.Trim() + "_" + yr.ToString() + "_" + schk + nI.ToString() + strExt;
                    nI = nI + 1;
                }
            }
            mLocation = mLocation + "\\" + sFlName;

            // Only a kept upload name can already exist here, because the generated names were
            // chosen to be free.
            if (File.Exists(mLocation))
                File.Delete(mLocation);

            FlUpload.SaveAs(mLocation);

            // Content checks run only when the text-extraction assembly co.pdfText.rd is present.
            // A rejected file is deleted, an alert shows the reason, and the grid is rebuilt
            // without recording the file.
            if (File.Exists(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd")))
            {
                string strDescMsg = "";
                if (!ChkValidFile(docid, mLocation, yr, out strDescMsg))
                {
                    string strErrmsg = "Not a valid file:" + strDescMsg;
                    Page.ClientScript.RegisterStartupScript(GetType(), "Script1",
                                "alert('" + strErrmsg + " ');", true);
                    if (File.Exists(mLocation))
                        File.Delete(mLocation);
                    fillDetails();
                    return;
                }
            }

            // A failed insert is ignored; the file stays on disk and the grid is still rebuilt.
            try
            {
                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, docid,
                                                           yr, "TAX", sFlName, mLocation, "Y");
            }
            catch
            { }
            fillDetails();
        }
        else
        {
        }
    }
        

    /// <summary>
    /// Fetches a user category's name and strips every character that is invalid in a file name,
    /// e.g. "Rent/Deeds" becomes "RentDeeds".
    /// </summary>
    string GetCategoryName(string DocId)
    {
        CalriMex.CommFunctions.dataConnSQL connection = new CalriMex.CommFunctions.dataConnSQL(12, 0);

         string strCatNm = connection.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@SoftwareId~@documentid",
                                    new object[] { "GetUserCatNm", "TAX", DocId });
        string strName = new string(Path.GetInvalidFileNameChars());
        foreach (char c in strName)
        {
            strCatNm = strCatNm.Replace(c.ToString(), "");
        }
        return strCatNm;
    }

    /// <summary>
    /// Checks that a saved upload is the stated document for this client and year, returning false
    /// with sOutputMsg set when it is not. Types 5 and above 100 are accepted at once. PDF types
    /// (2, 6, 7) have their text extracted; XML and CPC files (3, 4) are read as plain text. It
    /// reads the shared codeno field, so the caller must set that field first.
    /// </summary>
    bool ChkValidFile(string docid, string dirpath, string yr, out string sOutputMsg)
    {
        string sPan = "";
        
        string sDOB = "";
        sOutputMsg = "";
        if (docid == "5" || Convert.ToInt16(docid)>100)
            return true;

        System.Reflection.Assembly mydll1 = System.Reflection.Assembly.LoadFile(
                                                Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
        // The type and method are resolved by name from the loaded assembly. DoWork is invoked
        // with a null target, so it must be static, and it takes the file path and a password.
        Type powObj1 = mydll1.GetType("co.pdfText.PDFTextStripper");
        MethodInfo m1 = powObj1.GetMethod("DoWork");

        CalriMex.Pridedor CO = new CalriMex.Pridedor();
        object[] obj = new object[110];
        obj = CO.GetClientDetail("Name", codeno, 0);
        // Index 28 serves as the PAN and index 22 as the date of birth, as in Page_Load.
        sPan = obj[28].ToString();

        DateTime dv;
        if (!DateTime.TryParse(obj[22].ToString(), out dv))
            sDOB = "";
        else
            sDOB = (Convert.ToDateTime(obj[22])).ToString("dd/MM/yyyy");

        string sFlBelvanex = "";

        string strContent = "";

        // Password candidate for ITRV and intimations: the PAN in lower case followed by the eight
        // digits of the dd/MM/yyyy date without slashes.
        if (docid == "2" || docid == "6" || docid =="7")
        {
            sFlBelvanex = sPan.ToLower() + sDOB.Replace("/", "");
        }
        else if (docid == "3" || docid == "4")
            sFlBelvanex = "";
        else if (docid == "5")
            sFlBelvanex = sDOB.Replace("/", "");

        // Both PAN and date of birth must be present, even for XML and CPC files, which use
        // neither to open the file.
        if (sPan.Trim().Length <= 0)
        {
            sOutputMsg = "client PAN not feeded in client master.";
            return false;
        }
        if (sDOB.Trim().Length <= 0)
        {
            sOutputMsg = "client DOB not feeded in client master.";
            return false;
        }
       
        object objtext = new object();

        // Text extraction falls back in three steps: DoWork with the password, DoWork with an
        // empty password, then GetIntimationStr. If all of them fail, the text is empty and the
        // PAN check below rejects the file.
        if (docid == "2" || docid == "6" || docid == "7" || docid == "5")
        {
            bool bTryOther = false; ;
            try
            {
                objtext = m1.Invoke(null, new object[] { dirpath, sFlBelvanex });
            }
            catch
            {
                bTryOther = true;
            }


            if (bTryOther)
            {
                try
                {
                    objtext = m1.Invoke(null, new object[] { dirpath, "" });
                }
                catch
                {
                    objtext = GetIntimationStr(dirpath, sFlBelvanex);
                }
            }


            strContent = objtext + "";

            // An ITRV must contain either the verification-form heading or the acknowledgement
            // heading.
            if (docid == "2" && strContent.IndexOf("INDIAN INCOME TAX RETURN VERIFICATION FORM") < 0 &&
                strContent.IndexOf("INDIAN INCOME TAX RETURN ACKNOWLEDGEMENT") < 0)
            {
                sOutputMsg = "Document is not a ITRV.";
                return false;
            }
            if (docid == "5" && strContent.IndexOf("Form 26AS") < 0)
            {
                sOutputMsg = "Document is not a 26AS file.";
                return false;
            }
            if (strContent.IndexOf(sPan.ToUpper()) < 0)
            {
                sOutputMsg = "Document does not belong to this client.(PAN not match.)";
                return false;
            }
            

            // The year check for PDFs is a plain substring search, so yr "2023" matches any
            // occurrence of 2023 in the text.
            if (strContent.IndexOf(yr) < 0)
            { 
                if (docid == "2" || docid == "6" || docid == "7")
                {
                    sOutputMsg = "Document does not belong to this assessment year.";
                    return false;
                }
            }
            if (docid == "5" && strContent.IndexOf("Assessment Year " + yr) < 0)
            { 
                sOutputMsg = "Document does not belong to this assessment year.";
                return false;
            }
        }
        else if (docid == "3" || docid == "4")
        {
            // The XML must contain "AssessmentYear>" followed by the year, e.g.
            // "AssessmentYear>2024", along with the ITRETURN:ITR marker. A CPC receipt must
            // contain its acknowledgement heading and the year anywhere in the text. Both must
            // contain the upper-case PAN.
            strContent = File.ReadAllText(dirpath);
            if (docid == "3" && strContent.IndexOf("AssessmentYear>" + yr) < 0)
            {
                sOutputMsg = "Document does not belong to this assessment year.";
                return false;
            }
            if (strContent.IndexOf(sPan.ToUpper()) < 0)
            {
                sOutputMsg = "Document does not belong to this client.(PAN not match.)";
                return false;
            }
            if (docid == "3" && strContent.IndexOf("ITRETURN:ITR") < 0)
            {
                sOutputMsg = "Document is not a valid xml file.";
                return false;
            }
            if (docid == "4" && strContent.IndexOf("ACKNOWLEDGEMENT OF RECEIPT") < 0)
            {
                sOutputMsg = "Document is not a valid CPC receipt.";
                return false;
            }
            if (docid == "4" && strContent.IndexOf(yr) < 0)
            {
                sOutputMsg = "Document does not belong to this assessment year.";
                return false;
            }

           
        }

        
        return true;
    }
    /// <summary>
    /// Last-resort text extraction with PDFParser. File names containing one of four marker
    /// substrings are read without a password, and all others with the given one. Any failure
    /// returns an empty string.
    /// </summary>
    private string GetIntimationStr(string flname,string belvanex)
    {
        byte[] buf = File.ReadAllBytes(flname);

        string sOutput = "";
        byte[] bBelvanex = System.Text.Encoding.ASCII.GetBytes(belvanex);

        try
        {
            PDFParser p=new PDFParser();



           if( flname.IndexOf("G5e.")>0 || flname.IndexOf("G7a.") > 0 ||
               flname.IndexOf("G7b.") > 0 || flname.IndexOf("G7c.") > 0 )
            sOutput = p.ExtractText(flname);
            else
                sOutput = p.ExtractText(flname, bBelvanex);


        }
        catch
        {
            sOutput = "";
        }

        return sOutput;
    }

    /// <summary>
    /// Returns the client's year folder under the tax root, creating each level in turn. Each level
    /// goes through SubFolder, so a year or code that leaves its parent throws ArgumentException.
    /// </summary>
    string PdataTaxPath(string year, string codeno)
    {
        string sPath = Server.MapPath("~\\PData\\CompuTax");
        if (!Directory.Exists(sPath))
            Directory.CreateDirectory(sPath);

        sPath = SubFolder(sPath, year);
        if (!Directory.Exists(sPath))
            Directory.CreateDirectory(sPath);

        sPath = SubFolder(sPath, codeno);
        if (!Directory.Exists(sPath))
            Directory.CreateDirectory(sPath);

        return sPath;
    }

    /// <summary>
    /// Joins name to baseDir and returns the full path only when it stays inside baseDir. The
    /// trailing separator stops sibling names from matching: with base C:\a\b, "c" gives C:\a\b\c,
    /// but "..\bc" gives C:\a\bc, which does not start with C:\a\b\ and throws. An absolute name on
    /// another drive is rejected the same way. The comparison ignores case.
    /// </summary>
    private static string SubFolder(string baseDir, string name)
    {
        string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(Path.Combine(root, name));
        if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException("Invalid folder name.");
        return full;
    }

    /// <summary>
    /// Returns the client's folder under PData\Eproceeding, which has no year level, creating it as
    /// needed; closure orders are read from here.
    /// </summary>
    string PdataProceedingPath(string codeno)
    {
        string sPath = Server.MapPath("~\\PData\\Eproceeding");
        if (!Directory.Exists(sPath))
            Directory.CreateDirectory(sPath);

        sPath = SubFolder(sPath, codeno);
        if (!Directory.Exists(sPath))
            Directory.CreateDirectory(sPath);

        return sPath;
    }

    #endregion
}
