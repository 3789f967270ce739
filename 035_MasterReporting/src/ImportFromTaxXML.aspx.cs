/*
 * Runs a web page that imports data from a chosen source program's files or databases. On each
 * request, Page_Load turns the numeric importType query code into an internal type string and
 * checks that the target databases for that type's category exist. It then either shows the inputs
 * the type needs (folder or file picker, MySQL database list, SQL Server database list, or Excel
 * upload) or redirects straight on. The chosen type is kept only in the impType field, so every
 * postback handler relies on Page_Load having run earlier in the same request, as the ASP.NET page
 * lifecycle provides. The handlers build a name=value query from the inputs, mostly encrypt it
 * with frn.FQSEncrypt, and redirect to a party selection or import page.
 */
using System;
using System.Data;
using System.Web.UI;

public partial class Master_ImportMasters_ImportFromTaxXML : System.Web.UI.Page
{
	public Master_ImportMasters_ImportFromTaxXML()
	{
	}

	/// <summary>
	/// Internal name of the import type, set from the importType query code on every request. An
	/// absent or unknown code leaves it empty, which matches no case in either switch, so no
	/// type-specific input is shown and posting does nothing.
	/// </summary>
	string impType = "";
    /// <summary>
    /// Default MySQL login for the database list. Only the type for code 8596 replaces this and the
    /// password below, from the UserName query value and the MySqlPassword session value. Every
    /// other MySQL type passes the literal root and an empty password.
    /// </summary>
    string UserName = "root";
    string Password = "";
    /// <summary>
    /// Starts true, so a request with no query string or an unknown code skips the database check
    /// and goes straight to the panel setup.
    /// </summary>
    bool IsDbExist = true;
    /// <summary>
    /// Helper for query-string encryption and the folder browser. Page_Load creates it at the start
    /// and again with argument 3 after the panel setup, so postback handlers use the second
    /// instance whenever the database check passed.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Built from the path box text at the end of Page_Load, and only when the database check
    /// passes. FillGrid reads from it, so it stays null when that check fails.
    /// </summary>
    private ImportSoftwareData.ImportKVatData impKVat;
    /// <summary>
    /// Set by btnPost_Click when the uploaded file for code 8548 fails its database check. It is
    /// read after the switch in the same request to raise an alert.
    /// </summary>
    bool InvalidDataBase = false;
    string Log2Import = "";
    /// <summary>
    /// True when a file named NewImport.txt exists beside the page. For the types that test it,
    /// this sends the user to ImportSoftware.aspx with a plain query instead of the encrypted query
    /// to the party selection page.
    /// </summary>
    bool isNewImport = false;
    /// <summary>
    /// Resolves the import type and prepares the controls for it. Any exception raised here,
    /// including one from the database check, is turned into an alert followed by a jump to
    /// ../SoftwareImport.aspx.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The file is checked on every request, so creating or deleting it switches modes
            // without a restart.
            if (System.IO.File.Exists(MapPath("NewImport.txt")))
            {
                isNewImport = true;
            }
            // Set through the type name, so one value is shared by every request in the
            // application. It is assigned again here before any import class is used.
            ImportSoftwareData.ImportCommonTDS.LogFilePath = MapPath("SoftImport.txt");
            frn = new CalriMex.CommFunctions.frontEndFunctions();
            // Codes are compared as exact strings: '8549' matches, but ' 8549' or '08549' falls to
            // the default and leaves impType empty.
            if (Request.QueryString.Count > 0)
            {
                if (Request.QueryString["importType"] != null)
                {
                    // Each case sets the internal type and asks the helper whether the databases
                    // for one category exist: 'TAX', 'TDS', or an empty category. The answer
                    // overwrites IsDbExist, so a failed check for any code leads to the
                    // missing-database alert below.
                    ImportSoftwareData.ImportCommonTDS ISCD = new ImportSoftwareData.ImportCommonTDS();
                    switch (Request.QueryString["importType"].ToString())
                    {
                        case "2513":
                            impType = "xml";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            // Only the XML type makes the dvXmlMsg block visible.
                            dvXmlMsg.Visible = true;
                            break;
                        case "8585":
                            impType = "XLS";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8545":
                            impType = "FuVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8546":
                            impType = "TaxBase";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8548":
                            impType = "TaxMann";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8549":
                            impType = "TaxMannTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8589":
                            impType = "TaxMannTDSSQL";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8550":
                            impType = "TaxPro";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8552":
                            impType = "MDATax";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8555":
                            impType = "MdaRoc";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8556":
                            impType = "WebTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8579":
                            impType = "WebTDSSql";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8557":
                            impType = "SYNCMpVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8564":
                            impType = "Reylon";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8577":
                            impType = "ReylonTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8583":
                            impType = "ReylonTaxSQL";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8567":
                            impType = "MDATDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8570":
                            impType = "WinManTax";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8580":
                            impType = "ShantiVAT";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8571":
                            impType = "GeniusRVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8547":
                            impType = "ZenVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8559":
                            impType = "SpectrumTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8562":
                            impType = "GeniusMpVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8565":
                            impType = "GeniusTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8575":
                            impType = "genius";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8592":
                            impType = "SagGeniusGST";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8578":
                            impType = "spectrum";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8596":
                            impType = "webtel";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8500":
                            impType = "KitratMPVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8542":
                            impType = "kitrat";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8543":
                            impType = "kitratTax";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8584":
                            impType = "kitratTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8551":
                            impType = "I-TAX";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8581":
                            impType = "I-TAX_TDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8554":
                            impType = "Pware";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8563":
                            impType = "SmartBizTAX";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8576":
                            impType = "SmartBizTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8553":
                            impType = "KDKZenMPVat";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8558":
                            impType = "CompuTAX";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8560":
                            impType = "SureTAX";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8561":
                            impType = "SureTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8566":
                            impType = "SYNCMpVatSQL";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8586":
                            impType = "TaxProITSQL";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8587":
                            impType = "TaxProTDSSQL";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8568":
                            impType = "Spectrum_SQL2005";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8569":
                            impType = "MDA_UP_VAT";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8572":
                            impType = "EasyTAX";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8573":
                            impType = "EasyTaxTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8574":
                            impType = "MDATAX_SQL2005";
                            IsDbExist = ISCD.CheckDataBase2Import("TAX");
                            break;
                        case "8582":
                            impType = "XLeTdsBizSol";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8588":
                            impType = "WinZinTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8590":
                            impType = "ViralTDS";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8591":
                            impType = "DewasGST";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        case "8593":
                            impType = "MDA_TDS_SQL";
                            IsDbExist = ISCD.CheckDataBase2Import("TDS");
                            break;
                        case "8594":
                            impType = "DorlavanGST";
                            IsDbExist = ISCD.CheckDataBase2Import("");
                            break;
                        default:
                            break;
                    }
                }
            }
            // Both panels start hidden and each case turns on only what its type needs. The cases
            // fall into three groups: folder or file picker types, MySQL list types, and types
            // that redirect at once without waiting for input.
            if (IsDbExist)
            {
                pnlFolderBrowser.Visible = false;
                pnlMySql.Visible = false;
                switch (impType)
                {
                    case "XLS":

                        // The Excel panel has its own download and upload buttons, which
                        // BtnDownLoadXLS_Click and BtnImportXLS_Click handle instead of
                        // btnPost_Click.
                        PnlXLSImport.Visible = true;
                        break;
                    case "MDATDS":
                        // Folder types show the picker here and build their query later in
                        // btnPost_Click from whatever path the user entered.
                        lblMyImpType.Text = "Software 28";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "MDA_TDS_SQL":
                        lblImpType.Text = "Software 51";
                        string val51;
                        // Redirect-at-once cases read txtPath.Text during Page_Load, so folderpath
                        // carries whatever the box holds at that moment.
                        val51 = "imptype=software51&folderpath=" + txtPath.Text;
                        val51 = frn.FQSEncrypt(val51);
                        // Response.Redirect ends the current response, so on success the break
                        // after it is not reached.
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val51);
                        break;
                    case "MDA_UP_VAT":
                        lblImpType.Text = "Software 30";
                        pnlMySql.Visible = false;
                        string val30;
                        // Sends a fixed folder name instead of the path box value.
                        val30 = "imptype=software30&folderpath=MDA_MASTER";
                        val30 = frn.FQSEncrypt(val30);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val30);
                        break;
                    case "MDATAX_SQL2005":
                        lblImpType.Text = "Software 35";
                        pnlMySql.Visible = true;
                        string val35;
                        val35 = "imptype=software35&folderpath=" + txtPath.Text;
                        val35 = frn.FQSEncrypt(val35);
                        val35 = "imptype=software35&dbName=MDA_iTaxCompany";
                        Response.Redirect("ImportSoftware.aspx?" + val35);
                        break;
                    case "XLeTdsBizSol":
                        lblMyImpType.Text = "Software 41";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "WinManTax":
                        lblMyImpType.Text = "Software 31";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "ShantiVAT":
                        rdDataSourceFormat.Visible = true;
                        lblMyImpType.Text = "Software 39";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "TaxMannTDS":
                        lblImpType.Text = "Software 10";
                        pnlFolderBrowser.Visible = true;
                        // Shows the extra file name box. btnPost_Click appends its text to the
                        // query as FileName.
                        lblFlName.Visible = txtFlName.Visible = true;
                        break;
                    case "TaxMannTDSSQL":
                        lblImpType.Text = "Software 47";
                        pnlMySql.Visible = false;
                        string val47;
                        // Both folderpath and FileName are fixed values here, so nothing the user
                        // enters is used.
                        val47 = "imptype=software47&folderpath=TaxmannTDS2012&FileName=TaxmannTDS2012";
                        val47 = frn.FQSEncrypt(val47);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val47);
                        break;
                    case "GeniusTDS":
                        lblImpType.Text = "Software 26";
                        pnlMySql.Visible = true;
                        // The list is bound only on the first visit. On a postback the user's
                        // choice comes back from view state and btnPost_Click reads it.
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "SagGeniusGST":
                        lblImpType.Text = "Software 50";
                        pnlMySql.Visible = true;
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "SYNCMpVatSQL":
                        lblImpType.Text = "Software 27";
                        pnlMySql.Visible = false;
                        string val27;
                        val27 = "imptype=software27&folderpath=KDATABASE";
                        val27 = frn.FQSEncrypt(val27);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val27);
                        break;
                    case "TaxProITSQL":
                        lblImpType.Text = "Software 44";
                        pnlMySql.Visible = false;
                        string val44;
                        val44 = "imptype=software44&folderpath=TaxProIT";
                        isNewImport = true;
                        if (isNewImport)
                        {
                            val44 = "imptype=software44";
                            Response.Redirect("ImportSoftware.aspx?" + val44);
                        }
                        else
                        {
                            val44 = frn.FQSEncrypt(val44);
                            Response.Redirect("imporStatusWistPartySelection.aspx?" + val44);
                        }
                        break;
                    case "TaxProTDSSQL":
                        lblImpType.Text = "Software 45";
                        pnlMySql.Visible = false;
                        string val45;
                        val45 = "imptype=software45&folderpath=TaxProTDS";
                        // Uses the file flag read at the start of Page_Load. When set, a plain
                        // query naming a fixed database goes to ImportSoftware.aspx; otherwise the
                        // encrypted folder query goes to the party selection page.
                        if (isNewImport)
                        {
                            val45 = "imptype=software45&dbName=TaxProTDS";
                            Response.Redirect("ImportSoftware.aspx?" + val45);
                        }
                        else
                        {
                            val45 = frn.FQSEncrypt(val45);
                            Response.Redirect("imporStatusWistPartySelection.aspx?" + val45);
                        }
                        break;
                    case "Reylon":
                        lblImpType.Text = "Software 25";
                        pnlFolderBrowser.Visible = true;
                        // Shows the year list, which btnPost_Click turns into the AssYear value.
                        lblSelectYr.Visible = DrpDwnSelectYr.Visible = true;
                        // Puts an empty first item at index 0, which btnPost_Click treats as no
                        // year chosen.
                        DrpDwnSelectYr.Items.Insert(0, new System.Web.UI.WebControls.ListItem(""));
                        break;
                    case "ReylonTaxSQL":
                        // All setup, including filling the SQL Server list, runs only on the first
                        // visit. On postbacks the labels and visibility come back from view state.
                        if (!IsPostBack)
                        {
                            lblMyImpType.Text = "Software 42";
                            pnlMySql.Visible = false;
                            pnlFolderBrowser.Visible = true;
                            FillSqlDbList();
                        }
                        break;
                    case "ReylonTDS":
                        lblImpType.Text = "Software 37";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "SmartBizTAX":
                        lblImpType.Text = "Software 24";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "SmartBizTDS":
                        lblImpType.Text = "Software 36";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "xml":
                        // Replaces the path box and browse button with a file upload control and
                        // shows the ITR tag check box. The box's state is passed on as IsItrTag.
                        lblImpType.Text = "Tax ITR XML";
                        pnlFolderBrowser.Visible = true;
                        ChkIsItrTag.Visible = true;
                        txtPath.Visible = false;
                        btnBrowse.Visible = false;
                        FlUpldr.Visible = true;
                        break;
                    case "kitrat":
                        lblImpType.Text = "Software 1";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "kitratTax":
                        lblImpType.Text = "Software 5";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "kitratTDS":
                        lblImpType.Text = "Software 43";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "KitratMPVat":
                        lblImpType.Text = "Software 1";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "TaxPro":
                        lblImpType.Text = "Software 11";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "webtel":
                        lblMyImpType.Text = "Software 2";
                        pnlMySql.Visible = true;
                        // The user name comes from the query string and the password from session
                        // state. When either is absent, the field defaults stay in place.
                        if (Request.QueryString["UserName"] != null)
                        {
                            UserName = Request.QueryString["UserName"].ToString();
                        }
                        if (Session["MySqlPassword"] != null)
                        {
                            Password = Session["MySqlPassword"].ToString();
                        }
                        if (!IsPostBack)
                        {
                            // Binds the list with the resolved login, on the first visit only.
                            FillMySqlDB(UserName, Password);
                        }
                        break;
                    case "genius":
                        lblMyImpType.Text = "Software 3";
                        pnlMySql.Visible = true;
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "GeniusRVat":
                        lblMyImpType.Text = "Software 32";
                        pnlMySql.Visible = true;
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "spectrum":
                        lblMyImpType.Text = "Software 4";
                        pnlMySql.Visible = true;
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "FuVat":
                        lblMyImpType.Text = "Software 6";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "TaxBase":
                        // Shows the data source format list. Its change event and btnPost_Click
                        // both branch on the value picked.
                        rdDataSourceFormat.Visible = true;
                        lblImpType.Text = "software 7";
                        pnlFolderBrowser.Visible = true;
                        lblSelectYr.Visible = DrpDwnSelectYr.Visible = true;
                        break;
                    case "ZenVat":
                        lblImpType.Text = "Software 8";
                        pnlMySql.Visible = true;
                        // This case refills the MySQL list on every request, postbacks included,
                        // with the default root login.
                        FillMySqlDB("root", "");
                        break;
                    case "TaxMann":
                        lblMyImpType.Text = "Software 9";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        // Hides the path box in favour of the file upload control. On the first
                        // visit the year list gets an 'All' item with an empty value at index 0,
                        // which btnPost_Click turns into an empty assessment year.
                        txtPath.Visible = false;
                        btnBrowse.Visible = false;
                        if (!IsPostBack)
                        {
                            lblSelectYr.Visible = DrpDwnSelectYr.Visible = true;
                            DrpDwnSelectYr.Items.Insert(0, new System.Web.UI.WebControls.ListItem("All", ""));
                            DrpDwnSelectYr.SelectedIndex = 0;
                            FlUpldr.Visible = true;
                        }
                        break;
                    case "I-TAX":
                        lblImpType.Text = "Software 12";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "I-TAX_TDS":
                        lblImpType.Text = "Software 40";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "MDATax":
                        lblMyImpType.Text = "Software 13";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "KDKZenMPVat":
                        lblImpType.Text = "Software 14";
                        pnlMySql.Visible = true;
                        string val14;
                        val14 = "imptype=software14&folderpath=" + txtPath.Text;
                        val14 = frn.FQSEncrypt(val14);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val14);
                        break;
                    case "Spectrum_SQL2005":
                        lblImpType.Text = "Software 29";
                        pnlMySql.Visible = true;
                        string val29;
                        val29 = "imptype=software29&folderpath=" + txtPath.Text;
                        val29 = frn.FQSEncrypt(val29);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val29);
                        break;
                    case "Pware":
                        lblImpType.Text = "Software 15";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "MdaRoc":
                        lblMyImpType.Text = "Software 16";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "WebTDS":
                        lblMyImpType.Text = "Software 17";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "WebTDSSql":
                        lblMyImpType.Text = "Software 38";
                        pnlMySql.Visible = true;
                        pnlFolderBrowser.Visible = false;
                        if (!IsPostBack)
                        {
                            FillMySqlDB("root", "");
                        }
                        break;
                    case "SYNCMpVat":
                        lblMyImpType.Text = "Software 18";
                        pnlMySql.Visible = false;
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "CompuTAX":
                        lblImpType.Text = "Software 19";
                        // Uses the file upload in place of the path box. btnPost_Click saves the
                        // file beside the page before redirecting.
                        FlUpldr.Visible = true;
                        pnlFolderBrowser.Visible = true;
                        txtPath.Visible = false;
                        btnBrowse.Visible = false;
                        break;
                    case "SpectrumTDS":
                        lblMyImpType.Text = "Software 20";
                        pnlMySql.Visible = true;
                        // Fills the list on every request, like the case for code 8547 above.
                        FillMySqlDB("root", "");
                        break;
                    case "SureTAX":
                        lblImpType.Text = "Software 21";
                        pnlMySql.Visible = true;
                        string val21;
                        val21 = "imptype=software21&folderpath=" + txtPath.Text;
                        val21 = frn.FQSEncrypt(val21);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val21);
                        break;
                    case "SureTDS":
                        lblImpType.Text = "Software 22";
                        pnlMySql.Visible = true;
                        string val22;
                        val22 = "imptype=software22&folderpath=" + txtPath.Text;
                        val22 = frn.FQSEncrypt(val22);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val22);
                        break;
                    case "GeniusMpVat":
                        lblImpType.Text = "Software 23";
                        pnlMySql.Visible = true;
                        FillMySqlDB("root", "");
                        break;
                    case "EasyTAX":
                        lblImpType.Text = "Software 33";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "EasyTaxTDS":
                        lblImpType.Text = "Software 34";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "WinZinTDS":
                        lblImpType.Text = "Software 46";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "ViralTDS":
                        lblImpType.Text = "Software 48";
                        pnlFolderBrowser.Visible = true;
                        break;
                    case "DewasGST":
                        lblImpType.Text = "Software 49";
                        string val49;
                        val49 = "imptype=software49&folderpath=" + txtPath.Text;
                        val49 = frn.FQSEncrypt(val49);
                        Response.Redirect("imporStatusWistPartySelection.aspx?" + val49);
                        break;
                    case "DorlavanGST":
                        lblImpType.Text = "Software 52";
                        PnlXLSImport.Visible = true;
                        break;
                    default:
                        break;
                }
                // Reached by every type that did not redirect. The second helper instance replaces
                // the first, and the import helper below gets the path box value as it stands at
                // this point of the request.
                frn = new CalriMex.CommFunctions.frontEndFunctions(3);
                impKVat = new ImportSoftwareData.ImportKVatData(txtPath.Text);
                frn.SetFolderBrowser(btnBrowse, txtPath);
            }
            else
            {
                // Shown when the check above reports a missing database for the type's category.
                // The script alerts, then sends the browser to the import list page.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "DBNOTEXIST", "javascript:alert('Some Databases are not exist, First Create Database & then try to import');window.location.href='../SoftwareImport.aspx';", true);
            }
        }
        catch (Exception ex)
        {
            // The exception text goes inside the alert, and the browser is then sent to the same
            // page as in the missing-database case.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "msg", "alert('" + ex.Message + "');window.location.href='../SoftwareImport.aspx';", true);
        }
    }
    /// <summary>
    /// Binds the MySQL database list for the given login. The returned table must have a column
    /// named Database, used as both shown text and value, so the selected item's text and value are
    /// the same name.
    /// </summary>
    private void FillMySqlDB(string UserName, string Password)
    {
        DataTable dt = ImportSoftwareData.ImportSwData.GetMySqlDbList(UserName, Password);
        ddlMySqlDB.DataTextField = "Database";
        ddlMySqlDB.DataValueField = "Database";
        ddlMySqlDB.DataSource = dt;
        ddlMySqlDB.DataBind();
    }
    /// <summary>
    /// Loads rows from the helper built in Page_Load, copies its error text into lblResult even
    /// when empty, and binds the rows to the grid. It needs impKVat, which exists only after a
    /// passed database check.
    /// </summary>
    private void FillGrid()
    {
        DataTable dt = null;
        dt = impKVat.getData();
        lblResult.Text = impKVat.sError;
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }
    /// <summary>
    /// Builds the next page's query for the current type and redirects. Most cases follow one
    /// pattern: 'imptype=softwareN&amp;folderpath=' plus a path or database name, encrypted with
    /// frn.FQSEncrypt and sent to imporStatusWistPartySelection.aspx. A case that does not redirect
    /// falls through to the alerts at the end.
    /// </summary>
    protected void btnPost_Click(object sender, EventArgs e)
    {
        string Val = "";
        string Msg = "";
        // A button whose CommandArgument is '2' first copies the chosen MySQL database name into
        // the path box. Every case below that reads txtPath.Text then receives that name as
        // folderpath.
        if (((System.Web.UI.WebControls.Button)sender).CommandArgument == "2")
        {
            txtPath.Text = ddlMySqlDB.SelectedItem.Text;
        }
        switch (impType)
        {
            case "TaxMannTDS":
                // The extra file name box rides along as FileName. The next case builds a query of
                // the same shape with number 41.
                Val = "imptype=software10&folderpath=" + txtPath.Text + "&FileName=" + txtFlName.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "XLeTdsBizSol":
                Val = "imptype=software41&folderpath=" + txtPath.Text + "&FileName=" + txtFlName.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "GeniusTDS":
            case "SagGeniusGST":
                txtPath.Text = ddlMySqlDB.SelectedItem.Text;
                // The first case label yields number 26 and the other 50. For example, a database
                // named db1 under the first gives 'imptype=software26&folderpath=db1'.
                Val = "imptype=software" + ((impType == "GeniusTDS") ? "26" : "50") + "&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "Reylon":
                // Ampersands in the path are replaced with a fixed token so they cannot end the
                // folderpath value inside the query. A fixed file name is then appended with no
                // separator, so the path must already end in one; for example, 'D:\data\' becomes
                // 'D:\data\' followed by the file name.
                Val = "imptype=software25&folderpath=" + txtPath.Text.Replace("&", "l2m0") + "Reylon.RTO.MDB&AssYear=";
                // Index 0 is the blank item added in Page_Load, so a year is appended only for a
                // real choice. The first four characters are taken, for example '2019-20' gives
                // AssYear=2019, so Substring needs a value at least four characters long.
                if (DrpDwnSelectYr.SelectedIndex > 0 && DrpDwnSelectYr.SelectedValue.Trim() != "")
                {
                    Val += DrpDwnSelectYr.SelectedValue.Substring(0, 4).ToString();
                }
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "ReylonTDS":
                Val = "imptype=software37&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "ReylonTaxSQL":
                // CmbDatabaseList binds only a text field, so its value is the database name
                // itself.
                Val = "imptype=software42&folderpath=" + txtPath.Text + "&databasename=" + CmbDatabaseList.SelectedValue;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "SmartBizTAX":
                Val = "imptype=software24&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "SmartBizTDS":
                Val = "imptype=software36&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "xml":
                try
                {
                    // Uploads are stored in XlsPostedFile beside the page, and the folder is
                    // created on first use.
                    if (!System.IO.Directory.Exists(MapPath("XlsPostedFile\\")))
                    {
                        System.IO.Directory.CreateDirectory(MapPath("XlsPostedFile\\"));
                    }
                    // A file of the same name left by an earlier upload is removed before the new
                    // one is saved.
                    if (FlUpldr.FileName != "" && System.IO.File.Exists(MapPath("XlsPostedFile\\") + FlUpldr.FileName))
                    {
                        System.IO.File.Delete(MapPath("XlsPostedFile\\") + FlUpldr.FileName);
                    }
                    txtPath.Text = MapPath("XlsPostedFile\\") + FlUpldr.FileName;
                }
                catch
                {
                    // If clearing the old file throws, a random number goes in front of the file
                    // name so the upload gets a new name. For example, 12345 and 'data.zip' give
                    // '12345data.zip'.
                    txtPath.Text = (MapPath("XlsPostedFile\\") + (new Random().Next()).ToString()) + FlUpldr.FileName;
                }
                // With no upload the name is empty, nothing is saved, and the path is only the
                // folder.
                if (FlUpldr.FileName != "")
                {
                    FlUpldr.SaveAs(txtPath.Text);
                }
                System.IO.FileInfo FileValue = new System.IO.FileInfo(txtPath.Text);
                // The format is the text after the last dot, lower-cased, so 'Return.ZIP' gives
                // 'zip'. A name with no dot yields the whole name, and an empty name yields an
                // empty string; both fail every format check below and set the invalid file
                // message.
                string[] FileValueStr = FileValue.Name.Split('.');
                string FileFormate = FileValueStr[FileValueStr.Length - 1].ToLower();
                // Each post gets its own folder beside the saved file. The name is Xml plus day,
                // month abbreviation, four-digit year, 12-hour hour, minutes and seconds.
                string DirPath = FileValue.Directory + "\\Xml" + DateTime.Now.ToString("ddMMMyyyyhhmmss");
                // Deleting first and then creating means the folder is always empty when
                // extraction or copying starts, even when a folder of the same name already
                // existed.
                if (System.IO.Directory.Exists(DirPath))
                {
                    System.IO.Directory.Delete(DirPath, true);
                }
                if (!System.IO.Directory.Exists(DirPath))
                {
                    System.IO.Directory.CreateDirectory(DirPath);
                }
                if (FileFormate == "zip" || FileFormate == "rar")
                {
                    // ReadAllBytes loads the whole file into memory, so the zip library reads from
                    // a memory stream rather than holding the file open. Names ending in .zip or
                    // .rar both take this path.
                    using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(txtPath.Text))))
                    {
                        foreach (Ionic.Zip.ZipEntry entry in zip)
                        {
                            // Entries whose resolved path would land outside the new folder, such
                            // as '..\x.xml', are skipped rather than extracted.
                            if (!IsEntryInsideFolder(DirPath, entry.FileName))
                            {
                                continue;
                            }
                            // Extracted files replace any existing file of the same name without
                            // asking.
                            entry.Extract(DirPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    // The extraction folder, not the archive, becomes the path passed on.
                    txtPath.Text = DirPath;
                }
                else if (FileFormate == "xml" || FileFormate == "json")
                {
                    // A single XML or JSON file is copied into the new folder, so the next page
                    // always receives a folder path.
                    System.IO.File.Copy(txtPath.Text, DirPath + "\\" + FileValue.Name);
                    txtPath.Text = DirPath;
                }
                else
                {
                    Msg = "Invalid File Selected";
                }
                // Redirects only when the format was accepted; otherwise Msg reaches the alert
                // after the switch.
                if (Msg == "")
                {
                    // IsItrTag carries the check box state as 'True' or 'False'. ExitFrom is
                    // copied over from this page's query when present.
                    Val = "imptype=xml&IsItrTag=" + ChkIsItrTag.Checked.ToString() + "&folderpath=" + txtPath.Text;
                    if (Request.QueryString["ExitFrom"] != null)
                    {
                        Val += "&ExitFrom=" + Request.QueryString["ExitFrom"].ToString();
                    }
                    Val = frn.FQSEncrypt(Val);
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                }
                break;
            case "kitratTax":
                Val = "imptype=software5&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "kitratTDS":
                Val = "imptype=software43&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "kitrat":
                Val = "imptype=software5&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "KitratMPVat":
                Val = "imptype=software1&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "webtel":
                // Adds the chosen database, plus the query-string user name and the session
                // password when present. With the file flag set, the query goes to
                // ImportSoftware.aspx without FQSEncrypt; otherwise it is encrypted and sent to
                // importPartySelection.aspx, a different page from the other types.
                Val = "imptype=software2&folderpath=" + txtPath.Text + "&DataBaseName=" + ddlMySqlDB.SelectedItem.Text;
                if (Request.QueryString["UserName"] != null)
                {
                    Val += "&UserName=" + Request.QueryString["UserName"].ToString();
                }
                if (Session["MySqlPassword"] != null)
                {
                    Val += "&Password=" + Session["MySqlPassword"].ToString();
                }
                if (isNewImport)
                {
                    Response.Redirect("ImportSoftware.aspx?" + Val);
                }
                else
                {
                    Val = frn.FQSEncrypt(Val);
                    Response.Redirect("importPartySelection.aspx?" + Val);
                }
                break;
            case "genius":
                // SelectedValue equals the database name, because FillMySqlDB binds the same
                // column as text and value.
                Val = "imptype=software3&folderpath=" + txtPath.Text + "&dbName=" + ddlMySqlDB.SelectedValue;
                if (isNewImport)
                {
                    Response.Redirect("ImportSoftware.aspx?" + Val);
                }
                else
                {
                    Val = frn.FQSEncrypt(Val);
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                }
                break;
            case "GeniusMpVat":
                Val = "imptype=software23&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "GeniusRVat":
                // DropDownList.Text returns the selected value, so folderpath holds the chosen
                // database name, not the path box text.
                Val = "imptype=software32&folderpath=" + ddlMySqlDB.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "spectrum":
                Val = "imptype=software4&folderpath=" + ddlMySqlDB.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "FuVat":
                Val = "imptype=software6&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "TaxBase":
                // Both branches build the same query. The MySQL branch first copies the chosen
                // database name into the path box, so folderpath carries a database name for MySQL
                // and the folder path otherwise.
                if (rdDataSourceFormat.SelectedValue == "MYSQL")
                {
                    txtPath.Text = ddlMySqlDB.SelectedItem.Text;
                    Val = "imptype=software7&folderpath=" + txtPath.Text + "&formattype=" + rdDataSourceFormat.SelectedValue + "&AssYear=" + DrpDwnSelectYr.SelectedValue.ToString();
                    Val = frn.FQSEncrypt(Val);
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                }
                else
                {
                    Val = "imptype=software7&folderpath=" + txtPath.Text + "&formattype=" + rdDataSourceFormat.SelectedValue + "&AssYear=" + DrpDwnSelectYr.SelectedValue.ToString();
                    Val = frn.FQSEncrypt(Val);
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                }
                break;
            case "ZenVat":
                Val = "imptype=software8&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "TaxMann":
                // Saves the upload into a fixed subfolder beside the page, creating it first. The
                // saved file is checked before any redirect; if the check fails, InvalidDataBase
                // is set and the code after the switch raises an alert.
                if (!System.IO.Directory.Exists(Server.MapPath("TaxMann")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("TaxMann"));
                }
                string ValPath = Server.MapPath("TaxMann") + "\\" + FlUpldr.FileName;
                FlUpldr.SaveAs(ValPath);
                // The query carries the full selected year value. The check below uses only its
                // first four characters, or an empty year for the 'All' item.
                Val = "imptype=software9&folderpath=" + ValPath + "&AssYear=" + DrpDwnSelectYr.SelectedValue.ToString();
                Val = frn.FQSEncrypt(Val);
                string Path = ValPath;
                string ValAssYear = (DrpDwnSelectYr.SelectedValue.Trim() == "") ? "" : DrpDwnSelectYr.SelectedValue.ToString().Substring(0, 4);
                ImportSoftwareData.ImportTaxMann ITM = new ImportSoftwareData.ImportTaxMann(Path, ValAssYear);
                if (ITM.CheckCorrectDatabase())
                {
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                }
                else
                {
                    InvalidDataBase = true;
                }
                break;
            case "TaxPro":
                Val = "imptype=software11&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "I-TAX":
                Val = "imptype=software12&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "I-TAX_TDS":
                Val = "imptype=software40&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "MDATax":
                Val = "imptype=software13&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "WinManTax":
                Val = "imptype=software31&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "ShantiVAT":
                Val = "imptype=software39&folderpath=" + txtPath.Text;
                // The SQL flag and the chosen SQL Server database are added only when SQL is
                // picked in the format list.
                if (rdDataSourceFormat.SelectedValue == "SQL")
                {
                    Val += "&SQL=1";
                    Val += "&DataBase=" + CmbDatabaseList.SelectedItem.Value;
                }
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "MDATDS":
                Val = "imptype=software28&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "Pware":
                Val = "imptype=software15&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "MdaRoc":
                Val = "imptype=software16&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "WebTDS":
                Val = "imptype=software17&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "WebTDSSql":
                Val = "imptype=software38&folderpath=" + ddlMySqlDB.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "SYNCMpVat":
                Val = "imptype=software18&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "SYNCMpVatSQL":
                Val = "imptype=software27&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "TaxProITSQL":
                Val = "imptype=software44&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "TaxProTDSSQL":
                Val = "imptype=software45&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "CompuTAX":
                // Makes sure an InsertInLocalDatabase folder exists under the application's
                // physical root. The upload itself is saved in the page's own folder, replacing
                // any file of that name, and its full path is passed as folderpath.
                if (!System.IO.Directory.Exists(Request.ServerVariables["Appl_physical_path"] + "InsertInLocalDatabase\\"))
                {
                    System.IO.Directory.CreateDirectory(Request.ServerVariables["Appl_physical_path"] + "InsertInLocalDatabase\\");
                }
                string Valpath = MapPath("") + "\\" + FlUpldr.FileName;
                if (System.IO.File.Exists(Valpath))
                {
                    System.IO.File.Delete(Valpath);
                }
                FlUpldr.SaveAs(Valpath);
                Val = "imptype=software19&folderpath=" + Valpath;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "SpectrumTDS":
                Val = "imptype=software20&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "EasyTAX":
                Val = "imptype=software33&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "EasyTaxTDS":
                Val = "imptype=software34&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "WinZinTDS":
                Val = "imptype=software46&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
            case "ViralTDS":
                Val = "imptype=software48&folderpath=" + txtPath.Text;
                Val = frn.FQSEncrypt(Val);
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
                break;
        }
        // Reached only when no redirect happened. The flag is cleared before the alert, and a
        // database failure is reported instead of Msg, since both alerts share one script key.
        if (InvalidDataBase)
        {
            InvalidDataBase = false;
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "abd", "alert('Invalid Database');", true);
        }
        else
        {
            if (Msg != "")
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "abd", "alert('" + Msg + "');", true);
            }
        }
    }
    private static bool IsEntryInsideFolder(string baseDir, string entryName)
    {
        string root = System.IO.Path.GetFullPath(baseDir).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
        string target = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, entryName));
        // The case-insensitive comparison matches Windows paths that differ only in letter case.
        return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Called from Page_Load on the first visit for code 8583. Shows the SQL Server settings block
    /// in place of the path box and binds the database list from the helper, showing its Name
    /// field.
    /// </summary>
    protected void FillSqlDbList()
    {
        dvSQLSetting.Visible = true;
        txtPath.Visible = false;
        btnBrowse.Visible = false;
        ImportSoftwareData.ImportCommonTDS ST = new ImportSoftwareData.ImportCommonTDS();
        CmbDatabaseList.DataTextField = "Name";
        CmbDatabaseList.DataSource = ST.GetListOfDataBases();
        CmbDatabaseList.DataBind();
    }
    /// <summary>
    /// Reacts to the data source format choice. SQL redirects at once to the party selection page
    /// with the SQL flag and a fixed database name, without waiting for the post button. MYSQL
    /// hides the path input, shows the MySQL list filled with the root login, and hides btnPost and
    /// Button1. Any other value brings back the path box and browse button.
    /// </summary>
    protected void rdDataSourceFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdDataSourceFormat.SelectedValue == "SQL")
        {
            string Val;
            Val = "imptype=software39&folderpath=" + txtPath.Text;
            if (rdDataSourceFormat.SelectedValue == "SQL")
            {
                Val += "&SQL=1";
                Val += "&DataBase=E_Filing_Db";
            }
            Val = frn.FQSEncrypt(Val);
            Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
        }
        else if (rdDataSourceFormat.SelectedValue == "MYSQL")
        {
            dvSQLSetting.Visible = false;
            txtPath.Visible = false;
            btnBrowse.Visible = false;
            pnlMySql.Visible = true;

            FillMySqlDB("root", "");
            btnPost.Visible = false;
            Button1.Visible = false;
        }
        else
        {
            dvSQLSetting.Visible = false;
            txtPath.Visible = true;
            btnBrowse.Visible = true;
        }
    }
    /// <summary>
    /// Sends the template workbook from XlsTemplate\XlsImport.xls as a download, with a random
    /// number in the suggested file name. Response.End stops the page, so no page markup follows
    /// the workbook bytes.
    /// </summary>
    protected void BtnDownLoadXLS_Click(object sender, EventArgs e)
    {
        NativeExcel.IWorkbook wkb = NativeExcel.Factory.OpenWorkbook(MapPath("XlsTemplate\\XlsImport.xls"));
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Type", "application/vnd.ms-excel");
        Response.AddHeader("Content-Disposition", "attachment;filename=XlsImport" + (new Random().Next()).ToString() + ".xls");
        wkb.SaveAs(Response.OutputStream);
        Response.End();
    }
    /// <summary>
    /// Saves the uploaded workbook as XlsImport plus a random number from 0 to 9998 and the
    /// original extension. For example, 417 and 'book.xls' give 'XlsImport417.xls' in
    /// XlsPostedFile.
    /// </summary>
    protected void BtnImportXLS_Click(object sender, EventArgs e)
    {
        if (flUploadXLS.HasFile)
        {
            string FilePath = MapPath("XlsPostedFile\\");
            if (!System.IO.Directory.Exists(FilePath))
            {
                System.IO.Directory.CreateDirectory(FilePath);
            }
            Random Rnd = new Random();
            int XlsVal = Rnd.Next(9999);
            string XlsValueStr = XlsVal.ToString();
            FilePath = FilePath + "XlsImport" + XlsValueStr;
            System.IO.FileInfo FileInfo = new System.IO.FileInfo(flUploadXLS.FileName);
            FilePath = FilePath + FileInfo.Extension;
            flUploadXLS.SaveAs(FilePath);

            string Val;
            // Only the number goes into folderpath, not the full path or the extension.
            Val = "imptype=XLS&folderpath=" + XlsValueStr;
            Val = frn.FQSEncrypt(Val);
            // For code 8594, the encrypted query is replaced by a plain one that names a different
            // import type.
            if (Request.QueryString["importType"].ToString() == "8594")
            {
                Val = "imptype=DorlavanGST&folderpath=" + XlsValueStr;
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
            }
            else
            {
                Response.Redirect("imporStatusWistPartySelection.aspx?" + Val);
            }
        }
        else
        {
            // Without a file nothing is saved and only an alert is shown.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ake", "javascript:alert('Select File to Import');", true);
        }
    }
    /// <summary>
    /// Goes to the page named by ExitFrom only if it is a well-formed relative address that does
    /// not start with '//', which browsers read as an address on another host. Anything else goes
    /// to the fixed software import page.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["ExitFrom"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitFrom"], UriKind.Relative) && !Request.QueryString["ExitFrom"].StartsWith("//"))
        {
            Response.Redirect(Request.QueryString["ExitFrom"].ToString());
        }
        else
        {
            Response.Redirect("~/Master/ImportMasters/SoftwareImport.aspx");
        }
    }
}
