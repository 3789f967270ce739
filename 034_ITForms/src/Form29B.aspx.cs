/*
 * Runs a multi-tab web form that records a company's book-profit computation for one assessment
 * year, with the party, user, year and record number read from session state. On a first request
 * it either reloads a saved record (fillFormData, then FillMasterData) or builds a new one from
 * master data and from a tax database through LinkFromTax and LinkFromTaxPartB, which also rewrite
 * the deduction grid rows as they go. setLable then applies the year rules, runs calof29B and
 * attaches the client-side handlers. The button and link-checkbox handlers call saveData, which
 * writes every field through one stored procedure and refreshes the record number, before they
 * redirect, validate or print. The methods share the page fields dst, dcn and dcnSal, so each
 * query replaces the dataset an earlier call left behind.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Data;
using CalriMex;
using CalriMex.CommFunctions;
using RTFDoc;
using FredCK;

public partial class Form29B : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "Property of Profile"
    /// <summary>
    /// Casts the request's profile to the default profile type, so the cast throws if the
    /// configured profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    #endregion

    #region "Property of Application"
    /// <summary>
    /// Returns the application object serving the current request, taken straight from the
    /// HttpContext.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    #region "Controls"
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected UpdateProgress UpdateProgress1;
    protected Panel Panel1;
    protected Button btnonlysave;
    protected Button BtnPrint;
    protected Button Button1;
    /// <summary>
    /// Record number of the form being edited. Zero means no saved record yet, which Page_Load uses
    /// to choose between reloading and building a new form. saveData and getsrno replace it after
    /// each save.
    /// </summary>
    protected HiddenField HdnSrNo;
    protected HiddenField HdnUserId;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    /// <summary>
    /// Rate percentage that calof29B picks for the assessment year. It is rendered to the page so
    /// that the client-side calPoint13 functions apply the same rate the server used.
    /// </summary>
    protected HiddenField hdnRate;
    /// <summary>
    /// When this holds "0", calof29B(true) overwrites points 13 and 14 with computed figures; any
    /// other value leaves them as they stand. It is loaded from the saved Point20flag column,
    /// passed to the IsfunflagEdit key handlers, and reset to "0" by the handlers that relink data
    /// or leave for a detail form.
    /// </summary>
    protected HiddenField hdPoint20flag;
    /// <summary>
    /// These four hidden fields hold the stored file names for the upload points. saveData sends
    /// these values rather than the label text, so the client upload and remove scripts must keep
    /// them current.
    /// </summary>
    protected HiddenField HdnflPoint9;
    protected HiddenField HdnflPoint10;
    protected HiddenField HdnflPoint16;
    protected HiddenField HdnflPoint17;
    protected Label lblUploadMsg;
    protected Button btnReopen;
    protected Panel pnlfromBal;
    protected Label Label1;
    protected RadioButtonList RdoIWe;
    protected Literal TxtName;
    protected Literal TxtAssaddress;
    protected Literal TxtPan;
    protected Literal TxtNatureBuss;
    protected Literal TxtSubSector;
    protected Literal TxtNatureCode;
    protected Button BtnNBuss1;
    protected Literal TxtYear;
    protected Label LblIWe;
    protected Label LblAssYear;
    protected Label LblRs;
    protected Label LblMyOur;
    protected Label LblMyOur1;
    protected Label LblMe;
    protected Label LblReason;
    protected TextBox TxtReason;
    protected TextBox txtNameSignatory;
    protected TextBox txtAddFlat;
    protected TextBox txtAddVillage;
    protected TextBox txtAddPost;
    protected TextBox txtAddArea;
    protected TextBox txtAddDistrict;
    protected DropDownList ddlState;
    protected DropDownList ddlCountry;
    protected TextBox txtPinCode;
    protected TextBox txtFRN;
    protected HtmlInputHidden hddnAY;
    protected HtmlInputHidden hddnAuditorId;
    protected HtmlInputHidden hddnBranchId;
    protected HtmlInputHidden hddnPAN;
    protected TextBox txt29BPlace;
    protected TextBox TxtDDate;
    protected DropDownList ddlPartA;
    protected DropDownList ddlPartC;
    protected DropDownList ddlSector;
    protected DropDownList ddlSubSector;
    protected DropDownList ddlCode;
    protected HtmlGenericControl dvnature;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected Label Label2;
    protected CheckBox ChkLinkFromTax;
    protected TextBox TxtPoint1;
    protected TextBox TxtPoint2;
    protected TextBox TxtPoint3;
    protected TextBox TxtPoint4;
    protected TextBox txtPoint5newA;
    protected TextBox txtPoint5newB;
    protected TextBox txtPoint5newC;
    protected TextBox TxtPoint5;
    protected TextBox TxtPoint6;
    protected Label lblpoint7;
    protected DropDownList TxtPoint7;
    protected Label Label8;
    protected TextBox Point8A;
    protected DropDownList TxtPoint8;
    protected TextBox TxtPoint8_Detail;
    protected Label Label9;
    protected TextBox Point9A;
    protected Label Label10;
    protected TextBox Point9B;
    protected Panel pnlP9;
    protected FileUpload flPoint9;
    protected Label lblflPoint9;
    protected HtmlAnchor LnkflPoint9;
    protected DropDownList txtPointnew10;
    protected TextBox txtPointnew10_Detail;
    protected Label Label11;
    protected TextBox Point10A;
    protected Panel pnlP10;
    protected Label Label12;
    protected TextBox Point10B;
    protected FileUpload flPoint10;
    protected Label lblflPoint10;
    protected HtmlAnchor LnkflPoint10;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected Label Label3;
    protected TextBox TxtPoint9;
    protected Button BtnP10;
    protected TextBox TxtPoint10;
    protected Button BtnP11;
    protected TextBox TxtPoint11;
    protected TextBox txtPASubSection2A;
    protected TextBox txtPASubSection2C;
    protected TextBox txtPASubClauseBtoE;
    protected FileUpload flPoint16;
    protected Label lblflPoint16;
    protected HtmlAnchor LnkflPoint16;
    protected TextBox txtPASubClauseF;
    protected FileUpload flPoint17;
    protected Label lblflPoint17;
    protected HtmlAnchor LnkflPoint17;
    protected TextBox TxtPoint12;
    protected Label LblPoint13;
    protected TextBox TxtPoint13;
    protected DropDownList Point19A;
    protected Label LblPoint14;
    protected TextBox TxtPoint14;
    protected AjaxControlToolkit.TabPanel TabPanel3;
    protected Label Label4;
    protected CheckBox ChkLinkFromTaxPartB;
    protected TextBox txtPBConvergenceYear;
    protected TextBox txtPBConvergencedate;
    protected TextBox txtPBcreditedAmount;
    protected TextBox txtPBDebitedAmount;
    protected TextBox txtPBIncreaseAccount;
    protected TextBox txtPBDecreaseAccount;
    protected TextBox txtPBIncreaseAppendixA;
    protected TextBox txtPBDecreaseAppendixA;
    protected TextBox txtPBSubTotal;
    protected TextBox txtPBsurplus;
    protected TextBox txtPBStandards109;
    protected TextBox txtPBSubSection;
    protected TextBox txtPBTotal;
    protected AjaxControlToolkit.TabPanel TabPanel4;
    protected Label Label6;
    protected TextBox txtPCConvergenceYear;
    protected TextBox txtPCConvergencedate;
    protected TextBox txtPCOtherEquity;
    protected TextBox txtPCCapitalReserve;
    protected TextBox txtPCpremiumReserve;
    protected TextBox txtPCothercomprehensive;
    protected TextBox txtPCRevaluationSurplus;
    protected TextBox txtPCInstrumentsDesignated;
    protected TextBox txtPCItemsProperty;
    protected TextBox txtPCtxtSubsidiaries;
    protected TextBox txtPCTranslation;
    protected Button BtnPCOtherAdj;
    protected TextBox txtPCOtherAdj;
    protected TextBox txtPCTotal;
    protected TextBox txtpcTotalcarried;
    protected AjaxControlToolkit.TabPanel TabPanel5;
    protected Label Label5;
    protected TextBox txtPCTransition;
    protected TextBox txtPCPrecedingYear;
    protected TextBox txtPCAdjustedyear;
    protected TextBox txtPCAdjustedsubsequentyear;
    protected CheckBox ChkLinkFromBal;
    protected TextBox TxtDate;
    protected TextBox TxtCaFirm;
    protected TextBox TxtPlace;
    protected TextBox Txtasign;
    protected TextBox Txtdesig;
    protected TextBox TxtMNo;
    protected TextBox TxtFrnNo;
    protected AjaxControlToolkit.TabPanel TabPanel6;
    protected Label Label7;
    protected AjaxControlToolkit.TabPanel TabPanel7;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected Panel pnlLock;
    protected Label lblerr;
    /// <summary>
    /// Filled on the client by the CheckAX startup script. PrintRTFWord compares it with "true" to
    /// choose between passing the document to client script and the RTF.aspx route.
    /// </summary>
    protected HtmlInputHidden hdnCheckAX;
    /// <summary>
    /// Carries the generated RTF text to the page when the client printReport path is taken.
    /// </summary>
    protected HtmlInputHidden HdnStrRTF;
    /// <summary>
    /// Button1_Click1 runs the validation query only when this holds "0"; any other value skips
    /// validation and exits straight away.
    /// </summary>
    protected HtmlInputHidden HdCheckval;
    protected UpdatePanel UpdatePanel2;
    protected HtmlForm form1;
    #endregion

    private string constrs;
    /// <summary>
    /// Helper used here only to prepare the date text boxes at the start of Page_Load.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Scratch dataset shared by several methods. Each query replaces it, so read what you need
    /// from it before calling another method that fills it.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// uploaddate, isRevised and isLocked are set only when Page_Load takes the FromBal branch;
    /// otherwise they keep their defaults for this request. print29B passes all three to the
    /// document builder.
    /// </summary>
    private string uploaddate = "";
    bool isRevised;
    bool isLocked;
    /// <summary>
    /// dcn and dcm are rebuilt at the start of every Page_Load with the same arguments. dcnSal is
    /// replaced by each link method with a connection for the year that method reads.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    dataConnSQL dcnSal;

    #region "Page_Load"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Server-only cacheability tells browsers and proxies not to keep a copy of the page,
        // while still allowing output caching on the server.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);


        // Registered on every request so the client check refreshes hdnCheckAX before any print
        // postback reads it.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX('"+hdnCheckAX.ClientID+"');", true);

        try
        {
            // The date boxes are prepared on every request, postbacks included, before any value
            // is loaded into them.
            frn.SetDateText(TxtDate);
            frn.SetDateText(TxtDDate);
            frn.SetDateText(txtPoint5newA);
            frn.SetDateText(txtPoint5newB);
            frn.SetDateText(txtPBConvergencedate);
            frn.SetDateText(txtPCConvergencedate);
            // Both connections are created before any branch below needs them. fillFormData,
            // FillMasterData, LinkFromTax and saveData all rely on them being set.
            dcn = new dataConnSQL(0, 0);
            dcm = new dataConnSQL(0, 0);
            // The caption script receives the radio list and the four pronoun labels, and mirrors
            // on the client what setLable does on the server from the selected index.
            RdoIWe.Attributes.Add("onclick", "return setCaption(" + RdoIWe.UniqueID + ",'" + LblIWe.ClientID + "','" + LblMyOur.ClientID + "','" + LblMyOur1.ClientID + "','" + LblMe.ClientID + "');");
            ScriptManager scriptManager = ScriptManager.GetCurrent(this);
            // Entry from the balance-sheet side. The lock lookup uses the year before the session
            // year: ITAssYear 2020 is checked as 2019. When the lookup returns true, the whole
            // lock panel is disabled so its fields cannot be edited.
            if (Session["FromBal"] != null)
            {
                this.pnlfromBal.Style.Add(HtmlTextWriterStyle.Display, "inline");
                bool falg = cls29bBal.GetFormLockStatus(Convert.ToInt16(Session["ITAssYear"].ToString()) - 1, Session["ItPartyCode"].ToString(), "0", "FORM29B", "0", lblUploadMsg, btnReopen);
                pnlLock.Enabled = !falg;
                // Copied here so that print29B can pass them on. They live only in this page
                // instance and are not kept across requests.
                isRevised = cls29bBal.isRevised;
                isLocked = cls29bBal.isLocked;
                uploaddate = cls29bBal.uploaddate;
                // Branch zero is the value LinkFromBal later parses when it looks up the
                // applicable auditor.
                hddnBranchId.Value = "0";
            }

            // First request only. The session must already hold ITAssYear, ITUserId, EditSrNo and
            // ItPartyCode, because each is read with ToString and a missing key throws.
            if (!IsPostBack)
            {
                // Builds the year-range caption: ITAssYear "2020" gives "2020-2021".
                hddnAY.Value = Session["ITAssYear"].ToString() + "-" + (Convert.ToInt32(Session["ITAssYear"].ToString()) + 1).ToString();
                HdnAssYear.Value = Session["ITAssYear"].ToString();
                HdnUserId.Value = Session["ITUserId"].ToString();
                HdnSrNo.Value = Session["EditSrNo"].ToString();
                // The period defaults to the year before the assessment year. For 2020 the strings
                // "01/04/2019" and "31/03/2020" are parsed and shown as "01-Apr-2019" and
                // "31-Mar-2020". The strings are day-first, so the current culture must read dates
                // that way. fillFormData later overwrites both with saved values.
                txtPoint5newA.Text = Convert.ToDateTime("01/04/" + Convert.ToString(
                           Convert.ToInt32(Session["ITAssYear"]) - 1)).ToString("dd-MMM-yyyy");
                txtPoint5newB.Text = Convert.ToDateTime("31/03/" + Session["ITAssYear"].ToString()).ToString("dd-MMM-yyyy");
                HdnPartyCode.Value = Session["ItPartyCode"].ToString();

                // Starts on the first tab unless a handler stored another tab in CurrTab before
                // redirecting back here.
                TabContainer1.ActiveTabIndex = 0;
                setPartBC("Select", "B");
                setPartBC("Select", "C");
                if (Session["CurrTab"] != null) TabContainer1.ActiveTabIndex = Convert.ToInt32(Session["CurrTab"].ToString());


                // A positive record number reloads the saved form; zero builds a new one. The
                // hidden value must be numeric, because Convert.ToInt16 throws on empty text.
                if (Convert.ToInt16(HdnSrNo.Value) > 0)
                    fillFormData();
                else
                {
                    // New form: the sector list is loaded fresh, master data is filled with
                    // today's defaults, and then all three link boxes are ticked and both tax
                    // imports run, so a new form opens prefilled.
                    LoadNatureBusinessData("Load_sector", "");
                    FillMasterData(false);
                    {
                        ChkLinkFromBal.Checked = ChkLinkFromTax.Checked = ChkLinkFromTaxPartB.Checked = true;
                        if (ChkLinkFromTax.Checked) LinkFromTax();
                        if (ChkLinkFromTaxPartB.Checked) LinkFromTaxPartB();
                    }
                }
                // Passing false keeps points 13 and 14 as loaded, while setLable still runs
                // calof29B to set the rate, the captions and point 12.
                setLable(false);
                // Copies the point-13 amount into the caption that the funRs click handlers
                // receive.
                LblRs.Text = TxtPoint13.Text;
            }

            // These handlers are re-added on every request, postbacks included, so they are
            // present whichever path Page_Load took.
            this.Label1.Attributes.Add("onclick", "funRs(" + LblRs.ClientID + ");");
            this.Label2.Attributes.Add("onclick", "funRs(" + LblRs.ClientID + ");");
            this.Label3.Attributes.Add("onclick", "funRs(" + LblRs.ClientID + ");");
            // Each upload control posts its file through upload29BFile under its own key and
            // updates its matching link, label and hidden field. The paired remove link clears the
            // label and the hidden field, and saveData stores whatever the hidden field holds.
            this.flPoint9.Attributes.Add("onchange", "upload29BFile(this,'Form29Bp9','" + LnkflPoint9.ClientID + "','" + lblflPoint9.ClientID + "','" + HdnflPoint9.ClientID + "');");
            LnkflPoint9.Attributes.Add("onclick", "funRemoveFile(this,'" + lblflPoint9.ClientID + "','" + HdnflPoint9.ClientID + "')");
            this.flPoint10.Attributes.Add("onchange", "upload29BFile(this,'Form29Bp10','" + LnkflPoint10.ClientID + "','" + lblflPoint10.ClientID + "','" + HdnflPoint10.ClientID + "');");
            LnkflPoint10.Attributes.Add("onclick", "funRemoveFile(this,'" + lblflPoint10.ClientID + "','" + HdnflPoint10.ClientID + "')");

            this.flPoint16.Attributes.Add("onchange", "upload29BFile(this,'Form29Bp16','" + LnkflPoint16.ClientID + "','" + lblflPoint16.ClientID + "','" + HdnflPoint16.ClientID + "');");
            LnkflPoint16.Attributes.Add("onclick", "funRemoveFile(this,'" + lblflPoint16.ClientID + "','" + HdnflPoint16.ClientID + "')");
            this.flPoint17.Attributes.Add("onchange", "upload29BFile(this,'Form29Bp17','" + LnkflPoint17.ClientID + "','" + lblflPoint17.ClientID + "','" + HdnflPoint17.ClientID + "');");
            LnkflPoint17.Attributes.Add("onclick", "funRemoveFile(this,'" + lblflPoint17.ClientID + "','" + HdnflPoint17.ClientID + "')");

            // hidetab receives the client id of the assessment-year field, so it can read the year
            // on the client.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "alrt", "hidetab('" + HdnAssYear.ClientID + "');", true);

        }
        catch (Exception)
        {
            throw;
        }
    }
    #endregion

    #region "FillMasterData"
    /// <summary>
    /// Parameterless form that applies the new-form defaults.
    /// </summary>
    private void FillMasterData()
    {
        FillMasterData(false);
    }

    /// <summary>
    /// Fills the party identity (name, address, PAN), the year captions and the defaults. With
    /// isLoadFormData true, the place and dates loaded from a saved record are kept; with false,
    /// they come from the party's city and today's date. Empty numeric points become "0" and
    /// several text points get default wording, so calof29B and saveData see values rather than
    /// blanks. Errors write the stack trace to the response instead of propagating.
    /// </summary>
    private void FillMasterData(bool isLoadFormData)
    {
        try
        {
            string Address = "";
            string City = "";

            // The name shown on the form and in point 1 is the prefix and name from the deductor
            // row, joined with a space.
            DataRow drw = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
            TxtName.Text = Convert.ToString(drw["Prefix"]) + " " + Convert.ToString(drw["Name"]);

            TxtPoint1.Text = Convert.ToString(drw["Prefix"]) + " " + Convert.ToString(drw["Name"]);
            // The address row may be missing; address and city then stay empty and blank out the
            // address fields below.
            drw = (new CalriMex.Pridedor()).GetClientDetailAddressDro(HdnPartyCode.Value);
            if (drw != null)
            {
                string a = drw["AddressId"].ToString();
                string t = drw["Addresstyp"].ToString();

                Address = Convert.ToString(drw["FullAddress"]);
                City = Convert.ToString(drw["City"]);
            }
            TxtPoint2.Text = Address;
            TxtAssaddress.Text = Address;
            TxtYear.Text = HdnAssYear.Value;

            if (isLoadFormData == false)
            {
                TxtPlace.Text = City;
                TxtDate.Text = System.DateTime.Today.ToString("dd-MMM-yyyy");
                TxtDDate.Text = System.DateTime.Today.ToString("dd-MMM-yyyy");
            }
            // Example for 2020: Val becomes 2021, giving the caption "2020 - 2021"; 2021 minus
            // 2000 is 21, giving point 4 "2020-21". Subtracting 2000 gives two digits only for
            // years from 2009 on; 2008 yields "2008-9".
            int Val = Convert.ToInt16(HdnAssYear.Value);
            Val++;
            LblAssYear.Text = HdnAssYear.Value + " - " + Val;
            Val = Val - 2000;
            TxtPoint4.Text = HdnAssYear.Value + "-" + Val;
            // PAN comes from the first DeductorDetail row. If no row comes back, the PAN fields
            // keep whatever they held.
            dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                DataRow drwdet = dst.Tables[0].Rows[0];
                TxtPan.Text = drwdet["paccno"].ToString();
                hddnPAN.Value = drwdet["paccno"].ToString();
                TxtPoint3.Text = drwdet["paccno"].ToString();

            }
            // Setting Text on a list control selects the item with that value, so "Yes" must be
            // one of the item values of these lists.
            if (TxtPoint7.Text == "") TxtPoint7.Text = "Yes";
            if (TxtPoint8.Text == "") TxtPoint8.Text = "Yes";
            if (txtPointnew10.Text == "") txtPointnew10.Text = "Yes";

            if (TxtPoint14.Text == "") TxtPoint14.Text = "N.A.";
            if (Txtdesig.Text == "") Txtdesig.Text = "Chartered Accountant";

            // Empty numeric points default to "0", so the stored values and the client scripts see
            // zero rather than blanks.
            if (TxtPoint5.Text == "") TxtPoint5.Text = "0";
            if (TxtPoint6.Text == "") TxtPoint6.Text = "0";
            if (TxtPoint9.Text == "") TxtPoint9.Text = "0";
            if (TxtPoint10.Text == "") TxtPoint10.Text = "0";
            if (TxtPoint11.Text == "") TxtPoint11.Text = "0";
            if (txtPASubSection2A.Text == "") txtPASubSection2A.Text = "0";
            if (txtPASubSection2C.Text == "") txtPASubSection2C.Text = "0";
            if (txtPASubClauseBtoE.Text == "") txtPASubClauseBtoE.Text = "0";
            if (txtPASubClauseF.Text == "") txtPASubClauseF.Text = "0";
            if (TxtPoint12.Text == "") TxtPoint12.Text = "0";
            if (TxtPoint13.Text == "") TxtPoint13.Text = "0";
            // Arriving with From=BAL in the query string re-enables both date boxes for editing.
            string C = "";
            if (Request.QueryString["From"] != null) C = Request.QueryString["From"].ToString();
            if (C == "BAL")
                TxtDate.Enabled = TxtDDate.Enabled = true;
        }
        catch (Exception ex)
        {
            // Any failure above stops filling and prints the stack trace into the page output.
            Response.Write(ex.StackTrace.ToString());

        }
    }
    #endregion

    #region "LinkFromTax"

    /// <summary>
    /// Pulls figures for the session year from the tax database, fills points 5, 6, 9, 10 and 11,
    /// rebuilds both deduction grids in usp_itf_Form29B_Tran, then recalculates with
    /// calof29B(true). Nothing happens when that year's database is not available.
    /// </summary>
    protected void LinkFromTax()
    {
        try
        {
            string AssYear = HdnAssYear.Value.ToString();
            bool BalSheet = false;
            #region "Link From Tax"
            if (DBConnect.IsDBAvailable(1, Convert.ToInt32(AssYear)))
            {
                dcnSal = new dataConnSQL(1, Convert.ToInt16(AssYear));
                // Only the first row of the result is read.
                dst = dcnSal.FillDataset("RETU_DataMAT", "@ClientId~@AssYear", HdnPartyCode.Value.ToString(), Convert.ToInt16(AssYear));

                if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                {
                    TxtPoint5.Text = dst.Tables[0].Rows[0]["CTMNNT"].ToString();
                    TxtPoint6.Text = dst.Tables[0].Rows[0]["DUODTX"].ToString();
                    TxtPoint9.Text = dst.Tables[0].Rows[0]["TSCMAT3"].ToString();
                    TxtPoint10.Text = dst.Tables[0].Rows[0]["TSCMAT4I"].ToString();
                    // Point 11 is stored as an absolute value, because calof29B subtracts it:
                    // "-4500" becomes "4500".
                    TxtPoint11.Text = System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5G"].ToString())).ToString();

                    // Empty cells leave these totals at zero. DefTax and DefTaxDed are read only
                    // when the result set has those columns.
                    long lngIncomeTax = 0;
                    long lngDeferredTax = 0;
                    long lngDeferredTaxDed = 0;
                    long lngOtherDeferredTax = 0;
                    //'IncomeTaxdetails
                    if (dst.Tables[0].Rows[0]["TSCMAT4A"].ToString() != "") lngIncomeTax = Convert.ToInt64(dst.Tables[0].Rows[0]["TSCMAT4A"]);
                    if (dst.Tables[0].Columns.Contains("DefTax") && dst.Tables[0].Rows[0]["DefTax"].ToString() != "") lngDeferredTax = Convert.ToInt64(dst.Tables[0].Rows[0]["DefTax"]);
                    if (dst.Tables[0].Columns.Contains("DefTaxDed") && dst.Tables[0].Rows[0]["DefTaxDed"].ToString() != "") lngDeferredTaxDed = Convert.ToInt64(dst.Tables[0].Rows[0]["DefTaxDed"]);
                    if (dst.Tables[0].Rows[0]["TSCMAT5F"].ToString() != "") lngOtherDeferredTax = Convert.ToInt64(dst.Tables[0].Rows[0]["TSCMAT5F"]);


                    // Deferred tax is taken out of income tax before storing. With 50000 income
                    // tax and 8000 deferred tax, 42000 is written as a-Income Tax, and the 8000 is
                    // written on its own as h-Deferred Tax.
                    lngIncomeTax = lngIncomeTax - lngDeferredTax;
                    // The type-5 call for isFor 0 runs before that group's rows are written with
                    // type-2 calls; the second group below follows the same order with isFor 1.
                    // Each type-2 call carries a section name, an amount and a grid row index.
                    dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@AssYear~@GridRowIndex~@UserId", 5, HdnPartyCode.Value.ToString(), 0, Convert.ToInt16(AssYear), 0, Convert.ToInt16(HdnUserId.Value));
                    dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "a-Income Tax", lngIncomeTax, Convert.ToInt16(AssYear), 0, Convert.ToInt16(HdnUserId.Value));
                    // An optional row is skipped only when the cell text is exactly "0"; an empty
                    // cell or "0.00" is still written.
                    if (dst.Tables[0].Rows[0]["TSCMAT4B"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "b-Reserve", dst.Tables[0].Rows[0]["TSCMAT4B"].ToString(), Convert.ToInt16(AssYear), 1, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT4C"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "c-Provisions", dst.Tables[0].Rows[0]["TSCMAT4C"].ToString(), Convert.ToInt16(AssYear), 2, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT4D"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "d-Provisions (Subsidiary Company)", dst.Tables[0].Rows[0]["TSCMAT4D"].ToString(), Convert.ToInt16(AssYear), 3, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT4E"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "e-Dividend", dst.Tables[0].Rows[0]["TSCMAT4E"].ToString(), Convert.ToInt16(AssYear), 4, Convert.ToInt16(HdnUserId.Value));
                    //f-Expenditure on Exempt Income
                    if (dst.Tables[0].Rows[0]["TSCMAT4F"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "f-Expenditure on Exempt Income", dst.Tables[0].Rows[0]["TSCMAT4F"].ToString(), Convert.ToInt16(AssYear), 5, Convert.ToInt16(HdnUserId.Value));
                    // The rows are written in this fixed order, each with the grid row index given
                    // in its call.
                    if (dst.Tables[0].Rows[0]["TSCMAT4G16"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "fa-Expenditure on share of income of AOP/BOI", dst.Tables[0].Rows[0]["TSCMAT4G16"].ToString(), Convert.ToInt16(AssYear), 8, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT4G"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "g-Depreciation", dst.Tables[0].Rows[0]["TSCMAT4G"].ToString(), Convert.ToInt16(AssYear), 6, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT4J17"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "fb(B)-Expenditure on interest ,royalty, fees for technical services", dst.Tables[0].Rows[0]["TSCMAT4J17"].ToString(), Convert.ToInt16(AssYear), 9, Convert.ToInt16(HdnUserId.Value));

                    if (dst.Tables[0].Rows[0]["TSCMAT4I16"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "fc-Notional loss on capital asset", dst.Tables[0].Rows[0]["TSCMAT4I16"].ToString(), Convert.ToInt16(AssYear), 10, Convert.ToInt16(HdnUserId.Value));

                    if (dst.Tables[0].Rows[0]["TSCMAT4K16"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "k-Gain on transfer of units", dst.Tables[0].Rows[0]["TSCMAT4K16"].ToString(), Convert.ToInt16(AssYear), 11, Convert.ToInt16(HdnUserId.Value));

                    // The deferred-tax row is written even when its amount is zero.
                    dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "h-Deferred Tax", lngDeferredTax.ToString(), Convert.ToInt16(AssYear), 8, Convert.ToInt16(HdnUserId.Value));

                    if (dst.Tables[0].Rows[0]["TSCMAT4H"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 0, "", dst.Tables[0].Rows[0]["TSCMAT4H"].ToString(), Convert.ToInt16(AssYear), 7, Convert.ToInt16(HdnUserId.Value));

                    // The second group (isFor 1) starts with its own type-5 call before its rows.
                    dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@AssYear~@GridRowIndex~@UserId", 5, HdnPartyCode.Value.ToString(), 1, Convert.ToInt16(AssYear), 0, Convert.ToInt16(HdnUserId.Value));

                    // Amounts in the second group are passed as absolute values, so a cell of
                    // "-300" is stored as 300.
                    if (dst.Tables[0].Rows[0]["TSCMAT5A"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "i-Withdrawn from Reserve/provision", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5A"].ToString())), Convert.ToInt16(AssYear), 0, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5B"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "ii-Exempt Income", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5B"].ToString())), Convert.ToInt16(AssYear), 1, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5C"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "iib-Withdrawn from Revaluation Reserve", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5C"].ToString())), Convert.ToInt16(AssYear), 2, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5D16"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "iic-Share of income of AOP/BOI", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5D16"].ToString())), Convert.ToInt16(AssYear), 7, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5D"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "iii-Loss b/f or Unabsorbed Depreciation", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5D"].ToString())), Convert.ToInt16(AssYear), 3, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5E"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "vii-Profit of Sick Industrial Company", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5E"].ToString())), Convert.ToInt16(AssYear), 4, Convert.ToInt16(HdnUserId.Value));
                    if (dst.Tables[0].Rows[0]["TSCMAT5H17"].ToString() != "0")

                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "iid(B)-Income from interest, royalty, fees for technical services", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5H17"].ToString())), Convert.ToInt16(AssYear), 8, Convert.ToInt16(HdnUserId.Value));

                    if (dst.Tables[0].Rows[0]["TSCMAT5G16"].ToString() != "0")
                        dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "iif-Loss on transfer of units", System.Math.Abs(Convert.ToDecimal(dst.Tables[0].Rows[0]["TSCMAT5G16"].ToString())), Convert.ToInt16(AssYear), 9, Convert.ToInt16(HdnUserId.Value));
                    //Other - Deferred Tax
                    dcn.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~@GridRowIndex~@UserId", 2, HdnPartyCode.Value.ToString(), 1, "viii-Deferred Tax", lngOtherDeferredTax, Convert.ToInt16(AssYear), 6, Convert.ToInt16(HdnUserId.Value));
                }
                // Runs whenever the year's database is available, whether or not rows came back,
                // so the rate, the captions and point 12 are refreshed. Points 13 and 14 are
                // overwritten only when hdPoint20flag is "0".
                calof29B(true);
            }

            #endregion

        }
        catch (Exception ex)
        {
            Response.Write(ex.StackTrace.ToString());

        }
    }

    #endregion

    #region "LinkFromTaxPartB"
    /// <summary>
    /// Fills the two Part B account-movement fields from the PART_B query for the session year. The
    /// decrease is always shown as a positive number.
    /// </summary>
    protected void LinkFromTaxPartB()
    {
        try
        {
            string AssYear = HdnAssYear.Value.ToString();
            bool BalSheet = false;

            #region "Link From Tax Part B"
            if (DBConnect.IsDBAvailable(1, Convert.ToInt32(AssYear)))
            {
                dcnSal = new dataConnSQL(1, Convert.ToInt16(AssYear));

                // Uses the same procedure as LinkFromTax, with the PART_B query type added in
                // front of the client and year.
                dst = dcnSal.FillDataset("RETU_DataMAT", "@QType~@ClientId~@AssYear", "PART_B", HdnPartyCode.Value.ToString(), Convert.ToInt16(AssYear));

                if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                {
                    txtPBIncreaseAccount.Text = dst.Tables[0].Rows[0]["iNC"].ToString();
                    string DBAmt = dst.Tables[0].Rows[0]["DSC"].ToString();
                    // Example: "-2500" becomes "2500". An empty value makes ToDecimal throw; the
                    // catch then leaves the decrease field unchanged.
                    if (Convert.ToDecimal(DBAmt) < 0) DBAmt = (Convert.ToDecimal(DBAmt) * -1).ToString();
                    txtPBDecreaseAccount.Text = DBAmt;
                }
            }
            #endregion
        }
        catch (Exception ex)
        {
            Response.Write(ex.StackTrace.ToString());

        }
    }
    #endregion

    #region "calof29B"

    /// <summary>
    /// Picks the rate by assessment year and writes it to hdnRate and the two point captions. It
    /// then computes point 12, and, when flag is true and hdPoint20flag is "0", points 13 and 14.
    /// </summary>
    protected void calof29B(Boolean flag)
    {
        try
        {
            // Rate table: before 2007, 7.5; 2007 to 2009, 10; 2010, 15; 2011, 18; 2012 to 2019,
            // 18.5; after 2019, 15. From 2017 on, the captions switch to the "Sl. No." wording.
            double incm_tax_rt = 18.5;
            // A non-numeric year makes Convert.ToInt16 throw, which the catch writes out before
            // any point is changed.
            Int64 asse = Convert.ToInt16(HdnAssYear.Value);
            if (asse < 2007)
            {
                incm_tax_rt = 7.5;
                this.hdnRate.Value = "7.5";
                LblPoint13.Text = " 7.5% of book profit as computed in 18 above";
                LblPoint14.Text = " In case income-tax payable by the company referred to at Sl.no. 6 is less than seven and one-half percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 7.5% of column 12, i.e. as per (13).";
            }
            else if ((asse >= 2007) && (asse < 2010))
            {
                incm_tax_rt = 10;
                this.hdnRate.Value = "10";
                LblPoint13.Text = "10% of book profit as computed in 18 above";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl.no. 6 is less than ten percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 10% of column 12, i.e. as per (13).";
            }
            else if (asse == 2010)
            {
                incm_tax_rt = 15;
                this.hdnRate.Value = "15";
                LblPoint13.Text = "15% of book profit as computed in 18 above";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl.no. 6 is less than fifteen percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 15% of column 12, i.e. as per (13).";
            }
            else if (asse == 2011)
            {
                incm_tax_rt = 18;
                this.hdnRate.Value = "18";
                LblPoint13.Text = "18% of book profit as computed in 18 above";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl.no. 6 is less than eighteen percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 18% of column 12, i.e. as per (13).";
            }
            else if ((asse > 2011) && (asse <= 2016))
            {
                incm_tax_rt = 18.5;
                this.hdnRate.Value = "18.5";
                LblPoint13.Text = "18.5% of book profit as computed in 18 above";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl.no. 6 is less than eighteen and one-half percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 18.5% of column 12, i.e. as per (13).";
            }
            else if ((asse > 2016) && (asse <= 2019))
            {
                incm_tax_rt = 18.5;
                this.hdnRate.Value = "18.5";
                LblPoint13.Text = "18.5% of book profit as computed in Sl. No. 18.";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl. No.7 is less than eighteen and one-half per cent of its book profits shown in Sl No. 18, the amount of income-tax payable by the company would be 18.5% of Sl No. 18, i.e., as Per Sl No. 19.";
            }
            else if (asse > 2019)
            {
                incm_tax_rt = 15;
                this.hdnRate.Value = "15";
                LblPoint13.Text = "15% of book profit as computed in Sl. No. 18.";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl. No.7 is less than fifteen per cent of its book profits shown in Sl No. 18, the amount of income-tax payable by the company would be 15% of Sl No. 18, i.e., as Per Sl No. 19.";
            }

            else
            {
                LblPoint13.Text = "18.5% of book profit as computed in Sl. No. 18.";
                LblPoint14.Text = "In case income-tax payable by the company referred to at Sl. No.7 is less than eighteen and one-half per cent of its book profits shown in Sl No. 18, the amount of income-tax payable by the company would be 18.5% of Sl No. 18, i.e., as Per Sl No. 19.";
            }


            Double dblPoint13 = 0;
            Double dblPoint9 = 0;
            Double dblPoint10 = 0;
            Double dblPoint11 = 0;
            Double dblPoint12 = 0;
            Double clause2A = 0;
            Double clause2C = 0;
            Double clauseBtoE = 0;
            Double clauseF = 0;
            Double dblPoint6 = 0;


            // TryParse yields zero for blank or non-numeric text, so such a box counts as 0 in the
            // sums.
            double.TryParse(TxtPoint9.Text, out dblPoint9);
            double.TryParse(TxtPoint10.Text, out dblPoint10);
            double.TryParse(TxtPoint11.Text, out dblPoint11);
            double.TryParse(txtPASubSection2A.Text, out clause2A);
            double.TryParse(txtPASubSection2C.Text, out clause2C);
            double.TryParse(txtPASubClauseBtoE.Text, out clauseBtoE);
            double.TryParse(txtPASubClauseF.Text, out clauseF);

            // Book profit is the sum of the additions minus point 11. Example: point 9 = 1000,
            // point 10 = 200, the four clause fields 0, point 11 = 150 gives 1050.
            dblPoint12 = dblPoint9 + dblPoint10 + clause2A + clause2C + clauseBtoE + clauseF - dblPoint11;
            // Rounded and read back, so the tax uses the whole number shown. Math.Round rounds
            // halves to even: 1050.5 becomes 1050.
            this.TxtPoint12.Text = System.Math.Round(dblPoint12).ToString();
            double.TryParse(TxtPoint12.Text, out dblPoint12);
            // A negative book profit leaves point 13 at zero.
            if (dblPoint12 >= 0)
                dblPoint13 = ((dblPoint12) * incm_tax_rt / 100);
            // Example for 2020: 1050 × 15 / 100 = 157.5, which rounds to 158. If point 6 is 100,
            // point 14 takes 158; if point 6 is 200, point 14 takes 200. Point 14 always ends up
            // as the larger of points 6 and 13.
            if (flag && hdPoint20flag.Value == "0")
            {
                this.TxtPoint13.Text = System.Math.Round(dblPoint13).ToString();
                double.TryParse(TxtPoint6.Text, out dblPoint6);
                double.TryParse(TxtPoint13.Text, out dblPoint13);
                if (dblPoint6 < dblPoint13)
                    this.TxtPoint14.Text = TxtPoint13.Text;
                else
                    this.TxtPoint14.Text = TxtPoint6.Text;
            }
        }
        catch (Exception ex)
        {
            Response.Write(ex.StackTrace.ToString());
        }
    }
    #endregion

    #region "LinkFromBal"

    /// <summary>
    /// Finds the auditor for this party in the balance database of the year before and stores its
    /// id in hddnAuditorId. It then fills the signing, membership, registration and address fields
    /// from the auditor master. Nothing changes when that year's database is not available.
    /// </summary>
    protected void LinkFromBal()
    {
        try
        {
            string AssYear = HdnAssYear.Value.ToString();

            // Example: assessment year 2020 reads the 2019 balance database.
            AssYear = (Convert.ToInt32(AssYear) - 1).ToString();
            bool check = false;


            if (DBConnect.IsDBAvailable(3, Convert.ToInt32(AssYear)))
            {
                dcnSal = new dataConnSQL(3, Convert.ToInt16(AssYear));
                int branchId = 0;
                int.TryParse(hddnBranchId.Value, out branchId);
                // Quotes in the party code are doubled so it fits inside the SQL literal. The
                // branch id is parsed to an int and is zero when it cannot be parsed.
                string partyCode = HdnPartyCode.Value.ToString().Replace("'", "''");
                DataSet dstCa = dcnSal.FillDataset("SELECT ApplicableCA FROM tbl_bal_OnlineActivities WHERE Client_id='" + partyCode + "' AND Form='FORM29B' AND BranchId=" + branchId, CommandType.Text);
                DataSet tmp = dcnSal.FillDataset("Select MultiCaFirm from tbl_Bal_PInfo where codeno='" + partyCode + "'", CommandType.Text);
                String MultiCaFirm = null;
                // The form-specific applicable CA wins. Otherwise the first entry of the
                // '~'-separated MultiCaFirm is used: "A12~B7" gives "A12". An empty first entry
                // leaves no auditor.
                if (dstCa != null && dstCa.Tables.Count > 0 && dstCa.Tables[0].Rows.Count > 0)
                    MultiCaFirm = dstCa.Tables[0].Rows[0][0].ToString();
                else if (tmp != null && tmp.Tables.Count > 0 && tmp.Tables[0].Rows.Count > 0)
                {
                    string MultiCaFirm1 = tmp.Tables[0].Rows[0][0].ToString();
                    string[] arrR = MultiCaFirm1.Split(new char[] { '~' });

                    if (arrR.Length > 0 && arrR[0].ToString().Length > 0)
                        MultiCaFirm = arrR[0];
                }

                // Set to empty when no auditor is found, so an earlier id does not carry over.
                hddnAuditorId.Value = MultiCaFirm ?? "";

                if (MultiCaFirm != null)
                {
                    // Auditor details come from the master connection; only the first row of the
                    // first table is used.
                    DataSet dstAuditor = dcm.FillDataset("usp_Mst_AuditorInfo", "@AuditorId~@Qtype", MultiCaFirm, "1");
                    if (dstAuditor.Tables[0].Rows.Count > 0)
                    {
                        TxtCaFirm.Text = dstAuditor.Tables[0].Rows[0]["Name"].ToString();
                        // First, middle and last signing names are joined with single spaces. Trim
                        // strips only the outer spaces, so a blank first or last name leaves no
                        // leading or trailing gap.
                        Txtasign.Text = Convert.ToString(dstAuditor.Tables[0].Rows[0]["SigningName"].ToString()
                           + ' ' + dstAuditor.Tables[0].Rows[0]["SigningMiddleName"].ToString()
                           + ' ' + dstAuditor.Tables[0].Rows[0]["SigningLastName"].ToString()).Trim();
                        Txtdesig.Text = dstAuditor.Tables[0].Rows[0]["Capacity"].ToString();
                        TxtMNo.Text = dstAuditor.Tables[0].Rows[0]["MembershipNo"].ToString();
                        TxtFrnNo.Text = dstAuditor.Tables[0].Rows[0]["Registration"].ToString();
                        txtFRN.Text = dstAuditor.Tables[0].Rows[0]["Registration"].ToString();
                        txtNameSignatory.Text = Convert.ToString(dstAuditor.Tables[0].Rows[0]["SigningName"].ToString()
                            + ' ' + dstAuditor.Tables[0].Rows[0]["SigningMiddleName"].ToString()
                            + ' ' + dstAuditor.Tables[0].Rows[0]["SigningLastName"].ToString()).Trim();

                        txtAddFlat.Text = dstAuditor.Tables[0].Rows[0]["Place"].ToString();
                        txtAddPost.Text = dstAuditor.Tables[0].Rows[0]["RoadStreet"].ToString();
                        txtAddArea.Text = dstAuditor.Tables[0].Rows[0]["Address"].ToString();
                        txtAddDistrict.Text = dstAuditor.Tables[0].Rows[0]["city"].ToString();
                        // State and country are matched on display text. When there is no match,
                        // the current selection stays.
                        ListItem liState = ddlState.Items.FindByText(dstAuditor.Tables[0].Rows[0]["state"].ToString());
                        if (liState != null) { ddlState.ClearSelection(); liState.Selected = true; }
                        ListItem liCountry = ddlCountry.Items.FindByText(dstAuditor.Tables[0].Rows[0]["country"].ToString());
                        if (liCountry != null) { ddlCountry.ClearSelection(); liCountry.Selected = true; }
                        txtPinCode.Text = dstAuditor.Tables[0].Rows[0]["pin"].ToString();
                        txt29BPlace.Text = dstAuditor.Tables[0].Rows[0]["city"].ToString();
                    }
                }

            }
        }
        catch (Exception ex)
        {
            Response.Write(ex.StackTrace.ToString());
        }
    }
    #endregion

    #region "setLabel"
    /// <summary>
    /// Runs calof29B, then applies the rules for years from 2013, sets the pronoun captions, and
    /// attaches the key and blur handlers. Page_Load calls it only on the first request.
    /// </summary>
    private void setLable(bool flag)
    {
        try
        {
            calof29B(flag);
            // From 2013 on, the detail buttons are shown and points 10 and 11 become read-only,
            // since they are filled through the detail grids. The reason, detail and
            // link-from-balance controls become visible.
            if (Convert.ToInt16(HdnAssYear.Value) >= 2013)
            {
                this.BtnP10.Style.Add(HtmlTextWriterStyle.Display, "inline");
                this.BtnP11.Style.Add(HtmlTextWriterStyle.Display, "inline");
                TxtPoint10.Enabled = TxtPoint11.Enabled = false;
                TxtPoint8_Detail.Style.Add(HtmlTextWriterStyle.Display, "block");
                txtPointnew10_Detail.Style.Add(HtmlTextWriterStyle.Display, "inline");
                ChkLinkFromBal.Style.Add(HtmlTextWriterStyle.Display, "inline");
                this.LblReason.Style.Add(HtmlTextWriterStyle.Display, "inline");
                TxtReason.Style.Add(HtmlTextWriterStyle.Display, "inline");
                // The key filters separate signed fields from unsigned ones; points 13 and 14
                // instead pass hdPoint20flag to IsfunflagEdit.
                this.TxtPoint5.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.TxtPoint12.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.TxtPoint6.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.TxtPoint9.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.Point8A.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.Point9A.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.Point10A.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.TxtPoint10.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.TxtPoint11.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.TxtPoint13.Attributes.Add("onkeydown", "return IsfunflagEdit(this," + this.hdPoint20flag.ClientID + ");");
                this.TxtPoint14.Attributes.Add("onkeydown", "return IsfunflagEdit(this," + this.hdPoint20flag.ClientID + ");");
                this.txtPBcreditedAmount.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBDebitedAmount.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBIncreaseAccount.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBDecreaseAccount.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBIncreaseAppendixA.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBDecreaseAppendixA.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPBsurplus.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPBStandards109.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPBSubSection.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPBTotal.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPCOtherEquity.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCCapitalReserve.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCpremiumReserve.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCothercomprehensive.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCRevaluationSurplus.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCInstrumentsDesignated.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCItemsProperty.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCtxtSubsidiaries.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCTranslation.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtpcTotalcarried.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCTotal.Attributes.Add("onkeydown", "return IsWholeNumberInput_WithSign(this);");
                this.txtPCTransition.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPCPrecedingYear.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPCAdjustedyear.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");
                this.txtPCAdjustedsubsequentyear.Attributes.Add("onkeydown", "return IsWholeNumberInput(this);");

                // The "N.A." default set by FillMasterData is replaced by 0 from 2013 on, so point
                // 14 parses as a number.
                if (this.TxtPoint14.Text == "N.A.") this.TxtPoint14.Text = "0";

                // Each detail panel shows only when its answer's value is "N"; the setTxt_new
                // handlers toggle the same panels on the client.
                if (this.TxtPoint8.Text == "N")
                    pnlP9.Style.Add(HtmlTextWriterStyle.Display, "inline");
                else
                    pnlP9.Style.Add(HtmlTextWriterStyle.Display, "none");

                if (this.txtPointnew10.Text == "N")
                    this.pnlP10.Style.Add(HtmlTextWriterStyle.Display, "inline");
                else
                    this.pnlP10.Style.Add(HtmlTextWriterStyle.Display, "none");

                this.TxtPoint8.Attributes.Add("onchange", "return setTxt_new(this," + TxtPoint8_Detail.ClientID + "," + pnlP9.ClientID + ");");
                this.txtPointnew10.Attributes.Add("onchange", "return setTxt_new(this," + txtPointnew10_Detail.ClientID + "," + pnlP10.ClientID + ");");
                // Points 1 to 4 come from master data and are never typed in from 2013 on.
                TxtPoint1.Enabled = TxtPoint2.Enabled = TxtPoint3.Enabled = TxtPoint4.Enabled = false;
                // When linked to the balance sheet, the auditor fields are refreshed through
                // LinkFromBal and locked; otherwise they stay editable.
                if (ChkLinkFromBal.Checked)
                {
                    LinkFromBal();
                    TxtCaFirm.Enabled = Txtasign.Enabled = Txtdesig.Enabled = TxtMNo.Enabled = TxtFrnNo.Enabled = false;

                }
                else
                    TxtCaFirm.Enabled = Txtasign.Enabled = Txtdesig.Enabled = TxtMNo.Enabled = TxtFrnNo.Enabled = true;
            }
            else
            {
                // Before 2013 the detail buttons, reason and link-from-balance controls are
                // hidden, and the link is forced off so it cannot lock the auditor fields.
                BtnP10.Style.Add(HtmlTextWriterStyle.Display, "none");
                BtnP11.Style.Add(HtmlTextWriterStyle.Display, "none");
                this.TxtPoint8_Detail.Style.Add(HtmlTextWriterStyle.Display, "none");
                txtPointnew10_Detail.Style.Add(HtmlTextWriterStyle.Display, "none");
                this.LblReason.Style.Add(HtmlTextWriterStyle.Display, "none");
                TxtReason.Style.Add(HtmlTextWriterStyle.Display, "none");
                TxtPoint10.Enabled = TxtPoint11.Enabled = true;
                ChkLinkFromBal.Checked = false;
                ChkLinkFromBal.Style.Add(HtmlTextWriterStyle.Display, "none");
            }

            // Index 0 gives the singular captions. Any other index, including -1 when nothing is
            // selected, gives the plural ones.
            if (RdoIWe.SelectedIndex == 0)
            {
                LblIWe.Text = "I";
                LblMyOur.Text = "My";
                LblMyOur1.Text = "My";
                LblMe.Text = "Me";
            }
            else
            {
                LblIWe.Text = "We";
                LblMyOur.Text = "Our";
                LblMyOur1.Text = "Our";
                LblMe.Text = "Us";
            }

            // From 2013 on, point 12 and sub-sections 2A and 2C are computed or filled elsewhere,
            // so they are disabled.
            if (Convert.ToInt16(HdnAssYear.Value) >= 2013)
            {
                TxtPoint12.Enabled = false;
                txtPASubSection2A.Enabled = false;
                txtPASubSection2C.Enabled = false;
                this.TxtPoint9.Attributes.Add("onblur", "calPoint13_New(" + TxtPoint9.ClientID + "," + TxtPoint10.ClientID + "," + TxtPoint11.ClientID + "," + TxtPoint12.ClientID + "," + TxtPoint13.ClientID + "," + hdnRate.ClientID + "," + TxtPoint6.ClientID + "," + TxtPoint14.ClientID + "," + txtPASubSection2A.ClientID + "," + txtPASubSection2C.ClientID + "," + txtPASubClauseBtoE.ClientID + "," + txtPASubClauseF.ClientID + ")");
                this.TxtPoint6.Attributes.Add("onblur", "calPoint13_New(" + TxtPoint9.ClientID + "," + TxtPoint10.ClientID + "," + TxtPoint11.ClientID + "," + TxtPoint12.ClientID + "," + TxtPoint13.ClientID + "," + hdnRate.ClientID + "," + TxtPoint6.ClientID + "," + TxtPoint14.ClientID + "," + txtPASubSection2A.ClientID + "," + txtPASubSection2C.ClientID + "," + txtPASubClauseBtoE.ClientID + "," + txtPASubClauseF.ClientID + ")");
                this.TxtPoint13.Attributes.Add("onblur", "calPoint14(" + TxtPoint6.ClientID + "," + TxtPoint13.ClientID + "," + TxtPoint14.ClientID + ")");

            }
            else
            {
                this.TxtPoint12.Attributes.Add("onblur", "calPoint13(" + TxtPoint12.ClientID + "," + TxtPoint13.ClientID + "," + hdnRate.ClientID + ")");
            }
            // The points that LinkFromTax fills are editable only while that link is off.
            TxtPoint5.Enabled = TxtPoint6.Enabled = TxtPoint9.Enabled = TxtPoint13.Enabled = !ChkLinkFromTax.Checked;
            if (Convert.ToInt16(HdnAssYear.Value) >= 2016)
                lblpoint7.Text = "Whether Profit and Loss Account is prepared in accordance with the provisions of " +
                                 "Parts II and III of Schedule VI to the Companies Act, 1956 (1 of 1956) or Schedule III" +
                                 " of Companies Act 2013.";


            //*************************************** PART B***************************************
            this.txtPBTotal.Enabled = false;
            this.txtPCOtherAdj.Enabled = false;
            // Clauses B to E and F are editable only once 2C has text. setPartBC clears 2C when
            // Part C is answered "N", which disables them on the next pass.
            if (this.txtPASubSection2C.Text == "")
            {
                txtPASubClauseBtoE.Enabled = false;
                txtPASubClauseF.Enabled = false;
            }
            else
            {
                txtPASubClauseBtoE.Enabled = true;
                txtPASubClauseF.Enabled = true;
            }
            this.txtPCTotal.Enabled = false;
            this.txtpcTotalcarried.Enabled = false;
            this.txtPCAdjustedsubsequentyear.Enabled = false;
            // These PartBCCala handlers are set after the year-dependent ones. Add on an existing
            // key replaces its value, so for points 9, 6 and 12 PartBCCala is the onblur that
            // renders.
            TxtPoint9.Attributes.Add("onblur", "PartBCCala()");
            TxtPoint6.Attributes.Add("onblur", "PartBCCala()");
            // Removing the onblur attribute drops the calPoint14 handler attached to point 13 for
            // years from 2013.
            TxtPoint13.Attributes.Remove("onblur");
            TxtPoint12.Attributes.Add("onblur", "PartBCCala()");
            this.txtPASubClauseBtoE.Attributes.Add("onblur", "PartBCCala()");
            this.txtPASubClauseF.Attributes.Add("onblur", "PartBCCala()");


            TxtPoint6.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBIncreaseAccount.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBDecreaseAccount.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBIncreaseAppendixA.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBDecreaseAppendixA.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBsurplus.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBStandards109.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBSubSection.Attributes.Add("onblur", "PartBCCala()");
            this.txtPBTotal.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCOtherEquity.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCCapitalReserve.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCpremiumReserve.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCothercomprehensive.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCRevaluationSurplus.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCInstrumentsDesignated.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCItemsProperty.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCtxtSubsidiaries.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCTranslation.Attributes.Add("onblur", "PartBCCala()");

            this.txtPCTransition.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCPrecedingYear.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCAdjustedyear.Attributes.Add("onblur", "PartBCCala()");
            this.txtPCAdjustedsubsequentyear.Attributes.Add("onblur", "PartBCCala()");


        }
        catch (Exception ex)
        { Response.Write(ex.StackTrace.ToString()); }
    }
    #endregion

    #region "Fill dropdown of Sector,SubSector and Code of Nature of Business"
    /// <summary>
    /// Fills one level of the sector, subsector and code cascade, always from the 2018 database
    /// whatever the session year. Each query type clears the levels below it and their captions,
    /// binds its own list, and puts a "--Select--" item with a blank value at the top.
    /// </summary>
    private void LoadNatureBusinessData(String QryType, string sector)
    {
        dataConnSQL dc = new dataConnSQL(1, Convert.ToInt16(2018));
        // Only the first table of the result is read.
        DataTable Dt = dc.FillDataset("uspGInfoNew", "@QryType~@ClientId~@AssYear~@Sector", QryType, HdnPartyCode.Value.ToString(), 2018, sector).Tables[0];
        if (QryType == "Load_sector")
        {
            ddlSector.Items.Clear();
            ddlSubSector.Items.Clear();
            ddlCode.Items.Clear();
            TxtNatureBuss.Text = "";
            TxtSubSector.Text = "";
            TxtNatureCode.Text = "";
            ddlSector.DataSource = Dt;
            ddlSector.DataValueField = "sector";
            ddlSector.DataTextField = "sector";
            ddlSector.DataBind();
            ddlSector.Items.Insert(0, new ListItem("--Select--", ""));
            ddlSubSector.Items.Insert(0, new ListItem("--Select--", ""));
            ddlCode.Items.Insert(0, new ListItem("--Select--", ""));
        }

        // The sector argument holds the chosen sector here, and the chosen subsector in Load_code.
        if (QryType == "Load_subsector")
        {
            ddlSubSector.Items.Clear();
            ddlCode.Items.Clear();
            TxtNatureBuss.Text = sector;
            TxtSubSector.Text = "";
            TxtNatureCode.Text = "";
            ddlSubSector.DataSource = Dt;
            ddlSubSector.DataValueField = "subsector";
            ddlSubSector.DataTextField = "subsector";
            ddlSubSector.DataBind();
            ddlSubSector.Items.Insert(0, new ListItem("--Select--", ""));
            ddlCode.Items.Insert(0, new ListItem("--Select--", ""));
        }

        if (QryType == "Load_code")
        {
            ddlCode.Items.Clear();
            TxtSubSector.Text = sector;
            TxtNatureCode.Text = "";
            ddlCode.DataSource = Dt;
            ddlCode.DataValueField = "code";
            ddlCode.DataTextField = "code";
            ddlCode.DataBind();
            ddlCode.Items.Insert(0, new ListItem("--Select--", ""));
        }

    }

    /// <summary>
    /// Choosing a sector reloads the subsectors and clears the codes. dvnature is kept visible
    /// across the postback.
    /// </summary>
    protected void ddlSector_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.dvnature.Attributes.CssStyle.Add("display", "block");   
        LoadNatureBusinessData("Load_subsector", ddlSector.SelectedValue);
        
    }

    /// <summary>
    /// Choosing a subsector reloads the code list and records the subsector in its caption.
    /// </summary>
    protected void ddlSubSector_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.dvnature.Attributes.CssStyle.Add("display", "block");   
        LoadNatureBusinessData("Load_code", ddlSubSector.SelectedValue);
    }
    /// <summary>
    /// Choosing a code needs no query; it only sets the code caption.
    /// </summary>
    protected void ddlCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.dvnature.Attributes.CssStyle.Add("display", "block");   
        TxtNatureCode.Text = ddlCode.SelectedValue;
    }
    #endregion

    #region "fillFormData"
    /// <summary>
    /// Loads the saved row (query type "5", or "50" when From=BAL), copies its columns into the
    /// controls, rebuilds the business cascade and applies the Part B and C answers. It ends with
    /// FillMasterData(true), which refills points 1, 2 and 4 and the name, address and year
    /// captions from current master data, and point 3 as well when a PAN row is found.
    /// </summary>
    private void fillFormData()
    {
        try
        {
            string strActivity = "";
            string strQryType = "5";

            if (Request.QueryString["From"] != null)
                strActivity = Request.QueryString["From"].ToString();

            if (strActivity == "BAL") strQryType = "50";

            dst = dcn.FillDataset("usp_itf_Form29B", "@QryType~@UserId~@SrNo~@PartyCode~@AssYear", strQryType, HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, HdnAssYear.Value);

            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                TxtPoint1.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1"]);
                TxtPoint2.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2"]);
                TxtPoint3.Text = Convert.ToString(dst.Tables[0].Rows[0]["P3"]);
                TxtPoint4.Text = Convert.ToString(dst.Tables[0].Rows[0]["P4"]);
                TxtPoint5.Text = Convert.ToString(dst.Tables[0].Rows[0]["P5"]);
                TxtPoint6.Text = Convert.ToString(dst.Tables[0].Rows[0]["P6"]);
                // The SelectedValue setter throws for a value that is not in the list. The catch
                // then writes the stack trace and the rest of the loading, including
                // FillMasterData, is skipped.
                TxtPoint7.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["P7"]);
                TxtPoint8.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["P8"]);
                TxtPoint9.Text = Convert.ToString(dst.Tables[0].Rows[0]["P9"]);
                TxtPoint10.Text = Convert.ToString(dst.Tables[0].Rows[0]["P10"]);
                TxtPoint11.Text = Convert.ToString(dst.Tables[0].Rows[0]["P11"]);
                TxtPoint12.Text = Convert.ToString(dst.Tables[0].Rows[0]["P12"]);
                TxtPoint13.Text = Convert.ToString(dst.Tables[0].Rows[0]["P13"]);
                TxtPoint14.Text = Convert.ToString(dst.Tables[0].Rows[0]["P14"]);

                TxtReason.Text = Convert.ToString(dst.Tables[0].Rows[0]["Reason"]);

                // A blank saved date leaves both date boxes as they were.
                if (dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                {
                    TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");
                    TxtDDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy"); ;
                }

                // The pronoun choice is saved as the radio index, so 0 restores the singular
                // captions.
                if (dst.Tables[0].Rows[0]["IWE"].ToString().Trim() != "") RdoIWe.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["IWE"]);
                this.TxtPoint8_Detail.Text = Convert.ToString(dst.Tables[0].Rows[0]["p8_Detail"]);
                // Each link flag is applied only when its saved column has text; otherwise the
                // checkbox keeps its current state.
                if (dst.Tables[0].Rows[0]["LinkFromBal"].ToString().Trim() != "") ChkLinkFromBal.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkFromBal"]);
                if (dst.Tables[0].Rows[0]["LinkFromTax"].ToString().Trim() != "") ChkLinkFromTax.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkFromTax"]);
                if (dst.Tables[0].Rows[0]["LinkFromTaxPartB"].ToString().Trim() != "") ChkLinkFromTaxPartB.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["LinkFromTaxPartB"]);
                TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["place"]);
                TxtCaFirm.Text = Convert.ToString(dst.Tables[0].Rows[0]["CaFirm"]);
                Txtasign.Text = Convert.ToString(dst.Tables[0].Rows[0]["asign"]);
                Txtdesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["desig"]);
                TxtMNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["MNo"]);
                TxtFrnNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["FrnNo"]);

                // The order matters. Each level must be loaded before its value can be selected,
                // and loading a level clears the captions, so each caption is set right after its
                // list is rebuilt.
                LoadNatureBusinessData("Load_sector", "");
                this.TxtNatureBuss.Text = ddlSector.SelectedValue = dst.Tables[0].Rows[0]["NatureBuss"].ToString();
                LoadNatureBusinessData("Load_subsector", TxtNatureBuss.Text);
                this.TxtSubSector.Text = ddlSubSector.SelectedValue = dst.Tables[0].Rows[0]["SubSector"].ToString();
                LoadNatureBusinessData("Load_code", TxtSubSector.Text);
                this.TxtNatureCode.Text = ddlCode.SelectedValue = dst.Tables[0].Rows[0]["NatureCode"].ToString();

                txtNameSignatory.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameSignatory"]);
                txtAddFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddFlat"]);
                txtAddVillage.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddVillage"]);
                txtAddPost.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddPost"]);
                txtAddArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddArea"]);
                txtAddDistrict.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddDistrict"]);
                ddlState.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["StateCode"]);
                ddlCountry.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CountryCode"]);
                txtPinCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinCode"]);
                txtFRN.Text = Convert.ToString(dst.Tables[0].Rows[0]["FRN"]);
                txt29BPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["B29Place"]);
                ddlPartA.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["PartA"]);
                ddlPartC.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["PartC"]);
                // setPartBC runs before the Part B and C values below are copied in. For an "N"
                // part the fields stay disabled, but the saved texts are written back into them
                // afterwards.
                setPartBC(Convert.ToString(dst.Tables[0].Rows[0]["PartA"]), "B");
                setPartBC(Convert.ToString(dst.Tables[0].Rows[0]["PartC"]), "C");

                txtPoint5newA.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point5newA"]);
                txtPoint5newB.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point5newB"]);
                // The raw saved text is set first and then reformatted as dd-MMM-yyyy when it is
                // not blank.
                if (dst.Tables[0].Rows[0]["Point5newA"].ToString().Trim() != "") txtPoint5newA.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Point5newA"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Point5newB"].ToString().Trim() != "") txtPoint5newB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Point5newB"]).ToString("dd-MMM-yyyy");
                txtPoint5newC.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point5newC"]);
                txtPointnew10.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Pointnew10"]);
                txtPointnew10_Detail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pointnew10_Detail"]);

                txtPASubSection2A.Text = Convert.ToString(dst.Tables[0].Rows[0]["PASubSection2A"]);
                txtPASubSection2C.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPASubSection2C"]);
                txtPASubClauseBtoE.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPASubClauseBtoE"]);
                txtPASubClauseF.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPASubClauseF"]);

                txtPBConvergenceYear.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBConvergenceYear"]);
                if (dst.Tables[0].Rows[0]["txtPBConvergencedate"].ToString().Trim() != "") txtPBConvergencedate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["txtPBConvergencedate"]).ToString("dd-MMM-yyyy");
                txtPBcreditedAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBcreditedAmount"]);
                txtPBDebitedAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBDebitedAmount"]);
                txtPBIncreaseAccount.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBIncreaseAccount"]);
                txtPBDecreaseAccount.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBDecreaseAccount"]);
                txtPBIncreaseAppendixA.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBIncreaseAppendixA"]);
                txtPBDecreaseAppendixA.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBDecreaseAppendixA"]);
                txtPBSubTotal.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBSubTotal"]);
                txtPBsurplus.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBsurplus"]);
                txtPBStandards109.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBStandards109"]);
                txtPBSubSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBSubSection"]);
                txtPBTotal.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPBTotal"]);
                txtPCConvergenceYear.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCConvergenceYear"]);
                if (dst.Tables[0].Rows[0]["txtPCConvergencedate"].ToString().Trim() != "") txtPCConvergencedate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["txtPCConvergencedate"]).ToString("dd-MMM-yyyy");
                txtPCOtherEquity.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCOtherEquity"]);
                txtPCCapitalReserve.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCCapitalReserve"]);
                txtPCpremiumReserve.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCpremiumReserve"]);
                txtPCothercomprehensive.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCothercomprehensive"]);
                txtPCRevaluationSurplus.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCRevaluationSurplus"]);
                txtPCInstrumentsDesignated.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCInstrumentsDesignated"]);
                txtPCItemsProperty.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCItemsProperty"]);
                txtPCtxtSubsidiaries.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCtxtSubsidiaries"]);
                txtPCTranslation.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCTranslation"]);
                txtPCTotal.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCTotal"]);
                txtpcTotalcarried.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtpcTotalcarried"]);
                txtPCTransition.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCTransition"]);
                txtPCPrecedingYear.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCPrecedingYear"]);
                txtPCAdjustedyear.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCAdjustedyear"]);
                txtPCAdjustedsubsequentyear.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCAdjustedsubsequentyear"]);
                txtPCOtherAdj.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtPCOtherAdj"]);
                // A blank saved flag counts as "0", which lets calof29B recompute points 13 and
                // 14.
                if (dst.Tables[0].Rows[0]["Point20flag"].ToString() != "") hdPoint20flag.Value = Convert.ToString(dst.Tables[0].Rows[0]["Point20flag"]);
                else hdPoint20flag.Value = "0";
                Point8A.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point8A"]);
                Point9A.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point9A"]);
                Point9B.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point9B"]);
                Point10A.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point10A"]);
                Point10B.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point10B"]);
                lblflPoint9.Text = Convert.ToString(dst.Tables[0].Rows[0]["flPoint9"]);
                lblflPoint10.Text = Convert.ToString(dst.Tables[0].Rows[0]["flPoint10"]);
                lblflPoint16.Text = Convert.ToString(dst.Tables[0].Rows[0]["flPoint16"]);
                lblflPoint17.Text = Convert.ToString(dst.Tables[0].Rows[0]["flPoint17"]);

                // The hidden fields hold the file names that saveData writes back, and the labels
                // show them.
                this.HdnflPoint9.Value = Convert.ToString(dst.Tables[0].Rows[0]["flPoint9"]);
                this.HdnflPoint10.Value = Convert.ToString(dst.Tables[0].Rows[0]["flPoint10"]);
                this.HdnflPoint16.Value = Convert.ToString(dst.Tables[0].Rows[0]["flPoint16"]);
                this.HdnflPoint17.Value = Convert.ToString(dst.Tables[0].Rows[0]["flPoint17"]);

                // A stored file name switches its link to the remove caption.
                if (lblflPoint9.Text != "")
                    this.LnkflPoint9.InnerText = "(Remove File)";
                if (lblflPoint10.Text != "")
                    this.LnkflPoint10.InnerText = "(Remove File)";
                if (lblflPoint16.Text != "")
                    this.LnkflPoint16.InnerText = "(Remove File)";
                if (lblflPoint17.Text != "")
                    this.LnkflPoint17.InnerText = "(Remove File)";

                // Setting Text on this list selects the item whose value matches the saved one.
                Point19A.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point19A"]);
                DateTime d = Convert.ToDateTime(dst.Tables[0].Rows[0]["CreationDate"]);
                DateTime dt1 = Convert.ToDateTime("31/03/2007");
                DateTime dt2 = Convert.ToDateTime("01/04/2010");

            }
            // Runs even when no row came back. Passing true keeps the loaded place and dates.
            FillMasterData(true);

        }

        catch (Exception ex)
        {
            Response.Write(ex.StackTrace.ToString());
        }
    }
    #endregion

    #region "SaveData - New Code 03.08.2007"
    /// <summary>
    /// New details saved to database
    /// </summary>
    private void saveData()
    {
        // Writes every field in one call. The '~'-separated name list and the value list are
        // matched by position, so any added or removed field must change both at the same place.
        // The record number is taken from the session first, so the record the session points at
        // is the one saved.
        try
        {
            HdnSrNo.Value = Session["EditSrNo"].ToString();

            // Blank dates are sent as null; others are reformatted as dd-MMM-yyyy. An unparsable
            // date throws and propagates to the caller.
            string dDate = TxtDate.Text;
            if (dDate == "")
                dDate = null;
            else
                dDate = Convert.ToDateTime(TxtDate.Text).ToString("dd-MMM-yyyy");

            string dtDate = "";
            if (TxtDDate.Text == "")
                dtDate = null;
            else
                dtDate = Convert.ToDateTime(TxtDDate.Text).ToString("dd-MMM-yyyy");

            // Creation and filed dates are both sent as today's date, without the time.
            DateTime TodayDatetime = System.DateTime.Now;
            DateTime TodayDate = TodayDatetime.Date;
            string CreationDate = TodayDate.ToString("dd-MMM-yyyy");
            // State and country codes are looked up by the selected display text. An empty list
            // has no SelectedItem, so the lookup throws.
            string stCodeValue = dcn.ExecSclrQryText("select StateCode from dbo.tblStateMaster Where StateName='" + ddlState.SelectedItem.Text.Replace("'", "''") + "'");
            string CountryCode = dcn.ExecSclrQryText("select countrycode from dbo.tblcountry Where countryname='" + ddlCountry.SelectedItem.Text.Replace("'", "''") + "'");
            string flPoint9 = "", flPoint10 = "", flPoint16 = "", flPoint17 = "";

            // The file names come from the hidden fields that the client upload scripts maintain.
            flPoint9 = this.HdnflPoint9.Value;
            flPoint10 = this.HdnflPoint10.Value;
            flPoint16 = this.HdnflPoint16.Value;
            flPoint17 = this.HdnflPoint17.Value;

            int i = dcn.ExecNonQry("usp_itf_Form29B", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~@dDate~@dtDate~@cafirm~@place~@asign~@desig~@p1~@p2~@p3~@p4~@p5~@p6~@p7~@p8~@p9~@p10~@p11~@p12~@p13~@p14~@AssYear~@IWe~@p8_Detail~@NatureBuss~@SubSector~@NatureCode~@Reason~@LinkFromBal~@MNo~@FrnNo~@LinkFromTax~@NameSignatory~@AddFlat~@AddVillage~@AddPost~@AddArea~@AddDistrict~@States~@StateCode~@Country~@CountryCode~@PinCode~@FRN~@B29Place~@PartA~@PartC~@Point5newA~@Point5newB~@Point5newC~@Pointnew10~@Pointnew10_Detail~@PASubSection2A~@txtPASubSection2C~@txtPASubClauseBtoE~@txtPASubClauseF~@LinkFromTaxPartB~@txtPBConvergenceYear~@txtPBConvergencedate~@txtPBcreditedAmount~@txtPBDebitedAmount~@txtPBIncreaseAccount~@txtPBDecreaseAccount~@txtPBIncreaseAppendixA~@txtPBDecreaseAppendixA~@txtPBSubTotal~@txtPBsurplus~@txtPBStandards109~@txtPBSubSection~@txtPBTotal~@txtPCConvergenceYear~@txtPCConvergencedate~@txtPCOtherEquity~@txtPCCapitalReserve~@txtPCpremiumReserve~@txtPCothercomprehensive~@txtPCRevaluationSurplus~@txtPCInstrumentsDesignated~@txtPCItemsProperty~@txtPCtxtSubsidiaries~@txtPCTranslation~@txtPCTotal~@txtpcTotalcarried~@txtPCPrecedingYear~@txtPCAdjustedyear~@txtPCAdjustedsubsequentyear~@txtPCTransition~@txtPCOtherAdj~@Point20flag~@Point8A~@Point9A~@Point9B~@Point10A~@Point10B~@flPoint9~@flPoint10~@flPoint16~@flPoint17~@Point19A",
                HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, CreationDate, CreationDate, dDate, dtDate,
                TxtCaFirm.Text, TxtPlace.Text, Txtasign.Text, Txtdesig.Text,
                TxtPoint1.Text, TxtPoint2.Text, TxtPoint3.Text, TxtPoint4.Text, TxtPoint5.Text,
                TxtPoint6.Text, TxtPoint7.SelectedValue,
                TxtPoint8.SelectedValue, TxtPoint9.Text,
                TxtPoint10.Text, TxtPoint11.Text,
                TxtPoint12.Text, TxtPoint13.Text, TxtPoint14.Text, HdnAssYear.Value,
                RdoIWe.SelectedIndex, TxtPoint8_Detail.Text, TxtNatureBuss.Text, TxtSubSector.Text, TxtNatureCode.Text,
                TxtReason.Text, ChkLinkFromBal.Checked, TxtMNo.Text, TxtFrnNo.Text, ChkLinkFromTax.Checked,
                txtNameSignatory.Text, txtAddFlat.Text, txtAddVillage.Text, txtAddPost.Text, txtAddArea.Text, txtAddDistrict.Text,
                ddlState.SelectedItem.Text, stCodeValue, ddlCountry.SelectedItem.Text, CountryCode, txtPinCode.Text, txtFRN.Text, txt29BPlace.Text,
                ddlPartA.SelectedValue, ddlPartC.SelectedValue, txtPoint5newA.Text, txtPoint5newB.Text, txtPoint5newC.Text, txtPointnew10.SelectedValue, txtPointnew10_Detail.Text,
                txtPASubSection2A.Text, txtPASubSection2C.Text, txtPASubClauseBtoE.Text, txtPASubClauseF.Text, this.ChkLinkFromTaxPartB.Checked,
                txtPBConvergenceYear.Text, txtPBConvergencedate.Text, txtPBcreditedAmount.Text, txtPBDebitedAmount.Text, txtPBIncreaseAccount.Text, txtPBDecreaseAccount.Text,
                txtPBIncreaseAppendixA.Text, txtPBDecreaseAppendixA.Text, txtPBSubTotal.Text, txtPBsurplus.Text, txtPBStandards109.Text, txtPBSubSection.Text, txtPBTotal.Text,
                txtPCConvergenceYear.Text, txtPCConvergencedate.Text, txtPCOtherEquity.Text, txtPCCapitalReserve.Text, txtPCpremiumReserve.Text, txtPCothercomprehensive.Text,
                txtPCRevaluationSurplus.Text, txtPCInstrumentsDesignated.Text, txtPCItemsProperty.Text, txtPCtxtSubsidiaries.Text, txtPCTranslation.Text, txtPCTotal.Text,
                txtpcTotalcarried.Text, txtPCPrecedingYear.Text, txtPCAdjustedyear.Text, txtPCAdjustedsubsequentyear.Text, txtPCTransition.Text, txtPCOtherAdj.Text, this.hdPoint20flag.Value,
                Point8A.Text, Point9A.Text, Point9B.Text, Point10A.Text, Point10B.Text, flPoint9, flPoint10, flPoint16, flPoint17, Point19A.Text
                );

            // Refreshes the record number so a newly inserted form is edited, not inserted again,
            // on the next save.
            getsrno();

        }
        catch (Exception)
        {
            // Unlike the fill methods, saveData lets errors reach its caller, so handlers stop
            // before redirecting.
            throw;
        }
    }
    /// <summary>
    /// Fetches the record number for this party and year with query type 6. The result becomes both
    /// the hidden field and the session value that the next load and save use.
    /// </summary>
    private void getsrno()
    {
        String Srno = "";
        Srno = dcn.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode~@AssYear", 6, HdnPartyCode.Value, HdnAssYear.Value);
        HdnSrNo.Value = Srno;
        Session["EditSrNo"] = Srno;
    }
    #endregion

    #region "CALLING FROM BUTTONS"

    #region Save
    /// <summary>
    /// Saves and stays on the page; CurrTab "0" makes the next fresh load open on the first tab.
    /// </summary>
    protected void btnonlysave_Click1(object sender, EventArgs e)
    {
        saveData();
        Session["CurrTab"] = "0";
    }
    #endregion

    #region Save and Exit
    /// <summary>
    /// Saves, then validates unless HdCheckval says to skip. The user leaves only when no
    /// validation rows come back.
    /// </summary>
    protected void Button1_Click1(object sender, EventArgs e)
    {
        saveData();

        string strRetMsg = "";
        Int32 retValid = 0;
        if (HdCheckval.Value == "0")
        {
            // Each validation row gives a message in column 0 and two values in columns 1 and 2,
            // which are passed to ErrLoc to point at the field.
            dst = dcn.FillDataset("usp_itf_Form29B", "@QryType~@UserId~@SrNo~@PartyCode~@AssYear", 7, HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, HdnAssYear.Value);
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // The row count doubles as the error count, and any nonzero count blocks the
                    // exit.
                    retValid = Convert.ToInt32(dst.Tables[0].Rows.Count);
                    strRetMsg += "<table style=\"background-color: dimgray; width: 100%\" cellspacing=0 cellpadding=2>" +
                                 "<tbody><tr style=\"background-color: #0a246a; color: white\">" +
                                 "<td style=\"width: 20px\" valign=bottom align=middle onclick=\"closeError();\"><img src=\"../quarevex/images/error.png\" style=\"cursor: pointer;\"> </td>" +
                                 "<td align=left>Validation Errors</td><td align=\"right\"><span onclick=\"SkipErrors();\" style=\"cursor: pointer;\">skip error</span></td></tr></tbody></table>";
                    strRetMsg += "<div id=\"dvError\" style=\"font-family: verdana; font-size: 8pt; width: 100%; height: 120px; overflow: auto\">\r\n";
                    strRetMsg += "<table cellpadding=\"4\" cellspacing=\"1\" width=\"100%\" style=\"font-family: Tahoma, Arial, Verdana; font-size:8pt; background-Color:lightgray;\">";

                    foreach (DataRow dr in dst.Tables[0].Rows)
                    {
                        strRetMsg += "<tr style=\"background-Color:white;\"><td><a href=\"javascript:ErrLoc('" + dr[1].ToString() + "','" + dr[2].ToString() + "');\">" + dr[0].ToString() + "</a></td></tr>";
                    }
                    strRetMsg += "</table>\r\n</div>\r\n";
                }
            }
        }
        // A clean exit clears the tab and FromBal session state before redirecting.
        if (retValid == 0)
        {
            Session["CurrTab"] = "0";
            if (Session["FromBal"] != null) Session.Remove("FromBal");
            if (Session["ServExitForm"] != null)
            {
                // ServExitForm is followed only when it contains BalSwitchBoard_V2; any other
                // value goes to Default.aspx.
                if (Session["ServExitForm"].ToString().Contains("BalSwitchBoard_V2"))
                {
                    Response.Redirect(Session["ServExitForm"].ToString());
                }
                else
                {
                    Response.Redirect("Default.aspx");
                }
            }
            else
            {
                Response.Redirect("Default.aspx");
            }
        }
        else
        {
            // The error table goes into lblerr, and exit29b is run on the client after the partial
            // postback.
            lblerr.Text = strRetMsg.ToString();

            ScriptManager.RegisterStartupScript(this, this.GetType(), "alert", "exit29b();", true);
        }
    }
    #endregion

    #region "PartB - Sub-Section (2)(A)" Open Form 29C

    /// <summary>
    /// Open ICDS Forms
    /// Form_29C_Detail-PartB_Sub-Section-2(A)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BtnP10_Click(object sender, EventArgs e)
    {
        // The flag is reset before saving, so points 13 and 14 are recomputed after the grid is
        // edited.
        hdPoint20flag.Value = "0";
         saveData();

         string SrNo = HdnSrNo.Value;
         Session["CurrTab"] = "2";
         // isFor 0 is the first grid group that LinkFromTax writes. isReadOnly carries the
         // tax-link state as "True" or "False".
         Response.Redirect("form29C_Detail.aspx?ForForm=29B&isFor=0&isReadOnly="+ChkLinkFromTax.Checked);
    }
    #endregion

    #region "PartB - Sub-Section (2)(C)" Open Form 29C
    /// <summary>
    /// Open ICDS Forms
    /// Form_29C_Detail-PartB_Sub-Section-2(C)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BtnP11_Click(object sender, EventArgs e)
    {
        // Same flow as BtnP10_Click, for the second grid group.
        hdPoint20flag.Value = "0";
        saveData();

        string SrNo = HdnSrNo.Value;
        Session["CurrTab"] = "2";
        // isFor 1 matches the second group that LinkFromTax writes.
        Response.Redirect("form29C_Detail.aspx?ForForm=29B&isFor=1&isReadOnly=" + ChkLinkFromTax.Checked);
    }
    #endregion

    #region "PartB Table C - Other Adjustments, if any" Open Form 29C
    /// <summary>
    /// Open ICDS Forms
    /// Form_29C_Detail - PartB - Table C - Other Adjustments, if any
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BtnPCOtherAdj_Click(object sender, EventArgs e)
    {
        // Same save-and-redirect flow, returning to the tab at index 4.
        hdPoint20flag.Value = "0";
        saveData();

        string SrNo = HdnSrNo.Value;
        Session["CurrTab"] = "4";
        // isFor 2 opens the other-adjustments grid, which is always editable.
        Response.Redirect("form29C_Detail.aspx?ForForm=29B&isFor=2&isReadOnly=false");
    }
    #endregion

    #region "Link From Balance Sheet"
    /// <summary>
    /// Refresh the Value from Balance Sheet
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ChkLinkFromBal_CheckedChanged(object sender, EventArgs e)
    {
        // While no record exists, the number from query type 4 is fetched before saving. After
        // saveData, the refreshed number stays unless it is still 0, in which case the session
        // takes the fetched one. The redirect reloads the page as a first request, so Page_Load
        // shows the saved values on tab 5.
        String lstr = "";
        // The hidden record number must be numeric, because Convert.ToInt16 throws on empty text.
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            lstr = dcn.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
            
        }
        // Unticking imports nothing; the current values are saved and the auditor fields become
        // editable on reload.
        if (ChkLinkFromBal.Checked)
        {
            hdPoint20flag.Value = "0";
            LinkFromBal();
        }

        saveData();
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
            Session["EditSrNo"] = lstr;

        Session["CurrTab"] = "5";
        Response.Redirect("Form29B.aspx");
    }
    #endregion

    #region "Link from Tax"
    /// <summary>
    /// Refresh the Value from IncomeTax
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ChkLinkFromTax_CheckedChanged(object sender, EventArgs e)
    {
        // Same flow as the balance link, for the tax import. Ticking reruns LinkFromTax, which
        // rewrites the grid rows; unticking keeps the values and reopens points 5, 6, 9 and 13 for
        // editing. The page reopens on tab 1.
        String lstr = "";
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            lstr = dcn.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode", 4, HdnPartyCode.Value);


        }
        if (ChkLinkFromTax.Checked)
        {
            hdPoint20flag.Value = "0";
            LinkFromTax();
        }
        saveData();
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
            Session["EditSrNo"] = lstr;

        Session["CurrTab"] = "1";
        Response.Redirect("Form29B.aspx");
    }
    #endregion

    #region "Link from Tax for Part B"
    protected void ChkLinkFromTaxPartB_CheckedChanged(object sender, EventArgs e)
    {
          // Same record-number handling as the other link handlers, but without a redirect: the
          // page stays in place after the postback.
          String lstr = "";
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
        {
            lstr = dcn.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode", 4, HdnPartyCode.Value);
        }
        if (ChkLinkFromTaxPartB.Checked) LinkFromTaxPartB();


        saveData();
        if (Convert.ToInt16(HdnSrNo.Value) == 0)
            Session["EditSrNo"] = lstr;
        // PartBCCala is queued on the client, so Parts B and C are recomputed after the imported
        // values arrive.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "PartBCCala();", true);
    }
    #endregion

    #region "Nature of Business"
    /// <summary>
    /// Saves before leaving for the static sector and subsector page, so no edits are lost; the
    /// page reopens on the first tab.
    /// </summary>
    protected void BtnNBuss_Click(object sender, EventArgs e)
    {
        Session["CurrTab"] = "0";
        this.saveData();

        Response.Redirect("frm29b_sectorSubsector.htm");
    }
    #endregion

    #region "Print"
    /// <summary>
    /// Print Form 29B in Wourd Format using RTFDoc as first stage 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BtnPrint_Click(object sender, EventArgs e)
    {
        // Saving first means the document is built from the stored record, using the refreshed
        // record number.
        saveData();
        print29B();
    }
    /// <summary>
    /// Builds the RTF text from the saved record plus the revised, locked and upload-date values
    /// set in Page_Load.
    /// </summary>
    private void print29B()
    {
        RTF RTFDoc = new RTF();
        ClsDataSource clsds = new ClsDataSource();
       
        string rtfval = clsds.get29BString(HdnSrNo.Value, HdnUserId.Value,
                    HdnPartyCode.Value,
                    HdnAssYear.Value, isRevised, isLocked, uploaddate);

        PrintRTFWord(rtfval);
    }

    /// <summary>
    /// With the client check "true", the RTF goes into a hidden field for printReport. Otherwise it
    /// goes into the session for RTF.aspx, either through a Preview_RTF function the client calls
    /// or through a redirect when a ScriptManager is present.
    /// </summary>
    private void PrintRTFWord(string retVal)
    {
        string jsRTF = "";
        if (hdnCheckAX.Value == "true")
        {
            HdnStrRTF.Value = retVal;
            jsRTF = "$('#dvnature').hide();printReport();";
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "jsRTF", jsRTF, true);
        }
        else
        {
            // RTF.aspx is expected to read the file name and content from these two session keys.
            HttpContext.Current.Session["sFilename"] = "Form.rtf";
            HttpContext.Current.Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Page) == null)
            {
                jsRTF = "function Preview_RTF(){$('#dvnature').hide();window.open('RTF.aspx');}";
                Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", jsRTF, true);
            }
            else
                HttpContext.Current.Response.Redirect("RTF.aspx");
        }
    }
    #endregion

    #region "PART B and C DropDown Events"
    /// <summary>
    /// The Part A answer controls the Part B fields; dvnature is hidden for this postback.
    /// </summary>
    protected void ddlPartA_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.dvnature.Attributes.CssStyle.Add("display", "none");   
        setPartBC(ddlPartA.SelectedValue, "B");
    }

    /// <summary>
    /// The Part C answer controls the Part C fields in the same way.
    /// </summary>
    protected void ddlPartC_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.dvnature.Attributes.CssStyle.Add("display", "none");   
        setPartBC(ddlPartC.SelectedValue, "C");
    }

    /// <summary>
    /// An "N" or blank answer clears and disables the chosen part's fields; "Y" enables them. Any
    /// other value, such as "Select", leaves them unchanged. Clearing Part B sets sub-section 2A to
    /// "0", and clearing Part C empties 2C, which setLable uses to disable clauses B to E and F.
    /// </summary>
    private void setPartBC(string Control, string Type)
    {
        if (Control == "N" || Control == "")
        {
            if (Type == "B")
            {
                ChkLinkFromTaxPartB.Checked = false; txtPBConvergenceYear.Text = ""; txtPBConvergencedate.Text = ""; txtPBcreditedAmount.Text = "";
                txtPBDebitedAmount.Text = ""; txtPBIncreaseAccount.Text = ""; txtPBDecreaseAccount.Text = ""; txtPBIncreaseAppendixA.Text = "";
                txtPBDecreaseAppendixA.Text = ""; txtPBSubTotal.Text = ""; txtPBsurplus.Text = ""; txtPBStandards109.Text = ""; txtPBSubSection.Text = "";
                txtPBTotal.Text = ""; txtPASubSection2A.Text = "0";
                ChkLinkFromTaxPartB.Enabled = false; txtPBConvergenceYear.Enabled = false; txtPBConvergencedate.Enabled = false; txtPBcreditedAmount.Enabled = false;
                txtPBDebitedAmount.Enabled = false; txtPBIncreaseAccount.Enabled = false; txtPBDecreaseAccount.Enabled = false; txtPBIncreaseAppendixA.Enabled = false;
                txtPBDecreaseAppendixA.Enabled = false; txtPBsurplus.Enabled = false; txtPBStandards109.Enabled = false; txtPBSubSection.Enabled = false;
                txtPBsurplus.Enabled = false; txtPBStandards109.Enabled = false; txtPBSubSection.Enabled = false; txtPBSubTotal.Enabled = false;
            }
        }
        else if (Control == "Y" && Type == "B")
        {
            // "Y" enables the Part B inputs and its link checkbox; the totals are not enabled
            // here.
            ChkLinkFromTaxPartB.Enabled = true; txtPBConvergenceYear.Enabled = true; txtPBConvergencedate.Enabled = true; txtPBcreditedAmount.Enabled = true;
            txtPBDebitedAmount.Enabled = true; txtPBIncreaseAccount.Enabled = true; txtPBDecreaseAccount.Enabled = true; txtPBIncreaseAppendixA.Enabled = true;
            txtPBDecreaseAppendixA.Enabled = true; txtPBsurplus.Enabled = true; txtPBStandards109.Enabled = true; txtPBSubSection.Enabled = true;
            txtPBsurplus.Enabled = true; txtPBStandards109.Enabled = true; txtPBSubSection.Enabled = true;
        }

        if (Control == "N" || Control == "")
        {
            if (Type == "C")
            {
                txtPCConvergenceYear.Text = ""; txtPCConvergencedate.Text = ""; txtPCOtherEquity.Text = ""; txtPCCapitalReserve.Text = "";
                txtPCpremiumReserve.Text = ""; txtPCothercomprehensive.Text = ""; txtPCRevaluationSurplus.Text = "";
                txtPCInstrumentsDesignated.Text = ""; txtPCItemsProperty.Text = "";
                txtPCtxtSubsidiaries.Text = ""; txtPCTranslation.Text = ""; txtPCTotal.Text = ""; txtpcTotalcarried.Text = "";
                txtPCTransition.Text = ""; txtPCPrecedingYear.Text = ""; txtPCAdjustedyear.Text = ""; txtPCAdjustedsubsequentyear.Text = ""; txtPASubSection2C.Text = "";
                txtPCConvergenceYear.Enabled = false; txtPCConvergencedate.Enabled = false; txtPCOtherEquity.Enabled = false; txtPCCapitalReserve.Enabled = false;
                txtPCpremiumReserve.Enabled = false; txtPCothercomprehensive.Enabled = false; txtPCRevaluationSurplus.Enabled = false;
                txtPCInstrumentsDesignated.Enabled = false; txtPCItemsProperty.Enabled = false;
                txtPCtxtSubsidiaries.Enabled = false; txtPCTranslation.Enabled = false; txtPCTransition.Enabled = false; txtPCPrecedingYear.Enabled = false;
                txtPCAdjustedyear.Enabled = false;
            }
        }
        else if (Control == "Y" && Type == "C")
        {
            // "Y" enables the Part C inputs; the total and carried fields are not enabled here.
            txtPCConvergenceYear.Enabled = true; txtPCConvergencedate.Enabled = true; txtPCOtherEquity.Enabled = true; txtPCCapitalReserve.Enabled = true;
            txtPCpremiumReserve.Enabled = true; txtPCothercomprehensive.Enabled = true; txtPCRevaluationSurplus.Enabled = true;
            txtPCInstrumentsDesignated.Enabled = true; txtPCItemsProperty.Enabled = true;
            txtPCtxtSubsidiaries.Enabled = true; txtPCTranslation.Enabled = true; txtPCTransition.Enabled = true; txtPCPrecedingYear.Enabled = true;
            txtPCAdjustedyear.Enabled = true;
        }
    }

    #endregion

    /// <summary>
    /// Discards buffered output, writes the content, and ends the response. Response.End raises
    /// ThreadAbortException to stop the rest of the page.
    /// </summary>
    protected void WriteToEnd(String Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
    #endregion

}
