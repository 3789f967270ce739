/*
 * Lists, opens, zips, mails, links and unlinks a client's stored documents for software id TDS,
 * kept in per-year, per-client folders under ~/PData. Page_Load checks query-string flags first: a
 * download, multi-download, mail or delink request is answered by OpenDocument, DownloadMultiDoc
 * or DeLinkDoc, which end the request. Any other request sets the client code, form and year and
 * calls fillDetails. fillDetails reads the client's document rows once, packs a status string per
 * document, year, form and quarter into docarray through SetDocArray, and builds a 23-column table
 * (five years by four quarters) that RptrDocList_ItemDataBound turns into icons and checkbox
 * attributes. LinkButton1_Click saves an upload under a generated name, checks it with
 * ValidateAddedFile, records it and rebuilds the grid; opening, zipping, delinking and uploading
 * build their folder paths through MapPathInside.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO_TDS = CalriMex.CommFunctions.DMSFunction;
using CO_DOC = CalriMex.CommFunctions.dataConnSQL;
using System.Web.Services;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.IO;
using System.Collections.Generic;
using CalriMex;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Configuration.Provider;
using CalriMex.CommFunctions;

public partial class RenlarelDMS_DocDownLoadClientTDS : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Members
    /// <summary>
    /// Set to "TDS" in Page_Load and passed to setAsperYrTDS in the year list's onchange attribute.
    /// </summary>
    private string _SoftId;
    /// <summary>
    /// Client code used by fillDetails and the upload handler. It comes from the query string, from
    /// Session["DMSCodeNo"] on first load, or from HdnCodeno on upload, and folder paths are built
    /// from it.
    /// </summary>
    string codeno = "";
    /// <summary>
    /// Year dimension of docarray: 18 slots cover 2008 through 2025 at index yr - startYr, so 2025
    /// maps to 17, the last slot.
    /// </summary>
    int totYear = 18;
    /// <summary>
    /// Origin of the year index: docarray's second index is yr - startYr, and fillDetails uses asyr
    /// - startYr as the index of the newest grid year.
    /// </summary>
    int startYr = 2008;
    private int curyr = 2008;
    /// <summary>
    /// Last year SetDocArray fills; with startYr 2008 it lands on index 17, the last slot totYear
    /// allows.
    /// </summary>
    int LastYear = 2025;
    private int Ayr;
    protected MelveVo_WUCDocMaster WUCDocMaster1;
    protected DropDownList ddlFormNo;
    /// <summary>
    /// Shared helper used for log writing, OpenBelvanexPDF and file naming; DownloadMultiDoc
    /// declares its own local of the same name.
    /// </summary>
    DMSCommFunction DmsComm = new DMSCommFunction();
    /// <summary>
    /// Empty until Page_Load maps DmsLog.txt beside the page, so log calls depend on Page_Load
    /// having run first.
    /// </summary>
    string LogFile2Write = "";
    /// <summary>
    /// Gates every WriteLog call in this class; while true, file names and upload parameters are
    /// logged on each open and upload.
    /// </summary>
    bool isLogTF = true;
    /// <summary>
    /// Key/value pairs parsed from Session["DMSQRYSTRING"]. Only the first value seen for a key is
    /// kept, and Page_Load reads its Year entry.
    /// </summary>
    NameValueCollection _nC = new NameValueCollection();
    /// <summary>
    /// Packed status strings indexed by [document id - 1, year - startYr, form index, quarter
    /// index], shaped like "1~3~N~Y": availability (1 shown as available, 2 not), file count,
    /// whether the files were added by the user, and whether a DocumentId -1 row exists for that
    /// period.
    /// </summary>
    private string[,,,] docarray;
    protected Repeater RptrDocList;
    #endregion
    protected System.Web.UI.WebControls.Image ImgSpliner;
    /// <summary>
    /// Holds the assessment year that fillDetails reads; Page_Load writes it from the query string
    /// or the session.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnYr;
    protected System.Web.UI.WebControls.HiddenField HdnFormNo;
    protected System.Web.UI.WebControls.HiddenField HdnCheckShow;
    protected System.Web.UI.WebControls.HiddenField HdnPAN;
    /// <summary>
    /// Client code carried across postbacks; the upload handler reads it back into codeno.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected System.Web.UI.WebControls.HiddenField HdnDob;
    protected System.Web.UI.WebControls.HiddenField HdnStatus;
    protected System.Web.UI.WebControls.HiddenField hdnTan;
    protected System.Web.UI.WebControls.HiddenField hdnTanBelvanex;
    protected System.Web.UI.WebControls.FileUpload FlUpload;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    /// <summary>
    /// HdnLinkDocId, HdnLinkDocYr and HdnLinkDocQuarter carry the target of an upload to
    /// LinkButton1_Click; HdnContextMnuID set to ADDMORE keeps existing files instead of replacing
    /// them.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnLinkDocId;
    protected System.Web.UI.WebControls.HiddenField HdnLinkDocYr;
    protected System.Web.UI.WebControls.HiddenField HdnDocByUser;
    protected System.Web.UI.WebControls.HiddenField HdnFromSoft;
    protected System.Web.UI.WebControls.HiddenField HdnSoftPath;
    protected System.Web.UI.WebControls.HiddenField HdnLinkDocQuarter;
    protected System.Web.UI.WebControls.HiddenField HdnContextMnuID;
    protected System.Web.UI.WebControls.HiddenField hdnSoftID;
    protected System.Web.UI.WebControls.HiddenField hdnCalriMexUserID;
    protected System.Web.UI.WebControls.HiddenField hdnREMOTEADDR;
    protected System.Web.UI.WebControls.HiddenField HdnuserLavel;
    protected HtmlTableCell tdflupload;
    protected Label LblFileSize;
    protected Label Label4;
    protected HtmlTableCell td1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl flashupload;
    protected HtmlForm form1;
    /// <summary>
    /// Exposes the year list inside WUCDocMaster1 so Page_Load can select a year and attach its
    /// onchange handler.
    /// </summary>
    public DropDownList ddlyr
    {
        get
        {
            return this.WUCDocMaster1.DropDownYear;
        }
    }
    /// <summary>
    /// Order matters here: the codeno field, ddlFormNo's index and HdnYr must all be set before
    /// fillDetails runs at the end, because it reads all three.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {        
        // Mapped first because the action methods below can log before returning.
        LogFile2Write = MapPath("DmsLog.txt");
        // Disables caching so document lists and downloaded content are fetched fresh each time.
        Response.Cache.SetCacheability(System.Web.HttpCacheability .NoCache);        
        CalriMex.Pridedor CoOfc = new CalriMex.Pridedor();
        _SoftId = "TDS";
        // The year-list fill handler is attached before any branch returns, and it is attached
        // again on every request.
        this.WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        this.WUCDocMaster1.YrCaption = "Assessment Year";
        this.WUCDocMaster1.ActiveTab =MelveVo_WUCDocMaster.ActiveTabType.Tds; 
        // Defaults the user level to 1 and replaces it with the session value when one exists.
        HdnuserLavel.Value = "1";
        if (Session["UserLavel"] != null)
            HdnuserLavel.Value = Session["UserLavel"].ToString();
        // Action requests are answered here and return early, so none of them touches the grid;
        // each of these methods ends the response itself or hands off to the mailer.
        if (Request.QueryString["DownloadDoc"] != null)
        {
            OpenDocument(Request.QueryString["codeno"], Request.QueryString["AssYear"], Request.QueryString["DownloadDoc"]);
            return;
        }
        if (Request.QueryString["DownloadMulti"] != null)
        {
            // 0 streams the zip to the browser; 1 attaches it to a mail instead.
            DownloadMultiDoc(0);
            return;
        }
        if (Request.QueryString["MailMulti"] != null)
        {
            DownloadMultiDoc(1);
            return;
        }
        if (Request.QueryString["DeLink"] != null)
        {
            DeLinkDoc();
            return;
        }
        // Keeps the calling software and page in hidden fields for client-side use.
        if (Request.QueryString["comefrom"] != null)
        {
            HdnFromSoft.Value = Request.QueryString["comefrom"];
            HdnSoftPath.Value = Request.QueryString["gotopage"];
        }
        // ASP.NET query-string lookups ignore case, so the Codeno check and the CodeNo read refer
        // to the same key.
        if (Request.QueryString["Codeno"] != null)
        {
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;
            // The trial check is skipped whenever a Debug.txt file exists beside the page.
            // Otherwise a non-empty message from checkTrialVersion redirects to the registration
            // page with that message in the query.
            string ppath = MapPath("Debug.txt");
            if (!System.IO.File.Exists(ppath))
            {
                string errMsg = new DMSCommFunction().checkTrialVersion();
                if (!string.IsNullOrEmpty(errMsg))
                    Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + errMsg);
            }
        }
        // FormNo is one-based here: FormNo=2 selects index 1.
        if (Request.QueryString["FormNo"] != null)
            ddlFormNo.SelectedIndex = Convert.ToInt32(Request.QueryString["FormNo"]) - 1;
        // A stored query string in the session forces the form type and locks the list. Each
        // "&"-separated part must contain "=", since pv[1] is read without a length check.
        // Example: "FormNo=27Q&Year=2024-25" selects index 2 and stores Year as "2024-25".
        if (Session["DMSQRYSTRING"] != null)
        {
            string formno = "26Q";
            foreach (string param in Session["DMSQRYSTRING"].ToString().Split('&'))
            {
                {
                    string[] pv = param.Split('=');
                    if (pv[0] == "FormNo")
                        formno = pv[1];
                    if (_nC[pv[0]] == null)
                        _nC.Add(pv[0], pv[1]);
                }
            }
            // Form text maps to list indexes 24Q to 1, 27Q to 2 and 27EQ to 3, and 26Q leaves the
            // index as it is. SetDocArray and GetUserCatDocProperty use the same order.
            if (formno == "24Q")
                ddlFormNo.SelectedIndex = 1;
            else if (formno == "27Q")
                ddlFormNo.SelectedIndex = 2;
            else if (formno == "27EQ")
                ddlFormNo.SelectedIndex = 3;
            ddlFormNo.Enabled = false;
        }
        // The query-string Yr takes precedence over the session Year. The session value is cut to
        // its first four characters, so "2024-25" gives 2024. The year is copied to HdnYr because
        // fillDetails reads it from there.
        if (Request.QueryString["Yr"] != null || _nC["Year"] != null)
        {
            if (Request.QueryString["Yr"] != null)
                Ayr = Convert.ToInt32(Request.QueryString["Yr"]);
            else
                Ayr = Convert.ToInt32(_nC["Year"].Substring(0, 4));
            HdnYr.Value = Ayr.ToString();
            ddlyr.SelectedValue = Ayr.ToString();
        }
        // Needs Session["DMSCodeNo"] set by an earlier request that carried Codeno; calling
        // ToString on a missing value throws.
        if (!IsPostBack)
        {

            codeno = Session["DMSCodeNo"].ToString();
            HdnCodeno.Value = codeno;
            object[] ClientDetail = new object[100];
            // Positions in the returned array are fixed: 9 holds the name kept in
            // Session["CName"], 25 the status, 28 the PAN and 22 the DOB.
            ClientDetail = CoOfc.GetClientDetail("Name", codeno, 0);
            Session["CName"] = ClientDetail[9].ToString();
            Session["TStatus"] = Convert.ToInt32(ClientDetail[25]);
            if (Session["UserId"] != null)
                hdnCalriMexUserID.Value = Session["UserId"].ToString();
            hdnREMOTEADDR.Value = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
            HdnPAN.Value = ClientDetail[28].ToString().ToUpper().Trim();
            HdnDob.Value = "";
            DateTime dt;
            // HdnDob stays empty when the stored value does not parse as a date; a parsed date is
            // written as dd/MM/yyyy.
            if (DateTime.TryParse(ClientDetail[22].ToString(), out dt))
            {
                string DOB = Convert.ToDateTime(ClientDetail[22]).ToString("ddMMyyyy");
                HdnDob.Value = Convert.ToDateTime(ClientDetail[22]).ToString("dd/MM/yyyy");
            }
            HdnStatus.Value =Convert.ToInt32( ClientDetail[25]).ToString();
            // HdnPAN ends up holding the control's PAN, replacing the value read from
            // ClientDetail[28] above.
            HdnPAN.Value = WUCDocMaster1.PAN;
        }
       // Builds a script variable flashHTML holding markup for an upload object that posts files
       // to UploadNewFilesDocMaster.aspx and calls UploadeMultiComplete() when done.
       // LinkButton1_Click rebuilds the same text.
       string MediaStmt = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330px' width='100%'>" +
                          "<param name='wmode' value='transparent'/>" +
                          "<param name='src' value='FlashUpload.swf'/>" +
                          "<param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>" +
                          "  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330px' width='100%'" +
                          " flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'>" +
                          "  </object>\";";

        // Registered with ClientID as the key. When LinkButton1_Click registers the same key later
        // in the same request, the script is not added a second time.
        ClientScript.RegisterStartupScript(this.GetType(), ClientID, MediaStmt, true);
        // Runs on every non-action request, postbacks included, so the grid is rebuilt from the
        // database each time.
        fillDetails();
        // The handler's return value decides whether the change goes ahead; "TDS" is passed as the
        // software id.
        this.ddlyr.Attributes.Add("onchange", "return setAsperYrTDS('" + _SoftId + "');");
    }
    #region "PageMethods"
    /// <summary>
    /// Fills the year list with values 2025 down to 2007, each shown as "year-(year+1)", for
    /// example text "2024-2025" with value "2024". The values are the years fillDetails and the
    /// upload handler use for folder names and lookups.
    /// </summary>
    void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable dtbl = new DataTable())
        {
            dtbl.Columns.AddRange(new DataColumn[] { new DataColumn("Text"), new DataColumn("Value") });
            dtbl.Rows.Add("2025-2026", "2025");
            dtbl.Rows.Add("2024-2025", "2024");
            dtbl.Rows.Add("2023-2024", "2023");
            dtbl.Rows.Add("2022-2023", "2022");
            dtbl.Rows.Add("2021-2022", "2021");
            dtbl.Rows.Add("2020-2021", "2020");
            dtbl.Rows.Add("2019-2020", "2019");
            dtbl.Rows.Add("2018-2019", "2018");
            dtbl.Rows.Add("2017-2018", "2017");
            dtbl.Rows.Add("2016-2017", "2016");
            dtbl.Rows.Add("2015-2016", "2015");
            dtbl.Rows.Add("2014-2015", "2014");
            dtbl.Rows.Add("2013-2014", "2013");
            dtbl.Rows.Add("2012-2013", "2012");
            dtbl.Rows.Add("2011-2012", "2011");
            dtbl.Rows.Add("2010-2011", "2010");
            dtbl.Rows.Add("2009-2010", "2009");
            dtbl.Rows.Add("2008-2009", "2008");
            dtbl.Rows.Add("2007-2008", "2007");


            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dtbl;
            ddlYear.DataBind();
        }
    }
    #endregion
    /// <summary>
    /// Builds the grid for the selected form and the year in HdnYr. It loads all rows for the
    /// client once, purges small 24Q statement files, fills docarray for the selected form, then
    /// adds one table row per built-in category and one per user category. Each row has 20 status
    /// cells: the five years ending at HdnYr, four quarters each. The table is bound to RptrDocList
    /// and kept in Session["printTaxtbl"].
    /// </summary>
    private void fillDetails()
    {
        // HdnYr must hold an integer; Convert throws on empty text.
        int asyr = Convert.ToInt32 (HdnYr.Value);
        // Twelve document slots, totYear years, four forms and four quarters. Every cell starts
        // null until SetDocArray or the fallback loop fills it.
        docarray = new string[12, totYear, 4, 4];
        DataTable tbl = new DataTable();
        // Column order matters: RptrDocList_ItemDataBound reads positions 2 to 21 as status cells,
        // so DocYr1Q1Status must stay at position 2 and ShowHide at 22.
        tbl.Columns.Add("DocId");
        tbl.Columns.Add("DocName");
        tbl.Columns.Add("DocYr1Q1Status");
        tbl.Columns.Add("DocYr1Q2Status");
        tbl.Columns.Add("DocYr1Q3Status");
        tbl.Columns.Add("DocYr1Q4Status");
        tbl.Columns.Add("DocYr2Q1Status");
        tbl.Columns.Add("DocYr2Q2Status");
        tbl.Columns.Add("DocYr2Q3Status");
        tbl.Columns.Add("DocYr2Q4Status");
        tbl.Columns.Add("DocYr3Q1Status");
        tbl.Columns.Add("DocYr3Q2Status");
        tbl.Columns.Add("DocYr3Q3Status");
        tbl.Columns.Add("DocYr3Q4Status");
        tbl.Columns.Add("DocYr4Q1Status");
        tbl.Columns.Add("DocYr4Q2Status");
        tbl.Columns.Add("DocYr4Q3Status");
        tbl.Columns.Add("DocYr4Q4Status");
        tbl.Columns.Add("DocYr5Q1Status");
        tbl.Columns.Add("DocYr5Q2Status");
        tbl.Columns.Add("DocYr5Q3Status");
        tbl.Columns.Add("DocYr5Q4Status");
        tbl.Columns.Add("ShowHide");

        CO_DOC sqlDb = new CO_DOC(12);
        DataSet ds = new DataSet();
        // One query returns every software-document row for the client; all later lookups filter
        // this DataSet in memory.
        ds = sqlDb.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId", "SelectAlldoc", codeno, "TDS");
        // When the storage folder is missing, no files are read and the fallback loop below writes
        // fixed defaults instead.
        if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\RenlarelTDS")))
        {
            //----------------Delete all corrupted 24Q attachment---------------------
            string tdsdir = Server.MapPath("~\\PData\\RenlarelTDS");
            // Document 1 rows for form 24Q are checked against their files. Each statement file
            // under 10 KB (length/1024 of 9 or less, so at most 10,239 bytes) has its row deleted,
            // two flag columns reset to null for the deductor, and the file removed. A 9,500-byte
            // file gives 9 and is purged; a 10,240-byte file gives 10 and is kept.
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "DocumentId=1 and SubType='24Q'";
            for (int i = 0; i < dv.Count; i++)
            {
                DataRowView drv = dv[i];
                string path = tdsdir + "\\" + drv["AssYear"] + "\\" + codeno;
                DirectoryInfo di = new DirectoryInfo(path);
                FileInfo[] flst = di.GetFiles("Statement_" + codeno + "_24Q_*");
                foreach (FileInfo fi in flst)
                {
                    int fsize = (((int)fi.Length) / 1024);
                    if (fsize <= 9)
                    {
                        // Failures are swallowed per file, so one failed delete stops neither the
                        // other files nor the page.
                        try
                        {
                            sqlDb.ExecNonQryText("delete from tbl_dms_SoftwareDocs where RowId=" + drv["RowId"]);
                            CO_DOC sqlDb1 = new CO_DOC(0);
                            sqlDb1.ExecNonQryText("update tbl_tds_DeductorAddTionalInfo set IsDocShiftPData24=Null where DeductorCode=" + Convert.ToInt64(codeno));//Reset DocShift Flag to get the client for next shift
                            // The second flag reset goes through a CO_DOC built from the row's
                            // AssYear, after the first one built with 0.
                            sqlDb1 = new CO_DOC(Convert.ToInt32(drv["AssYear"]));
                            sqlDb1.ExecNonQryText("update tbl_tds_QuarterInfo set IsDocShiftPData24=Null where DeductorCode=" + Convert.ToInt64(codeno));//Reset DocShift Flag to get the client for next shift
                            System.IO.File.Delete(fi.FullName);
                        }
                        catch
                        {

                        }
                    }
                }

            }
            //----------------End------------------------------------------------
            for (int yr = 2009; yr <= LastYear; yr++)
            {
                // Only the form at ddlFormNo's selected index is filled; the other forms' cells
                // stay null. Years 2009 to LastYear land at indices 1 to 17, so index 0 (2008)
                // stays null in this branch.
                for (int frm = 0; frm < 4; frm++)
                {
                    if (ddlFormNo.SelectedIndex == frm)
                    {
                        for (int qt = 0; qt < 4; qt++)
                        {
                            // Document ids 1 to 12 fill slots 0 to 11, one call each per quarter.
                            SetDocArray(ds, 1, yr, frm, qt);
                            SetDocArray(ds, 2, yr, frm, qt);
                            SetDocArray(ds, 3, yr, frm, qt);
                            SetDocArray(ds, 4, yr, frm, qt);
                            SetDocArray(ds, 5, yr, frm, qt);
                            SetDocArray(ds, 6, yr, frm, qt);
                            SetDocArray(ds, 7, yr, frm, qt);
                            SetDocArray(ds, 8, yr, frm, qt);
                            SetDocArray(ds, 9, yr, frm, qt);
                            SetDocArray(ds, 10, yr, frm, qt);
                            SetDocArray(ds, 11, yr, frm, qt);
                            SetDocArray(ds, 12, yr, frm, qt);
                        }
                    }
                }
            }
        }
        else
        {
            // Fallback when the storage folder is missing: year indices 0 to 9 and document slots
            // 0 to 6 get defaults, with document 1 set to "1~1~N" and the rest to "2~0~N". All
            // other cells stay null.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        docarray[0, i, j, k] = "1~1~N";
                        docarray[1, i, j, k] = "2~0~N";
                        docarray[2, i, j, k] = "2~0~N";
                        docarray[3, i, j, k] = "2~0~N";
                        docarray[4, i, j, k] = "2~0~N";
                        docarray[5, i, j, k] = "2~0~N";
                        docarray[6, i, j, k] = "2~0~N";
                    }
                }
            }
        }

        // Index of the newest grid year. For HdnYr 2024 it is 16, and the five year columns read
        // indices 16, 15, 14, 13 and 12 (2024 back to 2020).
        int idxYr = asyr - startYr;

        CO_DOC CoDocMaster = sqlDb;
        // Tables[0] lists the built-in categories and Tables[1] the user categories; only user
        // categories with ShowHide=1 get rows.
        DataSet dsCatStatus = CoDocMaster.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", "SelCategory", "TDS");
        DataTable dtDocMst = dsCatStatus.Tables[0];
        DataRow[] dr = dsCatStatus.Tables[1].Select("ShowHide=1");
        #region "Gvw_DocList Columns Dat Load"
        // Categories 6, 8, 10 and 11 are left out of the grid.
        DataRow[] ddt = dtDocMst.Select("DocId<>6 and DocId<>8 and DocId<>11 and DocId<>10");
        // formNo is the list text without "Form ", for example "27Q". seqFormNo is the list value,
        // and minus one it is the form index passed to GetDocProp.
        string formNo=ddlFormNo.SelectedItem.Text.Replace("Form ", "");
        int seqFormNo = Convert.ToInt32(ddlFormNo.SelectedValue);
        for (int i = 0; i < ddt.Length; i++)
        {
            DataRow tdtl = tbl.NewRow();
            DataRow r = ddt[i];

            int tmpinc = 0; //Always Set
            // Category 1 gets a trailing asterisk. Category 7's caption depends on the form: Form
            // 16A for 26Q and 27Q, Form 16 for 24Q and Form 27D for 27EQ. The change is made on
            // the row from dsCatStatus, which is not kept after this method.
            if (Convert.ToInt32(r["DocId"]) == 1)
                r["CategoryName"] = r["CategoryName"].ToString().Trim()+ "*";
            if (Convert.ToInt32(r["DocId"]) == 7)
                if (formNo == "26Q" || formNo == "27Q")
                    r["CategoryName"] = "Generated Form 16A";
                else if (formNo == "24Q")
                    r["CategoryName"] = "Generated Form 16";
                else if (formNo == "27EQ")
                    r["CategoryName"] = "Generated Form 27D";
            tdtl[tmpinc++] = r["DocID"].ToString();
            tdtl[tmpinc++] = r["CategoryName"].ToString();
            // Fills the 20 status columns year by year: j counts years back from asyr and j1 is
            // the quarter, so DocYr2Q3Status holds j=1, j1=2. tmpinc ends at 22, the ShowHide
            // column.
            for (int j = 0; j < 5; j++)
            for (int j1 = 0; j1 < 4; j1++)
                tdtl[tmpinc++] = GetDocProp(Convert.ToInt32(r["DocID"]) - 1, idxYr - j, seqFormNo - 1, j1);
            
            tdtl[tmpinc++] = r["ShowHide"].ToString();
            tbl.Rows.Add(tdtl);
        }
        #endregion
        #region "Fill Records for User Defined Category"
        // User categories are looked up by the actual year (asyr - j) directly in ds rather than
        // through docarray, and their ShowHide is always "Y".
        for (int r = 0; r < dr.Length; r++)
        {
            DataRow tdtl = tbl.NewRow();
            int tmpinc = 0; //Always Set
            tdtl[tmpinc++] = dr[r]["DocID"].ToString();
            tdtl[tmpinc++] = dr[r]["CategoryName"].ToString();
            for (int j = 0; j < 5; j++)
                for (int j1 = 0; j1 < 4; j1++)
                    tdtl[tmpinc++] = GetUserCatDocProperty(ds, Convert.ToInt16(dr[r]["DocID"]), asyr - j, seqFormNo - 1, j1);
            tdtl[tmpinc++] = "Y";
            tbl.Rows.Add(tdtl);

        }
        #endregion
        tbl.AcceptChanges();
        RptrDocList.DataSource = tbl;
        RptrDocList.DataBind();



        Session["printTaxtbl"] = tbl;
    }
    /// <summary>
    /// Reads one docarray cell. Any negative index gives "2~0~N" (not available), such as year
    /// index -1 for the 2007 column when HdnYr is 2011. An index past the array's end, such as a
    /// year after 2025, raises IndexOutOfRangeException, which the catch rethrows. A cell that was
    /// never filled returns null.
    /// </summary>
    private string GetDocProp(int docid, int idxYr, int idxForm, int idxQuarter)
    {
        try
        {
            if (idxYr < 0 || idxForm < 0 || idxQuarter < 0)
                return "2~0~N";
            else
                return docarray[docid, idxYr, idxForm, idxQuarter];
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #region WebMethods Client Profile
    /// <summary>
    /// Writes one document's bytes as Base64 text into the response body, or "Error:No File Found".
    /// The file is found by a wildcard on the generated name in the year/client folder. FormNo must
    /// be present in the query string, since ToString is called on it; a missing Quarter converts
    /// to 0.
    /// </summary>
    private void OpenDocument(string codeno, string asyr, string docid)
    {
        CO_DOC sqlDb = new CO_DOC(12);
        string FormNo = Request.QueryString["FormNo"].ToString();
        int Quarter = Convert.ToInt32(Request.QueryString["Quarter"]);

        DataSet ds = new DataSet();
        ds = sqlDb.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period~@SubType",
            "SelectDoc", codeno, "TDS", docid, asyr, Quarter, FormNo);
        // MapPathInside throws an HTTP 400 error when the year or code would lead outside the
        // storage folder.
        string dirpath = MapPathInside("~\\PData\\RenlarelTds", asyr.ToString() + "\\" + codeno.Trim());
        DirectoryInfo di = new DirectoryInfo(dirpath);
        string CheckAX = "false";
        // Clears anything already buffered so that only the Base64 text or the error message
        // reaches the client.
        Response.Flush();
        Response.Clear();
        if (Request.QueryString["hdnCheckAX"] != null)
            CheckAX = Request.QueryString["hdnCheckAX"];
        // Document 7 for 27Q is named as for 26Q. The trailing "*" turns the generated name into a
        // search pattern.
        string fileName = GetDocMasterFileName(Convert.ToInt32(docid), dirpath, codeno, ((Convert.ToInt32(docid)==7 && (FormNo == "27Q" || FormNo == "26Q")) ? "26Q" : FormNo), Quarter.ToString(), "", true, false, "")+ "*";
        if (isLogTF)
            DmsComm.WriteLog(LogFile2Write, "File2Open=" + fileName);
        FileInfo[] lst = di.GetFiles(fileName);

        if (lst.Length == 0)
            Response.Write("Error:No File Found");
        else
        {
            string fnm = "";
            // With several matches, the last file whose full path contains the first returned
            // row's FileNm (compared case-insensitively) is chosen, so ds.Tables[0] must have a
            // row.
            if (lst.Length > 1)
            {
                fnm = ds.Tables[0].Rows[0]["FileNm"].ToString();
                for (int i = 0; i < lst.Length; i++)
                {
                    if (lst[i].FullName.ToLower().IndexOf(fnm.ToLower()) >= 0)
                        fileName = lst[i].FullName;
                }
            
            }
            else
                fileName = lst[0].FullName;

            if(isLogTF)
                DmsComm.WriteLog(LogFile2Write, "File2Open=" + fileName);
            string res = "";
            // Documents 1 to 4 and 7 are returned as raw Base64. Documents 5 and 9 go through
            // OpenBelvanexPDF unless the row is marked DocByUser Y. Ids above 100 are only stored
            // in the session and leave the body empty.
            switch (Convert.ToInt32(docid))
            {
                case 1:
                case 2:
                case 3:                
                case 4:
                case 7:
                    {
                        byte[] rtfDoc = System.IO.File.ReadAllBytes(fileName);
                        // When hdnCheckAX is absent or "false", the bytes are also kept in
                        // Session["DocContent"].
                        if (CheckAX == "false")
                            Session["DocContent"] = rtfDoc;
                        string txt2Show = System.Convert.ToBase64String(rtfDoc);
                        res = txt2Show;
                    }
                    break;
                case 5:
                case 9:
                    {
						// Uses the first row of the lookup; that row's FileOtherInfo is passed to
						// OpenBelvanexPDF along with the path.
						if (ds.Tables[0].Rows[0]["DocByUser"].ToString() == "Y")
                        {
                            byte[] rtfDoc1 = System.IO.File.ReadAllBytes(fileName);
                            res = System.Convert.ToBase64String(rtfDoc1);
                        }
                        else
                            res = DmsComm.OpenBelvanexPDF(fileName, ds.Tables[0].Rows[0]["FileOtherInfo"].ToString());

                    }
                    break;
                default:
                    // User-category documents (ids above 100) go into Session["DocContent"] and
                    // Session["FileNm"], and the response body stays empty.
                    if (Convert.ToInt32(docid) > 100)
                    {
                        Session["DocContent"] = System.IO.File.ReadAllBytes(fileName);
                        Session["FileNm"] = fileName;
                    }
                    break;
            }
            Response.Write(res);
             
        }
        // Response.End stops the request, so nothing after this call runs.
        Response.End();
    }
    /// <summary>
    /// Zips every listed document of the client in memory and either sends the archive as
    /// Documents.zip or attaches it to a mail. DocList is comma-separated, each entry
    /// "docid~year~form~quarter", for example "4~2024~24Q~2,7~2024~26Q~1".
    /// </summary>
    private void DownloadMultiDoc(int sendMail)
    {
        CO_DOC sqlDb = new CO_DOC(12);

        DataSet ds = new DataSet();

        string doclist = Request.QueryString["DocList"];
        string codeno = Request.QueryString["codeno"];
        if (!string.IsNullOrEmpty(doclist))
        {//Code for Zip

            // 4 KB copy buffer reused for every zip entry.
            byte[] buffer = new byte[4096];

            MemoryStream zms = new MemoryStream();
            ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip =
                new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(zms);

            // 9 is SharpZipLib's highest compression level.
            zip.SetLevel(9);

            string fileName = "";
            string ffileName = "";
            string exten = "";
            DMSCommFunction DmsComm = new DMSCommFunction();
            // doclist is split again on each pass; each entry needs all four "~" parts or the
            // indexing below throws.
            for (int i = 0; i < doclist.Split(',').Length; i++)
            {
                string[] spdocs = doclist.Split(',')[i].Split('~');
                string docid = spdocs[0];
                string yr = spdocs[1];
                string fini = spdocs[2];
                string Qtr = spdocs[3];
                // MapPathInside throws an HTTP 400 error when the year or code would leave the
                // storage folder.
                string path = MapPathInside("~\\PData\\RenlarelTds", yr.ToString() + "\\" + codeno.Trim());
                DirectoryInfo di = new DirectoryInfo(path);
                FileInfo[] lst = di.GetFiles();
                string fileName1 = DmsComm.GetDocMasterTDSFileName(Convert.ToInt32(docid), di.FullName, codeno, fini, Qtr, "", true, false, "");

                // When files match the generated name plus any suffix, the entry extension is
                // chosen by document id: 7 gives .zip, 4 .txt, 3 .fvu and all others .pdf. Without
                // a match only the exact name is tried, and its entries are named .rtf.
                lst = di.GetFiles(fileName1 + "*.*");
                if (lst.Length > 0)
                {
                    if (docid=="7")
                    {
                        exten = ".zip";
                    }
                    else if (docid == "4")
                    {
                        exten = ".txt";
                    }
                    else if (docid == "3")
                    {
                        exten = ".fvu";
                    }
                    else
                    { exten = ".pdf"; }
                        fileName = fileName1;
                }
                else
                {
                    lst = di.GetFiles(fileName1);
                    {
                        fileName = fileName1;
                        exten = ".rtf";
                    }
                }

                for (int j = 0; j < lst.Length; j++)
                {

                    // Entry names add the year and a 1-based counter: base name "X", year 2024,
                    // second match, docid 4 gives "X_2024_2.txt". The entry takes the chosen
                    // extension, not the file's own.
                    ffileName = fileName + "_" + yr + "_" + Convert.ToString(j + 1) + exten;
                    zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(ffileName));

                    // The bytes come from the file of the same name in the year/client folder
                    // under ~/pdata/computds, again resolved through MapPathInside.
                    MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(MapPathInside("~/pdata/computds", yr + "/" + codeno + "/" + lst[j].Name)));
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(ms, zip, buffer);
                    ms.Close();
                    ms = null;
                    zip.CloseEntry();
                }
            }
            zip.Finish();
            // Trimming the capacity to the length makes GetBuffer return exactly the zip bytes;
            // otherwise GetBuffer returns the whole underlying array, which can end in unused zero
            // bytes.
            zms.Capacity = (int)(zms.Length);
            zms.Position = 0;
            byte[] buffer1 = zms.GetBuffer();
            if (sendMail == 0)
            {
                Response.Clear();
                Response.ContentType = "application/x-zip-compressed";
                Response.AddHeader("Content-Disposition",
                                   "attachment; filename=\"Documents.zip\"");

                // The headers are flushed before the body is written.
                Response.Flush();
                Response.BinaryWrite(buffer1);
            }
            else
            {

                CalriMex.CoMailer.MailUtil mailobj = new CalriMex.CoMailer.MailUtil(codeno);
                mailobj.Subject = "Your Documents";
                mailobj.Header = "Dear Sir/Madam,";
                string mailbody = " Please Find your documents as per your Requirements.";
                // A non-blank belvanex query value is added to the mail text as the password for
                // intimations.
                if (Request.QueryString["belvanex"] != null && Request.QueryString["belvanex"].Trim() != "")
                    mailbody = mailbody + " password to open intimations is : " + Request.QueryString["belvanex"].Trim();
                mailobj.Body = mailbody;
                mailobj.Footer = "By RenlarelTax";

                mailobj.AddFile(buffer1, "documents.zip");

                // The mailer object is stored in Session["Co_Mail"] before the hand-off, and this
                // branch returns without calling Response.End.
                Session["Co_Mail"] = mailobj;
                mailobj.MailFrom = "RenlarelDms";

                mailobj.Redirect("~/RenlarelDMS/DocDownLoadClientTDS.aspx", "~/RenlarelDMS/DocDownLoadClientTDS.aspx", -1, "");
                return;
            }
        }
        else
        {
            // An empty or missing DocList returns an error text instead of a zip.
            Response.Write("Error: Document list not provided.");
        }
        Response.End();
    }
    /// <summary>
    /// Unlinks one document. It runs the stored procedure with qryType DeLinkDoc, then deletes the
    /// linked copy named after the document id from the year/client folder if that file exists. Ids
    /// 2 to 7 have fixed names, such as "CPC_&lt;code&gt;_Linked.html" for 4. Any other id leaves
    /// the name empty, so File.Exists sees only the folder path and nothing is deleted. Writes
    /// "OK", or "Error:" followed by the exception message.
    /// </summary>
    private void DeLinkDoc()
    {
        try
        {
            codeno = Request.QueryString["codeno"];
            string yr = Request.QueryString["AssYear"];
            string docid = Request.QueryString["DocID"];
            string FormNo = Request.QueryString["FormNo"];
            string Quarter = Request.QueryString["Quarter"];
            CO_DOC ou = new CO_DOC(12);

            string dirpath = MapPathInside("~\\PData\\RenlarelTds", yr.ToString() + "\\" + codeno.Trim());
            DirectoryInfo di = new DirectoryInfo(dirpath);

            string fileName = "";
            ou.ExecNonQry("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@SubType~@Period", "DeLinkDoc", codeno, "TDS", docid, yr, FormNo, Quarter);
            if (docid == "2")
                fileName = "ITRV_" + codeno.Trim() + "_Linked.pdf";
            else if (docid == "3")
                fileName = "FiledXML_" + codeno.Trim() + "_Linked.xml";
            else if (docid == "4")
                fileName = "CPC_" + codeno.Trim() + "_Linked.html";
            else if (docid == "5")
                fileName = codeno.Trim() + "_" + yr.ToString() + "_26AS_Linked.pdf";
            else if (docid == "6")
                fileName = codeno.Trim() + "_" + yr.ToString() + "_Intimation143_Linked.pdf";
            else if (docid == "7")
                fileName = codeno.Trim() + "_" + yr.ToString() + "_Intimation_Linked.pdf";
            if (System.IO.File.Exists(dirpath + "\\" + fileName))
                System.IO.File.Delete(dirpath + "\\" + fileName);
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        Response.End();
    }
    #endregion
    /// <summary>
    /// Turns each packed status string into cell state. Control indices follow the repeater
    /// template: the row is Controls[1] of the item; cell 0 holds the DocId hidden field at
    /// Controls[3] and an icon at Controls[5]; each status cell holds the folder icon at
    /// Controls[1] and the checkbox inside Controls[5]. Changing the template markup shifts these
    /// indices.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HtmlTableRow template = (HtmlTableRow)e.Item.Controls[1];
            if (((HiddenField)template.Cells[0].Controls[3]).Value != "")
            {
                // Ids above 100 are user categories and get the humanIcon class.
                if (Convert.ToInt16(((HiddenField)template.Cells[0].Controls[3]).Value) > 100)
                {//User Category
                    ((HtmlGenericControl)template.Cells[0].Controls[5]).Attributes["class"] = "humanIcon";
                }
            }
            // Row positions 2 to 21 are the 20 status columns; each maps to cell yIdx - 1, so
            // position 2 goes to cell 1.
            for (int yIdx = 2; yIdx < 22; yIdx++)
            {
                string s = ((DataRowView)e.Item.DataItem).Row.ItemArray[yIdx].ToString();
                string[] spstatus = s.Split('~');
                    // Example: "1~3~N~Y" shows the folder and sets DocAvbl 1, DocByUser N and
                    // DocCount 3. "2~0~N~N" hides the folder, sets DocAvbl 0 and DocCount 0, and
                    // marks the cell PartyExist 0.
                    if (spstatus[0] == "1")
                    {
                        template.Cells[yIdx - 1].Controls[1].Visible = true;
                        template.Cells[yIdx - 1].Controls[3].Visible = false;
                        ((HtmlInputCheckBox)template.Cells[yIdx - 1].Controls[5].Controls[1]).Attributes["DocAvbl"] = "1";
                        if (spstatus.Length > 2 && spstatus[2] == "Y")
                        {
                            ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["DocByUser"] = "Y";
                            ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["class"] = "userFolder";
                        }
                        else
                            ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["DocByUser"] = "N";
                        if (spstatus.Length > 1)
                        {
                            ((HtmlInputCheckBox)template.Cells[yIdx - 1].Controls[5].Controls[1]).Attributes["DocCount"] = spstatus[1];
                        }
                        else
                        {
                            ((HtmlInputCheckBox)template.Cells[yIdx - 1].Controls[5].Controls[1]).Attributes["DocCount"] = "0";
                        }
                        if (spstatus.Length > 3 && spstatus[3] == "N")
                        {
                            template.Cells[yIdx - 1].Attributes.Add("PartyExist", "0");
                            ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["PartyExist"] = "0";
                        }
                    }
                    else
                    {
                        template.Cells[yIdx - 1].Controls[1].Visible = false;
                        template.Cells[yIdx - 1].Controls[2].Visible = true;
                        //Doc By User
                        ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["DocByUser"] = "N";
                        ((HtmlInputCheckBox)template.Cells[yIdx - 1].Controls[5].Controls[1]).Attributes["DocAvbl"] = "0";
                        ((HtmlInputCheckBox)template.Cells[yIdx - 1].Controls[5].Controls[1]).Attributes["DocCount"] = "0";
                    }
                // Repeated after the if/else so that cells without a document also get PartyExist
                // 0 when the fourth part is N.
                if (spstatus.Length > 3 && spstatus[3] == "N")
                {
                    template.Cells[yIdx - 1].Attributes.Add("PartyExist", "0");
                    ((HtmlGenericControl)template.Cells[yIdx - 1].Controls[1]).Attributes["PartyExist"] = "0";
                }
            }
        }  
    }
    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
    }
    /// <summary>
    /// Stores one uploaded file against the document, year and quarter held in the hidden fields
    /// and the form selected in ddlFormNo. Without ADDMORE, an existing file with the generated
    /// name is replaced; with ADDMORE, a free "_Link_n" name is chosen. After saving,
    /// ValidateAddedFile decides whether the row is inserted or the file deleted, and the grid is
    /// rebuilt either way.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {       
        // Does nothing when no file was posted or when IsServerScriptExt flags the file's
        // extension.
        if (!FlUpload.HasFile || CompuDMS.Compudmsindex.IsServerScriptExt(Path.GetExtension(FlUpload.FileName)))
            return;
        string fileName = FlUpload.FileName;
        string yr= HdnLinkDocYr.Value;
        string docid = HdnLinkDocId.Value;
        string ext = new FileInfo(FlUpload.FileName).Extension;
        codeno = HdnCodeno.Value;
        if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\RenlarelTds")))
            System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\RenlarelTds"));
        string dirPath = MapPathInside("~\\PData\\RenlarelTds", yr.ToString() + "\\" + codeno);
        if (!System.IO.Directory.Exists(dirPath))
            System.IO.Directory.CreateDirectory(dirPath);
        // ext is passed to the name builder with IncludeExtension true, and the result is a bare
        // name that is later appended to dirPath.
        fileName = new DMSCommFunction().GetDocMasterTDSFileName(Convert.ToInt32(HdnLinkDocId.Value), dirPath, HdnCodeno.Value, ddlFormNo.SelectedItem.Text.Replace("Form ",""), HdnLinkDocQuarter.Value, "", true, true, "",ext);
        CO_DOC sqlDb = new CO_DOC(12);

        DataSet ds = new DataSet();
        
        ds = sqlDb.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period~@SubType",
            "SelectDoc", HdnCodeno.Value, "TDS", HdnLinkDocId.Value, yr.ToString(), HdnLinkDocQuarter.Value, ddlFormNo.SelectedItem.Text.Replace("Form ", ""));
        
        DataTable dtExistDoc = ds.Tables[0];
        // Counts the existing rows for this document, form and quarter; the count is the first
        // ADDMORE suffix number.
        DataRow[] drExistDoc = dtExistDoc.Select("DocumentID=" + docid + " and SubType='" + ddlFormNo.SelectedItem.Text.Replace("Form ", "") + "' and Period=" + HdnLinkDocQuarter.Value);

        if (System.IO.File.Exists(dirPath + "\\" + fileName))
        {
            if (HdnContextMnuID.Value != "ADDMORE")
            {
                dirPath = dirPath + "\\" + fileName;
                System.IO.File.Delete(dirPath);
            }
            else
            {
                // With 2 existing rows the first try is suffix "_Link_2". While that file exists,
                // the suffix moves to _Link_3, _Link_4 and so on until a free name is found.
                fileName = new DMSCommFunction().GetDocMasterTDSFileName(Convert.ToInt32(HdnLinkDocId.Value), dirPath, HdnCodeno.Value, ddlFormNo.SelectedItem.Text.Replace("Form ", ""), HdnLinkDocQuarter.Value, "", true, true, "_Link_" + drExistDoc.Length.ToString(), ext);
                int c = drExistDoc.Length + 1;
                while (System.IO.File.Exists(dirPath + "\\" + fileName))
                {
                    
                    fileName = new DMSCommFunction().GetDocMasterTDSFileName(Convert.ToInt32(HdnLinkDocId.Value), dirPath, HdnCodeno.Value, ddlFormNo.SelectedItem.Text.Replace("Form ", ""), HdnLinkDocQuarter.Value, "", true, true, "_Link_" + c.ToString(),ext);
                    c = c + 1;
                }
                dirPath = dirPath + "\\" + fileName;
            }
        }
        else
        {
            dirPath = dirPath + "\\" + fileName;   
        }
        // Saved before validation because ValidateAddedFile reads the file from disk; each
        // rejection path deletes the file again.
        FlUpload.SaveAs(dirPath);
            string valFile = ValidateAddedFile(Convert.ToInt32(HdnLinkDocId.Value), dirPath, codeno);
            if (isLogTF)
                DmsComm.WriteLog(LogFile2Write, "dirPath=" + dirPath);
            // An empty result means the file passed; only then is the row inserted with DocByUser
            // Y and the form text as subtype.
            if (valFile.Trim() == "") // input doc has been verified , so accepted the uploaded doc
            {

                try
                {
                    if (isLogTF)
                    {
                        DmsComm.WriteLog(LogFile2Write, "codeno=" + codeno.ToString());
                        DmsComm.WriteLog(LogFile2Write, "docid=" + docid.ToString());
                        DmsComm.WriteLog(LogFile2Write, "yr=" + yr.ToString());
                        DmsComm.WriteLog(LogFile2Write, "TDS=TDS".ToString());
                        DmsComm.WriteLog(LogFile2Write, "fnm=" + fileName.ToString());
                        DmsComm.WriteLog(LogFile2Write, "dirPath=" + dirPath.ToString());
                        DmsComm.WriteLog(LogFile2Write, "Y=Y".ToString());
                        DmsComm.WriteLog(LogFile2Write, "HdnLinkDocQuarter.Value=" + HdnLinkDocQuarter.Value.ToString());
                        DmsComm.WriteLog(LogFile2Write, "ddlFormNo.SelectedItem.Text.Replace(\"Form \", \"\")=" + ddlFormNo.SelectedItem.Text.Replace("Form ", "").ToString());
                    }
                        new DMSFunction().InsertDocDetail(codeno, docid, yr, "TDS", fileName, dirPath, "Y", Convert.ToInt32(HdnLinkDocQuarter.Value), ddlFormNo.SelectedItem.Text.Replace("Form ", ""));
                    }
                catch
                {
                    // If the insert fails, the saved file is removed so disk and database stay
                    // matched.
                    if (System.IO.File.Exists(dirPath))
                        System.IO.File.Delete(dirPath);
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('Unable to save document details.');", true);
                }
            }
            else
            {
                string msg = "Not a valid file:" + valFile;
                // The message text comes from ValidateAddedFile's fixed strings.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('" + msg + " ');", true);
                if (System.IO.File.Exists(dirPath))
                    System.IO.File.Delete(dirPath);
            }
        string MediaStmt = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330px' width='100%'>" +
                          "<param name='wmode' value='transparent'/>" +
                          "<param name='src' value='FlashUpload.swf'/>" +
                          "<param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>" +
                          "  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330px' width='100%'" +
                          " flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'>" +
                          "  </object>\";";

        ClientScript.RegisterStartupScript(this.GetType(), ClientID, MediaStmt, true);
        // Rebuilds the grid so the new document appears in this response.
        fillDetails();
    }
    
    /// <summary>
    /// Checks a PDF or text document against the client's PAN and year, returning false with a
    /// message on the first failed check. PDF text comes from a DoWork method loaded by reflection
    /// from co.pdfText.rd and called with the path and a password. Client details are read with the
    /// codeno field, so codeno must be set before the call. Any document id not handled below
    /// passes without checks.
    /// </summary>
    private bool ChkValidFile(string docid, string dirpath, string yr, out string sOutputMsg)
    {
            string PAN = "";
            string DOB = "";
            sOutputMsg = "";
            System.Reflection.Assembly assem = System.Reflection.Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
            Type obj = assem.GetType("co.pdfText.PDFTextStripper");
            System.Reflection.MethodInfo mi = obj.GetMethod("DoWork");

            
            CalriMex.Pridedor CoOfc = new CalriMex.Pridedor();
            object[] ClientDetail = new object[110];
            ClientDetail = CoOfc.GetClientDetail("Name", codeno, 0);
            PAN = ClientDetail[28].ToString();
            DateTime dt;
            if (!DateTime.TryParse(ClientDetail[22].ToString(), out dt))
                DOB = "";
            else
                DOB = Convert.ToDateTime(ClientDetail[22]).ToString("dd/MM/yyyy");
            string password = "";
            string resultstr = "";
            // Password by document: 2, 6 and 7 use the lower-case PAN plus the DOB digits, 5 uses
            // only the DOB digits, 3 and 4 none. Example: PAN "AB12" and DOB 05/03/1980 give
            // "ab1205031980" for 2, 6 and 7 and "05031980" for 5.
            if (docid == "2" || docid == "6" || docid == "7")
                password = PAN.ToLower() + DOB.Replace("/", "");//6 Intimation
            else if (docid == "3" || docid == "4")
                password = "";
            else if (docid == "5")
                password = DOB.Replace("/","");
            // PAN and DOB must both be present, even for documents 3 and 4, which use no password.
            if (PAN.Trim().Length <= 0)
            {
                sOutputMsg = "client PAN not feeded in client master.";
                return false;
            }
            if (DOB.Trim().Length <= 0)
            {
                sOutputMsg = "client DOB not feeded in client master.";
                return false;
            }
            object result = new object();
            if (docid == "2" || docid == "6" || docid == "7" || docid == "5")
            {
                bool err = false;
                // If extraction with the password throws, it is retried without one; a second
                // failure returns false with an empty message.
                try
                {
                    result = mi.Invoke(null, new string[] { dirpath, password });
                }
                catch
                {
                    err = true;
                    try
                    {
                        result = mi.Invoke(null, new string[] { dirpath, "" });
                    }
                    catch
                    {
                        return false;
                    }
                }
                resultstr = string.Concat(result);
                // Checks run in order and the first failure is returned: the title for 2, the Form
                // 26AS marker for 5, then the upper-case PAN, then the year for 2, 6 and 7.
                // Document 5 is checked separately for the text "Assessment Year " followed by the
                // year.
                if (docid == "2" && resultstr.IndexOf("INDIAN INCOME TAX RETURN VERIFICATION FORM") < 0)
                {
                    sOutputMsg = "Document is not a ITRV.";
                    return false;
                }
                else if (docid == "5" && resultstr.IndexOf("Form 26AS") < 0)
                {
                    sOutputMsg = "Document is not a 26AS file.";
                    return false;
                }
                else if (resultstr.IndexOf(PAN.ToUpper()) < 0)
                {
                    sOutputMsg = "Document does not belong to this client.(PAN not match.)";
                    return false;
                }
                else if (resultstr.IndexOf(yr) < 0)
                {
                    if (docid == "2" || docid == "6" || docid == "7")
                    {
                        sOutputMsg = "Document does not belong to this assessment year.";
                        return false;
                    }
                }
                    
                if (resultstr.IndexOf("Assessment Year " + yr) < 0 && docid == "5")
                {
                    sOutputMsg = "Document does not belong to this assessment year.";
                    return false;
                }
            }//ITRV,Intimation,26AS
            else if (docid == "3" || docid == "4")
            {
                // Documents 3 and 4 are read as plain text. Document 3 needs "AssessmentYear>"
                // followed by the year and the ITRETURN:ITR marker; document 4 needs the receipt
                // heading and the year; both need the upper-case PAN.
                resultstr = System.IO.File.ReadAllText(dirpath);
          
                if (docid == "3" && resultstr.IndexOf("AssessmentYear>" + yr) < 0)
                {
                    sOutputMsg = "Document does not belong to this assessment year.";
                    return false;
                }
                else if (resultstr.IndexOf(PAN.ToUpper()) < 0)
                {
                    sOutputMsg = "Document does not belong to this client.(PAN not match.)";
                    return false;
                }
                else if (docid == "3" && resultstr.IndexOf("ITRETURN:ITR") < 0)
                {
                    sOutputMsg = "Document is not a valid xml file.";
                    return false;
                }
                else if (docid == "4" && resultstr.IndexOf("ACKNOWLEDGEMENT OF RECEIPT") < 0)
                {
                    sOutputMsg = "Document is not a valid CPC receipt.";
                    return false;
                }
                else if (docid == "4" && resultstr.IndexOf(yr) < 0)
                {
                    sOutputMsg = "Document does not belong to this assessment year.";
                    return false;
                }
 

            }//XML File and CPC
       
        return true;
       
    }
    /// <summary>
    /// Fills one docarray cell for document DocID, year yr, form index FormID and quarter index
    /// Quarter, matching Period to Quarter + 1 and SubType to the form text. The fourth part is Y
    /// when a DocumentId -1 row exists for that year, form and period. Examples with no such row:
    /// one row marked DocByUser Y gives "1~1~Y~N"; three rows with any DocByUser N give "1~3~N~N";
    /// no rows gives "1~0~N~N" for document 1 and "2~0~N~N" otherwise.
    /// </summary>
    private void SetDocArray(DataSet ds, int DocID, int yr, int FormID, int Quarter)
    {
        string _subtype = "26Q";
        int FNum = FormID + 1;
        if (FNum == 1)
            _subtype = "26Q";
        else if (FNum == 2)
            _subtype = "24Q";
        else if (FNum == 3)
            _subtype = "27Q";
        else
            _subtype = "27EQ";
        //Added New 0n 10-08-2020
        string UserDoc = "N";
        DataTable dt = ds.Tables[0];
        DataRow[] dr = dt.Select("DocumentId='-1' and AssYear=" + yr + " and SubType='" + _subtype + "' and Period=" + (Quarter + 1));
        if (dr.Length > 0)
            UserDoc = "Y";

        //Added New 0n 10-08-2020
            DataTable dt1 = ds.Tables[0];
            DataRow[] dr1 = dt1.Select("DocumentId='" + DocID.ToString() + "' and AssYear='" + yr.ToString() + "' and SubType='" + _subtype + "' and Period=" + (Convert.ToString(Quarter + 1)) );
            if (dr1.Length > 0)
            {
                if (dr1.Length == 1 && dr1[0]["DocByUser"].ToString() == "Y")
                {
                    
                    // The year index is yr - startYr, so 2009 goes to slot 1.
                    docarray[DocID - 1, yr - startYr, FormID, Quarter] = "1~" + dr1.Length + "~" + "Y" + "~" + UserDoc;
                }

                else
                {
                    DataTable dtUserDocs = ds.Tables[0];
                    DataRow[] dr1UserDoc = dtUserDocs.Select("DocumentId='" + DocID.ToString() + "' and AssYear=" + yr + " and SubType='" + _subtype + "' and DocByUser='N' and Period=" + (Quarter + 1));
                    if (dr1UserDoc.Length == 0)
                    {
                        docarray[DocID - 1, yr - startYr, FormID, Quarter] = "1~" + dr1.Length + "~" + "Y" + "~" + UserDoc;
                            
                    }
                    else
                        docarray[DocID - 1, yr - startYr, FormID, Quarter] = "1~" + dr1.Length + "~" + "N" + "~" + UserDoc;
                        
                }
            }
            else
            {
                if (DocID == 1)
                    docarray[DocID - 1, yr - startYr, FormID, Quarter] = "1~" + dr1.Length + "~" + "N" + "~" + UserDoc;
                else
                docarray[DocID - 1, yr - startYr, FormID, Quarter] = "2~0~N" + "~" + UserDoc;
                 
            }
    }
     /// <summary>
     /// Builds the same packed string as SetDocArray for a user category, but takes the actual year
     /// and returns the string directly. The last part is always Y. A period with no rows gives the
     /// three-part "2~0~Y" for ids other than 1, which ItemDataBound reads as not available, so no
     /// PartyExist mark is ever set for user-category cells.
     /// </summary>
     private string GetUserCatDocProperty(DataSet ds, int DocID, int yr, int FormID, int Quarter)
     {
         string _subtype = "26Q";
         string retstr = "";
         int FNum = FormID + 1;
         if (FNum == 1)
             _subtype = "26Q";
         else if (FNum == 2)
             _subtype = "24Q";
         else if (FNum == 3)
             _subtype = "27Q";
         else
             _subtype = "27EQ";

         //Added New on 10-08-2020
         string UserDoc = "Y";
         DataTable dt = ds.Tables[0];
         DataRow[] dr = dt.Select("DocumentId='" + DocID.ToString() + "' and AssYear=" + yr + " and SubType='" + _subtype + "' and Period=" + (Quarter + 1));
         if (dr.Length > 0)
         {
             if (dr.Length == 1 && dr[0]["DocByUser"].ToString() == "Y")
                 retstr = "1~" + dr.Length + "~" + "Y" + "~" + UserDoc;
             else
             {
                 DataTable dtUserDocs = ds.Tables[0];
                 DataRow[] dr1UserDoc = dtUserDocs.Select("DocumentId='" + DocID.ToString() + "' and AssYear=" + yr + " and SubType='" + _subtype + "' and DocByUser='N' and Period=" + (Quarter + 1));
                 if (dr1UserDoc.Length == 0)
                     retstr = "1~" + dr.Length + "~" + "Y" + "~" + UserDoc;
                 else
                     retstr = "1~" + dr.Length + "~" + "N" + "~" + UserDoc;
             }
         }
         else
         {
             if (DocID == 1)
                 retstr = "1~" + dr.Length + "~" + "N" + "~" + UserDoc;
             else
                 retstr = "2~0~" + UserDoc;
         }
         return retstr;
     }
     
    #region Document Master Function
    /// <summary>
    /// Maps a folder below a virtual base and refuses any result outside it. The base is normalised
    /// and given one trailing separator, so "...\Docs2" cannot pass as inside "...\Docs". Example:
    /// relative "2024\..\..\x" resolves above the base, fails StartsWith and throws an HTTP 400
    /// error; a rooted relative path fails too, because Path.Combine returns it unchanged.
    /// </summary>
    private string MapPathInside(string baseVirtualPath, string relativePath)
    {
        string baseDir = Path.GetFullPath(Server.MapPath(baseVirtualPath)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, relativePath));
        if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            throw new HttpException(400, "Invalid document path");
        return fullPath;
    }
    /// <summary>
    /// Thin wrapper over GetDocMasterTDSFileName; OpenDocument calls it with ExcludeFullPath true
    /// and IncludeExtension false to get a bare name for its wildcard search.
    /// </summary>
    public string GetDocMasterFileName(int FileType, string DocMasterPath, string DeductorCode, string FormNo, string Quarter, string CorrectionStatus, bool ExcludeFullPath, bool IncludeExtension, string AddiInfoFlNm)
    {
        return new DMSCommFunction().GetDocMasterTDSFileName(FileType, DocMasterPath, DeductorCode, FormNo, Quarter, CorrectionStatus, ExcludeFullPath, IncludeExtension, AddiInfoFlNm);
    }
    /// <summary>
    /// Checks a saved upload against the client's TAN and returns an empty string when it is
    /// accepted, or a short reason otherwise. Documents 3 and 4 are read as text and must carry one
    /// of two header markers and the TAN in the "^1^D^&lt;TAN&gt;^" field. Document 2 is read as
    /// PDF text, and any other id is accepted without checks. A missing file gives "File Not
    /// Found".
    /// </summary>
    public string ValidateAddedFile(int DocID, string SaveFilePath, string CodeNo)
    {
        string rtnstr = "";
        CalriMex.Pridedor CoOfc = new CalriMex.Pridedor();
        string TAN = "";
        using (IDataReader ird = CoOfc.GetClientDetail("Name", CodeNo, 0, false))
        {
            if (ird.Read())
            {
                TAN = ird["TAN"].ToString();
            }
        }
        if (!System.IO.File.Exists(SaveFilePath))
            rtnstr = "File Not Found";
        else if (DocID == 3 || DocID == 4)
        {
            string xmlsource;
            xmlsource = System.IO.File.ReadAllText(SaveFilePath);
            if (xmlsource.IndexOf("1^FH^NS1^R^") < 0 && xmlsource.IndexOf("1^FH^NS1^C^") < 0)
                rtnstr = "Invalid File";
            else if (xmlsource.IndexOf("^1^D^" + TAN + "^") < 0)
                rtnstr = "File not belong to this Party";
        }
        else if (DocID == 2)
        {
            System.Reflection.Assembly assem = System.Reflection.Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
            Type obj = assem.GetType("co.pdfText.PDFTextStripper");
            System.Reflection.MethodInfo mi = obj.GetMethod("DoWork");
            object result = new object();
            try
            {
                // Called without a password; any extraction error returns "Invalid File".
                result = mi.Invoke(null, new string[] { SaveFilePath, "" });
            }
            catch
            {
                return "Invalid File";
            }

            string strdata = string.Concat(result);
            string[] spData = strdata.Split('\n');
            // Builds the period text from HdnLinkDocYr: 2024 gives "2023-24", which must follow
            // "(d)  Financial Year " on the sixth line.
            string asyr = Convert.ToString(Convert.ToInt32(HdnLinkDocYr.Value) - 1) + "-" + (Convert.ToString(Convert.ToInt32(HdnLinkDocYr.Value) - 2000));
            // The extracted text needs at least six lines. The third line must contain Form No.
            // 27A and the sixth must hold the TAN, checked in that order.
            if (spData.Length < 6 || spData[2].IndexOf("Form No. 27A") < 0 && spData[2].IndexOf("Form No. 27A") < 0)
                rtnstr = "Invalid File";
            else if (spData[5].IndexOf("1 (a)  Tax Deduction Account No. " + TAN) < 0)
                rtnstr = "File not belong to this Party";
            else if (spData[5].IndexOf("(d)  Financial Year " + asyr) < 0)
                rtnstr = "File not belong to this Period";
            return rtnstr;
        }
        else
            return rtnstr;
        return rtnstr;
    }
    #endregion
}
