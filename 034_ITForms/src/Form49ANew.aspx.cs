/*
 * Drives a web page for entering and saving an income-tax Form 49A record for one party, with the
 * form split into five client-side tabs. On the first request, Page_Load copies the assessment
 * year, user, serial number and party code from Session into hidden fields. It then fills the form
 * in one of two ways: from a saved row through fillFormData when the serial number is above zero,
 * or from the party's master data through FillMasterData. After either path it binds the proof,
 * capacity and country suggestion lists. Address lookups go through GetAddressDetailByCode, which
 * writes into a set of shared string fields that each caller copies out straight after the call.
 * saveData passes every control value to one stored procedure; the exit, address and online
 * buttons all save first. The online button also writes the saved row as JSON to a per-party text
 * file and registers a script that hands an executable and a URL to the browser.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ITForms_Form49ANew : System.Web.UI.Page
{
    /// <summary>
    /// No code shown here reads or writes this field.
    /// </summary>
    private string constrs;
    /// <summary>
    /// Holds the dataset most recently loaded by fillFormData or save49AnewJsonData. Each of them
    /// replaces it, and none keeps it beyond its own use.
    /// </summary>
    private System.Data.DataSet dst;
    /// <summary>
    /// Main data connection, created fresh in Page_Load on every request. Event handlers such as
    /// saveData depend on Page_Load having run first in the same request.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Second connection, also created in Page_Load. It is used only by FillMasterData for the
    /// FillDeductorData lookups.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcm;
    /// <summary>
    /// Shared front-end helper, created with the page. saveData swaps in a new instance before it
    /// reads the income checklist.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Runs on every request, including postbacks. It rebuilds the tab script and the address
    /// helpers each time, but fills data only on the first load. The second-party name fields are
    /// then locked whenever Session["status"] holds a value above 1.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops the browser from caching the page, so going back shows current server data instead
        // of a stale copy.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        // Both connections are built on every request because the page keeps no connection between
        // postbacks.
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        //---------Tab Display---------------------	   
        p2.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Panels p2 to p5 are hidden on each request, so the page always opens on the first tab,
        // p1, whatever tab was showing before a postback.
        p3.Style.Add(HtmlTextWriterStyle.Display, "none");
        p4.Style.Add(HtmlTextWriterStyle.Display, "none");
        p5.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Each tab button gets its own inline script. The script shows its own panel, hides the
        // other four and paints its button yellow while resetting the rest to buttonface. The
        // trailing return false cancels the postback, so changing tabs never reaches the server.
        // The five scripts differ only in which panel and button they favour, so a new tab needs a
        // matching change in every one of them.
        btnTo.Attributes.Add("onclick", p1.ClientID + ".style.display='';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='yellow';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnName.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='yellow';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnAddress.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='yellow';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnOI.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='yellow'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnRepAss.Attributes.Add("onclick", p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='yellow' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        // Items 0 and 1 of the single-parent radio list call a client function with their index.
        // fillFormData registers the same call at startup, so the restored state shows on load.
        rdosingleparent.Items[0].Attributes.Add("onclick", "Display_SingelParant(0);");
        rdosingleparent.Items[1].Attributes.Add("onclick", "Display_SingelParant(1);");
        // Date text boxes are prepared by the shared helper on every request, not only on the
        // first load.
        frn.SetDateText(txtVerifiedDt);
        frn.SetDateText(txtDOB);
        // These two buttons are hidden on every request; nothing in this file shows them again.
        Button1.Style.Add(HtmlTextWriterStyle.Display, "none");
        Button3.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Data is loaded only on the first GET. On postbacks the controls keep their posted
        // values, and reloading would overwrite what the user typed.
        if (!IsPostBack)
        {
            // Each of these Session keys must already be set by an earlier page. A missing key is
            // null, and calling ToString on it throws.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // A serial number above zero means an existing saved form is being edited. Zero means
            // a new form built from master data. A value that is not a number throws here.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                // fillFormData sets HdnAddId and HdnAddIdO from the saved row. The two blocks
                // below then use those ids to refresh the address text from the address master.
                fillFormData();
                // An address id of "0" or an empty id means no linked master address, so the saved
                // text stays as loaded.
                if (HdnAddId.Value.ToString() != "0" && HdnAddId.Value.ToString() != "") // Get Address detail
                {
                    // The lookup is by address id, so the address code is ignored. The results
                    // arrive in the shared fields FlatNo, HNo, BNum and the rest, which must be
                    // copied before the next lookup overwrites them.
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddId.Value);
                    // Flat and house numbers are joined with one space. If both are empty the box
                    // gets just " ".
                    txtFlatR.Text = FlatNo + " " + HNo;
                    txtPermisesR.Text = BNum;
                    txtAreaR.Text = Area;
                    txtTownR.Text = City;
                    txtRoadR.Text = Street;
                    txtPinR.Text = Pin;
                    txtStateR.Text = State;
                    // AddressId comes back as "0" when no master row was found, which clears the
                    // link for the checks on the next load.
                    HdnAddId.Value = AddressId;
                    txtCountryNameR.Text = country;
                }
                // Same refresh for the second address, using the id stored for it.
                if (HdnAddIdO.Value.ToString() != "0" && HdnAddIdO.Value.ToString() != "")
                {
                    GetAddressDetailByCode(HdnPartyCode.Value, 0, HdnAddIdO.Value);
                    txtFlatO.Text = FlatNo + " " + HNo;
                    txtPremisesO.Text = BNum;
                    txtAreaO.Text = Area;
                    txtTownO.Text = City;
                    txtRoadO.Text = Street;
                    txtPinO.Text = Pin;
                    txtStateO.Text = State;
                    HdnAddIdO.Value = AddressId;
                    txtCountryNameO.Text = country;
                }
            }
            else
                FillMasterData(); // fillMaster Data.
            // This must come after either fill. getList chooses its rows by the text in LblStatus,
            // which only those fills set.
            fillLists();
        }
        // Address import helpers are wired up on every request for both address blocks. Both share
        // the same country, fax and e-mail boxes.
        frn.SetAddress(ImpAdd, HdnAddId, HdnPartyCode.Value.ToString(), txtFlatR, txtPermisesR, txtAreaR, txtRoadR, txtTownR, txtPinR, txtStateR, txtcntry, Txtfx, Txteml);
        frn.SetAddress(ImpAddO, HdnAddIdO, HdnPartyCode.Value.ToString(), txtFlatO, txtPremisesO, txtAreaO, txtRoadO, txtTownO, txtPinO, txtStateO, txtcntry, Txtfx, Txteml);
        // Session["status"] is written only by fillFormData. On a new form it still holds whatever
        // value an earlier load in the same session left there, and it is null if none has run.
        if (Session["status"] != null)
        {
            // Example: a saved StatusID of "05" converts to 5, which is above 1, so the
            // person-only fields are locked. "01" converts to 1 and leaves them open.
            if (Convert.ToInt32(Session["status"].ToString()) > 1)
            {
                // For non-individual statuses the middle, last, father's, mother's and
                // other-person name fields, plus the related radio lists, are disabled and greyed
                // out.
                txtFathersFName.Enabled = txtFathersMName.Enabled = txtFathersLName.Enabled = txtMName.Enabled = txtLName.Enabled = rdoOther.Enabled = rdoOTitle.Enabled = txtOFname.Enabled = txtOMName.Enabled = txtOLName.Enabled = TxtMFName.Enabled = TxtMMName.Enabled = TxtMLName.Enabled = RdoWhetherMother.Enabled = rdosingleparent.Enabled = false;
                txtFathersFName.BackColor = txtFathersMName.BackColor = txtFathersLName.BackColor = txtMName.BackColor = txtLName.BackColor = rdoOther.BackColor = rdoOTitle.BackColor = txtOFname.BackColor = txtOMName.BackColor = txtOLName.BackColor = TxtMFName.BackColor = TxtMMName.BackColor = TxtMLName.BackColor = RdoWhetherMother.BackColor = rdosingleparent.BackColor = System.Drawing.Color.Gray;
                // The same fields are emptied on every request that meets this condition, so any
                // value loaded or posted for them is wiped before rendering.
                lblMName.Text = lblLName.Text = txtFathersFName.Text = txtFathersMName.Text = txtFathersLName.Text = txtMName.Text = txtLName.Text = txtOFname.Text = txtOMName.Text = txtOLName.Text = TxtMFName.Text = TxtMMName.Text = TxtMLName.Text = "";
                // With the middle and last name hidden, the first-name label becomes a plain
                // "Name" for the single entity name.
                lblFName.Text = "Name";
                // Index 1 of rdoOther is forced, and the title, mother and single-parent choices
                // are cleared by setting -1.
                rdoOther.SelectedIndex = 1;
                rdoOTitle.SelectedIndex = -1;
                RdoWhetherMother.SelectedIndex = -1;
                rdosingleparent.SelectedIndex = -1;
            }
        }
        // The online button is hidden on every request; BtnOnline_Click is defined but this page
        // never shows the button.
        BtnOnline.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
    /// <summary>
    /// Builds a two-column table, Dataval as the stored value and Datades as the shown text, for
    /// one suggestion list. isFor selects the list: 1 identity proof, 2 address proof, 3
    /// date-of-birth proof, 4 capacity, 5 countries. Any other value returns an empty table. Lists
    /// 1 to 4 depend on LblStatus, so it must be set before calling. save49AnewJsonData also uses
    /// these tables to turn saved texts back into codes.
    /// </summary>
    private DataTable getList(int isFor)
    {
        // The column names Dataval and Datades are the field names bound in fillLists and filtered
        // on in save49AnewJsonData, so all three must stay in step.
        DataTable dt = new DataTable();
        dt.Columns.Add("Dataval");
        dt.Columns.Add("Datades");


        // For proof lists the value and the text are the same string. A lookup by text therefore
        // returns the text itself.
        if (isFor == 1) // Proof Id
        {
            // The first row is an empty value shown as "select", for lists 1 and 2 only.
            dt.Rows.Add("", "select");
            // The checks run top to bottom with ordinal, case-sensitive Contains. "AOP (TRUST)" is
            // tested before the broader "AOP" branch, so a trust gets only the
            // charity-commissioner proof. A status label that matches no branch, such as
            // "CO-OPERATIVE", gets only the "select" row.
            if (LblStatus.Text.Contains("Individual") || LblStatus.Text.Contains("H.U.F") || LblStatus.Text.Contains("HUF"))
            {
                dt.Rows.Add("Certificate of Identity signed by a Gazetted Officer", "Certificate of Identity signed by a Gazetted Officer");
                dt.Rows.Add("Certificate of Identity signed by a Member of Legislative Assembly", "Certificate of Identity signed by a Member of Legislative Assembly");
                dt.Rows.Add("Certificate of Identity signed by a Member of Parliament", "Certificate of Identity signed by a Member of Parliament");
                dt.Rows.Add("Certificate of Identity signed by a Municipal Councillor", "Certificate of Identity signed by a Municipal Councillor");
                dt.Rows.Add("Driving License", "Driving License");
                dt.Rows.Add("Passport", "Passport");
                dt.Rows.Add("Arm's license", "Arm's license");
                dt.Rows.Add("Central Government Health Scheme Card", "Central Government Health Scheme Card");
                dt.Rows.Add("Ex-Servicemen Contributory Health Scheme photo card", "Ex-Servicemen Contributory Health Scheme photo card");
                dt.Rows.Add("Bank certificate in Original on letter head from the branch (along with name and stamp of the issuing officer) containing duly attested photograph and bank account number of the applicant", "Bank certificate in Original on letter head from the branch (along with name and stamp of the issuing officer) containing duly attested photograph and bank account number of the applicant");
                dt.Rows.Add("Photo identity Card issued by the Central Government or State Government or Public Sector Undertaking", "Photo identity Card issued by the Central Government or State Government or Public Sector Undertaking");
                dt.Rows.Add("Pensioner Card having photograph of the applicant", "Pensioner Card having photograph of the applicant");
                dt.Rows.Add("Elector's photo identity card", "Elector's photo identity card");
                dt.Rows.Add("Ration card having photograph of the applicant", "Ration card having photograph of the applicant");
                dt.Rows.Add("AADHAAR Card issued by the Unique Identification Authority of India", "AADHAAR Card issued by the Unique Identification Authority of India");
            }
            else if (LblStatus.Text.Contains("Limited Liability Partnership (LLP)"))
            {
                // The LLP label "Limited Liability Partnership (LLP)" has no upper-case "FIRM" in
                // it, so it reaches this branch and never the firm branch below.
                dt.Rows.Add("Copy of Certificate of Registration issued by the Registrar of Firms/Limited Liability Partnerships", "Copy of Certificate of Registration issued by the Registrar of Firms/Limited Liability Partnerships");
            }
            else if (LblStatus.Text.Contains("COMPANY"))
            {
                // Both "COMPANY/PUB.Int" and "COMPANY/PUB.NOT.INT" contain "COMPANY", so every
                // company label lands here.
                dt.Rows.Add("Certificate of Registration issued by Registrar of Companies", "Certificate of Registration issued by Registrar of Companies");
            }
            else if (LblStatus.Text.Contains("AOP (TRUST)"))
            {
                dt.Rows.Add("Certificate of Registration Number issued by Charity Commissioner", "Certificate of Registration Number issued by Charity Commissioner");
            }
            else if (LblStatus.Text.Contains("FIRM"))
            {
                dt.Rows.Add("Certificate of Registration issued by Registrar of Firms", "Certificate of Registration issued by Registrar of Firms");
                dt.Rows.Add("Partnership Deed", "Partnership Deed");
            }
            else if (LblStatus.Text.Contains("AOP") || LblStatus.Text.Contains("Body of Individuals") || LblStatus.Text.Contains("Artificial Juridical Persons") || LblStatus.Text.Contains("Local Authority"))
            {
                // This branch also catches "AOP" labels other than the trust, because the trust
                // was already matched above.
                dt.Rows.Add("Agreement", "Agreement");
                dt.Rows.Add("Certificate of Registration Number issued by any other Competent Authority", "Certificate of Registration Number issued by any other Competent Authority");
                dt.Rows.Add("Certificate of Registration Number issued by Charity Commissioner", "Certificate of Registration Number issued by Charity Commissioner");
                dt.Rows.Add("Certificate of Registration Number issued by Registrar of Co-op Society", "Certificate of Registration Number issued by Registrar of Co-op Society");
                dt.Rows.Add("Any document originating from any Central or State Govt. Department establishing identity of such person.", "Any document originating from any Central or State Govt. Department establishing identity of such person.");
            }

        }
        else if (isFor == 2) // Address
        {
            // Address proofs start with the same empty "select" row and follow the same branch
            // order as identity proofs.
            dt.Rows.Add("", "select");
            // Individuals and both HUF labels share one long list of address documents.
            if (LblStatus.Text.Contains("Individual") || LblStatus.Text.Contains("H.U.F") || LblStatus.Text.Contains("HUF"))
            {
                dt.Rows.Add("Latest property tax assessment order", "Latest property tax assessment order");
                dt.Rows.Add("Depository account statement (Not more than 3 months old from the date of application)", "Depository account statement (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Credit card statement (Not more than 3 months old from the date of application)", "Credit card statement (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Bank account statement/passbook (Not more than 3 months old from the date of application)", "Bank account statement/passbook (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Landline Telephone Bill (Not more than 3 months old from the date of application)", "Landline Telephone Bill (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Certificate of Address signed by a Municipal Councillor", "Certificate of Address signed by a Municipal Councillor");
                dt.Rows.Add("Driving License", "Driving License");
                dt.Rows.Add("Passport", "Passport");
                dt.Rows.Add("Property Registration Document", "Property Registration Document");
                dt.Rows.Add("Electricity Bill (Not more than 3 months old from the date of application)", "Electricity Bill (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Bank Account Statement in the country of residence (Not more than 3 months old from the date of application)", "Bank Account Statement in the country of residence (Not more than 3 months old from the date of application)");
                dt.Rows.Add("NRE bank account statement (Not more than 3 months old from the date of application)", "NRE bank account statement (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Employer certificate in original", "Employer certificate in original");
                dt.Rows.Add("Elector's photo identity card", "Elector's photo identity card");
                dt.Rows.Add("Certificate of Address signed by a Gazetted Officer", "Certificate of Address signed by a Gazetted Officer");
                dt.Rows.Add("Passport of the spouse", "Passport of the spouse");
                dt.Rows.Add("Post office passbook having address of the applicant", "Post office passbook having address of the applicant");
                dt.Rows.Add("Domicile certificate issued by the Government", "Domicile certificate issued by the Government");
                dt.Rows.Add("Allotment letter of accommodation issued by Central or State Government of not more than three years old", "Allotment letter of accommodation issued by Central or State Government of not more than three years old");
                dt.Rows.Add("Certificate of Address signed by a Member of Legislative Assembly", "Certificate of Address signed by a Member of Legislative Assembly");
                dt.Rows.Add("Certificate of Address signed by a Member of Parliament", "Certificate of Address signed by a Member of Parliament");
                dt.Rows.Add("AADHAAR Card issued by the Unique Identification Authority of India", "AADHAAR Card issued by the Unique Identification Authority of India");
                dt.Rows.Add("Consumer gas connection card or book or piped gas bill(Not more than 3 months old from date of application)", "Consumer gas connection card or book or piped gas bill(Not more than 3 months old from date of application)");
                dt.Rows.Add("Water Bill (Not more than 3 months old from the date of application)", "Water Bill (Not more than 3 months old from the date of application)");
                dt.Rows.Add("Broadband Connection Bill (Not more than 3 months old from the date of application)", "Broadband Connection Bill (Not more than 3 months old from the date of application)");
            }
            else if (LblStatus.Text.Contains("Limited Liability Partnership (LLP)"))
            {
                dt.Rows.Add("Copy of Certificate of Registration issued by the Registrar of Firms/Limited Liability Partnerships", "Copy of Certificate of Registration issued by the Registrar of Firms/Limited Liability Partnerships");

            }
            else if (LblStatus.Text.Contains("COMPANY"))
            {
                dt.Rows.Add("Certificate of Registration issued by Registrar of Companies", "Certificate of Registration issued by Registrar of Companies");
            }
            else if (LblStatus.Text.Contains("AOP (TRUST)"))
            {
                dt.Rows.Add("Certificate of Registration Number issued by Charity Commissioner", "Certificate of Registration Number issued by Charity Commissioner");
            }
            else if (LblStatus.Text.Contains("FIRM"))
            {
                dt.Rows.Add("Certificate of Registration issued by Registrar of Firms", "Certificate of Registration issued by Registrar of Firms");
                dt.Rows.Add("Partnership Deed", "Partnership Deed");
            }
            else if (LblStatus.Text.Contains("AOP") || LblStatus.Text.Contains("Body of Individuals") || LblStatus.Text.Contains("Artificial Juridical Persons") || LblStatus.Text.Contains("Local Authority"))
            {
                dt.Rows.Add("Agreement", "Agreement");
                dt.Rows.Add("Certificate of Registration Number issued by any other Competent Authority", "Certificate of Registration Number issued by any other Competent Authority");
                dt.Rows.Add("Certificate of Registration Number issued by Charity Commissioner", "Certificate of Registration Number issued by Charity Commissioner");
                dt.Rows.Add("Certificate of Registration Number issued by Registrar of Co-op Society", "Certificate of Registration Number issued by Registrar of Co-op Society");
                dt.Rows.Add("Any document originating from any Central or State Govt. Department establishing identity of such person.", "Any document originating from any Central or State Govt. Department establishing identity of such person.");
            }
        }
        else if (isFor == 3) // Date Of Birth Or Incorporation
        {
            // The date-of-birth list has no "select" row, and it has entries only for individuals
            // and HUFs. Every other status gets an empty table.
            if (LblStatus.Text.Contains("Individual") || LblStatus.Text.Contains("H.U.F") || LblStatus.Text.Contains("HUF"))
            {
                dt.Rows.Add("Birth Certificate issued by the Municipal Authority or any office authorized to issue Birth and Death Certificate by the Registrar of Birth and Death of the Indian Consulate", "Birth Certificate issued by the Municipal Authority or any office authorized to issue Birth and Death Certificate by the Registrar of Birth and Death of the Indian Consulate");
                dt.Rows.Add("Pension payment order", "Pension payment order");
                dt.Rows.Add("Marriage certificate issued by Registrar of Marriages", "Marriage certificate issued by Registrar of Marriages");
                dt.Rows.Add("Matriculation certificate", "Matriculation certificate");
                dt.Rows.Add("Passport", "Passport");
                dt.Rows.Add("Driving License", "Driving License");
                dt.Rows.Add("Domicile certificate issued by the Government", "Domicile certificate issued by the Government");
                dt.Rows.Add("Affidavit sworn before a magistrate stating the date of birth", "Affidavit sworn before a magistrate stating the date of birth");
                dt.Rows.Add("Matriculation Marksheet of recognised board", "Matriculation Marksheet of recognised board");
                dt.Rows.Add("AADHAAR Card issued by the Unique Identification Authority of India", "AADHAAR Card issued by the Unique Identification Authority of India");
                dt.Rows.Add("Elector's photo identity card", "Elector's photo identity card");
                dt.Rows.Add("Photo identity Card issued by the Central Government or State Government or Public Sector Undertaking", "Photo identity Card issued by the Central Government or State Government or Public Sector Undertaking");
                dt.Rows.Add("Central Government Health Scheme Card", "Central Government Health Scheme Card");
                dt.Rows.Add("Ex-Servicemen Contributory Health Scheme photo card", "Ex-Servicemen Contributory Health Scheme photo card");
            }

        }
        else if (isFor == 4) // Status
        {
            // The capacity codes are two-digit strings saved as text. For example, an HUF label
            // skips every branch above and reaches the last one, giving the single row "02" /
            // "Karta".
            if (LblStatus.Text.Contains("Individual"))
            {
                dt.Rows.Add("01", "Himself/Herselef");
                dt.Rows.Add("07", "Representative Assessee");
            }
            else if ((LblStatus.Text.Contains("AOP") && !LblStatus.Text.Contains("AOP (TRUST)")) || LblStatus.Text.Contains("Body of Individuals") || LblStatus.Text.Contains("Artificial Juridical Persons") || LblStatus.Text.Contains("Local Authority"))
            {
                // The parentheses keep a trust out of this branch, so "AOP (TRUST)" falls through
                // to the trustee row below.
                dt.Rows.Add("04", "Authorized Signatory");
            }
            else if (LblStatus.Text.Contains("COMPANY"))
            {
                dt.Rows.Add("03", "Director");
                dt.Rows.Add("04", "Authorized Signatory");
            }
            else if (LblStatus.Text.Contains("AOP (TRUST)"))
            {
                dt.Rows.Add("06", "Trustee");
            }
            else if (LblStatus.Text.Contains("Limited Liability Partnership (LLP)"))
            {
                dt.Rows.Add("05", "Partner");
            }
            else if (LblStatus.Text.Contains("FIRM"))
            {
                dt.Rows.Add("04", "Authorized Signatory");
                dt.Rows.Add("05", "Partner");
            }
            else if (LblStatus.Text.Contains("H.U.F") || LblStatus.Text.Contains("HUF"))
            {
                dt.Rows.Add("02", "Karta");
            }
        }
        else if (isFor == 5) // Country Name
        {
            // Country rows pair a code string with a name. Some codes carry a letter prefix, so
            // the values are strings and not numbers. The same table feeds the residence-country,
            // office-country and country-code lists.
            dt.Rows.Add("54", "ARGENTINA");
            dt.Rows.Add("A61", "AUSTRALIA");
            dt.Rows.Add("43", "AUSTRIA");
            dt.Rows.Add("973", "BAHRAIN");
            dt.Rows.Add("880", "BANGLADESH");
            dt.Rows.Add("1246", "BARBADOS");
            dt.Rows.Add("375", "BELARUS");
            dt.Rows.Add("32", "BELGIUM");
            dt.Rows.Add("1441", "BERMUDA");
            dt.Rows.Add("975", "BHUTAN");
            dt.Rows.Add("267", "BOTSWANA");
            dt.Rows.Add("55", "BRAZIL");
            dt.Rows.Add("673", "BRUNEI DARUSSALAM");
            dt.Rows.Add("359", "BULGARIA");
            dt.Rows.Add("855", "CAMBODIA");
            dt.Rows.Add("A1", "CANADA");
            dt.Rows.Add("238", "CAPE VERDE");
            dt.Rows.Add("1345", "CAYMAN ISLANDS");
            dt.Rows.Add("86", "CHINA");
            dt.Rows.Add("53", "CUBA");
            dt.Rows.Add("357", "CYPRUS");
            dt.Rows.Add("850", "DEMOCRATIC PEOPLE'S REPUBLIC OF KOREA(NORTH KOREA)");
            dt.Rows.Add("45", "DENMARK");
            dt.Rows.Add("20", "EGYPT");
            dt.Rows.Add("503", "EL SALVADOR");
            dt.Rows.Add("291", "ERITREA");
            dt.Rows.Add("372", "ESTONIA");
            dt.Rows.Add("251", "ETHIOPIA");
            dt.Rows.Add("679", "FIJI");
            dt.Rows.Add("358", "FINLAND");
            dt.Rows.Add("33", "FRANCE");
            dt.Rows.Add("995", "GEORGIA");
            dt.Rows.Add("49", "GERMANY");
            dt.Rows.Add("233", "GHANA");
            dt.Rows.Add("30", "GREECE");
            dt.Rows.Add("592", "GUYANA");
            dt.Rows.Add("852", "HONG KONG");
            dt.Rows.Add("36", "HUNGARY");
            dt.Rows.Add("354", "ICELAND");
            dt.Rows.Add("91", "INDIA");
            dt.Rows.Add("62", "INDONESIA");
            dt.Rows.Add("964", "IRAQ");
            dt.Rows.Add("353", "IRELAND");
            dt.Rows.Add("98", "ISLAMIC REPUBLIC OF IRAN");
            dt.Rows.Add("972", "ISRAEL");
            dt.Rows.Add("39", "ITALY");
            dt.Rows.Add("81", "JAPAN");
            dt.Rows.Add("962", "JORDAN");
            dt.Rows.Add("254", "KENYA");
            dt.Rows.Add("965", "KUWAIT");
            dt.Rows.Add("371", "LATVIA");
            dt.Rows.Add("352", "LUXEMBOURG");
            dt.Rows.Add("853", "MACAO");
            dt.Rows.Add("265", "MALAWI");
            dt.Rows.Add("60", "MALAYSIA");
            dt.Rows.Add("960", "MALDIVES");
            dt.Rows.Add("230", "MAURITIUS");
            dt.Rows.Add("52", "MEXICO");
            dt.Rows.Add("976", "MONGOLIA");
            dt.Rows.Add("A212", "MOROCCO");
            dt.Rows.Add("B264", "NAMIBIA");
            dt.Rows.Add("674", "NAURU");
            dt.Rows.Add("977", "NEPAL");
            dt.Rows.Add("31", "NETHERLANDS");
            dt.Rows.Add("A64", "NEW ZEALAND");
            dt.Rows.Add("227", "NIGER");
            dt.Rows.Add("234", "NIGERIA");
            dt.Rows.Add("B47", "NORWAY");
            dt.Rows.Add("968", "OMAN");
            dt.Rows.Add("92", "PAKISTAN");
            dt.Rows.Add("507", "PANAMA");
            dt.Rows.Add("675", "PAPUA NEW GUINEA");
            dt.Rows.Add("63", "PHILIPPINES");
            dt.Rows.Add("48", "POLAND");
            dt.Rows.Add("351", "PORTUGAL");
            dt.Rows.Add("974", "QATAR");
            dt.Rows.Add("82", "REPUBLIC OF KOREA(SOUTH KOREA)");
            dt.Rows.Add("40", "ROMANIA");
            dt.Rows.Add("B7", "RUSSIAN FEDERATION");
            dt.Rows.Add("250", "RWANDA");
            dt.Rows.Add("685", "SAMOA");
            dt.Rows.Add("966", "SAUDI ARABIA");
            dt.Rows.Add("221", "SENEGAL");
            dt.Rows.Add("65", "SINGAPORE");
            dt.Rows.Add("27", "SOUTH AFRICA");
            dt.Rows.Add("34", "SPAIN");
            dt.Rows.Add("94", "SRI LANKA");
            dt.Rows.Add("B249", "SUDAN");
            dt.Rows.Add("46", "SWEDEN");
            dt.Rows.Add("41", "SWITZERLAND");
            dt.Rows.Add("886", "TAIWAN, PROVINCE OF CHINA");
            dt.Rows.Add("66", "THAILAND");
            dt.Rows.Add("243", "THE DEMOCRATIC REPUBLIC OF THE CONGO");
            dt.Rows.Add("216", "TUNISIA");
            dt.Rows.Add("90", "TURKEY");
            dt.Rows.Add("256", "UGANDA");
            dt.Rows.Add("380", "UKRAINE");
            dt.Rows.Add("971", "UNITED ARAB EMIRATES");
            dt.Rows.Add("44", "UNITED KINGDOM");
            dt.Rows.Add("255", "UNITED REPUBLIC OF TANZANIA");
            dt.Rows.Add("B1", "UNITED STATES");
            dt.Rows.Add("598", "URUGUAY");
            dt.Rows.Add("84", "VIET NAM");
            dt.Rows.Add("967", "YEMEN");
            dt.Rows.Add("260", "ZAMBIA");
            dt.Rows.Add("263", "ZIMBABWE");
        }
        // The caller owns the new table; nothing in this class keeps a reference to it.
        return dt;
    }
    /// <summary>
    /// Binds each suggestion list to its text box by setting AutoCompleteListId to the list's
    /// UniqueID. It then fills each list from getList. It needs LblStatus to be set first.
    /// </summary>
    private void fillLists()
    {
        //Proof id set datasource and set propertyies of Autotextbox	
        txtProofId.AutoCompleteListId = LstProofId.UniqueID;
        // This empty table is replaced straight away by getList's result.
        DataTable dt = new DataTable();
        dt = getList(1);
        LstProofId.DataSource = dt;
        LstProofId.DataTextField = "Datades";
        LstProofId.DataValueField = "Dataval";
        LstProofId.DataBind();
        // Clearing the table after DataBind leaves the list intact, because DataBind has already
        // copied the rows into list items. The next getList call then returns a fresh table.
        dt.Clear();
        //Proof Address
        txtProofAdd.AutoCompleteListId = LstProofAdd.UniqueID;
        dt = getList(2);
        LstProofAdd.DataSource = dt;
        LstProofAdd.DataTextField = "Datades";
        LstProofAdd.DataValueField = "Dataval";
        LstProofAdd.DataBind();
        dt.Clear();
        //Proof Date of Birth
        txtProofdob.AutoCompleteListId = LstProofdob.UniqueID;
        dt = getList(3);
        LstProofdob.DataSource = dt;
        LstProofdob.DataTextField = "Datades";
        LstProofdob.DataValueField = "Dataval";
        LstProofdob.DataBind();
        dt.Clear();
        //Status
        TxtCapicity.AutoCompleteListId = LstCapicity.UniqueID;
        dt = getList(4);
        LstCapicity.DataSource = dt;
        LstCapicity.DataTextField = "Datades";
        LstCapicity.DataValueField = "Dataval";
        LstCapicity.DataBind();
        dt.Clear();
        //country name		
        dt = getList(5);
        // Both country-name boxes and the country-code box each get their own list control.
        txtCountryNameR.AutoCompleteListId = LstCountryNameR.UniqueID;
        txtCountryNameO.AutoCompleteListId = LstCountryNameO.UniqueID;
        txtCountryCode.AutoCompleteListId = LstCountryCode.UniqueID;
        // All three lists share the same DataTable as their source.
        LstCountryNameR.DataSource = dt;
        LstCountryNameO.DataSource = dt;
        LstCountryCode.DataSource = dt;
        LstCountryNameR.DataTextField = "Datades";
        LstCountryNameR.DataValueField = "Dataval";
        LstCountryNameR.DataBind();
        LstCountryNameO.DataTextField = "Datades";
        LstCountryNameO.DataValueField = "Dataval";
        LstCountryNameO.DataBind();
        // The code list shows the code itself as its text, so typing in txtCountryCode suggests
        // codes instead of names.
        LstCountryCode.DataTextField = "Dataval";
        LstCountryCode.DataValueField = "Dataval";
        LstCountryCode.DataBind();
    }

    /// <summary>
    /// Fills a new form from the party's master data. It loads the deductor row and the Aadhaar
    /// details, sets the status label and title, fills the two addresses through
    /// GetAddressDetailByCode, splits the assessing-officer code, and reads the father's name and
    /// signatory details. Page_Load calls it only when the serial number is zero.
    /// </summary>
    protected void FillMasterData()
    {
        // The 7 passed here and the code 7 used for the first address lookup below are passed
        // through unchanged to the shared data layer.
        System.Data.DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtFName.Text = Convert.ToString(dr["FirstName"]);
        txtMName.Text = Convert.ToString(dr["MiddleName"]);
        txtLName.Text = Convert.ToString(dr["LastName"]);
        System.Data.IDataReader rdr;

        // The client-detail reader supplies the Aadhaar fields. It is closed before any other
        // lookup runs.
        CalriMex.Pridedor c = new CalriMex.Pridedor();
        rdr = c.GetClientDetail("Name", HdnPartyCode.Value, 0, true);
        if (rdr.Read())
        {
            // The Aadhaar boxes are cleared and refilled only when the rstatu flag is "Y".
            // Otherwise they keep the values they already had.
            if (rdr["rstatu"].ToString().Trim().ToUpper() == "Y")
            {
                txtOrg1.Text = "";
                txtenrolment.Text = "";
                txtnameaadhar.Text = "";
                // AadharAvailable "YES" puts the stored number into txtOrg1. Any other value puts
                // it into the enrolment box instead, so only one of the two is filled.
                if (rdr["AadharAvailable"].ToString().Trim().ToUpper() == "YES")
                {
                    txtOrg1.Text = rdr["AadharNo"].ToString().Trim();
                }
                else
                {
                    txtenrolment.Text = rdr["AadharNo"].ToString().Trim();
                }
                txtnameaadhar.Text = rdr["AadharName"].ToString().Trim();
            }

        }
        // The reader is closed even when Read found no row. GetAddressDetailByCode opens readers
        // of its own next.
        rdr.Close();
        // An empty DOB leaves the box as it was. A value that is present is shown as dd-MMM-yyyy,
        // the same format saveData parses back.
        if (dr["DOB"].ToString().Trim() != "") txtDOB.Text = Convert.ToDateTime(dr["DOB"]).ToString("dd-MMM-yyyy");
        txtStatus.Text = Convert.ToString(dr["Status"]);
        // An empty status maps to 0, which DeductorStatus turns into an empty label. For example,
        // "05" gives 5, which becomes "FIRM" or the LLP label.
        LblStatus.Text = DeductorStatus(txtStatus.Text.Trim() == "" ? Convert.ToInt16(0) : Convert.ToInt16(txtStatus.Text));
        // Only status "01" shows the sex choice and uses the personal prefix. Other statuses hide
        // it and use the business prefix.
        if (Convert.ToString(dr["Status"]) == "01")
        {            
            lblSex.Visible = false;
            if (Convert.ToString(dr["Sex"]) == "M") rdoSex.SelectedIndex = 0;
            else rdoSex.SelectedIndex = 1;
            // GetPrefix returns -1 for an unknown prefix, and setting SelectedIndex to -1 clears
            // the selection. For example, "smt" is upper-cased to "SMT", which gives index 1.
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["Prefix"].ToString()));
            // With no known prefix, only a male individual (sex index 0) gets the default title at
            // index 0. A female individual is left with no title.
            if (rdoTitle.SelectedIndex == -1)
            {
                if (rdoSex.SelectedIndex == 0) rdoTitle.SelectedIndex = 0;
            }
        }
        else
        {
            rdoSex.Visible = false;
            lblSex.Visible = true;
            // For a non-individual with no known business prefix, title index 3 is used, the one
            // GetPrefix maps from "M/S".
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["BussPrefix"].ToString()));
            if (rdoTitle.SelectedIndex == -1)
            {
                rdoTitle.SelectedIndex = 3;
            }
        }
        // The card name and the declarant name both start as the master name. namert may replace
        // the declarant name at the end of this method.
        txtCardName.Text = Convert.ToString(dr["Name"]);
        txtIWeName.Text = Convert.ToString(dr["Name"]);
        // The verification date always starts as today on a new form.
        txtVerifiedDt.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        txtSTD.Text = Convert.ToString(dr["stdCode"]);
        txtTelNo.Text = Convert.ToString(dr["PhoneNo"]);
        txtMail.Text = Convert.ToString(dr["EMail"]);
        // Address code 7 fills the residence (R) boxes. Its results must be copied before the code
        // 2 lookup below overwrites the shared fields.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtFlatR.Text = FlatNo + " " + HNo;
        txtPermisesR.Text = BNum;
        txtAreaR.Text = Area;
        txtTownR.Text = City;
        txtRoadR.Text = Street;
        txtPinR.Text = Pin;
        txtStateR.Text = State;
        txtCountryNameR.Text = country;
        HdnAddId.Value = AddressId;
        // Address code 2 fills the office (O) boxes. Like every lookup, it also rewrites the STD,
        // phone and mail boxes, so the values set from the deductor row above end up replaced by
        // this lookup's contact details.
        GetAddressDetailByCode(HdnPartyCode.Value, 2);
        txtFlatO.Text = FlatNo + " " + HNo;
        txtPremisesO.Text = BNum;
        txtAreaO.Text = Area;
        txtTownO.Text = City;
        txtRoadO.Text = Street;
        txtPinO.Text = Pin;
        txtStateO.Text = State;
        txtCountryNameO.Text = country;
        HdnAddIdO.Value = AddressId;
        // City here is the office city from the code 2 lookup. '\r' splits the assessing-officer
        // text into lines.
        txtAssName.Text = "The Assessing Officer" + Convert.ToString('\r') + City;//Ass Officer As city name
        // A second master row supplies the father's name and the registration number.
        dr = dcm.FillDeductorData(HdnPartyCode.Value);
        txtFathersFName.Text = Convert.ToString(dr["ffrname"]);
        txtFathersMName.Text = Convert.ToString(dr["fmdname"]);
        txtFathersLName.Text = Convert.ToString(dr["fltname"]);
        txtRegNo.Text = Convert.ToString(dr["CIN"]);
        rdoComAdd.SelectedIndex = 0;
        // AONO is filled by GetAddressDetailByCode from the AOCODE column, so it reflects the last
        // lookup above. Codes shorter than 13 characters are left unsplit.
        if (AONO.Length >= 13)
        {
            string Aonumber = AONO;
            string[] Newids = new string[4];
            char[] splitOr = { '-' };
            // For example, a code such as "AAA-WB-100-12" (13 characters) splits into four parts:
            // area code, AO type, range code and AO number.
            Newids = Aonumber.Split(splitOr);
            // With fewer than four parts the boxes stay empty, and the officer name keeps its
            // city-only form.
            if (Newids.Length > 3)
            {
                txtAreaCode.Text = Newids[0];
                txtAOType.Text = Newids[1];
                txtRangeCode.Text = Newids[2];
                txtAoNo.Text = Newids[3];
                // With a full code, the officer name also gets the ward text built as WARD
                // RANGE(WDNO) in GetAddressDetailByCode.
                txtAssName.Text = "The Assessing Officer" + Convert.ToString('\r') + UserWard + Convert.ToString('\r') + City;
            }
        }
        rdoOther.SelectedIndex = 1;
        dr = dcm.FillDeductorData(HdnPartyCode.Value);
        // The declarant name is replaced only when namert is not empty, so the master name set
        // above otherwise stays.
        if (Convert.ToString(dr["namert"]).Length > 0) txtIWeName.Text = Convert.ToString(dr["namert"]);
        TxtCapicity.Text = Convert.ToString(dr["desig"]);
    }
    /// <summary>
    /// Maps a title prefix, compared case-insensitively, to the index of the title radio button,
    /// returned as a string. The caller converts it with Convert.ToInt32. Anything unmatched,
    /// including an empty string, returns "-1", which clears the selection.
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        // "-1" is the fallback whenever no case matches.
        string Returndata = "-1";
        // ToUpper makes "Shri", "SHRI" and "shri" all give "0".
        switch (Prefix.ToUpper())
        {
            case "SHRI":
                Returndata = "0";
                break;
            case "SMT":
                Returndata = "1";
                break;
            case "KUMARI":
                Returndata = "2";
                break;
            case "M/S":
                Returndata = "3";
                break;

            default:
                break;
        }
        return Returndata;
    }
    /// <summary>
    /// Looks up an address by code only. The empty id makes the three-argument overload take the
    /// address-code path.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        GetAddressDetailByCode(ClintId, AddrCode, "");
    }
    /// <summary>
    /// Fills the shared fields FlatNo, HNo, BNum, Street, Area, City, Pin, State, country and
    /// AddressId from one address row. It also sets UserWard, Range and AONO from tblpm, and writes
    /// STD, phone and mail straight into their text boxes. A non-empty adrsid fetches the row by
    /// address id; otherwise AddrCode picks the row. Callers must copy the shared fields before the
    /// next call, because every call resets and overwrites them.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode, string adrsid)
    {
        // The main fields are reset first, so a missing row or an empty column leaves blanks
        // instead of values from the previous call.
        FlatNo = "";
        HNo = "";
        country = "";
        AddressId = "0";
        BNum = "";
        Area = "";
        City = "";
        Street = "";
        Pin = "";
        State = "";
        // addrSrno stays "0" on the code path, and the numeric conversion below relies on that.
        string addrSrno = "0";
        string sCodeId = AddrCode.ToString();
        if (adrsid != "")
        {
            addrSrno = adrsid;
        }
        string std = "";
        string phone = "";
        string mail = "";
        System.Data.DataSet dsit = new DataSet();
        // This connection is built from the assessment year in HdnAssYear, which must be numeric.
        // Page_Load sets it on the first request, before any lookup.
        CalriMex.CommFunctions.dataConnSQL ds = new CalriMex.CommFunctions.dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.Tax, System.Convert.ToInt32(HdnAssYear.Value.ToString()));
        // When entDb is null the ward and AO lookup is skipped, and UserWard, Range and AONO keep
        // their earlier values.
        if (ds.entDb != null)
        {
            // Single quotes in the client id are doubled before being placed into the query text.
            dsit = ds.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
            if (dsit.Tables[0].Rows.Count > 0)
            {
                // Example: WARD "W1", RANGE "R2" and WDNO "3" give "W1 R2(3)".
                UserWard = dsit.Tables[0].Rows[0]["WARD"].ToString() + " " + dsit.Tables[0].Rows[0]["RANGE"].ToString() + "(" + dsit.Tables[0].Rows[0]["WDNO"].ToString() + ")";
                Range = dsit.Tables[0].Rows[0]["RANGE"].ToString();
                AONO = dsit.Tables[0].Rows[0]["AOCODE"].ToString();
                
            }
        }
        // An address id takes priority over the address code.
        if (adrsid != "")
        {
            // This path returns a DataRow, or null when there is no match. Null leaves every field
            // at its reset value.
            System.Data.DataRow rdr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", ClintId, Convert.ToInt32(adrsid), 0);
            if (rdr != null)
            {
                // Each column replaces its field only when the trimmed value is not empty. Empty
                // columns keep the reset blank.
                if (rdr["flatno"].ToString().Trim() != "")
                    FlatNo = rdr["flatno"].ToString().Trim();
                if (rdr["hno"].ToString().Trim() != "")
                    HNo = rdr["hno"].ToString().Trim();
                if (rdr["bunm"].ToString().Trim() != "")
                    BNum = rdr["bunm"].ToString().Trim();
                if (rdr["street"].ToString().Trim() != "")
                    Street = rdr["street"].ToString().Trim();
                if (rdr["area"].ToString().Trim() != "")
                    Area = rdr["area"].ToString().Trim();
                if (rdr["postoffice"].ToString().Trim() != "")
                    PO = rdr["postoffice"].ToString().Trim();
                if (rdr["taluka"].ToString().Trim() != "")
                    Taluka = rdr["taluka"].ToString().Trim();
                if (rdr["city"].ToString().Trim() != "")
                    City = rdr["city"].ToString().Trim();
                if (rdr["district"].ToString().Trim() != "")
                    Dis = rdr["district"].ToString().Trim();
                if (rdr["pin"].ToString().Trim() != "")
                    Pin = rdr["pin"].ToString().Trim();
                if (rdr["state"].ToString().Trim() != "")
                    State = rdr["state"].ToString().Trim();
                // AddressId stays "0" when the row has no id. Page_Load treats "0" as no linked
                // address.
                if (rdr["Addressid"].ToString().Trim() != "")
                    AddressId = rdr["Addressid"].ToString().Trim();
                if (rdr["country"].ToString().Trim() != "")
                    country = rdr["country"].ToString().Trim();
                if (rdr["STD"].ToString().Trim() != "")
                {
                    std = rdr["STD"].ToString().Trim();
                }
                // Phone preference: mobile first; if there is none, the STD code, a space and
                // phone1; otherwise phone1 alone.
                phone = "";
                if (rdr["mobile"].ToString().Trim() != "")
                    phone = rdr["mobile"].ToString().Trim();
                else if (rdr["std"].ToString().Trim() != "")
                    phone = rdr["std"].ToString() + " " + rdr["phone1"].ToString();
                else
                    phone = rdr["phone1"].ToString();
                mail = rdr["mailid1"].ToString().Trim();
            }
        }
        else
        {
            // The code path returns a data reader, so Read must succeed before any column is read.
            System.Data.IDataReader rdr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(addrSrno), Convert.ToInt32(sCodeId), true);
            // No row leaves every field at its reset value, and the contact boxes are then
            // cleared.
            if (rdr.Read())
            {
                if (rdr["flatno"].ToString().Trim() != "")
                    FlatNo = rdr["flatno"].ToString().Trim();
                if (rdr["hno"].ToString().Trim() != "")
                    HNo = rdr["hno"].ToString().Trim();
                if (rdr["bunm"].ToString().Trim() != "")
                    BNum = rdr["bunm"].ToString().Trim();
                if (rdr["street"].ToString().Trim() != "")
                    Street = rdr["street"].ToString().Trim();
                if (rdr["area"].ToString().Trim() != "")
                    Area = rdr["area"].ToString().Trim();
                if (rdr["postoffice"].ToString().Trim() != "")
                    PO = rdr["postoffice"].ToString().Trim();
                if (rdr["taluka"].ToString().Trim() != "")
                    Taluka = rdr["taluka"].ToString().Trim();
                if (rdr["city"].ToString().Trim() != "")
                    City = rdr["city"].ToString().Trim();
                if (rdr["district"].ToString().Trim() != "")
                    Dis = rdr["district"].ToString().Trim();
                if (rdr["pin"].ToString().Trim() != "")
                    Pin = rdr["pin"].ToString().Trim();
                if (rdr["state"].ToString().Trim() != "")
                    State = rdr["state"].ToString().Trim();
                if (rdr["Addressid"].ToString().Trim() != "")
                    AddressId = rdr["Addressid"].ToString().Trim();
                if (rdr["country"].ToString().Trim() != "")
                    country = rdr["country"].ToString().Trim();
                if (rdr["STD"].ToString().Trim() != "")
                {
                    std = rdr["STD"].ToString().Trim();
                }
                // Same phone preference as the id path above: mobile, then STD plus phone1, then
                // phone1 alone.
                phone = "";
                if (rdr["mobile"].ToString().Trim() != "")
                    phone = rdr["mobile"].ToString().Trim();
                else if (rdr["std"].ToString().Trim() != "")
                    phone = rdr["std"].ToString() + " " + rdr["phone1"].ToString();
                else
                    phone = rdr["phone1"].ToString();
                mail = rdr["mailid1"].ToString().Trim();
            }
            // Closed after reading so the reader is not left open.
            rdr.Close(); 
        }
        // The contact boxes are written on both paths and also when no row is found, which empties
        // them. Every lookup therefore replaces whatever STD, phone and mail the form held before.
        txtSTD.Text = std;
        txtTelNo.Text = phone;
        txtMail.Text = mail;
    }

    /// <summary>
    /// Turns a numeric status into the label shown in LblStatus, which getList and
    /// save49AnewJsonData then match by text. Numbers with no case, such as 0, 4, 6 or 15, return
    /// an empty string.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string retValue = "";
        // Codes 2 and 3 give the two HUF spellings. getList checks for both of them.
        switch (Status)
        {
            case 1:
                retValue = "Individual";
                break;
            case 2:
                retValue = "H.U.F";
                break;
            case 3:
                retValue = "HUF";
                break;
            // Status 5 covers firms and LLPs. The isLLP flag on the party's client record decides
            // between them.
            case 5:
                // The client row for this party is read again here, using HdnPartyCode.
                CalriMex.Pridedor c = new CalriMex.Pridedor();
                DataRow drd = c.GetClientDetailDro("name", HdnPartyCode.Value, 0);
                DataTable dtt = drd.Table;
                Boolean isLLP = false;
                // A missing row or an empty isLLP value leaves isLLP false, which gives "FIRM".
                if (dtt.Rows.Count > 0)
                {
                    if (dtt.Rows[0]["isLLP"].ToString() != "")
                    {
                        isLLP = Convert.ToBoolean(dtt.Rows[0]["isLLP"]);
                    }
                }
                // The exact label text matters: getList and save49AnewJsonData test for "FIRM",
                // "LLP" and the full LLP label.
                if (!isLLP)
                    retValue = "FIRM";
                else
                    retValue = "Limited Liability Partnership (LLP)";
                break;
            case 7:
                retValue = "AOP";
                break;
            case 8:
                retValue = "AOP (TRUST)";
                break;
            case 9:
                retValue = "Body of Individuals";
                break;
            case 10:
                retValue = "Artificial Juridical Persons";
                break;
            case 11:
                retValue = "CO-OPERATIVE";
                break;
            case 12:
                // All three company labels contain "COMPANY", so getList treats them alike.
                retValue = "COMPANY/PUB.Int";
                break;
            case 13:
                retValue = "COMPANY/PUB.NOT.INT";
                break;
            case 14:
                retValue = "COMPANY";
                break;
            case 16:
                retValue = "Local Authority";
                break;
        }
        // Empty for any unlisted code.
        return retValue;
    }

    /// <summary>
    /// Loads the saved form row for this user, serial number and party through the generic stored
    /// procedure, naming the table. It copies each column into its control. Nothing happens when no
    /// row comes back. It also writes Session["status"], sets the status label, and registers a
    /// startup script to restore the single-parent display.
    /// </summary>
    private void fillFormData()
    {
        // Parameter names are joined with '~' and paired by position with the values array.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new string[] { "tbl_itf_F49A_New", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                txtAssName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssName"]);
                rdoTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
                txtFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
                txtMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
                txtLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
                txtOFname.Text = Convert.ToString(dst.Tables[0].Rows[0]["OFName"]);
                txtOMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["OMName"]);
                txtOLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["OLName"]);
                txtFlatR.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatR"]);
                txtPermisesR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesR"]);
                txtRoadR.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadR"]);
                txtAreaR.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaR"]);
                txtTownR.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownR"]);
                txtStateR.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateR"]);
                txtPinR.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinR"]);
                txtNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
                txtFlatO.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
                txtPremisesO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
                txtRoadO.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
                txtAreaO.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
                txtTownO.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
                txtStateO.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
                txtPinO.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
                txtTelNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
                txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);
                // Page_Load reads this session value right after the load to decide whether to
                // lock the person-only name fields.
                Session["status"] = txtStatus.Text;
                // As in FillMasterData, only status "01" shows the sex choice.
                if (Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]) == "01")
                {
                    rdoSex.Visible = true;
                    lblSex.Visible = false;
                }
                else
                {
                    rdoSex.Visible = false;
                    lblSex.Visible = true;
                }
                // An empty or non-numeric StatusID throws here, so saved rows must hold a numeric
                // status.
                LblStatus.Text = DeductorStatus(Convert.ToInt16(txtStatus.Text));
                // Dates are shown as dd-MMM-yyyy. Empty dates leave the boxes as they were, such
                // as the value from SetDateText.
                if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "") txtDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "") txtVerifiedDt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
                txtRegNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["RegistrationNo"]);
                txtAssFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssFName"]);
                txtAssMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssMName"]);
                txtAssLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssLName"]);
                txtAssFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssFlat"]);
                txtAssPremisesR.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssPremises"]);
                txtAssRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssRoad"]);
                txtAssArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssArea"]);
                txtAssTown.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssTown"]);
                txtAssState.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssState"]);
                txtAssPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssPin"]);
                txtIWeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
                txtAreaCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaCode"]);
                txtAOType.Text = Convert.ToString(dst.Tables[0].Rows[0]["AOType"]);
                txtRangeCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["RangeCode"]);
                txtAoNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AoNo"]);
                txtCardName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
                txtFathersFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
                txtFathersMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
                txtFathersLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
                txtSTD.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
                txtOrg1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org1"]);
                txtenrolment.Text = Convert.ToString(dst.Tables[0].Rows[0]["AAdharEnid"]);
                txtnameaadhar.Text = Convert.ToString(dst.Tables[0].Rows[0]["AAdharName"]);
                txtOrg2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org2"]);
                txtOrg3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Org3"]);
                txtProofId.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofID"]);
                txtProofAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofADD"]);
                txtProofdob.Text = Convert.ToString(dst.Tables[0].Rows[0]["Proofdob"]);
                txtMail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
                rdoOther.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Other"]);
                rdoOTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["OTitle"]);
                rdoAssTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["AssTitle"]);
                rdoComAdd.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);
                rdoSex.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);
                rdoCitigen.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Citizen"]);
                // Govern is saved as a SelectedIndex by saveData, so it is restored as an index
                // and not as a value. An empty string leaves the current choice.
                if (dst.Tables[0].Rows[0]["Govern"].ToString().Length > 0) rdoGovern.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Govern"].ToString());
                TxtCapicity.Text = Convert.ToString(dst.Tables[0].Rows[0]["Capacity"]);
                txtVerifiedPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerPlace"]);
                txtCountryNameR.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameR"]);
                txtCountryNameO.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryNameO"]);
                txtCountryCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["CountryCode"]);
                // The income-source string comes from frn.getCheckListValue in saveData and is
                // read back into the checklist by the matching helper.
                if (dst.Tables[0].Rows[0]["IncomeSource"].ToString().Length > 0) frn.setCheckListValue(ChkIncome, Convert.ToString(dst.Tables[0].Rows[0]["IncomeSource"]));
                // Convert.ToString turns a DBNull address id into an empty string. Page_Load
                // treats that, like "0", as no linked address.
                if (dst.Tables[0].Rows[0]["addridR"] != null)
                {
                    HdnAddId.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
                }
                if (dst.Tables[0].Rows[0]["addridO"] != null)
                {
                    HdnAddIdO.Value = Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);
                }
                TxtMFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MFName"]);
                TxtMMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MMName"]);
                TxtMLName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MLName"]);
                // WhetherMother and Mothersingleparent are also saved as indexes, and an empty
                // string skips them.
                if (dst.Tables[0].Rows[0]["WhetherMother"].ToString().Length > 0) RdoWhetherMother.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["WhetherMother"].ToString());
                if (dst.Tables[0].Rows[0]["Mothersingleparent"].ToString().Length > 0) rdosingleparent.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Mothersingleparent"].ToString());
                // tp is 1 only when item 1 is chosen. Index 0 and no choice (-1) both send 0.
                int tp = 0;
                if (rdosingleparent.SelectedIndex == 1) tp = 1;
                // The client function runs once the page loads, so the single-parent section
                // matches the restored choice even though the server code sets no visibility for
                // it.
                string scriptText = "Display_SingelParant(" + tp.ToString() + ");";
                // The key "ScriptSingle" keeps the script from being registered twice in one
                // request.
                ScriptManager.RegisterStartupScript(Page, GetType(), "ScriptSingle", scriptText, true);
            }
        }
    }
    /// <summary>
    /// Saves first, then leaves for Default.aspx, so any edits are stored before navigation.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // saveData always runs before the redirect.
        saveData();
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Sends every form value to the save procedure as one row keyed by assessment year, serial
    /// number, user and party. Dates are parsed and reformatted, and empty dates become null. The
    /// three radio lists that fillFormData restores by index are also saved by index.
    /// </summary>
    private void saveData()
    {
        string DOB = txtDOB.Text;
        string VerifiedDate = txtVerifiedDt.Text;
        // A fresh helper is created before reading the checklist, replacing the one made with the
        // page.
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // An empty date is sent as null. Any other text must parse as a date, or
        // Convert.ToDateTime throws and nothing is saved. For example, "05-Mar-1980" parses and is
        // sent back in the same format.
        if (DOB == "") DOB = null;
        else DOB = Convert.ToDateTime(DOB).ToString("dd-MMM-yyyy");
        if (VerifiedDate == "") VerifiedDate = null;
        else VerifiedDate = Convert.ToDateTime(VerifiedDate).ToString("dd-MMM-yyyy");
        string checkGetString = "";
        // The checklist is flattened into one string for the IncomeSource column.
        checkGetString = frn.getCheckListValue(ChkIncome);
        // Every '~'-separated name pairs with the value at the same position. Adding or removing a
        // column means changing both lists at the same index, or the values shift onto the wrong
        // parameters. Govern, WhetherMother and Mothersingleparent go in as SelectedIndex, so -1
        // is sent when nothing is chosen.
        dcn.ExecNonQry("usp_itf_F49A_New", "@CreationDate~@AssYear~@SrNo~@UserId~@AssName~@PartyCode~@Title~@FName~@MName~@LName~@Other~@OTitle~@OFName~@OMName~@OLName~@FlatR~@PremisesR~@RoadR~@AreaR~@TownR~@StateR~@PinR~@NameO~@FlatO~@PremisesO~@RoadO~@AreaO~@TownO~@StateO~@PinO~@CommunicationAddress~@TelNo~@StatusID~@Sex~@DOB~@Citizen~@RegistrationNo~@AssTitle~@AssFName~@AssMName~@AssLName~@AssFlat~@AssPremises~@AssRoad~@AssArea~@AssTown~@AssState~@AssPin~@IWeName~@VerifiedDt~@AreaCode~@AOType~@RangeCode~@AoNo~@CardName~@FatherFname~@FatherMname~@FatherSName~@STD~@Govern~@Otherjob~@Org1~@Org2~@Org3~@ProofID~@ProofADD~@Mail~@Capacity~@VerPlace~@IncomeSource~@CountryNameR~@CountryNameO~@CountryCode~@addridR~@addridO~@Proofdob~@MFName~@MMName~@MLName~@WhetherMother~@AAdharEnid~@AAdharName~@Mothersingleparent",
            new object[] {DateTime.Now.Date,HdnAssYear.Value,HdnSrNo.Value,HdnUserId.Value,txtAssName.Text,HdnPartyCode.Value,
                                                    rdoTitle.SelectedValue,txtFName.Text,txtMName.Text,txtLName.Text,
                                                    rdoOther.SelectedValue,rdoOTitle.SelectedValue,txtOFname.Text,txtOMName.Text,txtOLName.Text,
                                                    txtFlatR.Text,txtPermisesR.Text,txtRoadR.Text,txtAreaR.Text,txtTownR.Text,txtStateR.Text,txtPinR.Text,
                                                    txtNameO.Text,txtFlatO.Text,txtPremisesO.Text,txtRoadO.Text,txtAreaO.Text,txtTownO.Text,txtStateO.Text,txtPinO.Text,
                                                    rdoComAdd.SelectedValue,txtTelNo.Text,txtStatus.Text,rdoSex.Text,DOB,rdoCitigen.SelectedValue,txtRegNo.Text,
                                                    rdoAssTitle.SelectedValue, txtAssFName.Text,txtAssMName.Text,txtAssLName.Text,txtAssFlat.Text,txtAssPremisesR.Text,
                                                    txtAssRoad.Text,txtAssArea.Text,txtAssTown.Text, txtAssState.Text, txtAssPin.Text,txtIWeName.Text,VerifiedDate,
                                                    txtAreaCode.Text,txtAOType.Text,txtRangeCode.Text,txtAoNo.Text,txtCardName.Text,txtFathersFName.Text,txtFathersMName.Text,
                                                    txtFathersLName.Text,txtSTD.Text,rdoGovern.SelectedIndex, rdoOther.SelectedValue,txtOrg1.Text,txtOrg2.Text,txtOrg3.Text,
                                                    txtProofId.Text,txtProofAdd.Text,txtMail.Text,TxtCapicity.Text,txtVerifiedPlace.Text,checkGetString,txtCountryNameR.Text,txtCountryNameO.Text,txtCountryCode.Text,HdnAddId.Value,HdnAddIdO.Value,txtProofdob.Text,
                                                    TxtMFName.Text,TxtMMName.Text,TxtMLName.Text,RdoWhetherMother.SelectedIndex,txtenrolment.Text,txtnameaadhar.Text,rdosingleparent.SelectedIndex});
        VerifiedDate = dcn.LastError; // This used as error msg
    }
    /// <summary>
    /// Saves the form, then opens the address master for this party. The GoToPage argument asks
    /// that page to return here.
    /// </summary>
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        // Saving first keeps the user's edits while they go to the address page.
        saveData();
        // Passing true ends the response at the redirect.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + HdnPartyCode.Value.ToString() + "&GoToPage=~/ITForms/Form49ANew.aspx", true);
        fillFormData();
    }
    /// <summary>
    /// Saves the form, writes its JSON file, then registers a script that hands the browser a
    /// Base64 executable, a browser name, a Base64 URL and a file name through CallExe, and reloads
    /// the page.
    /// </summary>
    protected void BtnOnline_Click(object sender, EventArgs e)
    {
        // The JSON is built from the database row, so the save has to come first.
        saveData();
        // Writes the per-party JSON file for this serial number, and sets HdnSrNo when it was
        // still 0.
        save49AnewJsonData();
        string bName = "crome"; string hNm;
        string port; string strURL = "";
        // The host and port come from the current request's server variables, so the URL points
        // back at the same site.
        hNm = Request.ServerVariables["SERVER_NAME"].ToString();
        port = Request.ServerVariables["SERVER_PORT"];
        // The URL is built with the http scheme, the server name and the port.
        strURL = "http://" + hNm + ":" + port + "/";
        string demoexe = "";
        // The URL carries the action name, the party code and the serial number, which
        // save49AnewJsonData may have just filled in.
        demoexe = strURL + "Master/InvokeExtension.htm?action=49ANew&CodeNo=" + HdnPartyCode.Value.ToString() + "&SrNo=" + HdnSrNo.Value;
        // The executable is read from a path relative to this page and embedded whole as Base64 in
        // the script text.
        byte[] barr = System.IO.File.ReadAllBytes(Server.MapPath("../master/Common/BrineVik_Online.exe"));
        string base64String = System.Convert.ToBase64String(barr);
        // The URL is ASCII-encoded and then Base64-encoded before going into the script.
        barr = System.Text.Encoding.ASCII.GetBytes(demoexe);
        string text = System.Convert.ToBase64String(barr);
        // After CallExe the browser is sent back to Form49ANew.aspx.
        string callCmd = "CallExe('" + base64String + "','" + bName + "','" + text + "','chromeURL.txt');window.location.href='Form49ANew.aspx';";
        // The script runs on page load under the key "Script1".
        ScriptManager.RegisterStartupScript(Page, GetType(), "Script1", callCmd, true);
    }

    /// <summary>
    /// Reloads the saved row and adds derived columns for status, state, proof and capacity codes
    /// plus a dd/MM/yyyy birth date. It then writes the whole dataset as JSON to
    /// tempdata/ITForm/&lt;party&gt;/Pan49A_new_&lt;SrNo&gt;.txt. It relies on LblStatus already
    /// holding the label set by FillMasterData or fillFormData.
    /// </summary>
    protected void save49AnewJsonData()
    {
        string SrNo = HdnSrNo.Value;
        // A serial number of "0" means the form was new. The row just saved is taken to be the one
        // with the highest SrNo for this party, and the hidden field is updated so later steps use
        // it.
        if (SrNo == "0")
        {
            // Quotes in the party code are doubled. isnull gives "0" when the party has no rows.
            SrNo = dcn.ExecSclrQryText("select isnull(max(SrNo),0) from dbo.tbl_itf_F49A_New where  PartyCode ='" + (HdnPartyCode.Value ?? "").Replace("'", "''") + "'");
            HdnSrNo.Value = SrNo;
        }
        // The same procedure and table name as fillFormData, so the JSON holds the stored columns.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new string[] { "tbl_itf_F49A_New", HdnUserId.Value, SrNo, HdnPartyCode.Value });
        // Json.NET writes a DataSet as an object keyed by table name, so "tbl49A" becomes the
        // top-level key in the file.
        dst.Tables[0].TableName = "tbl49A";
        // The added columns start empty and are filled only when the row exists and its lookup
        // matches.
        dst.Tables[0].Columns.Add("Dob_js");
        dst.Tables[0].Columns.Add("StatusCode");
        dst.Tables[0].Columns.Add("StateRCode");
        dst.Tables[0].Columns.Add("StateOCode");
        dst.Tables[0].Columns.Add("AssStateCode");
        dst.Tables[0].Columns.Add("AppointRepAss");
        dst.Tables[0].Columns.Add("id_proof");
        dst.Tables[0].Columns.Add("addr_proof");
        dst.Tables[0].Columns.Add("dob_proof");
        dst.Tables[0].Columns.Add("vercapicity_code");
        // With no row, the extra columns stay empty and the file is still written.
        if (dst.Tables[0].Rows.Count > 0)
        {
            // Column lookup falls back to a case-insensitive match, so "dob" finds the DOB column.
            // Example: 1980-03-05 becomes "05/03/1980".
            if (dst.Tables[0].Rows[0]["dob"].ToString() != "") dst.Tables[0].Rows[0]["Dob_js"] = Convert.ToDateTime(dst.Tables[0].Rows[0]["dob"]).ToString("dd/MM/yyyy");

            // A representative assessee is marked "Y" only when the assessee first name is filled.
            if (dst.Tables[0].Rows[0]["AssFName"].ToString() != "") dst.Tables[0].Rows[0]["AppointRepAss"] = "Y";
            else dst.Tables[0].Rows[0]["AppointRepAss"] = "N";

            // Status "01" gives "P"; "02" and "03" give "H". "12", "13" and "14" give "C". A
            // status with no case, such as "11", leaves StatusCode empty.
            switch (dst.Tables[0].Rows[0]["StatusID"].ToString())
            {
                case "01": dst.Tables[0].Rows[0]["StatusCode"] = "P"; break;
                case "02": case "03": dst.Tables[0].Rows[0]["StatusCode"] = "H"; break;
                // For status "05" the label decides: text containing "LLP" gives "E", otherwise
                // "F".
                case "05":
                    if (LblStatus.Text.Contains("LLP"))
                    {
                        dst.Tables[0].Rows[0]["StatusCode"] = "E";
                        break;
                    }
                    else
                    {
                        dst.Tables[0].Rows[0]["StatusCode"] = "F";
                        break;
                    }
                case "07": dst.Tables[0].Rows[0]["StatusCode"] = "A"; break;
                case "08": dst.Tables[0].Rows[0]["StatusCode"] = "T"; break;
                case "09": dst.Tables[0].Rows[0]["StatusCode"] = "B"; break;
                case "10": dst.Tables[0].Rows[0]["StatusCode"] = "J"; break;
                case "12": case "13": case "14": dst.Tables[0].Rows[0]["StatusCode"] = "C"; break;
                case "16": dst.Tables[0].Rows[0]["StatusCode"] = "L"; break;
            }
            // The state list maps names to codes. Each address's state name is matched exactly,
            // with quotes doubled for the filter, and an unmatched name leaves its code empty.
            DataTable dtSt = new CalriMex.Function.Function().ReturnStateList();
            DataView dview = dtSt.DefaultView;
            // The same DataView is reused with a new RowFilter for each of the three states.
            dview.RowFilter = "StateName='" + dst.Tables[0].Rows[0]["StateR"].ToString().Replace("'", "''") + "'";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["StateRCode"] = dview[0]["StateCode"].ToString();
            dview = dtSt.DefaultView;
            dview.RowFilter = "StateName='" + dst.Tables[0].Rows[0]["StateO"].ToString().Replace("'", "''") + "'";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["StateOCode"] = dview[0]["StateCode"].ToString();
            dview = dtSt.DefaultView;
            dview.RowFilter = "StateName='" + dst.Tables[0].Rows[0]["AssState"].ToString().Replace("'", "''") + "'";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["AssStateCode"] = dview[0]["StateCode"].ToString();

            // The proof lists come from getList, so they depend on LblStatus. A saved proof text
            // that is not in the current status's list leaves its code empty.
            DataTable dtId = getList(1);
            dview = dtId.DefaultView;
            // For proofs, Dataval equals Datades, so id_proof receives the same text when matched.
            dview.RowFilter = "Datades in ('" + dst.Tables[0].Rows[0]["ProofID"].ToString().Replace("'", "''") + "')";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["id_proof"] = dview[0]["Dataval"].ToString();

            dtId = getList(2);
            dview = dtId.DefaultView;
            dview.RowFilter = "Datades in ('" + dst.Tables[0].Rows[0]["ProofADD"].ToString().Replace("'", "''") + "')";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["addr_proof"] = dview[0]["Dataval"].ToString();

            dtId = getList(3);
            dview = dtId.DefaultView;
            dview.RowFilter = "Datades in ('" + dst.Tables[0].Rows[0]["Proofdob"].ToString().Replace("'", "''") + "')";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["dob_proof"] = dview[0]["Dataval"].ToString();

            // The capacity list maps text to codes. For example, "Karta" with an HUF label gives
            // "02", and "Director" with a company label gives "03".
            dtId = getList(4);
            dview = dtId.DefaultView;            
            dview.RowFilter = "Datades in ('" + dst.Tables[0].Rows[0]["Capacity"].ToString().Replace("'", "''") + "')";
            if (dview.Count > 0) dst.Tables[0].Rows[0]["vercapicity_code"] = dview[0]["Dataval"].ToString();           
        }
        // SetJSON writes the whole dataset with no indentation and with nulls kept.
        string str1 = SetJSON(dst);
        // The tempdata and tempdata/ITForm folders are created when missing. CreateDirectory
        // builds any missing parents anyway.
        if (!System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/tempdata")))
            System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~/tempdata"));

        if (!System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/ITForm")))
            System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/ITForm"));

        string itFormFolder = System.Web.HttpContext.Current.Server.MapPath("~/tempdata/ITForm");
        // The party code becomes a folder name under ITForm. CombineWithinFolder throws a 400 if
        // it resolves outside that folder. An empty code resolves to ITForm itself.
        string partyFolder = CombineWithinFolder(itFormFolder, HdnPartyCode.Value ?? "");
        if (!System.IO.Directory.Exists(partyFolder))
            System.IO.Directory.CreateDirectory(partyFolder);

        // The file name includes the serial number, so each form for the party has its own file,
        // and a rerun overwrites it.
        System.IO.File.WriteAllText(CombineWithinFolder(partyFolder, "Pan49A_new_" + SrNo + ".txt"), str1);


    }
    /// <summary>
    /// Joins a relative path to a base folder and returns the full path, or throws HttpException
    /// 400 when the result does not lie inside the base folder.
    /// </summary>
    private static string CombineWithinFolder(string baseFolder, string relativePath)
    {
        // The base is made absolute and ends in exactly one separator. For example, "C:\x\ITForm"
        // becomes "C:\x\ITForm\", so a sibling such as "C:\x\ITFormB" does not match it as a
        // prefix.
        string basePath = System.IO.Path.GetFullPath(baseFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        // GetFullPath resolves ".." segments. For example, "..\y" from "C:\x\ITForm\" becomes
        // "C:\x\y", which fails the check below.
        string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, relativePath));
        // A separator is appended before the prefix test so that a path equal to the base itself,
        // as with an empty relative path, passes. The comparison ignores case.
        if (!(fullPath + System.IO.Path.DirectorySeparatorChar).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            throw new HttpException(400, "Invalid path.");
        return fullPath;
    }
    /// <summary>
    /// Serializes the dataset with Json.NET: each table becomes a key holding an array of row
    /// objects.
    /// </summary>
    private string SetJSON(System.Data.DataSet DsJ)
    {
        Newtonsoft.Json.JsonSerializerSettings js = new Newtonsoft.Json.JsonSerializerSettings();

        js.Formatting = Newtonsoft.Json.Formatting.None;
        // Null and DBNull cells are written as JSON null instead of being dropped, so every column
        // appears in each row.
        js.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;

        // The string is returned as is; save49AnewJsonData writes it to disk.
        return Newtonsoft.Json.JsonConvert.SerializeObject(DsJ, js);
    }
    /// <summary>
    /// These fields are scratch output of GetAddressDetailByCode. Each call resets most of them and
    /// refills them from one address row, and callers read them right after.
    /// </summary>
    private string FlatNo = "";
    private string HNo = "";
    private string BNum = "";
    private string Street = "";
    private string Area = "";
    private string PO = "";
    private string Taluka = "";
    private string Pin = "";
    private string Dis = "";
    private string City = "";
    private string State = "";
    private string Email = "";
    private string Phone = "";
    private string Std = "";
    /// <summary>
    /// "0" is the no-address value that Page_Load checks before refreshing an address.
    /// </summary>
    private string AddressId = "0";
    private string country = "";
    /// <summary>
    /// Built as WARD RANGE(WDNO) from tblpm and used in the officer name when the AO code splits
    /// into four parts.
    /// </summary>
    private string UserWard = "";
    /// <summary>
    /// The AOCODE from tblpm. FillMasterData splits it on '-' when it is at least 13 characters
    /// long.
    /// </summary>
    private string AONO = "";
    private string Range = "";
    
    protected void rdosingleparent_SelectedIndexChanged(object sender, EventArgs e)
    {
      
    }

}
