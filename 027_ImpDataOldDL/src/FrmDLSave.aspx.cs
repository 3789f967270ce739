/*
 * Code-behind for a page that opens a letter or template document and shows it for saving, with
 * client data filled into its placeholders. Page_Load copies session keys into hidden fields and,
 * on the first request only, sends letters to openFromPartyForm or openFromFormMaster and
 * templates to FillNewTemplets or FillOldTemplets. Every path ends in getTempData, which loads the
 * document bytes into bt from a file on disk or from a database column, then renders them into
 * divMain through ClsCL.GetObjectHTML. For a new letter, openFromFormMaster first fills the string
 * fields from several client, return-filing, service-tax and revenue queries. It then passes those
 * fields to the renderer as "[TAG]<P>value<R>" pairs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using CalriMex;
using CalriMex.CommFunctions;
using System.Web.UI.HtmlControls;

using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.
    Xml.Linq;

using System.Text;
using FredCK.FCKeditorV2;

using CalriMex.CommFunctions;
using System.Xml;

public partial class DepartmentalLetter_FrmDLSave : System.Web.UI.Page
{
    string conStr;
    /// <summary>
    /// Created in Page_Load with arguments (0, 0); used for the form-master, party-form and
    /// deductor lookups.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Created the same way as dcn; used for the return-filing and DeductorDetail queries.
    /// GetAddressDetailByCode declares a local of the same name that hides this field.
    /// </summary>
    dataConnSQL dcm;
    /// <summary>
    /// Category of the document; the value 6 makes every render call pass "EXCEL" and makes
    /// getTempData swap ".doc" for ".xls" in format file paths.
    /// </summary>
    int CatId;
    int FormId;
    /// <summary>
    /// Only set in template mode, from the DLEditFormId session key, and copied into HdnEditFormId.
    /// </summary>
    int TempletId;
    /// <summary>
    /// Only assigned when an existing template is reopened, from the ItemId column.
    /// </summary>
    int ItemId;
    int SoftId;
    /// <summary>
    /// Raw document bytes filled by getTempData, either read from a file or cast from the bDocFile
    /// column, and handed to ClsCL.GetObjectHTML for display.
    /// </summary>
    byte[] bt;
    /// <summary>
    /// Result of the last ClsCL.IsDataBaseExist check; each product branch resets or overwrites it
    /// before use.
    /// </summary>
    bool isExist;

    /// <summary>
    /// Placeholder values for the letter. They start empty, so any lookup that finds no row leaves
    /// its tag replaced by an empty string rather than failing.
    /// </summary>
    string UserName = "";
    string UserFather = "";
    string UserAddr = "";
    string UserCity = "";
    string UserPan = "";
    string AssYear = "";
    string UserWard = "";
    string EMail = "";
    string AadharNo = "";
    string AssYr = "";

    string BussName = "";
    string TIN = "";
    string SignName = "";
    string SignFather = "";
    string SignStaus = "";
    string signPanNo = "";
    string UserSTCNo = "";
    string UserService = "";

    /// <summary>
    /// Up to three signatories, filled only by the revenue branch of openFromFormMaster in row
    /// order from its third result table.
    /// </summary>
    string SignName_1 = "";
    string SignName_2 = "";
    string SignName_3 = "";
    string SignStaus_1 = "";
    string SignStaus_2 = "";
    string SignStaus_3 = "";

    string SignAddr_1 = "";
    string SignAddr_2 = "";
    string SignAddr_3 = "";

    string SignDOB_1 = "";
    string SignDOB_2 = "";
    string SignDOB_3 = "";

    /// <summary>
    /// The two earlier years whose return filing date and acknowledgement number are looked up in
    /// openFromFormMaster. The FinYear fields hold the matching hyphenated financial years.
    /// </summary>
    string AssYear1 = "";
    string AssYear1dtfl = "";
    string AssYear1ack = "";
    string AssYear2 = "";
    string AssYear2dtfl = "";
    string AssYear2ack = "";

    string FinYear1 = "";
    string FinYear1dtfl = "";
    string FinYear1ack = "";
    string FinYear2 = "";
    string FinYear2dtfl = "";
    string FinYear2ack = "";

    /// <summary>
    /// Runs on every request, postbacks included, so the hidden fields always mirror the current
    /// session. Session["DLAssYear"] and Session["DLFORTEMP"] must be present, because ToString on
    /// a missing key throws.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        // Returning the script result from onclick lets the client-side SaveDocument cancel the
        // postback when it returns false.
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        HdnAssYear.Value = Session["DLAssYear"].ToString();
        // The string "false" (any case) means a letter is being saved; anything else is treated as
        // a template.
        if (Session["DLFORTEMP"].ToString().ToLower() == "false")
        {
            Lblcap.Text = "Letter Name";
            HdnUserId.Value = Session["DLUserId"].ToString();
            HdnEditFormId.Value = Session["DLEditFormId"].ToString();
            HdnPartyCode.Value = Session["DLPartyCode"].ToString();
            HdnFormId.Value = Session["DLFormId"].ToString();
            // Converting through Int16 normalises the session value to a plain number; a value
            // outside the Int16 range or not numeric throws here.
            HdnSoftId.Value = Convert.ToInt16(Session["DLSoftId"]).ToString();
            HdnIsDefault.Value = Convert.ToInt16(Session["isDefaultTemp"]).ToString();

            // The category is optional for letters, so CatId stays 0 when the key is absent; in
            // template mode the key is required.
            if (Session["DLCatId"] != null) CatId = Convert.ToInt16(Session["DLCatId"].ToString());

        }
        else
        {
            Lblcap.Text = "Template Name";
            CatId = Convert.ToInt16(Session["DLCatId"].ToString());
            FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
            TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
            HdnSoftId.Value = Session["DLSoftId"].ToString();
            SoftId = Convert.ToInt16(HdnSoftId.Value);

            HdnEditFormId.Value = TempletId.ToString();
            HdnCatId.Value = CatId.ToString();
            HdnFormId.Value = FormId.ToString();
            HdnIsDefault.Value = Convert.ToInt16(Session["isDefaultTemp"]).ToString();
        }
        // Document loading and field filling happen only on the first request; postbacks keep the
        // rendered content and only refresh the hidden fields above.
        if (!IsPostBack)
        {

            // Unlike the earlier test, this comparison is case-sensitive, so only the exact text
            // "False" takes the letter branch here.
            if (Session["DLFORTEMP"].ToString() == "False")
            {
                Page.Title = "Save Letters";
                TxtLetterName.Text = Session["DL_ltrName"].ToString();
                
                // A positive DLEditFormId means an already saved letter is reopened from the party
                // form table; zero or less builds a fresh letter from the form master.
                if (Convert.ToInt32(HdnEditFormId.Value) > 0)
                    openFromPartyForm();
                else
                    openFromFormMaster();

                // Publishes the party code under the key read by the DMS side of the application.
                Session["DMSCodeNo"] = HdnPartyCode.Value;


                // Picks a storage type in fixed priority: DMS first, then TMPL, then WEB when
                // online, otherwise LOCAL; only the first true setting counts.
                string stype = "";
                if (CoSettings.IsDMSApplicable)
                    stype = "DMS";
                else if (CoSettings.IsTMPLApplicable)
                    stype = "TMPL";
                else if (CoSettings.IsOnline)
                    stype = "WEB";
                else
                    stype = "LOCAL";

                Session["STYPE"] = stype;
                Session["SoftLevel"] = "Express";


            }
            else
            {
                Page.Title = "Save Templates";

                TxtLetterName.Text = Session["DL_ltrName"].ToString();
                // A zero edit id means a brand-new template loaded from the format master; any
                // other id reopens an existing template.
                if (Convert.ToInt32(Session["DLEditFormId"].ToString()) == 0)
                    FillNewTemplets();
                else
                    FillOldTemplets();
                // The DMS button is hidden for templates, which are not stored against a party.
                BtnDMS.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }

        // Passes the client ids of the upload and preview controls to setwindow_dl so the client
        // script can find them after ASP.NET renames them. This is rebuilt on every request.
        lnkbrowAttach.Attributes.Add("onclick", "return setwindow_dl(" + flashupload.ClientID + ",2," + txtdoctyp1.ClientID + "," +
                    tdflupload.ClientID + "," +
                    HdnupType.ClientID + "," +
                    HdnAttachStr.ClientID + "," +
                    dvHide.ClientID + "," +
                    divpreview.ClientID + "," +
                    divMain.ClientID + ");");
    }

    /// <summary>
    /// Fills UserAddr, UserCity, UserWard and EMail for a client. AddrCode is used as the address
    /// type only when GetClientDetailAddressDro returns no stored address row for the client.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        string AddrId = "0";
        string AddrType = AddrCode.ToString();
        DataSet dsAddress = new DataSet();
        // UserAddr is cleared here and nothing sets it again before the check near the end, so
        // this method always replaces UserAddr with the address it builds.
        UserAddr = "";
        System.DateTime now = DateTime.Today;
        int yr = now.Year;
        string strYr = yr.ToString();
        int AssYrBYpCode = Convert.ToInt32(strYr);

        // Steps the year back by one for January to March, because the first test always holds.
        // For example, February of year N gives N-1, while April gives N.
        if (System.DateTime.Today.Month >= 1)
            if (System.DateTime.Today.Month <= 3)
                AssYrBYpCode--;

        // Years below 2007 are raised to 2007, so the database check never asks for an earlier
        // year.
        if (AssYrBYpCode < 2007)
            AssYrBYpCode = 2007;

        // The ward lookup in the OtherFirms database runs only for software id "1"; other products
        // get the ward from GetWardRow further down.
        if (Session["DLSoftId"].ToString() == "1") //It Is Temp For only IT as we have not developed for other now.
        {
            isExist = ClsCL.IsDataBaseExist(Convert.ToInt32(sSoftwares.OtherFirms), Convert.ToInt32(AssYrBYpCode));
            if (isExist == true)
            {
                dataConnSQL dcm = new dataConnSQL(Convert.ToInt32(sSoftwares.OtherFirms), AssYrBYpCode);
                // Ward text is composed as "WARD RANGE(WDNO)" from the first matching tblpm row;
                // with no row UserWard stays empty.
                dsAddress = dcm.FillDataset("Select * from tblpm where clientid='" + ClintId.Replace("'", "''") + "' ", CommandType.Text);
                //WARD
                if (dsAddress.Tables[0].Rows.Count > 0) UserWard = dsAddress.Tables[0].Rows[0]["WARD"].ToString() + " " + dsAddress.Tables[0].Rows[0]["RANGE"].ToString() + "(" + dsAddress.Tables[0].Rows[0]["WDNO"].ToString() + ")";
            }
        }
        // A stored address row overrides both the default id 0 and the type passed in as AddrCode.
        DataRow dAddr = new Pridedor().GetClientDetailAddressDro(ClintId);
        if (dAddr != null)
        {
            AddrId = dAddr["AddressId"].ToString();
            AddrType = dAddr["Addresstyp"].ToString();
        }
        DataRow drWardNew = null;
        IDataReader drAddress = new Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(AddrId), Convert.ToInt32(AddrType), true);
        string fullAddr = "";

        // Only the first row of the reader is used. Non-empty parts are joined with ", " in a
        // fixed order: flat, house, building, street, area, post office, taluka, city, district,
        // state, pin. Blank parts are skipped, so no empty segments or leading comma appear.
        if (drAddress.Read())
        {
            if (((IDataRecord)drAddress)["flatno"].ToString().Trim() != "") fullAddr = fullAddr + ((IDataRecord)drAddress)["flatno"].ToString().Trim();
            if (((IDataRecord)drAddress)["hno"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["hno"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["hno"].ToString().Trim();
            if (((IDataRecord)drAddress)["bunm"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["bunm"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["bunm"].ToString().Trim();
            if (((IDataRecord)drAddress)["street"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["street"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["street"].ToString().Trim();
            if (((IDataRecord)drAddress)["area"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["area"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["area"].ToString().Trim();
            if (((IDataRecord)drAddress)["postoffice"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["postoffice"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["postoffice"].ToString().Trim();
            if (((IDataRecord)drAddress)["taluka"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["taluka"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["taluka"].ToString().Trim();
            if (((IDataRecord)drAddress)["city"].ToString().Trim() != "")
            {
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["city"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["city"].ToString().Trim();
                // The city is also kept on its own for the [PLACE] tag, even though
                // openFromFormMaster may later override it.
                UserCity = ((IDataRecord)drAddress)["city"].ToString().Trim();
            }
            if (((IDataRecord)drAddress)["district"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["district"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["district"].ToString().Trim();
            if (((IDataRecord)drAddress)["state"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["state"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["state"].ToString().Trim();
            if (((IDataRecord)drAddress)["pin"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["pin"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["pin"].ToString().Trim();

            // Falls back to a ward lookup from the address parts only when the tblpm lookup above
            // produced nothing.
            if (UserWard.ToString().Trim().Length <= 0)
                drWardNew = new CalriMex.Function.Function().GetWardRow(((IDataRecord)drAddress)["street"].ToString().Trim()
                                                        , ((IDataRecord)drAddress)["area"].ToString().Trim()
                                                        , ((IDataRecord)drAddress)["city"].ToString().Trim()
                                                        , ((IDataRecord)drAddress)["district"].ToString().Trim()
                                                        , ((IDataRecord)drAddress)["state"].ToString().Trim()
                                                        , ((IDataRecord)drAddress)["pin"].ToString().Trim());

            // Both mail ids are joined with two spaces, so one empty id still leaves trailing or
            // leading spaces.
            EMail = ((IDataRecord)drAddress)["mailid1"].ToString().Trim() + "  " + ((IDataRecord)drAddress)["mailid2"].ToString().Trim();
        }

        if (UserAddr.Length == 0)
            UserAddr = fullAddr;
        drAddress.Close();

        // The ward comes from column index 10 of the row returned by GetWardRow, and only if no
        // ward was found earlier.
        if (drWardNew != null && UserWard.Trim().Length <= 0)
            UserWard = (drWardNew[10] != null ? drWardNew[10].ToString() : "");
    }

    /// <summary>
    /// Builds the same comma-joined address as GetAddressDetailByCode for an explicit address id
    /// and type, without the ward lookups. Unlike that method, it writes UserAddr only when
    /// UserAddr is still empty.
    /// </summary>
    private void GetAddrById(int AddrId, int AddrType, string ClintId)
    {
        IDataReader drAddress = new Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(AddrId), Convert.ToInt32(AddrType), true);
        string fullAddr = "";

        if (drAddress.Read())
        {
            if (((IDataRecord)drAddress)["flatno"].ToString().Trim() != "") fullAddr = fullAddr + ((IDataRecord)drAddress)["flatno"].ToString().Trim();
            if (((IDataRecord)drAddress)["hno"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["hno"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["hno"].ToString().Trim();
            if (((IDataRecord)drAddress)["bunm"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["bunm"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["bunm"].ToString().Trim();
            if (((IDataRecord)drAddress)["street"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["street"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["street"].ToString().Trim();
            if (((IDataRecord)drAddress)["area"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["area"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["area"].ToString().Trim();
            if (((IDataRecord)drAddress)["postoffice"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["postoffice"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["postoffice"].ToString().Trim();
            if (((IDataRecord)drAddress)["taluka"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["taluka"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["taluka"].ToString().Trim();
            if (((IDataRecord)drAddress)["city"].ToString().Trim() != "")
            {
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["city"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["city"].ToString().Trim();
                UserCity = ((IDataRecord)drAddress)["city"].ToString().Trim();
            }
            if (((IDataRecord)drAddress)["district"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["district"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["district"].ToString().Trim();
            if (((IDataRecord)drAddress)["state"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["state"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["state"].ToString().Trim();
            if (((IDataRecord)drAddress)["pin"].ToString().Trim() != "")
                if (fullAddr.Length > 0) fullAddr = fullAddr + ", " + ((IDataRecord)drAddress)["pin"].ToString().Trim();
                else fullAddr = fullAddr + ((IDataRecord)drAddress)["pin"].ToString().Trim();

            EMail = ((IDataRecord)drAddress)["mailid1"].ToString().Trim() + "  " + ((IDataRecord)drAddress)["mailid2"].ToString().Trim();
        }

        if (UserAddr.Length == 0)
            UserAddr = fullAddr;
        drAddress.Close();
    }

    /// <summary>
    /// Builds a new letter. The steps fill the string fields from the client master, return filing
    /// records, deductor details, address and optional service-tax or revenue data. getTempData
    /// loads the template bytes into bt, and the placeholder string is rendered over them at the
    /// end. The order matters, because later steps overwrite earlier values such as UserName,
    /// UserCity, UserAddr and SignName.
    /// </summary>
    private void openFromFormMaster() //Used only for new Doc, in this we would get all the data from form Master
    {
        DataRow drCommon;
        drCommon = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

        // Convert.ToString turns a null or DBNull prefix into an empty string, leaving a leading
        // space before the name.
        UserName = Convert.ToString(drCommon["Prefix"]) + " " + Convert.ToString(drCommon["Name"]);

        IDataReader dR;
        dR = new Pridedor().GetClientDetail("Name", HdnPartyCode.Value, 0, true);
        if (dR.Read())
        {
            BussName = ((IDataRecord)dR)["Businessnm"].ToString().Trim();
            AadharNo = ((IDataRecord)dR)["AadharNo"].ToString().Trim();
            UserFather = ((IDataRecord)dR)["FName"].ToString().Trim();
        }

        AssYr = HdnAssYear.Value;
        // The assessment year is shown as a hyphenated range; for example, 2010 becomes
        // "2010-2011".
        AssYear = HdnAssYear.Value.ToString() + "-" + Convert.ToString(Convert.ToInt32(HdnAssYear.Value) + 1);

        // Traced with an assessment year of 2010: a=2007, b=2006, c=2008, d=2007. This gives
        // AssYear1 "2008-2009", AssYear2 "2007-2008", FinYear1 "2007-2008" and FinYear2
        // "2006-2007".
        int a = Convert.ToInt32(HdnAssYear.Value) - 3;
        int b = Convert.ToInt32(HdnAssYear.Value) - 4;

        int c = a + 1;
        int d = b + 1;

        AssYear1 = c.ToString() + "-" + Convert.ToString(c + 1);
        AssYear2 = d.ToString() + "-" + Convert.ToString(d + 1);

        FinYear1 = a.ToString() + "-" + Convert.ToString(a + 1);
        FinYear2 = b.ToString() + "-" + Convert.ToString(b + 1);

        DataSet dsTemp;
        // The year column is matched against the hyphenated text, so the AssYear1 format must
        // match how tblReturnFilingMaster stores years. Only the first matching row is read.
        dsTemp = dcm.FillDataset("select * FROM tblReturnFilingMaster where CodeNo='" + HdnPartyCode.Value.Replace("'", "''") + "' and SoftwareId=1 and yr='" + AssYear1 + "'", CommandType.Text);
        if (dsTemp.Tables.Count > 0)
        {
            if (dsTemp.Tables[0].Rows.Count > 0)
            {
                DataRow drTemp;
                drTemp = dsTemp.Tables[0].Rows[0];
                AssYear1dtfl = drTemp["FilingDate"].ToString();
                AssYear1ack = drTemp["SNo"].ToString();
            }
        }

        dsTemp = dcm.FillDataset("select * FROM tblReturnFilingMaster where CodeNo='" + HdnPartyCode.Value.Replace("'", "''") + "' and SoftwareId=1 and yr='" + AssYear2 + "'", CommandType.Text);
        if (dsTemp.Tables.Count > 0)
        {
            if (dsTemp.Tables[0].Rows.Count > 0)
            {
                DataRow drTemp;
                drTemp = dsTemp.Tables[0].Rows[0];
                AssYear2dtfl = drTemp["FilingDate"].ToString();
                AssYear2ack = drTemp["SNo"].ToString();
            }
        }
        dsTemp = dcm.FillDataset("DeductorDetail", "@DeductorCode", new object[] { HdnPartyCode.Value });
        if (dsTemp.Tables.Count > 0)
        {
            if (dsTemp.Tables[0].Rows.Count > 0)
            {
                DataRow drTemp;
                drTemp = dsTemp.Tables[0].Rows[0];
                UserPan = drTemp["paccno"].ToString();
            }
        }

        // Address type 7 is tried first, and type 2 is used only when that yields an empty
        // address.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);
        if (UserAddr.Trim() == "")
            GetAddressDetailByCode(HdnPartyCode.Value, 2);
        HdnCatId.Value = Session["DLCatId"].ToString();
        // Loads the template bytes into bt and also renders them once without values; the render
        // at the end of this method replaces that output.
        dsTemp = getTempData(false, true);

        // Re-reads the client master for the business and signatory columns; BussName is read
        // again here with the same column.
        dR = new Pridedor().GetClientDetail("Name", HdnPartyCode.Value, 0, true);
        if (dR.Read())
        {
            BussName = ((IDataRecord)dR)["Businessnm"].ToString().Trim();
            TIN = ((IDataRecord)dR)["VRN"].ToString().Trim();
            SignName = ((IDataRecord)dR)["Namert"].ToString().Trim();
            SignFather = ((IDataRecord)dR)["FNamert"].ToString().Trim();
            SignStaus = ((IDataRecord)dR)["Desig"].ToString().Trim();
            signPanNo = ((IDataRecord)dR)["signPanNo"].ToString().Trim();
        }

        int asYr = Convert.ToInt32(HdnAssYear.Value);
        int period = 1;

        // The service-tax period defaults to 1 when the session key is absent.
        if (Session["DLSTaxSrNo"] != null)
            period = Convert.ToInt32(Session["DLSTaxSrNo"].ToString());
        isExist = false;
        if (Session["DLSoftId"].ToString() == "5") //Service Tax is defined as 5
        {
            isExist = ClsCL.IsDataBaseExist(Convert.ToInt32(sSoftwares.Serve), Convert.ToInt32(asYr));
            if (isExist == true)
            {
                dataConnSQL dsST = new dataConnSQL(Convert.ToInt32(sSoftwares.Serve), asYr);
                // Query type "ST2" is expected to return at least six result tables, because
                // tables 4 and 5 are read below without checking the table count.
                DataSet dsSt = dsST.FillDataset("usp_srv_FormMaster", "@QryType~@CodeNo~@Period", new object[] { "ST2", HdnPartyCode.Value, period });

                if (dsSt.Tables.Count > 0)
                {
                    if (dsSt.Tables[0].Rows.Count > 0)
                    {
                        // When the flag is "true", the business name replaces the personal name in
                        // the [NAME] tag.
                        if (dsSt.Tables[0].Rows[0]["IsBusinessNm"].ToString().ToLower().Trim() == "true") UserName = BussName;
                        int aId = 0;
                        int aType = 0;

                        Int32.TryParse(dsSt.Tables[0].Rows[0]["AddressId"].ToString(), out aId);
                        Int32.TryParse(dsSt.Tables[0].Rows[0]["AddressTyp"].ToString(), out aType);
                        UserSTCNo = dsSt.Tables[0].Rows[0]["STC"].ToString();

                        // A non-empty declaration place overrides the city taken from the address
                        // for [PLACE].
                        if (dsSt.Tables[0].Rows[0]["Decl_Place"].ToString().Length > 0)
                            UserCity = dsSt.Tables[0].Rows[0]["Decl_Place"].ToString();
                    }
                }

                string tempService = "";
                if (dsSt.Tables[5].Rows.Count > 0)
                {
                    // Services are upper-cased and joined with " , ", and the last one is followed
                    // by two spaces; for example, rows "a" and "b" give "A , B  ".
                    for (int i = 0; i < dsSt.Tables[5].Rows.Count; i++)
                    {
                        if (i < dsSt.Tables[5].Rows.Count - 1)
                            tempService = tempService + dsSt.Tables[5].Rows[i]["Services"].ToString().ToUpper() + " , ";
                        else
                            tempService = tempService + dsSt.Tables[5].Rows[i]["Services"].ToString().ToUpper() + "  ";
                    }
                }

                UserService = tempService;

                if (dsSt.Tables[4].Rows.Count > 0)
                {
                    // A non-empty name in table 4 overrides both the signatory name and the
                    // designation from the client master.
                    if (dsSt.Tables[4].Rows[0]["AssName"].ToString().Length > 0)
                    {
                        SignName = dsSt.Tables[4].Rows[0]["AssName"].ToString().ToUpper();
                        SignStaus = dsSt.Tables[4].Rows[0]["Desig"].ToString().ToUpper();
                    }
                }
            }
        }
        if (HdnSoftId.Value == "61") //Revenue
        {
            isExist = ClsCL.IsDataBaseExist(Convert.ToInt32(61), Convert.ToInt32(asYr));
            if (isExist == true)
            {
                dataConnSQL dsrvt = new dataConnSQL(61, asYr);
                DataSet dsRvt = dsrvt.FillDataset("usp_rvt_01", "@QryType~@CLIENTID", new object[] { 11, HdnPartyCode.Value });
                // The first call must return at least one row, because its SRNO feeds the second
                // call with query type 7.
                string SrNo = dsRvt.Tables[0].Rows[0]["SRNO"].ToString();
                dsRvt = dsrvt.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 7, HdnPartyCode.Value, 0, SrNo });

                if (dsRvt.Tables.Count > 0)
                {
                    if (dsRvt.Tables[0].Rows.Count > 0)
                    {
                        int aId = 0;
                        if (dsRvt.Tables[0].Rows[0]["addressid"].ToString() != "")
                            aId = Convert.ToInt32(dsRvt.Tables[0].Rows[0]["addressid"]);
                        // Replaces the address built earlier with the one stored for the revenue
                        // record.
                        UserAddr = GetAddressByAddrID(aId);

                        // Rows are mapped by position to signatories 1 to 3. When a row's
                        // addressid is blank, aId keeps the previous value, so that signatory gets
                        // the previous address.
                        for (int i = 0; i < dsRvt.Tables[2].Rows.Count; i++)
                        {
                            if (i == 0)
                            {

                                SignName_1 = dsRvt.Tables[2].Rows[i]["PersonName"].ToString();
                                SignStaus_1 = dsRvt.Tables[2].Rows[i]["Status"].ToString();
                                // Dates of birth are written as dd/MM/yyyy; a blank value leaves
                                // the field empty.
                                if (dsRvt.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                                    SignDOB_1 = Convert.ToDateTime(dsRvt.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");
                                if (dsRvt.Tables[2].Rows[i]["addressid"].ToString() != "")
                                    aId = Convert.ToInt32(dsRvt.Tables[2].Rows[i]["addressid"]);
                                SignAddr_1 = GetAddressByAddrID(aId);
                            }
                            else if (i == 1)
                            {
                                SignName_2 = dsRvt.Tables[2].Rows[i]["PersonName"].ToString();
                                SignStaus_2 = dsRvt.Tables[2].Rows[i]["Status"].ToString();
                                if (dsRvt.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                                    SignDOB_2 = Convert.ToDateTime(dsRvt.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");
                                if (dsRvt.Tables[2].Rows[i]["addressid"].ToString() != "")
                                    aId = Convert.ToInt32(dsRvt.Tables[2].Rows[i]["addressid"]);
                                SignAddr_2 = GetAddressByAddrID(aId);
                            }
                            else if (i == 2)
                            {
                                SignName_3 = dsRvt.Tables[2].Rows[i]["PersonName"].ToString();
                                SignStaus_3 = dsRvt.Tables[2].Rows[i]["Status"].ToString();
                                if (dsRvt.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                                    SignDOB_3 = Convert.ToDateTime(dsRvt.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");
                                if (dsRvt.Tables[2].Rows[i]["addressid"].ToString() != "")
                                    aId = Convert.ToInt32(dsRvt.Tables[2].Rows[i]["addressid"]);
                                if (dsRvt.Tables[2].Rows[i]["addressid"].ToString() != "")
                                    aId = Convert.ToInt32(dsRvt.Tables[2].Rows[i]["addressid"]);
                                SignAddr_3 = GetAddressByAddrID(aId);
                                // Forcing the index to the row count ends the loop, so rows after
                                // the third are ignored.
                                i = dsRvt.Tables[2].Rows.Count;
                            }
                        }
                    }
                }
            }
        }

        // Rendering happens only when getTempData found a template row; otherwise divMain keeps
        // whatever was rendered before.
        if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
        {
            StringBuilder sbr = new StringBuilder();
            // Each placeholder is written as "[TAG]<P>value" and pairs are separated by "<R>";
            // both [AYEAR] and [ASYR] receive the hyphenated assessment year.
            sbr.Append("[NAME]<P>" + UserName +
                    "<R>[FNAME]<P>" + UserFather +
                    "<R>[AadharNo]<P>" + AadharNo +
                    "<R>[PAN]<P>" + UserPan +
                    "<R>[AYEAR]<P>" + AssYear +
                    "<R>[ASYR]<P>" + AssYear);

            sbr.Append("<R>[ADDRESS]<P>" + UserAddr +
                        "<R>[SYSDATE]<P>" + System.DateTime.Now.ToShortDateString() +
                        "<R>[PLACE]<P>" + UserCity +
                        "<R>[WARD]<P>" + UserWard +
                        "<R>[EMAIL]<P>" + EMail);

            sbr.Append("<R>[BUSSNAME]<P>" + BussName +
                   "<R>[TIN]<P>" + TIN +
                   "<R>[SIGNNAME]<P>" + SignName +
                   "<R>[SIGNFATHER]<P>" + SignFather +
                   "<R>[SIGNSTATUS]<P>" + SignStaus +
                   "<R>[STCNO]<P>" + UserSTCNo +
                   "<R>[SERVICENAME]<P>" + UserService +
                   "<R>[SIGNPAN]<P>" + signPanNo +
                   "<R>");

            sbr.Append("[SIGNNAME_1]<P>" + SignName_1 +
                    "<R>[SIGNNAME_2]<P>" + SignName_2 +
                    "<R>[SIGNNAME_3]<P>" + SignName_3 +
                    "<R>[SIGNSTATUS_1]<P>" + SignStaus_1 +
                    "<R>[SIGNSTATUS_2]<P>" + SignStaus_2 +
                    "<R>[SIGNSTATUS_3]<P>" + SignStaus_3 +
                    "<R>");

            sbr.Append("[SIGNDOB_1]<P>" + SignDOB_1 +
                     "<R>[SIGNDOB_2]<P>" + SignDOB_2 +
                     "<R>[SIGNDOB_3]<P>" + SignDOB_3 +
            "<R>[SIGNADDR_1]<P>" + SignAddr_1 +
                     "<R>[SIGNADDR_2]<P>" + SignAddr_2 +
                     "<R>[SIGNADDR_3]<P>" + SignAddr_3 + "<R>");

            // The day is padded to two digits and the year to four, and the month is written as
            // its English name from getMonthName.
            sbr.Append("[DAY]<P>" + System.DateTime.Now.Day.ToString("00") +
                    "<R>[MONTH]<P>" + getMonthName(System.DateTime.Now.Month) +
                    "<R>[YEAR]<P>" + System.DateTime.Now.Year.ToString("0000") + "<R>");

            sbr.Append("[ASYR_1]<P>" + AssYear1 +
                    "<R>[ASYR_1_dtfl]<P>" + AssYear1dtfl +
                    "<R>[ASYR_1_ack]<P>" + AssYear1ack + "<R>");

            sbr.Append("[ASYR_2]<P>" + AssYear2 +
                    "<R>[ASYR_2_dtfl]<P>" + AssYear2dtfl +
                    "<R>[ASYR_2_ack]<P>" + AssYear2ack + "<R>");

            sbr.Append("[FNYR_1]<P>" + FinYear1 +
                    "<R>[FNYR_1_dtfl]<P>" + FinYear1dtfl +
                    "<R>[FNYR_1_ack]<P>" + FinYear1ack + "<R>");

            sbr.Append("[FNYR_2]<P>" + FinYear2 +
                    "<R>[FNYR_2_dtfl]<P>" + FinYear2dtfl +
                    "<R>[FNYR_2_ack]<P>" + FinYear2ack + "<R>");
            if (CatId == 6)
                divMain.InnerHtml = ClsCL.GetObjectHTML(bt, sbr.ToString(), "EXCEL");
            else
                divMain.InnerHtml = ClsCL.GetObjectHTML(bt, sbr.ToString());
        }
    }

    /// <summary>
    /// Reopens a saved letter. getTempData with isOld true and isForTemp false loads the stored
    /// bytes, the letter name, the software id and the note checkbox state, and renders the
    /// document. The returned data set is not used further here.
    /// </summary>
    private void openFromPartyForm()//this is used to open party form, where we can get the data from tblPartyForm
    {
        DataSet ds;
        ds = getTempData(true, false);
    }

    /// <summary>
    /// Maps 1 to 12 onto English month names; any other number returns an empty string.
    /// </summary>
    private string getMonthName(int monthid)
    {
        string month = "";
        switch (monthid)
        {
            case 1:
                month = "January";
                break;
            case 2:
                month = "February";
                break;
            case 3:
                month = "March";
                break;
            case 4:
                month = "April";
                break;
            case 5:
                month = "May";
                break;
            case 6:
                month = "June";
                break;
            case 7:
                month = "July";
                break;
            case 8:
                month = "August";
                break;
            case 9:
                month = "September";
                break;
            case 10:
                month = "October";
                break;
            case 11:
                month = "November";
                break;
            case 12:
                month = "December";
                break;

        }

        return month;
    }

    /// <summary>
    /// Builds a short comma-joined address for the current party and the given address id, in the
    /// order building, area, city, district, state, pin. A missing row gives an empty string.
    /// </summary>
    private string GetAddressByAddrID(int addressid)
    {
        string retvalue = "";
        DataRow drAddr;
        drAddr = new Pridedor().GetClientDetailAddressDro("Address", HdnPartyCode.Value, addressid, 0);
        string Bunm = "";
        string area = "";
        string city = "";
        string district = "";
        string pin = "";
        string state = "";

        if (drAddr != null)
        {
            if (drAddr["Bunm"].ToString().Trim() != "") Bunm = drAddr["Bunm"].ToString();
            else Bunm = "";

            if (drAddr["area"].ToString().Trim() != "") area = drAddr["area"].ToString();
            else area = "";

            if (drAddr["city"].ToString().Trim() != "") city = drAddr["city"].ToString().Trim();
            else city = "";

            // A blank district is replaced by the city, so the city then appears twice; for
            // example, city X with no district gives "…, X, X, …".
            if (drAddr["district"].ToString().Trim() != "") district = drAddr["district"].ToString().Trim();
            else district = city;

            if (drAddr["pin"].ToString().Trim() != "") pin = drAddr["pin"].ToString().Trim();
            else pin = "";

            if (drAddr["state"].ToString().Trim() != "") state = drAddr["state"].ToString().Trim();
            else state = "";
        }

        retvalue = Bunm;
        if (area.Length > 0)
            if (retvalue.Length > 0) retvalue = retvalue + ", " + area; else retvalue = area;

        if (city.Length > 0)
            if (retvalue.Length > 0) retvalue = retvalue + ", " + city; else retvalue = city;

        if (district.Length > 0)
            if (retvalue.Length > 0) retvalue = retvalue + ", " + district; else retvalue = district;

        if (state.Length > 0)
            if (retvalue.Length > 0) retvalue = retvalue + ", " + state; else retvalue = state;

        if (pin.Length > 0)
            if (retvalue.Length > 0) retvalue = retvalue + ", " + pin; else retvalue = pin;

        return retvalue;
    }

    /// <summary>
    /// Loads the document for the current hidden-field values. isForTemp chooses the format master
    /// procedure, otherwise the party form procedure. isOld with isForTemp reopens a template,
    /// isForTemp alone loads a fresh template, and neither reopens a saved letter. The bytes go
    /// into bt and the result is rendered into divMain in every case except a fresh letter. The
    /// data set is returned, and at least one result table is assumed.
    /// </summary>
    protected DataSet getTempData(bool isOld, bool isForTemp)
    {

        DataSet ds = new DataSet();

        if (isForTemp)
        {

            ds = dcn.FillDataset("Usp_dpt_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId~@IsDefault", new object[] { 4, HdnFormId.Value, HdnCatId.Value, HdnSoftId.Value, HdnIsDefault.Value });
        }
        else
        {
            ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@FormID~@DocId~@PartyCode~@AssYear~@userId", new object[] { 1, HdnFormId.Value, HdnEditFormId.Value, HdnPartyCode.Value, HdnAssYear.Value, HdnUserId.Value });


        }

        if (ds.Tables[0].Rows.Count > 0)
        {
            // A fresh template reads its format file by name under the Formats folder, or the
            // bDocFile column when no file name is stored.
            if (isForTemp && !isOld)
            {
                string filepath = Server.MapPath("~/DepartmentalLetter/Formats");
                // For non-default formats, slashes in the stored name become "-", so the name is
                // taken as a single file inside the Formats folder; default formats keep the
                // stored name as given.
                if (HdnIsDefault.Value.ToString() == "0") filepath = filepath + "\\" + ds.Tables[0].Rows[0]["sDocFile"].ToString().Replace("/", "-").Replace("\\", "-");
                else filepath = filepath + "\\" + ds.Tables[0].Rows[0]["sDocFile"].ToString();
                if (HdnCatId.Value == "6") filepath = filepath.Replace(".doc", ".xls");
                // File.ReadAllBytes throws if the named file is missing; the database column is
                // used only when the stored name is empty.
                if (ds.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                    bt = File.ReadAllBytes(filepath);
                else
                    bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            }
            else if (!isForTemp)
            {
                // The DMS document id is kept in a hidden field for the DMS actions on the page.
                DMSDOCID.Value = ds.Tables[0].Rows[0]["dmsdocid"].ToString();

                string filepath = "";
                string assyr = HdnAssYear.Value.ToString();
                // Saved letters live under PData/DepartMentalLetter/{assessment year}/{party code
                // without dots}; for example, party code "A.B1" gives folder "AB1".
                string client = HdnPartyCode.Value.ToString().Replace(".", "").Trim();
                if (ds.Tables[0].Rows.Count > 0) filepath = ds.Tables[0].Rows[0]["ContentFilePath"].ToString().Replace("/", "-").Replace("\\", "-");
                // When the file is absent from disk, the stored bDocFile bytes are used instead,
                // so a missing file does not throw here.
                if (File.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + assyr + "\\" + client) + "\\" + filepath.Trim()))
                    bt = File.ReadAllBytes(Server.MapPath("~\\PData\\DepartMentalLetter\\" + assyr + "\\" + client) + "\\" + filepath.Trim());
                else
                    bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            }
            else
            {

                // A reopened template always has slashes in its file name flattened to "-",
                // whatever the default flag is.
                string filepath = Server.MapPath("~/DepartmentalLetter/Formats");
                filepath = filepath + "\\" + ds.Tables[0].Rows[0]["sDocFile"].ToString().Replace("/", "-").Replace("\\", "-");
                if (HdnCatId.Value == "6") filepath = filepath.Replace(".doc", ".xls");
                if (ds.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                    bt = File.ReadAllBytes(filepath);
                else
                    bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];

            }

            if (isOld)
            {
                if (isForTemp)
                {
                    TxtLetterName.Text = ds.Tables[0].Rows[0]["FormName"].ToString();
                    ItemId = Convert.ToInt16(ds.Tables[0].Rows[0]["ItemId"].ToString());
                }
                else
                {
                    TxtLetterName.Text = ds.Tables[0].Rows[0]["DocName"].ToString();
                    // A saved letter carries its own software id, which replaces the one taken
                    // from the session.
                    HdnSoftId.Value = ds.Tables[0].Rows[0]["SoftId"].ToString();
                    // Sets the note checkbox on the client after load with a startup script,
                    // because the checkbox is addressed by its HTML id rather than as a server
                    // control.
                    if (ds.Tables[0].Rows[0]["chkisNoteGet"].ToString().ToUpper() == "TRUE")
                        ClientScript.RegisterStartupScript(this.GetType(), "", "$('#chkisNoteGet').attr('checked',true);", true);
                    else
                        ClientScript.RegisterStartupScript(this.GetType(), "", "$('#chkisNoteGet').attr('checked',false);", true);
                }
                // The name shown in the text box is also kept in session under LetterName.
                Session["LetterName"] = TxtLetterName.Text;
                // Spreadsheet rendering is chosen when the edited form's category name is
                // "calculation" or the category id is 6. Session["DLEditFormCatName"] must be
                // present on this path.
                if (Session["DLEditFormCatName"].ToString().ToLower() == "calculation" || CatId == 6)
                    divMain.InnerHtml = ClsCL.GetObjectHTML(bt, "", "EXCEL");
                else
                    divMain.InnerHtml = ClsCL.GetObjectHTML(bt);
            }
            else
                if (isForTemp)
                {
                    if (CatId == 6)
                        divMain.InnerHtml = ClsCL.GetObjectHTML(bt, "", "EXCEL");
                    else
                        divMain.InnerHtml = ClsCL.GetObjectHTML(bt);
                }
        }
        // Clears any earlier error text once loading has completed without throwing.
        LblErr.Text = "";
        return ds;
    }

    /// <summary>
    /// Loads a fresh template from the format master and renders it without placeholder values.
    /// </summary>
    private void FillNewTemplets()
    {
        getTempData(false, true);
    }

    /// <summary>
    /// Reopens a saved template, loading its name and item id along with the document.
    /// </summary>
    private void FillOldTemplets()
    {
        getTempData(true, true);
    }

    /// <summary>
    /// Leaves the page by redirecting to DefaultDL.aspx. The postback only reaches here when the
    /// client-side SaveDocument(1) did not return false.
    /// </summary>
    protected void ButtonExit_Click(object sender, EventArgs e) //this function is used to close the window without saving final
    {


        Response.Redirect("DefaultDL.aspx");

    }
}
