/*
 * Drives a client document page for the "BAL" software: it lists stored documents per category
 * across six years, serves single documents as base64 text, zips or mails several at once, unlinks
 * documents and accepts uploaded "linked" files. Page_Load reads the year, client code and branch
 * from the query string and session, then either runs one action mode and ends the response or
 * builds the grid through fillDetails. fillDetails encodes each cell as a "state~count~byUser"
 * string, and RptrDocList_ItemDataBound decodes it into control visibility and attributes. Every
 * file path goes through GetClientFolder, which keeps the year and client folders directly under
 * the PData base folder. Shared per-request state lives in the codeno, Ayr and BranchId fields,
 * which Page_Load sets before any other method runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using CalriMex.CoMailer;
using System.Reflection;
using System.Text;
using System.Security.Cryptography;
using CalriMex.CommFunctions;
using iTextSharp.text.pdf;

public partial class RenlarelDMS_DocDownLoadClientBal : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected MelveVo_WUCDocMaster WUCDocMaster1;
    protected DropDownList ddlBranch;
    protected HtmlGenericControl divBranch;
    protected Repeater RptrDocList;
    protected Label LblpwdIntimation;
    protected Image ImgSpliner;
    /// <summary>
    /// Holds the selected year across postbacks; when no year arrives in the query string,
    /// Page_Load parses Ayr from this field and fillDetails reads it again.
    /// </summary>
    protected HiddenField HdnYr;
    protected HiddenField HdnCheckShow;
    protected HiddenField HdnPAN;
    protected HiddenField HdnPANAssesse;
    protected HiddenField HdnBelvanex;
    /// <summary>
    /// hdnCheckAX pairs with the "hdnCheckAX" query value that OpenDocument reads to decide whether
    /// the opened document is kept in session.
    /// </summary>
    protected HiddenField HdnDob, HdnCodeno, HdnBranchId, hdnCheckAX;
    protected FileUpload FlUpload;
    protected LinkButton LinkButton1;
    /// <summary>
    /// Set on the client before LinkButton1_Click posts back; that handler parses both values with
    /// int.Parse, so they must be numeric.
    /// </summary>
    protected HiddenField HdnLinkDocId, HdnLinkDocYr;
    protected HiddenField HdnDocByUser;
    protected HiddenField HdnFromSoft;
    protected HiddenField HdnSoftPath;
    protected HiddenField HdnDocCount;
    protected HiddenField HdnuserLavel;
    protected HtmlTableCell tdflupload;
    protected Label LblFileSize;
    protected Label Label4;
    protected HtmlTableCell td1;
    protected HtmlGenericControl flashupload;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Typed access to the request's profile object, cast to the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Exposes the year list inside the user control so Page_Load can select the requested year in
    /// it.
    /// </summary>
    public DropDownList ddlyr
    {
        get { return WUCDocMaster1.DropDownYear; }
    }

    /// <summary>
    /// Set to "BAL" on every load; it is sent as the software id to the stored procedure and
    /// embedded in the client-side onchange handlers.
    /// </summary>
    string _SoftId;
    /// <summary>
    /// Ayr is the working year for the request and BranchId is the branch from the query string,
    /// with 0 when the query string has none; both are set in Page_Load before anything reads them.
    /// </summary>
    int Ayr = 0, BranchId = 0;
    /// <summary>
    /// Client code taken from Session["DMSCodeNo"]; DownloadMultiDoc and DeLinkDoc use the query
    /// string's codeno instead.
    /// </summary>
    private string codeno = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as no-cache so that the action modes below, which reuse this URL, are
        // not answered from a cache.
        this.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        CalriMex.Pridedor co = new CalriMex.Pridedor();
        _SoftId = "BAL";
        // Event handlers are not kept between requests, so the FillYear handler is attached again
        // on each load before the control needs its year list.
        WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        WUCDocMaster1.YrCaption = "Financial Year";
        WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.Bal;
        HdnuserLavel.Value = "1";
        if (Session["UserLavel"] != null)
            HdnuserLavel.Value = Session["UserLavel"].ToString();

        // Year precedence is "Yr", then "AssYear", then the hidden field; Convert.ToInt32 and
        // int.Parse throw on non-numeric text, and int.Parse also throws when the hidden field is
        // empty.
        if (Request.QueryString["Yr"] != null)
        {
            this.Ayr = Convert.ToInt32(Request.QueryString["Yr"]);
            ddlyr.SelectedValue = HdnYr.Value = Ayr.ToString();
        }
        else if (Request.QueryString["AssYear"] != null)
        {
            this.Ayr = Convert.ToInt32(Request.QueryString["AssYear"]);
            ddlyr.SelectedValue = HdnYr.Value = Ayr.ToString();
        }
        else { ddlyr.SelectedValue = HdnYr.Value; Ayr = int.Parse(HdnYr.Value); }

        //to get client_is from URL
        if (Request.QueryString["Codeno"] != null)
        {
            // QueryString lookups ignore case, so the "Codeno" test and the "CodeNo" read refer to
            // the same key; the value is kept in session for later requests.
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;
            DMSCommFunction objCommFunction = new DMSCommFunction();
            // A non-empty result from the trial check sends the user to the registration page,
            // with that id passed as partylist.
            string clientid = objCommFunction.checkTrialVersion();
            if (!string.IsNullOrEmpty(clientid))
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + clientid);

        }

        // Session["DMSCodeNo"] must be set, either by this request or by an earlier one; otherwise
        // ToString on null throws.
        HdnCodeno.Value = codeno = Session["DMSCodeNo"].ToString();

        if (Request.QueryString["BranchId"] != null)
            HdnBranchId.Value = Request.QueryString["BranchId"];
        else HdnBranchId.Value = "0";
        // A non-numeric BranchId in the query string makes int.Parse throw here, before any action
        // mode runs.
        BranchId = int.Parse(HdnBranchId.Value);

        if (Request.QueryString["comefrom"] != null)
        {
            HdnFromSoft.Value = Request.QueryString["comefrom"];
            HdnSoftPath.Value = Request.QueryString["gotopage"];
        }

        //to download doc
        if (Request.QueryString["DownloadDoc"] != null)
        {
            // The assessment year is passed as raw query text because it is only used as a stored
            // procedure argument and as a folder name.
            OpenDocument(codeno, BranchId, Request.QueryString["AssYear"], int.Parse(Request.QueryString["DownloadDoc"]));
            return;
        }
        //to Download Multi doc
        if (Request.QueryString["DownloadMulti"] != null)
        {
            DownloadMultiDoc(0);
            return;
        }
        //to Email Multi doc
        if (Request.QueryString["MailMulti"] != null)
        {
            DownloadMultiDoc(1);
            return;
        }
        //to DeLink
        if (Request.QueryString["DeLink"] != null)
        {
            DeLinkDoc();
            return;
        }
        if (Request.QueryString["CheckBranch"] != null)
        {
            // Ajax-style probe that writes only "true" or "false"; Response.End stops the request,
            // so the rest of Page_Load is not reached.
            bool dat = checkBranchExist(BranchId, Request.QueryString["branchName"]);
            Response.Clear();
            Response.Flush();
            Response.Write(dat.ToString().ToLower());
            Response.End();
        }

        if (!IsPostBack)
        {
            // Only on the first load: DOB starts from the user control, is replaced by the HUF DOB
            // when ChkHufDOB is true, and is replaced again by a non-blank dob in tbl_bal_pinfo;
            // Belvanex follows the same later-wins order.
            HdnPAN.Value = WUCDocMaster1.LegalHeirPAN;
            HdnPANAssesse.Value = WUCDocMaster1.PAN;
            HdnDob.Value = WUCDocMaster1.Dob;
            //get hufdob if exist
            dataConnSQL objCommFunctions = new dataConnSQL(1, Ayr + 1);
            using (DataSet ds = objCommFunctions.FillDataset("SELECT ChkHufDOB, HUFDOB FROM tblpm WHERE ClientId = '" + codeno.Replace("'", "''") + "'", CommandType.Text))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["ChkHufDOB"] != DBNull.Value && Convert.ToBoolean(ds.Tables[0].Rows[0]["ChkHufDOB"]))
                    HdnDob.Value = ds.Tables[0].Rows[0]["HUFDOB"].ToString();
            }
            //Get BELVANEX
            using (DataSet ds = objCommFunctions.FillDataset("SELECT belvanex FROM TblNt WHERE ClientId = '" + codeno.Replace("'", "''") + "'", CommandType.Text))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    HdnBelvanex.Value = ds.Tables[0].Rows[0]["belvanex"].ToString().Trim();
            }
            dataConnSQL objCommFunctionsBAL = new dataConnSQL(3, Ayr);
            string query = "SELECT Belvanex, dob FROM tbl_bal_pinfo WHERE codeno = '" + codeno.Replace("'", "''") + "'";
            // For years after 2012 the BAL record is kept per branch, so the query is narrowed to
            // the current BranchId.
            if (Ayr > 2012) query += " AND BranchId = " + BranchId;
            using (DataSet ds = objCommFunctionsBAL.FillDataset(query, CommandType.Text))
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["dob"].ToString().Trim() != "")
                        HdnDob.Value = ds.Tables[0].Rows[0]["dob"].ToString();
                    if (ds.Tables[0].Rows[0]["Belvanex"].ToString().Trim() != "")
                        HdnBelvanex.Value = ds.Tables[0].Rows[0]["Belvanex"].ToString();
                }
            }
        }
        // Registers a client variable flashHTML that holds the upload widget markup; this code
        // only declares the string and does not insert it into the page.
        string js = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330px' width='100%'>" +
            "<param name='wmode' value='transparent'/>" +
            "<param name='src' value='FlashUpload.swf'/>" +
            "<param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>  " +
            "<embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330px' width='100%' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'>  </object>\";";
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, js, true);
        // Runs on postbacks too, so the repeater is rebound on every non-action request.
        fillDetails();
        // Builds the password hint as the lowercased, trimmed PAN followed by the DOB without
        // slashes, e.g. PAN "ABCDE1234F" and DOB "01/02/1980" give "abcde1234f01021980";
        // ChkValidFile later tries this text as a PDF password.
        if (!this.Page.IsPostBack && !string.IsNullOrEmpty(HdnPANAssesse.Value) && !string.IsNullOrEmpty(HdnDob.Value))
            LblpwdIntimation.Text = HdnPANAssesse.Value.ToString().ToLower().Trim() + HdnDob.Value.Replace("/", "");
        ddlyr.Attributes.Add("onchange", "return setAsperYr('" + this._SoftId + "');");
        ddlBranch.Attributes.Add("onchange", "setAsperBranch('" + this._SoftId + "');");
    }

    /// <summary>
    /// Supplies a fixed year list, newest first; each value is the first year of its pair, so
    /// "2020-2021" carries 2020, matching the integer years used elsewhere.
    /// </summary>
    void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable dt2 = new DataTable())
        {
            dt2.Columns.AddRange(new DataColumn[] { new DataColumn("Text"), new DataColumn("Value") });
            dt2.Rows.Add(new object[] { "2023-2024", "2023" });
            dt2.Rows.Add(new object[] { "2022-2023", "2022" });
            dt2.Rows.Add(new object[] { "2021-2022", "2021" });
            dt2.Rows.Add(new object[] { "2020-2021", "2020" });
            dt2.Rows.Add(new object[] { "2019-2020", "2019" });
            dt2.Rows.Add(new object[] { "2018-2019", "2018" });
            dt2.Rows.Add(new object[] { "2017-2018", "2017" });
            dt2.Rows.Add(new object[] { "2016-2017", "2016" });
            dt2.Rows.Add(new object[] { "2015-2016", "2015" });
            dt2.Rows.Add(new object[] { "2014-2015", "2014" });
            dt2.Rows.Add(new object[] { "2013-2014", "2013" });
            dt2.Rows.Add(new object[] { "2012-2013", "2012" });
            dt2.Rows.Add(new object[] { "2011-2012", "2011" });
            dt2.Rows.Add(new object[] { "2010-2011", "2010" });
            dt2.Rows.Add(new object[] { "2009-2010", "2009" });
            dt2.Rows.Add(new object[] { "2008-2009", "2008" });
            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dt2;
            ddlYear.DataBind();
        }
    }


    /// <summary>
    /// Builds the branch list and the document grid for HdnYr's year and stores the grid in
    /// Session["printTaxtbl"].
    /// </summary>
    private void fillDetails()
    {
        int yr = Convert.ToInt32(HdnYr.Value);

        // When Session["DMSQRYSTRING"] is set, the branch cannot be changed from the page.
        if (Session["DMSQRYSTRING"] != null)
            ddlBranch.Enabled = false;

        // An empty branch table, which GetBranches returns for years up to 2012 or for clients
        // without branches, hides the branch selector.
        using (DataTable dtBrach = GetBranches())
        {
            if (dtBrach.Rows.Count == 0)
                divBranch.Visible = false;
            ddlBranch.DataTextField = "BussinessName";
            ddlBranch.DataValueField = "BranchId";
            // Binding errors are swallowed, leaving the list unbound.
            try { ddlBranch.DataSource = dtBrach; ddlBranch.DataBind(); }
            catch { }
            ddlBranch.SelectedValue = BranchId.ToString();
            // When the list does not report the requested branch, e.g. an empty list with BranchId
            // 5, the same URL is requested again with "BranchId=0"; only the exact
            // "BranchId=<value>" text is replaced.
            if (BranchId > 0 && ddlBranch.SelectedValue != BranchId.ToString())
            {
                Response.Redirect(Request.Url.ToString().Replace("BranchId=" + Request.QueryString["BranchId"], "BranchId=0"));
                return;
            }
        }

        #region doc points......

        // One row per category; DocYr1..DocYr6 hold the years yr down to yr-5 as
        // "state~count~byUser", where state 1 shows the folder and 2 shows it grey, and PartyExist
        // is a six-character string of 0/1 flags, one per year.
        DataTable dt2 = new DataTable();
        dt2.Columns.Add("DocId");
        dt2.Columns.Add("DocName");
        dt2.Columns.Add("DocYr1Status");
        dt2.Columns.Add("DocYr2Status");
        dt2.Columns.Add("DocYr3Status");
        dt2.Columns.Add("DocYr4Status");
        dt2.Columns.Add("DocYr5Status");
        dt2.Columns.Add("DocYr6Status");
        dt2.Columns.Add("ShowHide");
        dt2.Columns.Add("PartyExist");

        // fill grid doc table
        dataConnSQL cmd = new dataConnSQL(12, 0);
        // All documents of this client, software and branch in one set; the rows are filtered in
        // memory per category and year below, and BranchId is passed as @SubType.
        DataSet ds = cmd.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@SubType",
                                     "SelectAlldoc", codeno, _SoftId, BranchId);
        // Tables[0] of this result holds the built-in categories; Tables[1], read later, holds the
        // user-defined ones.
        using (DataTable dt = cmd.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", "SelCategory", _SoftId).Tables[0])
        {
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drw = dt2.NewRow();
                drw["DocId"] = dr["DocId"];
                // Categories 1 and 2 get an asterisk appended to their displayed names.
                if (dr["DocId"].ToString().Trim() == "1" || dr["DocId"].ToString().Trim() == "2")
                    drw["DocName"] = dr["CategoryName"].ToString().Trim() + "*";
                else
                    drw["DocName"] = dr["CategoryName"];
                drw["ShowHide"] = dr["ShowHide"].ToString();
                string ParList = "";
                // Column i+1 is year yr-i; for yr 2020, DocYr1 is 2020 and DocYr6 is 2015.
                for (int i = 0; i < 6; i++)
                {
                    DataRow[] dr1 = ds.Tables[0].Select("DocumentId='" + dr["DocId"].ToString() + "' and AssYear=" + (yr - i));
                    // Rows with DocumentId -1 mark that a party record exists for that year; their
                    // FileOtherInfo is also checked in the audit branch.
                    DataRow[] rowsPartyExist = ds.Tables[0].Select("DocumentId='-1' and AssYear=" + (yr - i));
                    ParList += rowsPartyExist.Length > 0 ? "1" : "0";
                    // The flag is the first DocByUser value among the matching rows that is not
                    // "N", and stays "N" when no row matches.
                    string DocByUser = "N";
                    if (dr1.Length > 0)
                    {
                        foreach (DataRow drow in dr1)
                            if (drow["DocByUser"].ToString() != "N")
                            {
                                DocByUser = drow["DocByUser"].ToString();
                                break;
                            }
                    }
                    // Years before 2008 use a simple present/absent rule whatever the category.
                    if (yr - i < 2008)
                    {
                        /*IF YEAR < 2008 THEN LAST 2 YEAR Will Be Display and other whill be gray*/
                        if (dr1.Length > 0) drw["DocYr" + (i + 1) + "Status"] = "1~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "Y");
                        else drw["DocYr" + (i + 1) + "Status"] = "2~0~N";
                    }
                    else if (dr["DocId"].ToString() == "3")
                    {
                        #region "Audit : 09-04-2013 : If Document is in list, dmsdocs.fileotherinfo=3 for other parties of Audit to be shown blue." 

                        // The audit cell shows as available when the party row's comma-separated
                        // FileOtherInfo contains 3, except for branch clients in years up to 2012,
                        // where it is kept hidden.
                        int canshow = 0;
                        if (yr - i <= 2012 && BranchId > 0)
                            canshow = 0; //***20-07-2012 : DONT SHOW member to AUDIT. FOR BRACNH CLIENT
                        else if (rowsPartyExist.Length > 0 && (("," + rowsPartyExist[0]["FileOtherInfo"].ToString() + ",").Contains(",3,"))) //date:09-04-2013
                            canshow = 1; // if document exists and told not to consider as PAN miss-match then show blue

                        if (canshow > 0)
                            drw["DocYr" + (i + 1) + "Status"] = "1~" + (dr1.Length + (DocByUser == "Y" ? 1 : 0)) + "~N";
                        else if (dr1.Length > 0) drw["DocYr" + (i + 1) + "Status"] = "1~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "Y");
                        else drw["DocYr" + (i + 1) + "Status"] = "2~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "N");

                        #endregion
                    }
                    else if (dr["DocId"].ToString() == "4" || dr["DocId"].ToString() == "5" || dr["DocId"].ToString() == "6" ||
                        dr["DocId"].ToString() == "7")
                    {
                        /*FOR OTHER FORMS, ACKNO, ATTACH & FORM26 : If document not exists then show grey.*/
                        drw["DocYr" + (i + 1) + "Status"] = "2~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "N");
                    }
                    else if (yr - i > 2012 && BranchId > 0)
                    {
                        // Queries the branch list of that year and compares both the id and the
                        // selected branch name, so a renamed branch counts as missing; this is one
                        // query per category per year.
                        dataConnSQL cmd1 = new dataConnSQL(3, yr - i);
                        DataTable dtb = cmd1.FillDataset("usp_bal_BranchDetail", "@QType~@Client_id", new object[] { 1, codeno }).Tables[1];
                        if (dtb.Select("BranchId = " + BranchId + " AND BussinessName = '" + (ddlBranch.SelectedItem.Text.Replace("'", "''")) + "'").Length == 0)
                            /*IF BRANCH NOT EXISTS(IN PREV YEAR) THEN Show "Document that should be filled for current year branch is not completed in earlier year."*/
                            drw["DocYr" + (i + 1) + "Status"] = "2~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "N");
                        else
                            drw["DocYr" + (i + 1) + "Status"] = "1~" + (dr1.Length + (DocByUser == "Y" ? 1 : 0)) + "~N";
                    }
                    else if (yr - i <= 2012 && BranchId > 0)
                    {
                        /*IF BranchId > 0 & Year =<2012 then display gray*/
                        drw["DocYr" + (i + 1) + "Status"] = "2~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "N");
                    }
                    else
                    {
                        /*IN ALL OTHER CASES, LAST 6 YEARS DOCS WILL BE DISPLAY*/
                        drw["DocYr" + (i + 1) + "Status"] = "1~" + ((dr1.Length) + (DocByUser == "Y" ? 1 : 0)) + "~" + (dr1.Length > 0 ? DocByUser : "N");
                    }
                }
                // Example: party rows in yr and yr-2 only give "101000".
                drw["PartyExist"] = ParList;
                dt2.Rows.Add(drw);
            }
        }

        //wuser doc
        using (DataTable dt1 = cmd.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", "SelCategory", _SoftId).Tables[1])
        {
            foreach (DataRow dr in dt1.Rows)
            {
                DataRow drw = dt2.NewRow();
                drw["DocId"] = dr["DocId"];
                drw["DocName"] = dr["CategoryName"];
                drw["ShowHide"] = dr["ShowHide"].ToString();
                for (int i = 0; i < 6; i++)
                {
                    DataRow[] dr1 = ds.Tables[0].Select("DocumentId='" + dr["DocId"].ToString() + "' and AssYear=" + (yr - i));
                    // User categories are always flagged "Y"; state 1 with the row count when
                    // documents exist, otherwise "2~0~N". PartyExist stays unset for these rows.
                    string DocByUser = "Y";
                    if (dr1.Length > 0) drw["DocYr" + (i + 1) + "Status"] = "1~" + dr1.Length + "~" + (dr1.Length > 0 ? DocByUser : "Y");
                    else drw["DocYr" + (i + 1) + "Status"] = "2~0~N";
                }
                dt2.Rows.Add(drw);
            }
        }
        dt2.AcceptChanges();

        RptrDocList.DataSource = dt2;
        RptrDocList.DataBind();
        // The same table object is kept in session after binding.
        Session["printTaxtbl"] = dt2;
        #endregion
    }

    /// <summary>
    /// Returns true only when a branch row has both the given id and the given name; quotes in the
    /// name are doubled for the Select filter.
    /// </summary>
    private bool checkBranchExist(int BranchId, string BranchName)
    {
        using (DataTable dtBranch = GetBranches())
        {
            DataRow[] branch = dtBranch.Select("BranchId = " + BranchId + " AND BussinessName = '" + (BranchName.Replace("'", "''")) + "'");
            if (branch.Length > 0)
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// For years up to 2012 this returns an empty two-column table; otherwise it returns a copy of
    /// the procedure's second table, with a "Consolidated" row of id 0 placed first when that table
    /// has any rows.
    /// </summary>
    private DataTable GetBranches()
    {
        DataTable dtBrach = new DataTable("Branches");
        dtBrach.Columns.AddRange(new DataColumn[] { new DataColumn("BranchId"), new DataColumn("BussinessName") });
        if (Ayr > 2012)
        {
            dataConnSQL cmd1 = new dataConnSQL(3, Ayr);
            using (DataSet ds = cmd1.FillDataset("usp_bal_BranchDetail"
                   , "@QType~@Client_id"
                   , new object[] { 1 /*qtype*/, codeno }))
            {
                // Copy replaces the empty table built above, so the procedure's table must contain
                // BranchId and BussinessName columns for the binding and filters that use this
                // result.
                dtBrach = ds.Tables[1].Copy();
                if (dtBrach.Rows.Count > 0)
                {
                    DataRow dr = dtBrach.NewRow();
                    dr["BussinessName"] = "Consolidated";
                    dr["BranchId"] = "0";
                    dtBrach.Rows.InsertAt(dr, 0);

                }
            }
        }
        return dtBrach;
    }

    /// <summary>
    /// Writes the document as base64 text rather than as binary, or writes "Error:No File Found";
    /// Response.End always closes the request.
    /// </summary>
    private void OpenDocument(string codeno, int BranchId, string asyr, int docid)
    {
        dataConnSQL cmd = new dataConnSQL(12, 0);
        DataSet ds = new DataSet();
        ds = cmd.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@SubType",
                             "SelectDoc", codeno, _SoftId, docid, asyr, BranchId);
        // Throws an HTTP 400 for a bad year or client code before the database result is looked
        // at.
        DirectoryInfo di = GetClientFolder(asyr, codeno.Trim());
        string StrUploadPath = di.FullName;
        FileInfo[] files = null;
        string AuditedX = "false";
        // The buffer is emptied so the response body holds only the base64 text or the error.
        Response.Flush();
        Response.Clear();
        if (Request.QueryString["hdnCheckAX"] != null)
            AuditedX = Request.QueryString["hdnCheckAX"];
        if (ds.Tables[0].Rows.Count == 0 || !di.Exists) Response.Write("Error:No File Found");
        else
        {
            // The stored FileNm is used as a search pattern and the first match is served.
            files = di.GetFiles(ds.Tables[0].Rows[0]["FileNm"].ToString());
            if (files != null && files.Length > 0)
            {
                byte[] mypdf = File.ReadAllBytes(StrUploadPath + "\\" + files[0].Name);
                string mydata = "";
                // Documents 2 and 4 are reopened, without a password first and then with the
                // "belvanex" query value, and re-encrypted with null passwords that allow printing
                // and copying; if any step inside the try fails, the file bytes are sent
                // unchanged.
                if (docid == 2 || docid == 4)
                {
                    using (MemoryStream strm = new MemoryStream())
                    {
                        string belvanex = Request.QueryString["belvanex"];
                        byte[] BELVANEX = System.Text.Encoding.ASCII.GetBytes(belvanex);
                        try
                        {
                            PdfReader reader = null;
                            try
                            {
                                reader = new PdfReader(mypdf);
                            }
                            catch
                            {
                                reader = new PdfReader(mypdf, BELVANEX);
                            }
                            PdfEncryptor.Encrypt(reader, strm, true, null, null, PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);
                            byte[] bytes = strm.ToArray();
                            mydata = Convert.ToBase64String(bytes);
                            // Session["DocContent"] is filled only when the "hdnCheckAX" query
                            // value is "false" or absent.
                            if (AuditedX == "false")
                                Session["DocContent"] = bytes;
                            strm.Close();
                        }
                        catch
                        {
                            if (AuditedX == "false")
                                Session["DocContent"] = mypdf;
                            mydata = Convert.ToBase64String(mypdf);
                        }
                    }
                }
                else
                {
                    // User documents (id above 100) always go to session together with their file
                    // name, whatever the "hdnCheckAX" value.
                    if (AuditedX == "false" || docid > 100)
                    {
                        Session["DocContent"] = mypdf;
                        Session["FileNm"] = files[0].Name;
                    }
                    mydata = Convert.ToBase64String(mypdf);
                }
                Response.Write(mydata);
            }
            else Response.Write("Error:No File Found");
        }
        Response.End();
    }
    /// <summary>
    /// sendMail 0 streams a zip download and 1 attaches it to a mail; DocList is comma-separated
    /// "docId~year" pairs, e.g. "1~2020,7~2019", and each pair must contain both parts.
    /// </summary>
    private void DownloadMultiDoc(int sendMail)
    {
        dataConnSQL cmd = new dataConnSQL(12, 0);
        DataSet ds = new DataSet();
        string DocList = Request.QueryString["DocList"];
        // This local codeno comes from the query string and hides the field of the same name;
        // BranchId is still the field set in Page_Load.
        string codeno = Request.QueryString["codeno"];
        string[] arrDocList = (DocList ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        if (arrDocList.Length > 0)
        {
            byte[] buffer = new byte[4096];
            System.IO.MemoryStream outPutMemoryStream = new System.IO.MemoryStream();

            ZipOutputStream zipoutputstream = new ZipOutputStream(outPutMemoryStream);

            // The whole archive is built in memory before anything is sent.
            zipoutputstream.SetLevel(9); //0 - store only to 9 - means best compression

            string strEmbfilenm = "";
            string UploadpathFile = "";
            string entryName = "";
            string[] DocGrpList;
            DirectoryInfo di;
            for (int i = 0; i < arrDocList.Length; i++)
            {
                DocGrpList = arrDocList[i].Split('~');
                string link = DocGrpList[1].ToString();
                // A missing codeno reaches GetClientFolder as null, and that method rejects it
                // with a 400.
                di = GetClientFolder(link, codeno == null ? null : codeno.Trim());
                FileInfo[] files = null;
                if (DocGrpList[0] == "1")
                {
                    // GetBranchFiles keeps only names whose next character after the branch number
                    // is "_" or ".", so branch 1 does not pick up files of branch 10.
                    files = GetBranchFiles(di, "FinancialSatement_" + codeno.Trim() + "_"+BranchId+"*.pdf");
                    strEmbfilenm = "FinancialSatement";
                    entryName = ".pdf";
                }
                else if (DocGrpList[0] == "2")
                {
                    // Documents 2 and 7 collect all three forms and write them here, numbering
                    // each form's files from 1, e.g. "FORM3CD_2020_1.pdf"; the shared loop below
                    // skips them.
                    string TaxForms = "FORM3CA,FORM3CB,FORM3CD";
                    foreach (string block in TaxForms.Split(','))
                    {
                        files = GetBranchFiles(di, block + "_" + codeno.Trim() + "_" + BranchId + "*.pdf");
                        strEmbfilenm = block;
                        entryName = ".pdf";
                        for (int j = 0; j < files.Length; j++)
                        {
                            UploadpathFile = strEmbfilenm + "_" + link + "_" + Convert.ToString(j + 1) + entryName;
                            zipoutputstream.PutNextEntry(new ZipEntry(UploadpathFile));
                            MemoryStream fileoutstream = new MemoryStream(File.ReadAllBytes(files[j].FullName));
                            StreamUtils.Copy(fileoutstream, zipoutputstream, buffer);
                            fileoutstream.Close(); fileoutstream = null;
                            zipoutputstream.CloseEntry();
                        }
                    }
                }
                else if (DocGrpList[0] == "3")
                {
                    // The pattern already has "_" after the branch number, so the plain GetFiles
                    // call is enough here.
                    files = di.GetFiles("Audit_" + codeno.Trim() + "_" + BranchId + "_*.pdf");
                    strEmbfilenm = "Audit";
                    entryName = ".pdf";
                }
                else if (DocGrpList[0] == "4")
                {
                    files = di.GetFiles("Other_Forms_" + codeno.Trim() + "_" + BranchId + "_*.pdf");
                    strEmbfilenm = "Other_Forms";
                    entryName = ".pdf";
                }
                else if (DocGrpList[0] == "5")
                {
                    files = di.GetFiles("Other_Acknowledgment_" + codeno.Trim() + "_" + BranchId + "_*.html");
                    strEmbfilenm = "Other_Acknowledgment";
                    entryName = ".html";
                }
                else if (DocGrpList[0] == "6")
                {
                    files = di.GetFiles("Other_Attachment_" + codeno.Trim() + "_" + BranchId + "_*.pdf");
                    strEmbfilenm = "Other_Attachment";
                    entryName = ".pdf";
                }
                else if (DocGrpList[0] == "7")
                {
                    string TaxForms = "FORM3CA,FORM3CB,FORM3CD";
                    foreach (string block in TaxForms.Split(','))
                    {
                        files = GetBranchFiles(di, block + "_" + codeno.Trim() + "_" + BranchId + "*.json");
                        strEmbfilenm = block;
                        entryName = ".json";
                        for (int j = 0; j < files.Length; j++)
                        {
                            UploadpathFile = strEmbfilenm + "_" + link + "_" + Convert.ToString(j + 1) + entryName;
                            zipoutputstream.PutNextEntry(new ZipEntry(UploadpathFile));
                            MemoryStream fileoutstream = new MemoryStream(File.ReadAllBytes(files[j].FullName));
                            StreamUtils.Copy(fileoutstream, zipoutputstream, buffer);
                            fileoutstream.Close(); fileoutstream = null;
                            zipoutputstream.CloseEntry();
                        }
                    }
                }
                else if (Convert.ToInt16(DocGrpList[0]) > 100)
                {
                    string DocName = new DMSCommFunction().GetCategoryName(DocGrpList[0], "BAL");
                    files = di.GetFiles(DocName + "_" + codeno.Trim() + "_" + BranchId + "_*.*");
                    strEmbfilenm = "UserDocument";
                    entryName = ".pdf";
                }


                if (DocGrpList[0] != "2" && DocGrpList[0] != "7")//already downloaded
                {
                    for (int j = 0; j < files.Length; j++)
                    {
                        UploadpathFile = strEmbfilenm + "_" + link + "_" + Convert.ToString(j + 1) + entryName;
                        // User documents keep their stored file name prefixed with the index, so
                        // the ".pdf" set above is not used for them.
                        if (Convert.ToInt16(DocGrpList[0]) > 100) UploadpathFile = Convert.ToString(j + 1) + files[j].Name;
                        zipoutputstream.PutNextEntry(new ZipEntry(UploadpathFile));
                        MemoryStream fileoutstream = new MemoryStream(File.ReadAllBytes(files[j].FullName));
                        StreamUtils.Copy(fileoutstream, zipoutputstream, buffer);
                        fileoutstream.Close(); fileoutstream = null;
                        zipoutputstream.CloseEntry();
                    }
                }
            }

            // Finish writes the zip central directory; the buffer is incomplete before this call.
            zipoutputstream.Finish();

            // Setting Capacity to Length trims the buffer, so GetBuffer returns exactly the zip
            // bytes with no trailing zeros.
            outPutMemoryStream.Capacity = (int)outPutMemoryStream.Length;
            outPutMemoryStream.Position = 0;
            byte[] bytes = outPutMemoryStream.GetBuffer();

            if (sendMail == 0)
            {
                Response.Clear();
                Response.ContentType = "application/x-zip-compressed";
                Response.AddHeader("Content-Disposition", "attachment; filename=\"Documents.zip\"");
                Response.Flush();
                Response.BinaryWrite(bytes);
                Response.End();
            }
            else
            {
                // Mail mode stores the prepared mail in Session["Co_Mail"] and hands control to
                // MailUtil.Redirect with this page as both targets.
                MailUtil objMail = new MailUtil(codeno);
                objMail.Subject = "Your Documents";
                objMail.Header = "Dear Sir/Madam,";
                objMail.Body = " Please Find your documents as per your Requirements.";
                objMail.Footer = "By QuareVex";
                objMail.AddFile(bytes, "documents.zip");
                Session["Co_Mail"] = objMail;
                objMail.MailFrom = "RenlarelDms";
                objMail.Redirect("~/RenlarelDMS/DocDownLoadClientBal.aspx", "~/RenlarelDMS/DocDownLoadClientBal.aspx", -1, "");
            }
        }
        else {
            Response.Write("Error: Document list not provided."); return;
        }
    }

    /// <summary>
    /// Builds &lt;base&gt;\year\clientCode under ~/PData/QuareVex, rejecting empty, "." and ".."
    /// segments and those with characters not allowed in file names, such as "\" or "/".
    /// </summary>
    private DirectoryInfo GetClientFolder(string year, string clientCode)
    {
        string basePath = Path.GetFullPath(Server.MapPath("~/PData/QuareVex")).TrimEnd(Path.DirectorySeparatorChar);
        foreach (string segment in new string[] { year, clientCode })
            if (string.IsNullOrEmpty(segment) || segment.Trim() == "." || segment.Trim() == ".." || segment.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new HttpException(400, "Invalid folder name.");
        DirectoryInfo di = new DirectoryInfo(Path.Combine(basePath, year, clientCode));
        // Second check: the result's grandparent must be the base folder itself, compared without
        // case, so the folder always sits exactly two levels below it.
        if (di.Parent == null || di.Parent.Parent == null || !string.Equals(di.Parent.Parent.FullName.TrimEnd(Path.DirectorySeparatorChar), basePath, StringComparison.OrdinalIgnoreCase))
            throw new HttpException(400, "Invalid folder name.");
        return di;
    }

    /// <summary>
    /// Narrows a wildcard search using the text before the first "*": for the prefix "Audit_C1_1",
    /// "Audit_C1_1_2.pdf" is kept and "Audit_C1_12.pdf" is dropped; a pattern without "*" returns
    /// the plain search result.
    /// </summary>
    private static FileInfo[] GetBranchFiles(DirectoryInfo di, string pattern)
    {
        FileInfo[] files = di.GetFiles(pattern);
        int star = pattern.IndexOf('*');
        if (star < 0) return files;
        string prefix = pattern.Substring(0, star);
        return Array.FindAll(files, delegate(FileInfo f) { return f.Name.Length > prefix.Length && (f.Name[prefix.Length] == '_' || f.Name[prefix.Length] == '.'); });
    }

    /// <summary>
    /// Unlinks a document in the database first and then deletes its "_Linked" files; any failure
    /// is reported as "Error:" followed by the message, and by then the database change may already
    /// have been made.
    /// </summary>
    private void DeLinkDoc()
    {
        try
        {
            this.codeno = Request.QueryString["codeno"];
            int ayr = int.Parse(Request.QueryString["AssYear"]);
            int docid = int.Parse(Request.QueryString["DocID"]);
            // Years up to 2012 are not kept per branch, so the branch is forced to 0 for both the
            // database call and the file names.
            if (ayr <= 2012)
                BranchId = 0;

            string StrUploadPath = GetClientFolder(ayr.ToString(), this.codeno.Trim()).FullName;
            DirectoryInfo di = new DirectoryInfo(StrUploadPath);
            string strName = "";
            dataConnSQL cmd = new dataConnSQL(12, 0);
            cmd.ExecNonQry("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@SubType",
                "DeLinkDoc", codeno, _SoftId, docid, ayr, BranchId);
            // Document 2 unlinks only FORM3CD files, and document 7 the FORM3CD JSON files.
            if (docid == 1) strName = "FinancialSatement_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.pdf";
            else if (docid == 2) strName = "FORM3CD_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.pdf";
            else if (docid == 3) strName = "Audit_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.pdf";
            else if (docid == 4) strName = "Other_Forms_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.pdf";
            else if (docid == 5) strName = "Other_Acknowledgment_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.html";
            else if (docid == 6) strName = "Other_Attachment_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.pdf";
            else if (docid == 7) strName = "FORM3CD_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.json";
            else if (docid > 100) strName = new DMSCommFunction().GetCategoryName(docid.ToString(), "BAL") + "_" + this.codeno.Trim() + "_" + BranchId + "*_Linked.*";

            FileInfo[] fileList = GetBranchFiles(di, strName);
            foreach (FileInfo f in fileList) f.Delete();
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        Response.End();
    }

    /// <summary>
    /// Relies on a fixed control layout: the row is Controls[1]; cell 0 holds the doc id field at
    /// Controls[3] and an icon at Controls[5]; each year cell holds the folder at Controls[1], the
    /// grey marker at Controls[2] and a checkbox at Controls[3].Controls[1].
    /// </summary>
    protected void RptrDocList_ItemDataBound(Object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HtmlTableRow tr = (HtmlTableRow)e.Item.Controls[1];
            System.Data.DataRowView drw = (System.Data.DataRowView)e.Item.DataItem;
            // Categories flagged ShowHide false are hidden, and their year cells are not
            // processed.
            if (drw["ShowHide"].ToString().ToLower() == "false")
            {
                tr.Visible = false;
                return;
            }
            if (((HiddenField)tr.Cells[0].Controls[3]).Value != "")
                if (Convert.ToInt16(((HiddenField)tr.Cells[0].Controls[3]).Value) > 100)
                    ((HtmlGenericControl)tr.Cells[0].Controls[5]).Attributes["class"] = "humanIcon";
            // Loop index 2..7 maps to DocYr1..DocYr6, to cell i-1 and to PartyExist character i-2.
            for (int i = 2; i < 8; i++)
            {
                string filenm = drw["DocYr" + (i - 1) + "Status"].ToString();
                string[] flarr = filenm.Split('~');
                // A "Y" flag marks the folder as the user's own and gives it the userFolder style.
                if (flarr.Length > 2 && flarr[2] == "Y")
                {
                    ((HtmlGenericControl)tr.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "Y";
                    ((HtmlGenericControl)tr.Cells[i - 1].Controls[1]).Attributes["class"] = "userFolder";
                }
                else
                    ((HtmlGenericControl)tr.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "N";
                if (flarr.Length > 1)
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocCount"] = flarr[1];
                else
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocCount"] = "0";
                if (flarr[0] == "1")
                {
                    tr.Cells[i - 1].Controls[1].Visible = true;
                    tr.Cells[i - 1].Controls[2].Visible = false;
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocAvbl"] = "1";
                }
                else if (flarr[0] == "2" && int.Parse(flarr[1]) > 0 && flarr[2] == "O")
                {
                    tr.Cells[i - 1].Controls[1].Visible = true;
                    tr.Cells[i - 1].Controls[2].Visible = false;
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocAvbl"] = "1";
                    ((HtmlGenericControl)tr.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "O";
                } //condition added for particular document available but particular document not available
                else if (flarr[0] == "2" && int.Parse(flarr[1]) > 0 && flarr[2] == "Y")
                {
                    tr.Cells[i - 1].Controls[1].Visible = true;
                    tr.Cells[i - 1].Controls[2].Visible = false;
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocAvbl"] = "1";
                    ((HtmlGenericControl)tr.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "Y";
                }
                else
                {
                    tr.Cells[i - 1].Controls[1].Visible = false;
                    tr.Cells[i - 1].Controls[2].Visible = true;
                    ((HtmlInputCheckBox)tr.Cells[i - 1].Controls[3].Controls[1]).Attributes["DocAvbl"] = "0";
                }
                // Only built-in category rows carry PartyExist; user rows hold DBNull and are
                // skipped.
                if (drw["PartyExist"] != DBNull.Value)
                    tr.Cells[i - 1].Attributes["PartyExist"] = (drw["PartyExist"].ToString()).Substring(i - 2, 1);
            }
        }
    }

    /// <summary>
    /// Saves an upload under the first free
    /// "&lt;prefix&gt;_&lt;code&gt;_&lt;branch&gt;[_n]_Linked.&lt;ext&gt;" name, validates it,
    /// records it as a user document and rebuilds the grid.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (!this.FlUpload.HasFile) return;

        string strFileName = string.Empty;
        int ayr = int.Parse(HdnLinkDocYr.Value);
        int dcId = int.Parse(HdnLinkDocId.Value);
        // Uses the session client code that Page_Load set and the year from the hidden field; the
        // folder is created when missing.
        string uploadPath = GetClientFolder(ayr.ToString(), codeno).FullName;
        if (!System.IO.Directory.Exists(uploadPath)) System.IO.Directory.CreateDirectory(uploadPath);
        DirectoryInfo di = new DirectoryInfo(uploadPath);
        int i = 0;

        if (dcId == 1)
            while (di.GetFiles(strFileName = "FinancialSatement_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.pdf").Length > 0) i++; 
        else if (dcId == 2)            
            while (di.GetFiles(strFileName = "FORM3CD_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.pdf").Length > 0) i++;
        else if (dcId == 3)
            while (di.GetFiles(strFileName = "Audit_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.pdf").Length > 0) i++;
        else if (dcId == 4)
            while (di.GetFiles(strFileName = "Other_Forms_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.pdf").Length > 0) i++;
        else if (dcId == 5)
            while (di.GetFiles(strFileName = "Other_Acknowledgment_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.html").Length > 0) i++;
        else if (dcId == 6)
            while (di.GetFiles(strFileName = "Other_Attachment_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.pdf").Length > 0) i++;
        else if (dcId == 7)
            while (di.GetFiles(strFileName = "FORM3CD_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked.json").Length > 0) i++;
        else if (dcId > 100)
        {
            string DocName = new DMSCommFunction().GetCategoryName(dcId.ToString(), "BAL");
            string ext = new FileInfo(this.FlUpload.FileName).Extension;
            // User category uploads with a server-script extension are refused before anything is
            // saved.
            if (CompuDMS.Compudmsindex.IsServerScriptExt(ext))
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('Not a valid file: file type not allowed. ');", true);
                fillDetails();
                return;
            }
            while (di.GetFiles(strFileName = DocName + "_" + codeno.Trim() + "_" + BranchId + (i > 0 ? "_" + i : "") + "_Linked" + ext).Length > 0) i++;
        }

        string filepath = System.IO.Path.Combine(uploadPath, strFileName);
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        FlUpload.SaveAs(filepath);

        // Content validation runs only when the text extraction assembly is present; an invalid
        // file is deleted and an alert is shown.
        if (System.IO.File.Exists(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd")))
        {
            string sOutputMsg = "";
            if (!ChkValidFile(dcId, filepath, ayr, out sOutputMsg))
            {
                string strDocName = "Not a valid file:" + sOutputMsg;
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('" + strDocName + " ');", true);
                if (System.IO.File.Exists(filepath))
                    System.IO.File.Delete(filepath);
                fillDetails();
                return;                
            }
        }

        try
        {
            // Failures while recording the document are swallowed, so the saved file stays on disk
            // without a record.
            new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, BranchId.ToString(), dcId, ayr, _SoftId, strFileName, filepath, CalriMex.CommFunctions.DMSFunction.DocByUser.Yes);
        }
        catch { }
        fillDetails();
    }

    /// <summary>
    /// Checks that an uploaded file belongs to this client: documents 1, 2, 3 and above 100 pass at
    /// once, and every other id needs a PAN and a DOB from the page.
    /// </summary>
    private bool ChkValidFile(int docid, string dirpath, int yr, out string sOutputMsg)
    {
        sOutputMsg = "";
        if (docid == 1 || docid == 2 || docid == 3 || docid > 100)
            return true;

        string strPAN = HdnPANAssesse.Value;
        string strDOB = HdnDob.Value;
        string belvanex = LblpwdIntimation.Text;
        if (strPAN.Trim().Length <= 0)
        {   
            sOutputMsg = "client PAN not feeded in client master.";
            return false;
        }
        if (strDOB.Trim().Length <= 0)
        {
            sOutputMsg = "client DOB not feeded in client master.";
            return false;
        }
        // Loads the extraction assembly and its static DoWork(path, password) method; this also
        // happens for ids 6 and 7, which then pass without further checks.
        Assembly assembly = Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
        Type type = assembly.GetType("co.pdfText.PDFTextStripper");
        MethodInfo methodInfo1 = type.GetMethod("DoWork");
        string strFIledata = "";
        if (docid == 4)
        {
            object statement = null;
            bool err = false;
            try
            {
                // The password hint from LblpwdIntimation is tried first and an empty password
                // second; if both fail the file is rejected with an empty message.
                statement = methodInfo1.Invoke(null, new object[] { dirpath, belvanex });
            }
            catch { err = true; }
            if (err)
            {
                try
                {
                    statement = methodInfo1.Invoke(null, new object[] { dirpath, "" });
                }
                catch { return false; }
            }
            strFIledata = Convert.ToString(statement);
            // The extracted text must contain the uppercased PAN.
            if (!(strFIledata.IndexOf(strPAN.ToUpper()) >= 0))
            {
                sOutputMsg = "Document is not a valid other form.";
                return false;
            }
        }
        else if (docid == 5)
        {
            strFIledata = File.ReadAllText(dirpath);
            if (!(strFIledata.IndexOf(strPAN.ToUpper()) >= 0))
            {
                sOutputMsg = "Document does not belong to this client.(PAN not match.)";
                return false;
            }
            // An acknowledgment must mention the year after the selected one, e.g. "2021" when yr
            // is 2020.
            if (!(strFIledata.IndexOf((yr + 1).ToString()) >= 0))
            {
                sOutputMsg = "Document does not belong to this financial year.";
                return false;
            }
        }
        return true;
    }
}
