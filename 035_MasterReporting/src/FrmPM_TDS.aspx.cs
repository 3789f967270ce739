/*
 * Shows and saves one client's deductor master record in two parts: the client's name, PAN/TAN and
 * address, and the TDS additional details such as responsible person, deductor type, ministry
 * codes, CIT office and a signature image. Page_Load takes Status and CodeNo from the plain or the
 * Request1 query string and reloads the stored name and address rows into dr2 and dr on every
 * request. On first load it binds the lookup lists and then fills the controls. btnExit_Click
 * saves the client through ClientCreation when it is new or a snapshot string shows a change, then
 * calls SaveData for the additional details. Every TDS database call picks its connection from the
 * first four characters of Session["TDSAssYear"], so that session value must exist first.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.IO;
using Microsoft.VisualBasic;
using CalriMex.CommFunctions;

public partial class Master_PMPages_FrmPM_TDS : System.Web.UI.Page
{

    /// <summary>
    /// Created with each page instance; used only in Page_Load for the Uspindividual status lookup
    /// when the swid=2 request carries no Status.
    /// </summary>
    Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    /// <summary>
    /// Built from the raw query string at the start of Page_Load and read afterwards for CodeNo and
    /// Status, so no method that reads it may run before Page_Load.
    /// </summary>
    CalriMex.Function.QueryStringEncryption Request1;
    /// <summary>
    /// Two-character code that decides which name fields are visible and which ClientCreation save
    /// method runs. When it matches none of the listed codes, the visibility block and the client
    /// save are both skipped.
    /// </summary>
    private string Status = "";
    /// <summary>
    /// Client code behind every lookup and update on the page. It stays empty when the request
    /// carries no CodeNo.
    /// </summary>
    private string CodeNo = "";
    /// <summary>
    /// Address id passed to SaveClientAddress. It keeps the default 1 unless change mode finds a
    /// value in hdnid.
    /// </summary>
    private int AId = 1;

    /// <summary>
    /// Signatory state code resolved in SaveData. It stays 0 when the state box is empty, and
    /// CheckForChange compares its text form with the stored StateCode.
    /// </summary>
    int StSignCode;
    /// <summary>
    /// Deductor type code resolved in SaveData from the text box, from LstDedType or from
    /// HdnDedTyp, in that order.
    /// </summary>
    string strDedCode;
    string strMnstryCode = "";
    string strF24GMinistry = "";
    string strF24GSubMinistry = "";
    /// <summary>
    /// Set to "Insert" or "Change" only in btnExit_Click. SaveData reads it to choose between an
    /// insert and the CheckForChange update path.
    /// </summary>
    private string QType = "";
    /// <summary>
    /// Used by FillData to read the branch address. FillDataBase creates its own local instance
    /// instead.
    /// </summary>
    CalriMex.Pridedor co = new CalriMex.Pridedor();
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Stored address row, reloaded on every request by FillDataBase. When none exists it is a
    /// blank NewRow whose DBNull columns turn into empty strings, so the save calls can still index
    /// its columns for a new client.
    /// </summary>
    DataRow dr;
    /// <summary>
    /// Stored name row, loaded the same way as dr. Columns that are not on this form are copied
    /// from it into the save calls, so their stored values are sent back unchanged.
    /// </summary>
    DataRow dr2;
    /// <summary>
    /// Concatenated snapshot of the client fields. The first-load copy sits in ViewState and is
    /// compared with a fresh one at save time.
    /// </summary>
    string _StrString = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        #region CacheDistabling
        // The three no-cache settings make the browser fetch the page again instead of showing a
        // stored copy after a save or a redirect.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        #endregion
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        // When the marker file exists, the request is sent to the page of the same name under TDS
        // with its query string unchanged. Response.Redirect ends the response, so nothing below
        // runs.
        if (System.IO.File.Exists(MapPath("../../TDS/NewScreens.txt")))
        {
            Response.Redirect("../../TDS/FrmPM_TDS.aspx?" + Request.QueryString.ToString());
        }

        DbCommand dbCommand;
        // There are two ways in. swid=2 passes plain query parameters and sets session values. Any
        // other non-empty query string is read through Request1. With no query string at all,
        // Status and CodeNo stay empty.
        if (Request.QueryString["swid"] != null)
        {

            if (Request.QueryString["swid"].Equals("2"))
            {
                Session["Software"] = "COMPUTDS";
                if (Request.QueryString["YearId"] != null)
                {
                    // Example: YearId=2024 gives FinancialYear "2023-2024" and TDSAssYear
                    // "2024-2025". Later calls take "2024" from TDSAssYear to pick the database. A
                    // non-numeric YearId makes Convert.ToInt16 throw.
                    Session["FinancialYear"] = Convert.ToString(Convert.ToInt16(Request.QueryString["YearId"]) - 1) + "-" + Request.QueryString["YearId"].ToString();
                    Session["TDSAssYear"] = Request.QueryString["YearId"].ToString() + "-" + Convert.ToString(Convert.ToInt16(Request.QueryString["YearId"]) + 1);
                }
                if (Request.QueryString["CodeNo"] != null)
                {
                    CodeNo = Request.QueryString["CodeNo"].ToString();
                }
                if (Request.QueryString["Status"] != null)
                {
                    Status = Request.QueryString["Status"].ToString();
                }
                else
                {
                    // Without a Status parameter, the status is read from Uspindividual with
                    // QryType "Status". If CodeNo was also missing, an empty code is sent.
                    dbCommand = db.GetStoredProcCommand("Uspindividual");
                    db.AddInParameter(dbCommand, "@QryType", DbType.String, "Status");
                    db.AddInParameter(dbCommand, "@CodeNo", DbType.String, CodeNo);
                    Status = Convert.ToString(db.ExecuteScalar(dbCommand));
                }
            }
        }
        else if (Request.QueryString.Count > 0)
        {
            // Convert.ToString turns a missing key into "" instead of null, so the later
            // comparisons against Status and CodeNo still work.
            Status = Convert.ToString(Request1.QueryString["Status"]);
            CodeNo = Convert.ToString(Request1.QueryString["CodeNo"]);
        }

        // The validation hooks are attached again on every request, postbacks included.
        frn.SetTanValidBox(txtTan, txtName);
        frn.SetPanValidButtion(ImageButton1, txtPAN, "PAN");
        frn.SetTanValidButtion(ImageButton2, txtTan, "TAN");

        // This runs on every request, before the first-load block, because btnExit_Click reads
        // columns of dr and dr2 during the save. It depends on CodeNo being set above.
        FillDataBase();

        // The lookup lists are bound before FillClientAddData and FillData because those methods
        // cast lst.DataSource and the other DataSources to DataTable to turn stored codes into
        // names. Those DataSources exist only in the request in which they were bound.
        if (!IsPostBack)
        {
            FillState();
            FillDeductorType();
            FillMinistryName();
            FillF24GMinistryName();
            FillF24GSubMinistryName();
            // A non-empty CodeNo means an existing client. FillClientAddData runs before FillData
            // because it fills the CIT lists and the address boxes that FillData uses for its CIT
            // and ward defaults.
            if (Request1.QueryString["CodeNo"].ToString() != "")
            {
                FillClientData();
                FillClientAddData();
                FillData();
                // The snapshot is taken after the controls are filled, so it holds the stored
                // values. btnExit_Click compares it with the posted values.
                SetStringForChange();
                ViewState["_StrString"] = _StrString;
                txtCode.Enabled = false;
            }
        }

        // Visibility is set after the first-load filling, so FillData's check of chkBssNm.Visible
        // sees the control's earlier state. On a postback this block runs before the click
        // handler, so SaveData sees the visibility set here.
        HdnStatus.Value=Status ;
        // "01" shows every name, father and firm field. "03" hides the middle, last and father
        // fields but keeps the firm fields and chkBssNm. The listed codes hide all of them. Any
        // other status leaves the controls as they were.
        if (Status == "01")
        {
            txtMName.Visible = true;
            txtLName.Visible = true;
            txtfPrefix.Visible = true;
            txtffname.Visible = true;
            txtfmname.Visible = true;
            txtflname.Visible = true;
            lblfname.Visible = true;

            txtFirmPrefix.Visible = true;
            txtFirmName.Visible = true;
            lblFirm.Visible = true;
            chkBssNm.Visible = true;
        }
        else if (Status == "03")
        {
            txtMName.Visible = false;
            txtLName.Visible = false;
            txtfPrefix.Visible = false;
            txtffname.Visible = false;
            txtfmname.Visible = false;
            txtflname.Visible = false;
            lblfname.Visible = false;

            txtFirmPrefix.Visible = true;
            txtFirmName.Visible = true;
            lblFirm.Visible = true;
            chkBssNm.Visible = true;
        }
        else if(Status=="05" || Status =="07" || Status=="08" || Status=="11" || Status=="12" || Status=="13" || Status=="14" || Status=="16" || Status=="09" || Status=="10")
        {
            txtMName.Visible = false;
            txtLName.Visible = false;
            txtfPrefix.Visible = false;
            txtffname.Visible = false;
            txtfmname.Visible = false;
            txtflname.Visible = false;
            lblfname.Visible = false;

            txtFirmPrefix.Visible = false;
            txtFirmName.Visible = false;
            lblFirm.Visible = false;
            chkBssNm.Visible = false;
        }

        // The session flag is set before the address button is wired, and btnExit_Click removes it
        // after a save.
        Session["SelAddTyp"] = "Branch Address";
        // hdn receives the chosen branch id, which SaveData sends as @BranchId and CheckForChange
        // compares with the stored BranchId.
        frn.SetAddress(btnBranch, hdn, CodeNo, txtBranch, txtBranch, txtBranch, txtBranch, hdnPin, hdnPin, hdnPin, hdnPin, hdnPin, hdnPin);
        // When the page is open as a dialog, so that window.parent.dialogArguments is defined, the
        // window closes and no postback happens. Otherwise btnSearch_Click runs.
        btnSearch.Attributes.Add("onclick", " if(window.parent.dialogArguments != undefined)  { window.close(); return false; } else { return true; } ");
        // If the client-side Message check passes, the button is disabled and the postback is
        // raised explicitly through GetPostBackEventReference. A disabled button is not submitted
        // by itself, so this explicit call is what still runs btnExit_Click. If the check fails,
        // the click is cancelled.
        btnExit.Attributes.Add("onclick", "if(Message(" + txtBranch.ClientID + ")){" + btnExit.ClientID + ".disabled=true;" + GetPostBackEventReference(btnExit) + "}else{ return false; }");

        chkCopy.Attributes.Add("onclick", "return Copy(this);");
        txtState.Attributes.Add("onblur", "return GetCode(" + BtnCIT.ClientID + "," + txtState.ClientID + "," + hdnState.ClientID + "," + HdnCITState.ClientID + ");");
        // The code check on blur gets the session user id. Convert.ToInt32 turns a missing session
        // value into 0.
        txtCode.Attributes.Add("OnBlur", "return CheckCodeExit1(" + txtCode.ClientID + ",'Client'," + Convert.ToInt32(Session["userid"]) + ");");
        btnAo.Attributes.Add("onclick", "return GetAOCode(" + txtAOCode.ClientID + ");");
        txtDedType.Attributes.Add("onblur", "SetControlsDedTyp();");
        txtCIT_TDS_City.Attributes.Add("onblur", "return SelectCIT_STATEPIN(" + txtCIT_TDS_City.ClientID + "," + LstCIT_City.ClientID + "," + txtCIT_TDS_Addrs.ClientID + "," + LstCITAdd.ClientID + "," + txtCIT_TDS_Pin.ClientID + "," + LstCIT_Pin.ClientID + ");");
    }

    /// <summary>
    /// The state table bound here is searched by StateCode in FillData and FillClientAddData, and
    /// its items are searched by name in SetSelectedValueControl.
    /// </summary>
    private void FillState()
    {
        DataTable dt = new CalriMex.Function.Function().ReturnStateList();
        lst.DataSource = dt;
        lst.DataBind();
    }

    /// <summary>
    /// Query type 38 of usp_tds_GeneralQueries fills LstDedType. FillData searches the bound table
    /// by DedCode and shows its Particular column.
    /// </summary>
    private void FillDeductorType()
    {
        // Example: TDSAssYear "2024-2025" gives 2024. If the session value is missing, ToString
        // throws here.
        Database db1 = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbcom = db1.GetStoredProcCommand("usp_tds_GeneralQueries");
        db1.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 38);
        DataSet ds = new DataSet();
        ds = db1.ExecuteDataSet(dbcom);
        LstDedType.DataSource = ds.Tables[0];
        LstDedType.DataBind();
    }

    /// <summary>
    /// Query type 39 fills LstMinistryName. FillData searches it by MisntCode and shows Particular.
    /// </summary>
    private void FillMinistryName()
    {
        Database db2 = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbcom = db2.GetStoredProcCommand("usp_tds_GeneralQueries");
        db2.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 39);
        DataSet ds = new DataSet();
        ds = db2.ExecuteDataSet(dbcom);
        LstMinistryName.DataSource = ds.Tables[0];
        LstMinistryName.DataBind();
    }

    /// <summary>
    /// Query type 205 fills LstF24GMinistry. FillData searches it by MisntCode.
    /// </summary>
    private void FillF24GMinistryName()
    {
        Database db2 = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbcom = db2.GetStoredProcCommand("usp_tds_GeneralQueries");
        db2.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 205);
        DataSet ds = new DataSet();
        ds = db2.ExecuteDataSet(dbcom);
        LstF24GMinistry.DataSource = ds.Tables[0];
        LstF24GMinistry.DataBind();
    }

    /// <summary>
    /// Query type 206 fills LstF24GSubMinistry. FillData searches it by MisntCode.
    /// </summary>
    private void FillF24GSubMinistryName()
    {
        Database db2 = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbcom = db2.GetStoredProcCommand("usp_tds_GeneralQueries");
        db2.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 206);
        DataSet ds = new DataSet();
        ds = db2.ExecuteDataSet(dbcom);
        LstF24GSubMinistry.DataSource = ds.Tables[0];
        LstF24GSubMinistry.DataBind();
    }

    /// <summary>
    /// Saves in this order: the PAN list entry, then the client details and address when new or
    /// changed, then the additional details through SaveData, and finally closes the window or
    /// redirects. A blank code saves nothing and only shows an alert.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        string ClientCode = "";
        int tmpSt=0;

        if (txtCode.Text != "")
        {
            // This local instance shadows the Pridedor field named co for the rest of the method.
            CalriMex.ClientCreation.ClientCreation co = new CalriMex.ClientCreation.ClientCreation();

            // An empty CodeNo in Request1 means a new client, which is saved under the typed code.
            // Otherwise the client is changed under the CodeNo from the request, and the typed
            // code is ignored.
            if (Request1.QueryString["CodeNo"].ToString() == "")
            {
                QType = "Insert";
                ClientCode = txtCode.Text.Trim();
                tmpSt = Convert.ToInt32(txtState.SelectedValue);
            }
            else
            {
                QType = "Change";
                ClientCode = CodeNo;
                // hdnid is filled from the stored address row on first load, so the existing
                // address id is reused.
                if (hdnid.Value != "")
                {
                    AId = Convert.ToInt32(hdnid.Value);
                }
                // When no list item is selected ("-1"), the typed state name is matched against
                // lst. Example: typing "kerala" picks the value of the item "Kerala". If nothing
                // matches (0), the code in hdnState from load time is used. An empty box leaves 0.
                if (txtState.Text != "")
                {
                    if (txtState.SelectedValue == "-1")
                    {
                        int.TryParse(SetSelectedValueControl(txtState, lst), out tmpSt);
                        if (tmpSt == 0 && hdnState.Value != "") tmpSt = Convert.ToInt32(hdnState.Value.ToString());
                    }
                    else
                    {
                        tmpSt = Convert.ToInt32(txtState.SelectedValue);
                    }
                }
            }

            // Holds the typed code until one of the ClientCreation save methods returns the code
            // to use.
            string strCodeNo = txtCode.Text.Trim();

            // Rebuilds _StrString from the posted values so it can be compared with the first-load
            // copy below.
            SetStringForChange();

            // This call runs on every save, whether or not anything changed. The signatory address
            // parts are joined with spaces and the client address parts with commas.
            co.UpdatePANClientList(txtSignPAN.Text, CodeNo, txtSignDOB.Text, "", txtSignName.Text, "", txtSignName.Text, txtSignHouseNo.Text + " " + txtSignBuilding.Text + " " + txtSinStreet.Text + " " + txtSignArea.Text, txtSignCity.Text, txtSignState.Text, txtSignPin.Text, "", txtSignSTD.Text, txtSignPhone.Text, txtSignMobileNo.Text, txtSignEmail.Text, txtName.Text, txtFlatNo.Text + "," + txtHouseNo.Text + "," + txtBluiding.Text + "," + txtStreet.Text + "," + txtArea.Text, txtCity.Text, txtState.Text, txtPinCode.Text, "", txtSTD.Text, txtPhone.Text, "", txtEmail.Text);

            // A new client always saves. A changed client saves only when the snapshots differ.
            // For Insert, || short-circuits, so the ViewState entry, which is set only in edit
            // mode, is not read.
            if (QType == "Insert" || ViewState["_StrString"].ToString().Trim() != _StrString)
            {
                // Status "01" uses the individual save. Sex, residence, birth and similar values
                // come from dr2, and postoffice, mobile, fax and similar values come from dr. For
                // a new client these are blank rows, so empty strings are sent.
                if (Status == "01")
                {
                    strCodeNo = co.SaveClientDetailsIndivdual(QType, ClientCode, 2, dr2["sex"].ToString(), Status.ToString(), dr2["rstatu"].ToString(), dr2["birth"].ToString(), dr2["passportno"].ToString(), txtName.Text, txtMName.Text, txtLName.Text, txtfPrefix.Text, txtffname.Text, txtfmname.Text, txtflname.Text, dr2["hprefix"].ToString(), dr2["hfrname"].ToString(), dr2["hmdname"].ToString(), dr2["hltname"].ToString(), txtFirmPrefix.Text, txtFirmName.Text, dr2["namecont"].ToString(), txtPrefix.Text, dr2["addco"].ToString(), txtPAN.Text, txtTan.Text, dr2["vrn"].ToString(), dr2["cstno"].ToString(), dr2["nature"].ToString(), dr2["stvalu"].ToString(), dr2["namert"].ToString(), dr2["fnamert"].ToString(), dr2["desig"].ToString(), dr2["DIN"].ToString(), dr2["Voter_id"].ToString(), dr2["Nationality"].ToString(), dr2["Occupation"].ToString(), dr2["Qualification"].ToString(), dr2["OtherInfo"].ToString());
                    co.SaveClientAddress(QType, strCodeNo, AId, 2, txtFlatNo.Text, txtBluiding.Text, txtHouseNo.Text, txtStreet.Text, txtArea.Text, dr["postoffice"].ToString(), txtCity.Text, txtTaluka.Text, txtDistrict.Text, txtPinCode.Text, tmpSt, txtPhone.Text, txtPhone1.Text, dr["mobile"].ToString(), dr["fax"].ToString(), txtEmail.Text, txtEmail1.Text, dr["webaddress"].ToString(), txtSTD.Text, dr["PoliceStationName"].ToString(), dr["PoliceStationAdd"].ToString(), dr["Policecity"].ToString(), dr["Policestate"].ToString(), dr["Policepin"].ToString(), dr["country"].ToString());
                }
                else if (Status == "03")
                {
                    strCodeNo = co.SaveClientDetailsHUF(QType, ClientCode, 2, Status.ToString(), dr2["rstatu"].ToString(), dr2["birth"].ToString(), txtName.Text, txtFirmPrefix.Text, txtFirmName.Text, dr2["NameCont"].ToString(), txtPrefix.Text, txtPAN.Text, txtTan.Text, dr2["vrn"].ToString(), dr2["cstno"].ToString(), dr2["Nature"].ToString(), dr2["stvalu"].ToString(), dr2["NameRt"].ToString(), dr2["FnameRt"].ToString(), dr2["Desig"].ToString(), dr2["OtherInfo"].ToString());
                    co.SaveClientAddress(QType, strCodeNo, AId, 2, txtFlatNo.Text, txtBluiding.Text, txtHouseNo.Text, txtStreet.Text, txtArea.Text, dr["postoffice"].ToString(), txtCity.Text, txtTaluka.Text, txtDistrict.Text, txtPinCode.Text, tmpSt, txtPhone.Text, txtPhone1.Text.ToString(), dr["mobile"].ToString(), dr["fax"].ToString(), txtEmail.Text, txtEmail1.Text.Trim(), dr["webaddress"].ToString(), txtSTD.Text, dr["PoliceStationName"].ToString(), dr["PoliceStationAdd"].ToString(), dr["Policecity"].ToString(), dr["Policestate"].ToString(), dr["Policepin"].ToString(), dr["country"].ToString());
                }
                else if (Status == "05" || Status == "07" || Status == "08" || Status == "09" || Status == "10" || Status == "11" || Status == "16")
                {
                    strCodeNo = co.SaveClientDetailsHUF(QType, ClientCode, 2, Status.ToString(), dr2["rstatu"].ToString(), dr2["birth"].ToString(), txtName.Text, dr2["bprefix"].ToString(), dr2["BusinessNm"].ToString(), dr2["NameCont"].ToString(), txtPrefix.Text, txtPAN.Text, txtTan.Text, dr2["vrn"].ToString(), dr2["cstno"].ToString(), dr2["Nature"].ToString(), dr2["stvalu"].ToString(), dr2["NameRt"].ToString(), dr2["FnameRt"].ToString(), dr2["Desig"].ToString(), dr2["OtherInfo"].ToString());
                    co.SaveClientAddress(QType, strCodeNo, AId, 2, txtFlatNo.Text, txtBluiding.Text, txtHouseNo.Text, txtStreet.Text, txtArea.Text, dr["postoffice"].ToString(), txtCity.Text, txtTaluka.Text, txtDistrict.Text, txtPinCode.Text, tmpSt, txtPhone.Text, txtPhone1.Text.ToString(), dr["mobile"].ToString(), dr["fax"].ToString(), txtEmail.Text, txtEmail1.Text.ToString(), dr["webaddress"].ToString(), txtSTD.Text, dr["PoliceStationName"].ToString(), dr["PoliceStationAdd"].ToString(), dr["Policecity"].ToString(), dr["Policestate"].ToString(), dr["Policepin"].ToString(), dr["country"].ToString());
                }
                else if (Status == "12" || Status == "13" || Status == "14")
                {
                    // A blank Company_Type is sent as 0 so that Convert.ToInt32 is not given an
                    // empty value. Statuses outside all these branches skip the client save, and
                    // strCodeNo keeps the typed code.
                    strCodeNo = co.SaveClientDetailsCompany(QType, ClientCode, 2, Status.ToString(), dr2["rstatu"].ToString(), dr2["birth"].ToString(), txtName.Text.Trim(), dr2["bprefix"].ToString(), dr2["BusinessNm"].ToString(), txtPrefix.Text, dr2["addco"].ToString(), txtPAN.Text, txtTan.Text, dr2["vrn"].ToString(), dr2["cstno"].ToString(), dr2["Nature"].ToString(), dr2["Stvalu"].ToString(), dr2["NameRt"].ToString(), dr2["FNameRt"].ToString(), dr2["Desig"].ToString(), dr2["cin"].ToString(), dr2["gln"].ToString(), dr2["Other_Cat"].ToString(), dr2["Sections_25_licno"].ToString(), dr2["Is_HavingShareCap"].ToString(), dr2["Is_NotHavingShareCap"].ToString(), ((dr2["Company_Type"].ToString().Trim() == "") ? 0 : Convert.ToInt32(dr2["Company_Type"])), dr2["reg_of_co"].ToString(), dr2["Category"].ToString(), dr2["sub_Cat"].ToString(),"");
                    co.SaveClientAddress(QType, strCodeNo, AId, 2, txtFlatNo.Text, txtBluiding.Text, txtHouseNo.Text, txtStreet.Text, txtArea.Text, dr["postoffice"].ToString(), txtCity.Text, txtTaluka.Text, txtDistrict.Text, txtPinCode.Text, tmpSt, txtPhone.Text, txtPhone1.Text.ToString(), dr["mobile"].ToString(), dr["fax"].ToString(), txtEmail.Text, txtEmail1.Text.ToString(), dr["webaddress"].ToString(), txtSTD.Text, dr["PoliceStationName"].ToString(), dr["PoliceStationAdd"].ToString(), dr["Policecity"].ToString(), dr["Policestate"].ToString(), dr["Policepin"].ToString(), dr["country"].ToString());
                }

                // A new code is linked to the logged-in user only when Session["UserId"] converts
                // to a positive number.
                if (QType.ToUpper() == "INSERT" && Convert.ToInt32(Session["UserId"]) > 0)
                {
                    GetSoftwareDetail gsd = new GetSoftwareDetail();
                    gsd.SaveUserDataSoftWise(QType, Convert.ToInt32(Session["UserId"]), strCodeNo, 2);
                }

            }

            // SaveData runs even when the snapshot showed no change. It has its own change check
            // for the additional details.
            SaveData(strCodeNo);
            Session.Remove("SelAddTyp");

            if (Request.QueryString["SMD"] != null)
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ke", "window.close();", true);
            else
            {
                // ToPage is followed only when it is a well-formed relative URI that does not
                // start with "//". A value starting with "//" would make the browser go to another
                // host. Otherwise the user goes to the party selection page.
                if (Request.QueryString["ToPage"] == null || !Uri.IsWellFormedUriString(Request.QueryString["ToPage"], UriKind.Relative) || Request.QueryString["ToPage"].StartsWith("//"))
                    Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FromPage=~/TDS/home.aspx");
                else
                    Response.Redirect(Request.QueryString["ToPage"].ToString());
            }
        }
        else
        {
            // Nothing is saved, and the alert appears after the postback.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ke", "alert('Deductor Code Can not be Blank');", true);
        }
    }

    /// <summary>
    /// Turns the autocomplete boxes into codes, then writes the additional details through
    /// usp_tds_DeductorAddiInfo. It inserts with query type 3, or updates with type 6 when
    /// CheckForChange finds a difference. Any exception is caught and shown as an alert, and
    /// btnExit_Click carries on.
    /// </summary>
    private void SaveData(string ClientCode)
    {
        CalriMex.CommFunctions.frontEndFunctions com = new CalriMex.CommFunctions.frontEndFunctions(2);

        try
        {
            com.SetTanValidBox(txtTan, txtName);
            com.SetPanValidBox(txtPAN);
            // The signatory state is resolved the same way as the client state in btnExit_Click:
            // the list selection first, then a name match in lst, then hdnSignState.
            if (txtSignState.Text != "")
            {
                if (txtSignState.SelectedValue == "-1")
                {
                    int.TryParse(SetSelectedValueControl(txtSignState, lst), out StSignCode);
                    if (StSignCode == 0 && hdnSignState.Value != "") StSignCode = Convert.ToInt32(hdnSignState.Value.ToString());
                }
                else
                {
                    StSignCode = Convert.ToInt32(txtSignState.SelectedValue);
                }
            }

            // The deductor type is resolved by the list selection, then by a text match in
            // LstDedType, then by HdnDedTyp from load time. An empty box leaves strDedCode unset.
            if (txtDedType.Text != "")
            {
                if (txtDedType.SelectedValue == "-1")
                {
                    strDedCode = SetSelectedValueControl(txtDedType, LstDedType);
                    if (strDedCode == "") strDedCode = HdnDedTyp.Value.ToString();
                }
                else
                {
                    strDedCode = txtDedType.SelectedValue.ToString();
                }
            }
            // Each ministry box resolves the same way as the deductor type. A leftover "-1" or ""
            // is turned into "" when the parameters are added below.
            if (txtMinistryName.Text != "")
            {
                if (txtMinistryName.SelectedValue == "-1")
                {
                    strMnstryCode = SetSelectedValueControl(txtMinistryName, LstMinistryName);
                    if (strMnstryCode == "") strMnstryCode = HdnMinstry.Value.ToString();
                }
                else
                {
                    strMnstryCode = txtMinistryName.SelectedValue.ToString();
                }
            }

            if (txtF24GMinistry.Text != "")
            {
                if (txtF24GMinistry.SelectedValue == "-1")
                {
                    strF24GMinistry = SetSelectedValueControl(txtF24GMinistry, LstF24GMinistry);
                    if (strF24GMinistry == "") strF24GMinistry = HdnF24GMinistry.Value.ToString();
                }
                else
                {
                    strF24GMinistry = txtF24GMinistry.SelectedValue.ToString();
                }
            }

            if (txtF24GSubMinistry.Text != "")
            {
                if (txtF24GSubMinistry.SelectedValue == "-1")
                {
                    strF24GSubMinistry = SetSelectedValueControl(txtF24GSubMinistry, LstF24GSubMinistry);
                    if (strF24GSubMinistry == "") strF24GSubMinistry = HdnF24GSubMinistry.Value.ToString();
                }
                else
                {
                    strF24GSubMinistry = txtF24GSubMinistry.SelectedValue.ToString();
                }
            }
            CalriMex.Function.Function f = new CalriMex.Function.Function();

            Database db;

            db = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
            DbCommand dbcom = db.GetStoredProcCommand("usp_tds_DeductorAddiInfo");

            // For a change, CheckForChange returns 0 when nothing compared has changed or when it
            // inserted a new row itself. This method then returns early, so the signature upload
            // below is skipped as well.
            if (QType == "Insert")
            {
                db.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 3);
            }
            else
            {
                int ChkInsert = CheckForChange();
                if (ChkInsert == 0)
                {
                    return;
                }
                // The id of the existing row is passed so that query type 6 updates it.
                db.AddInParameter(dbcom, "@DeductorNmId", DbType.String, ChkInsert);
                db.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 6);
            }

            db.AddInParameter(dbcom, "@DeductorCode", DbType.String, ClientCode);
            db.AddInParameter(dbcom, "@TcsNo", DbType.String, txtTCS.Text);
            db.AddInParameter(dbcom, "@AoCode", DbType.String, txtAOCode.Text);
            db.AddInParameter(dbcom, "@Ward", DbType.String, txtWard.Text);
            db.AddInParameter(dbcom, "@RetFillPlc", DbType.String, txtReturnFiling.Text.Trim());
            // These eight type letters set @Govt to 1, and every other type sets it to 0. They are
            // the same letters for which SetControlsDedTyp enables the PAO and DDO fields.
            if (strDedCode.Trim() == "A" || strDedCode.Trim() == "S" || strDedCode.Trim() == "D" || strDedCode.Trim() == "E" || strDedCode.Trim() == "G" || strDedCode.Trim() == "H" || strDedCode.Trim() == "L" || strDedCode.Trim() == "N")
                db.AddInParameter(dbcom, "@Govt", DbType.Single, 1);
            else
                db.AddInParameter(dbcom, "@Govt", DbType.Single, 0);


            db.AddInParameter(dbcom, "@DeductorAddChange", DbType.Single, ((chkAddChange.Checked) ? 1 : 0));
            db.AddInParameter(dbcom, "@RespPrsnNm", DbType.String, txtSignName.Text.Trim());
            db.AddInParameter(dbcom, "@RespPrsnFather", DbType.String, txtSignFatherName.Text.Trim());

            db.AddInParameter(dbcom, "@FlatNo", DbType.String, txtSignHouseNo.Text.Trim());
            db.AddInParameter(dbcom, "@Road", DbType.String, txtSinStreet.Text.Trim());
            db.AddInParameter(dbcom, "@Locality", DbType.String, txtSignArea.Text);
            db.AddInParameter(dbcom, "@Place", DbType.String, txtSignPlace.Text.Trim());

            db.AddInParameter(dbcom, "@BuildNo", DbType.String, txtSignBuilding.Text.Trim());
            db.AddInParameter(dbcom, "@City", DbType.String, txtSignCity.Text.Trim());
            db.AddInParameter(dbcom, "@StateCode", DbType.Int32, f.NVL(StSignCode, "100"));
            // A blank pin is sent as 0. Non-numeric text makes Convert.ToInt32 throw, and the
            // catch below reports it.
            db.AddInParameter(dbcom, "@PinCode", DbType.Int32, ((txtSignPin.Text.Trim() != "") ? Convert.ToInt32(txtSignPin.Text) : 0));

            db.AddInParameter(dbcom, "@Email", DbType.String, txtSignEmail.Text.Trim());
            db.AddInParameter(dbcom, "@Email1", DbType.String, txtSignEmail1.Text.Trim());
            db.AddInParameter(dbcom, "@Phone1", DbType.String, txtSignPhone1.Text.Trim());
            db.AddInParameter(dbcom, "@StdCode", DbType.String, txtSignSTD.Text.Trim());

            db.AddInParameter(dbcom, "@Phone", DbType.String, txtSignPhone.Text.Trim());
            db.AddInParameter(dbcom, "@Mobile", DbType.String, txtSignMobileNo.Text.Trim());
            db.AddInParameter(dbcom, "@Desig", DbType.String, txtSignDes.Text.Trim());
            db.AddInParameter(dbcom, "@RespPrsnAddChange", DbType.Single, ((CheckBox1.Checked) ? 1 : 0));

            // The first option is sent as 1, the second as 0, and no selection (SelectedIndex -1)
            // as -1. FillData maps 1 and 0 back to those indexes.
            if (RdBtnIsEmp.SelectedIndex == 0)
            {
                db.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, 1);
            }
            else if (RdBtnIsEmp.SelectedIndex == 1)
            {
                db.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, 0);
            }
            else
            {
                db.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, -1);
            }
            db.AddInParameter(dbcom, "@IsCopy", DbType.String, chkCopy.Checked);
            // An empty hdn, meaning no branch was chosen, is sent as -1.
            db.AddInParameter(dbcom, "@BranchId", DbType.Int32, ((hdn.Value != "") ? Convert.ToInt32(hdn.Value) : -1));

            db.AddInParameter(dbcom, "@DeductorTyp", DbType.String, strDedCode);
            // "-1" and blank codes are normalised to "" for all three ministry parameters.
            db.AddInParameter(dbcom, "@MinistryCode", DbType.String, ((strMnstryCode.Trim() != "-1" && strMnstryCode.Trim() != "") ? strMnstryCode : ""));
            db.AddInParameter(dbcom, "@F24GMinistryCode", DbType.String, ((strF24GMinistry.Trim() != "-1" && strF24GMinistry.Trim() != "") ? strF24GMinistry : ""));
            db.AddInParameter(dbcom, "@F24GSubMinistryCode", DbType.String, ((strF24GSubMinistry.Trim() != "-1" && strF24GSubMinistry.Trim() != "") ? strF24GSubMinistry : ""));
            // The two free-text ministry parameters are left off the command entirely when their
            // boxes are empty.
            if (txtF24GOthrMinistry.Text != "")
                db.AddInParameter(dbcom, "@F24GOtherMinistry", DbType.String, txtF24GOthrMinistry.Text);

            if (txtMinistryOthr.Text.Trim() != "")
                db.AddInParameter(dbcom, "@MinistryOthr", DbType.String, txtMinistryOthr.Text);

            db.AddInParameter(dbcom, "@PAOCode", DbType.String, txtPAOCode.Text);
            db.AddInParameter(dbcom, "@DDOCode", DbType.String, txtDDoCode.Text);
            db.AddInParameter(dbcom, "@PAORegNo", DbType.String, txtPAORegNo.Text);
            db.AddInParameter(dbcom, "@DDORegNo", DbType.String, txtDDoRegNo.Text);

            // The business-name flag is sent only while chkBssNm is visible, which happens for
            // Status "01" and "03", and only when a name was entered.
            if (chkBssNm.Visible)
                if (txtName.Text.Trim() != "")
                    db.AddInParameter(dbcom, "@ShwBusnNm", DbType.Boolean, chkBssNm.Checked);

            db.AddInParameter(dbcom, "@Form24_Up_AmtPAid", DbType.Boolean, ChkTaxblAmt.Checked);

            db.AddInParameter(dbcom, "@CIT_Address", DbType.String, txtCIT_TDS_Addrs.Text);
            db.AddInParameter(dbcom, "@Cit_City", DbType.String, txtCIT_TDS_City.Text);
            db.AddInParameter(dbcom, "@Cit_Pin", DbType.String, txtCIT_TDS_Pin.Text);
            db.AddInParameter(dbcom, "@AinIdNo", DbType.String, txtAinIdNo.Text.Trim());
            db.AddInParameter(dbcom, "@AINRegNo", DbType.String, txtAINRegNo.Text.Trim());
            db.AddInParameter(dbcom, "@SignPAN", DbType.String, txtSignPAN.Text.Trim());
            db.AddInParameter(dbcom, "@SignDOB", DbType.String, txtSignDOB.Text.Trim());

            byte[] ImgSign = null;
            // The details row is written before the signature image is handled.
            db.ExecuteNonQuery(dbcom);

            // The image is saved only when a file was posted. The deductor code comes from CodeNo
            // in Request1, or from Session["DeductorCode"] when that key is absent.
            if (FlUpSign.HasFile)
            {
                ImgSign = FlUpSign.FileBytes;

                string DeductorCode = "";
                if (Request1.QueryString["CodeNo"] == null)
                {
                    DeductorCode = Session["DeductorCode"].ToString();
                }
                else
                {
                    DeductorCode = Request1.QueryString["CodeNo"].ToString();
                }

                SaveSignImage(DeductorCode, Session["TDSAssYear"].ToString(), ImgSign);
            }

        }
        #region Catch
        catch (Exception ex)
        {
            // The alert names the page by the last segment of the request URL and adds the
            // exception message.
            ClientScript.RegisterStartupScript(this.GetType(), "key", "alert(\"Error in method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf("/") + 1) + "' Error is : '" + ex.Message + "\");", true);
        }
        #endregion
    }

    /// <summary>
    /// Reads the stored row with query type 5 and returns its DeductorNmId when any compared column
    /// differs from the posted value, and 0 otherwise. When no row exists, it inserts one from the
    /// form with type 3 and returns 0. SaveData treats 0 as "nothing more to write".
    /// </summary>
    private int CheckForChange()
    {
        int ChkUpdt = 0;

        Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbComChkChange = dbTds.GetStoredProcCommand("usp_tds_DeductorAddiInfo");
        dbTds.AddInParameter(dbComChkChange, "@QryTyp", DbType.Int16, 5);
        dbTds.AddInParameter(dbComChkChange, "@DeductorCode", DbType.String, CodeNo);
        DataSet ds = dbTds.ExecuteDataSet(dbComChkChange);

        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Only these columns are compared, after trimming. An edit confined to other
                // fields that SaveData sends still returns 0. Example: a stored StateCode "27" and
                // a StSignCode of 27 count as equal, while an empty state box leaves 0 and counts
                // as a change.
                if (dr["TcsNo"].ToString().Trim() != txtTCS.Text.Trim()
                    || dr["AoCode"].ToString().Trim() != txtAOCode.Text.Trim()
                    || dr["Ward"].ToString().Trim() != txtWard.Text.Trim()
                    || dr["RetFillPlc"].ToString().Trim() != txtReturnFiling.Text.Trim()
                    || dr["RespPrsnNm"].ToString().Trim() != txtSignName.Text.Trim()
                    || dr["RespPrsnFather"].ToString().Trim() != txtSignFatherName.Text.Trim()
                    || dr["FlatNo"].ToString().Trim() != txtSignHouseNo.Text.Trim()
                    || dr["BuildNo"].ToString().Trim() != txtSignBuilding.Text.Trim()
                    || dr["Road"].ToString().Trim() != txtSinStreet.Text.Trim()
                    || dr["City"].ToString().Trim() != txtSignCity.Text.Trim()
                    || dr["StateCode"].ToString().Trim() != StSignCode.ToString().Trim()
                    || dr["PinCode"].ToString().Trim() != txtSignPin.Text.Trim()
                    || dr["Email"].ToString().Trim() != txtSignEmail.Text.Trim()
                    || dr["Email1"].ToString().Trim() != txtSignEmail1.Text.Trim()
                    || dr["Phone1"].ToString().Trim() != txtSignPhone1.Text.Trim()
                    || dr["Phone"].ToString().Trim() != txtSignPhone.Text.Trim()
                    || dr["Place"].ToString().Trim() != txtSignPlace.Text.Trim()
                    || dr["Desig"].ToString().Trim() != txtSignDes.Text.Trim()
                    || dr["BranchId"].ToString().Trim() != hdn.Value.Trim()
                    || dr["MobileNo"].ToString().Trim() != txtSignMobileNo.Text.Trim()
                    || dr["DeductorTyp"].ToString() != txtDedType.SelectedValue.ToString()
                    || dr["Locality"].ToString().Trim() != txtSignArea.Text.Trim()
                    || dr["StdCode"].ToString().Trim() != txtSignSTD.Text.Trim()
                    || dr["CIT_Address"].ToString().Trim() != txtCIT_TDS_Addrs.Text.Trim()
                    || dr["CIT_City"].ToString().Trim() != txtCIT_TDS_City.Text.Trim()
                    || dr["CIT_Pin"].ToString().Trim() != txtCIT_TDS_Pin.Text.Trim()
                    )
                {
                    ChkUpdt = Convert.ToInt32(ds.Tables[0].Rows[0]["DeductorNmId"]);
                }
            }
            else
            {

                // This insert sends only the signatory, address and branch fields. SaveData does
                // not go on to write the remaining fields, because 0 is returned.
                CalriMex.Function.Function f = new CalriMex.Function.Function();
                DbCommand dbcom = dbTds.GetStoredProcCommand("usp_tds_DeductorAddiInfo");

                dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 3);
                dbTds.AddInParameter(dbcom, "@DeductorCode", DbType.String, CodeNo);
                dbTds.AddInParameter(dbcom, "@TcsNo", DbType.String, txtTCS.Text);
                dbTds.AddInParameter(dbcom, "@AoCode", DbType.String, txtAOCode.Text);
                dbTds.AddInParameter(dbcom, "@Ward", DbType.String, txtWard.Text);
                dbTds.AddInParameter(dbcom, "@RetFillPlc", DbType.String, txtReturnFiling.Text.Trim());
                dbTds.AddInParameter(dbcom, "@DeductorAddChange", DbType.Single, ((chkAddChange.Checked) ? 1 : 0));
                dbTds.AddInParameter(dbcom, "@RespPrsnNm", DbType.String, txtSignName.Text.Trim());
                dbTds.AddInParameter(dbcom, "@RespPrsnFather", DbType.String, txtSignFatherName.Text.Trim());

                dbTds.AddInParameter(dbcom, "@FlatNo", DbType.String, txtSignHouseNo.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Road", DbType.String, txtSinStreet.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Locality", DbType.String, txtSignArea.Text);
                dbTds.AddInParameter(dbcom, "@Place", DbType.String, txtSignPlace.Text.Trim());

                dbTds.AddInParameter(dbcom, "@BuildNo", DbType.String, txtSignBuilding.Text.Trim());
                dbTds.AddInParameter(dbcom, "@City", DbType.String, txtSignCity.Text.Trim());
                dbTds.AddInParameter(dbcom, "@StateCode", DbType.Int32, f.NVL(StSignCode, "100"));
                dbTds.AddInParameter(dbcom, "@PinCode", DbType.Int32, ((txtSignPin.Text.Trim() != "") ? Convert.ToInt32(txtSignPin.Text) : 0));

                dbTds.AddInParameter(dbcom, "@Email", DbType.String, txtSignEmail.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Email1", DbType.String, txtSignEmail1.Text.Trim());
                dbTds.AddInParameter(dbcom, "@StdCode", DbType.String, txtSignSTD.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Phone", DbType.String, txtSignPhone.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Phone1", DbType.String, txtSignPhone1.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Mobile", DbType.String, txtSignMobileNo.Text.Trim());
                dbTds.AddInParameter(dbcom, "@Desig", DbType.String, txtSignDes.Text.Trim());
                dbTds.AddInParameter(dbcom, "@RespPrsnAddChange", DbType.Single, ((CheckBox1.Checked) ? 1 : 0));

                if (RdBtnIsEmp.SelectedIndex == 0)
                {
                    dbTds.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, 1);
                }
                else if (RdBtnIsEmp.SelectedIndex == 1)
                {
                    dbTds.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, 0);
                }
                else
                {
                    dbTds.AddInParameter(dbcom, "@IsSignEmp", DbType.Int16, -1);
                }
                dbTds.AddInParameter(dbcom, "@IsCopy", DbType.String, chkCopy.Checked);
                dbTds.AddInParameter(dbcom, "@BranchId", DbType.Int32, ((hdn.Value != "") ? Convert.ToInt32(hdn.Value) : -1));
                dbTds.ExecuteNonQuery(dbcom);
            }
        }
        return ChkUpdt;
    }

    /// <summary>
    /// Fills the additional-details controls from the query type 1 row for CodeNo, turning stored
    /// codes into display names through the bound lookup tables. Blank signatory name, father and
    /// designation fall back to dr2. It then sets the ward default, the PAN default, the image
    /// button, which fields are enabled, and the single-choice CIT defaults.
    /// </summary>
    private void FillData()
    {
        string DedTyp = "";

        Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
        DbCommand dbcom = dbTds.GetStoredProcCommand("usp_tds_DeductorAddiInfo");
        dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 1);
        dbTds.AddInParameter(dbcom, "@DeductorCode", DbType.String, CodeNo);
        DataSet ds = new DataSet();
        ds = dbTds.ExecuteDataSet(dbcom);

        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow dt = ds.Tables[0].Rows[0];

            txtTCS.Text = Convert.ToString(dt["TcsNo"]).Trim();
            txtAOCode.Text = Convert.ToString(dt["AoCode"]).Trim();
            txtWard.Text = Convert.ToString(dt["Ward"]).Trim();
            txtReturnFiling.Text = Convert.ToString(dt["RetFillPlc"]).Trim();

            // The box is only ever ticked here. A false value leaves it as it was.
            if (Convert.ToBoolean(dt["DeductorAddChange"]))
                chkAddChange.Checked = true;

            txtSignName.Text = Convert.ToString(dt["RespPrsnNm"]).Trim();
            txtSignPAN.Text = dt["SignPAN"].ToString();
            txtSignDOB.Text = dt["SignDOB"].ToString();
            txtSignFatherName.Text = Convert.ToString(dt["RespPrsnFather"]).Trim();

            txtSignBuilding.Text = Convert.ToString(dt["BuildNo"]).Trim();
            txtSignPlace.Text = Convert.ToString(dt["Place"]).Trim();
            txtSignCity.Text = Convert.ToString(dt["City"]).Trim();

            // "-1", "0" and "" all mean no state. A code that is found puts the state name in the
            // box and the code in hdnSignState, which SaveData falls back to. A code that is not
            // found leaves "-1".
            if (Convert.ToString(dt["StateCode"]) != "-1" && Convert.ToString(dt["StateCode"]) != "0" && Convert.ToString(dt["StateCode"]) != "")
            {
                DataRow[] dr = ((DataTable)lst.DataSource).Select("StateCode='" + dt["StateCode"].ToString() + "'");
                if (dr.Length > 0)
                {
                    txtSignState.Text = dr[0]["StateName"].ToString();
                    hdnSignState.Value = dt["statecode"].ToString();
                }
                else
                {
                    hdnSignState.Value = "-1";
                }
            }
            else
            {
                hdnSignState.Value = "-1";
            }

            // The trimmed type is kept for the PAN default near the end of this method.
            DedTyp = dt["DeductorTyp"].ToString().Trim();
            if (Convert.ToString(dt["DeductorTyp"]).Trim() != "" && Convert.ToString(dt["DeductorTyp"]) != "-1")
            {
                DataRow[] dr = ((DataTable)LstDedType.DataSource).Select("DedCode='" + Convert.ToString(dt["DeductorTyp"]) + "'");
                if (dr.Length > 0)
                {
                    txtDedType.Text = dr[0]["Particular"].ToString();
                    HdnDedTyp.Value = dt["DeductorTyp"].ToString();
                    // Setting SelectedValue as well lets SaveData read the code directly instead
                    // of matching the text.
                    txtDedType.SelectedValue = HdnDedTyp.Value;
                }
                else
                {
                    HdnDedTyp.Value = "-1";
                }
            }
            else
            {
                HdnDedTyp.Value = "-1";
            }


            // The F24G ministry fields start at "-1" and are overwritten only when the stored code
            // is found in its list.
            HdnF24GMinistry.Value = "-1";
            if (Convert.ToString(dt["F24G_MinistryCode"]).Trim() != "" && Convert.ToString(dt["F24G_MinistryCode"]) != "-1")
            {
                DataRow[] dr = ((DataTable)LstF24GMinistry.DataSource).Select("MisntCode='" + Convert.ToString(dt["F24G_MinistryCode"]) + "'");
                if (dr.Length > 0)
                {
                    txtF24GMinistry.Text = dr[0]["Particular"].ToString();
                    HdnF24GMinistry.Value = dt["F24G_MinistryCode"].ToString();
                }
            }

            HdnF24GSubMinistry.Value = "-1";
            if (Convert.ToString(dt["F24G_SubMinistryCode"]).Trim() != "" && Convert.ToString(dt["F24G_SubMinistryCode"]) != "-1")
            {
                DataRow[] dr = ((DataTable)LstF24GSubMinistry.DataSource).Select("MisntCode='" + Convert.ToString(dt["F24G_SubMinistryCode"]) + "'");
                if (dr.Length > 0)
                {
                    txtF24GSubMinistry.Text = dr[0]["Particular"].ToString();
                    HdnF24GSubMinistry.Value = dt["F24G_SubMinistryCode"].ToString();
                }
            }


            if (Convert.ToString(dt["MinistryCode"]).Trim() != "" && Convert.ToString(dt["MinistryCode"]) != "-1")
            {
                DataRow[] dr = ((DataTable)LstMinistryName.DataSource).Select("MisntCode='" + Convert.ToString(dt["MinistryCode"]) + "'");
                if (dr.Length > 0)
                {
                    txtMinistryName.Text = dr[0]["Particular"].ToString();
                    HdnMinstry.Value = dt["MinistryCode"].ToString();
                }
                else
                {
                    HdnMinstry.Value = "-1";
                }
            }
            else
            {
                HdnMinstry.Value = "-1";
            }
            txtF24GOthrMinistry.Text = Convert.ToString(dt["F24G_OtherMinistryCode"]);
            txtPAOCode.Text = Convert.ToString(dt["PAOCode"]).Trim();
            txtPAORegNo.Text = Convert.ToString(dt["PAORegNo"]).Trim();
            txtDDoCode.Text = Convert.ToString(dt["DDOCode"]).Trim();
            txtDDoRegNo.Text = Convert.ToString(dt["DDORegNo"]).Trim();
            txtMinistryOthr.Text = Convert.ToString(dt["MinistryOthr"]).Trim();
            txtSignPin.Text = Convert.ToString(dt["PinCode"]).Trim();
            txtSignEmail.Text = Convert.ToString(dt["Email"]).Trim();
            txtSignEmail1.Text = Convert.ToString(dt["Email1"]).Trim();
            txtSignSTD.Text = Convert.ToString(dt["StdCode"]).Trim();
            txtSignPhone.Text = Convert.ToString(dt["Phone"]).Trim();
            txtSignPhone1.Text = Convert.ToString(dt["Phone1"]).Trim();
            txtSignMobileNo.Text = Convert.ToString(dt["MobileNo"]).Trim();
            txtSignDes.Text = Convert.ToString(dt["Desig"]).Trim();
            txtSignArea.Text = Convert.ToString(dt["Locality"]).Trim();
            txtSignHouseNo.Text = Convert.ToString(dt["flatno"]).Trim();
            txtSinStreet.Text = Convert.ToString(dt["Road"]).Trim();

            txtCIT_TDS_Addrs.Text = Convert.ToString(dt["CIT_Address"]).Trim();
            txtCIT_TDS_City.Text = Convert.ToString(dt["Cit_City"]).Trim();
            txtCIT_TDS_Pin.Text = Convert.ToString(dt["Cit_Pin"]).Trim();

            txtAinIdNo.Text = dt["AinIdNo"].ToString();
            txtAINRegNo.Text = dt["AINRegNo"].ToString();

            // FillDataBase always assigns dr2, so this fills blank signatory fields from the
            // stored name row. A blank NewRow supplies empty strings.
            if (dr2 != null)
            {
                if (txtSignName.Text.Trim() == "") txtSignName.Text = dr2["Namert"].ToString();
                if (txtSignFatherName.Text.Trim() == "") txtSignFatherName.Text = dr2["fNamert"].ToString();
                if (txtSignDes.Text.Trim() == "") txtSignDes.Text = dr2["Desig"].ToString();
            }


            // The business-name flag is restored only when the checkbox is visible and a value is
            // stored.
            if (chkBssNm.Visible)
                if (dt["ShwBusnNm"].ToString() != "")
                    chkBssNm.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShwBusnNm"]);

            if (dt["Form24_Up_AmtPAid"].ToString() != "")
                ChkTaxblAmt.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Form24_Up_AmtPAid"]);


            // Convert.ToBoolean parses the stored text, such as "True" or "False". An empty value
            // leaves the checkbox unchanged.
            if (dt["IsCopy"].ToString() != "")
            {
                if (Convert.ToBoolean(dt["IsCopy"].ToString()))
                {
                    chkCopy.Checked = true;
                }
                else
                {
                    chkCopy.Checked = false;
                }
            }

            if (dt["RespPrsnAddChange"].ToString() != "")
            {
                if (Convert.ToBoolean(dt["RespPrsnAddChange"].ToString()))
                {
                    CheckBox1.Checked = true;
                }
                else
                {
                    CheckBox1.Checked = false;
                }
            }

            // Stored 1 selects the first option and 0 the second. Any other value leaves the radio
            // list unselected.
            if (dt["IsSignEmp"].ToString().Trim() == "1")
            {
                RdBtnIsEmp.SelectedIndex = 0;

            }
            else if (dt["IsSignEmp"].ToString().Trim() == "0")
            {
                RdBtnIsEmp.SelectedIndex = 1;
            }

            // The branch id is used to read that address with GetClientDetailAddress. Its bunm,
            // area, city, hno, street, taluka and pin values are joined with spaces into
            // txtBranch, and the id is copied to hdn.
            if (dt["BranchId"].ToString() != "")
            {
                IDataReader dr = co.GetClientDetailAddress("Address", Request1.QueryString["CodeNo"].ToString(), Convert.ToInt32(dt["BranchId"]), 8, true);
                if (dr.Read())
                {
                    hdn.Value = ds.Tables[0].Rows[0]["BranchId"].ToString();
                    txtBranch.Text = dr["bunm"].ToString() + " " + dr["area"].ToString() + " " + dr["city"].ToString() + " " + dr["hno"].ToString() + " " + dr["street"].ToString() + " " + dr["taluka"].ToString() + " " + dr["pin"].ToString();
                }
            }
        }
        else
        {
            if (dr2 != null)
            {
                if (txtSignName.Text.Trim() == "") txtSignName.Text = dr2["Namert"].ToString();
                if (txtSignFatherName.Text.Trim() == "") txtSignFatherName.Text = dr2["fNamert"].ToString();
                if (txtSignDes.Text.Trim() == "") txtSignDes.Text = dr2["Desig"].ToString();
            }
        }

        // An empty ward is looked up from the client address boxes filled by FillClientAddData. A
        // non-numeric pin is passed as "0".
        if (txtWard.Text.Trim() == "")
        {
            CalriMex.Function.Function f = new CalriMex.Function.Function();
            int Pin = 0; int.TryParse(txtPinCode.Text, out Pin);
            DataRow trw = f.GetWardRow(txtStreet.Text, txtArea.Text, txtCity.Text, hdnDistrict.Value, txtState.Text, Pin.ToString());
            if (trw != null) txtWard.Text = trw["TDSWard"].ToString();
        }

        // Despite sharing the field's name, this local holds the client code, taken from Request1
        // or the session, that is used to look up the signature image.
        string strDedCode = "";
        if (Request1.QueryString["CodeNo"] == null)
        {
            strDedCode = Session["DeductorCode"].ToString();
        }
        else
        {
            strDedCode = Request1.QueryString["CodeNo"].ToString();
        }
        if (txtPAN.Text.Trim() == "")
        {
            // A blank PAN is prefilled with the literal "PANNOTREQD" only for type letters A and
            // S.
            if (DedTyp == "A" || DedTyp == "S")
                txtPAN.Text = "PANNOTREQD";
        }

        byte[] ImgSign = GetSignImage(strDedCode, Session["TDSAssYear"].ToString());
        // The remove-image button is hidden when no image is stored.
        if (ImgSign == null) BtnRmvImg.Style.Add(HtmlTextWriterStyle.Display, "none");

        // Must run after HdnDedTyp is set above, because the enabled state depends only on that
        // hidden value.
        SetControlsDedTyp();

        // When the CIT lists filled through FillClientAddData offer exactly one pin or one
        // address, that item becomes the default for an empty box.
        if (txtCIT_TDS_Pin.Text == "" && LstCIT_Pin.Items.Count == 1)
        {
            txtCIT_TDS_Pin.Text = LstCIT_Pin.Items[0].Text;
            txtCIT_TDS_Pin.SelectedValue = LstCIT_Pin.Items[0].Value;
        }

        if (txtCIT_TDS_Addrs.Text == "" && LstCITAdd.Items.Count == 1)
        {
            txtCIT_TDS_Addrs.Text = LstCITAdd.Items[0].Text;
            txtCIT_TDS_Addrs.SelectedValue = LstCITAdd.Items[0].Value;
        }
    }


    /// <summary>
    /// Starts with all six PAO, DDO and ministry fields disabled and grey. Example: "A" enables all
    /// six, "S" enables only the four PAO/DDO fields, and "" or "-1" leaves all six disabled.
    /// </summary>
    private void SetControlsDedTyp()
    {
        //-------------- Initially Disabled and BackColor Changed
        txtPAOCode.Enabled = txtPAORegNo.Enabled = txtDDoCode.Enabled = txtDDoRegNo.Enabled = txtMinistryName.Enabled = txtMinistryOthr.Enabled = false;
        txtPAOCode.BackColor = txtPAORegNo.BackColor = txtDDoCode.BackColor = txtDDoRegNo.BackColor = txtMinistryName.BackColor = txtMinistryOthr.BackColor = System.Drawing.Color.LightGray;
        if (HdnDedTyp.Value == "A" || HdnDedTyp.Value == "S" || HdnDedTyp.Value == "D" || HdnDedTyp.Value == "E" || HdnDedTyp.Value == "G" || HdnDedTyp.Value == "H" || HdnDedTyp.Value == "L" || HdnDedTyp.Value == "N")
        {
            //-------------- Now if Ded Typ A, S,D,E,G,H,L,N Enabled and BackColor Changed
            txtPAOCode.Enabled = txtDDoCode.Enabled = txtPAORegNo.Enabled = txtDDoRegNo.Enabled = true;
            txtPAOCode.BackColor = txtPAORegNo.BackColor = txtDDoCode.BackColor = txtDDoRegNo.BackColor = System.Drawing.Color.White;
            if (HdnDedTyp.Value != "S")
            {
                txtMinistryName.Enabled = txtMinistryOthr.Enabled = true;
                txtMinistryName.BackColor = txtMinistryOthr.BackColor = System.Drawing.Color.White;
            }
        }

    }

    /// <summary>
    /// Loads the first name row and the first address row for CodeNo into dr2 and dr. When a query
    /// returns no rows, a blank NewRow with the same columns is used instead. Each reader is closed
    /// after DataTable.Load has copied it.
    /// </summary>
    private void FillDataBase()
    {
        CalriMex.Pridedor co = new CalriMex.Pridedor();
        DataTable dt = new DataTable();
        IDataReader idr = co.GetClientDetail("Name", CodeNo, 0, true);
        dt.Load(idr);
        // The "Name" query is called with 0, and the "Address" query below with 0 and 2.
        if (dt.Rows.Count > 0) { dr2 = dt.Rows[0]; } else { dr2 = dt.NewRow(); }
        idr.Close();

        DataTable dt1 = new DataTable();
        idr = co.GetClientDetailAddress("Address", CodeNo, 0, 2, true);
        dt1.Load(idr);
        if (dt1.Rows.Count > 0) { dr = dt1.Rows[0]; } else { dr = dt1.NewRow(); }
        idr.Close();
    }

    /// <summary>
    /// Copies dr2 into the client boxes. "01" reads split name and father columns, while other
    /// statuses read the single "name" column. "01" and "03" also fill the firm fields. A blank
    /// Refcodeno falls back to CodeNo.
    /// </summary>
    private void FillClientData()
    {
        if (dr2 != null)
        {
            if (Status == "01")
            {
                txtCode.Text = dr2["Refcodeno"].ToString();
                txtName.Text = dr2["frname"].ToString();
                txtMName.Text = dr2["mdname"].ToString();
                txtLName.Text = dr2["ltname"].ToString();
                txtPAN.Text = dr2["paccno"].ToString();
                txtTan.Text = dr2["tan"].ToString();
                txtPrefix.Text = dr2["prefix"].ToString();
                txtfPrefix.Text = dr2["fprefix"].ToString();
                txtffname.Text = dr2["ffrname"].ToString();
                txtfmname.Text = dr2["fmdname"].ToString();
                txtflname.Text = dr2["fltname"].ToString();
                txtFirmName.Text = dr2["BusinessNM"].ToString();
                txtFirmPrefix.Text = dr2["bprefix"].ToString();
            }
            else if (Status == "03")
            {
                txtCode.Text = dr2["Refcodeno"].ToString();
                txtName.Text = dr2["name"].ToString();
                txtPAN.Text = dr2["paccno"].ToString();
                txtTan.Text = dr2["tan"].ToString();
                txtPrefix.Text = dr2["prefix"].ToString();
                txtFirmName.Text = dr2["BusinessNM"].ToString();
                txtFirmPrefix.Text = dr2["bprefix"].ToString();
            }
            else
            {
                txtCode.Text = dr2["Refcodeno"].ToString();
                txtName.Text = dr2["name"].ToString();
                txtPAN.Text = dr2["paccno"].ToString();
                txtTan.Text = dr2["tan"].ToString();
                txtPrefix.Text = dr2["prefix"].ToString();
            }
            if (txtCode.Text.Trim() == "") txtCode.Text = dr2["CodeNo"].ToString().Trim();
        }
    }

    /// <summary>
    /// Copies dr into the address boxes and resolves its state code through lst into both hdnState
    /// and HdnCITState. FillCITDetails is called last because it reads HdnCITState.
    /// </summary>
    private void FillClientAddData()
    {
        if (dr != null)
        {
            hdnid.Value = Convert.ToString(dr["addressid"]);
            txtBluiding.Text = dr["bunm"].ToString().Trim();
            txtArea.Text = dr["area"].ToString().Trim();
            txtCity.Text = dr["city"].ToString().Trim();
            txtDistrict.Text = dr["district"].ToString().Trim();
            txtEmail.Text = dr["mailid1"].ToString().Trim();
            txtEmail1.Text = dr["mailid2"].ToString().Trim();
            txtHouseNo.Text = dr["hno"].ToString().Trim();
            txtFlatNo.Text = dr["Flatno"].ToString().Trim();
            txtPhone.Text = dr["phone1"].ToString().Trim();
            txtPhone1.Text = dr["phone2"].ToString().Trim();
            txtPinCode.Text = dr["pin"].ToString().Trim();
            txtStreet.Text = dr["street"].ToString().Trim();
            txtTaluka.Text = dr["taluka"].ToString().Trim();
            hdnDistrict.Value = dr["District"].ToString().Trim();
            txtSTD.Text = dr["std"].ToString().Trim();
            // "-1", "0" and "" all mean no state. In that case, or when the code is not in lst,
            // both hidden fields get "-1", and FillCITDetails then leaves the CIT lists empty.
            if (Convert.ToString(dr["statecode"]) != "-1" && Convert.ToString(dr["statecode"]) != "0" && Convert.ToString(dr["statecode"]) != "")
            {
                DataRow[] drx = ((DataTable)lst.DataSource).Select("StateCode='" + dr["statecode"].ToString() + "'");
                if (drx.Length > 0)
                {
                    txtState.Text = drx[0]["StateName"].ToString().Trim();
                    HdnCITState.Value = hdnState.Value = dr["statecode"].ToString().Trim();
                }
                else
                {
                    HdnCITState.Value = hdnState.Value = "-1";
                }
            }
            else
            {
                HdnCITState.Value = hdnState.Value = "-1";
            }
            FillCITDetails();
        }
    }

    protected void btnAddmore_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmStatus.aspx");
    }

    protected void btnSearch_Click(object sender, EventArgs e)
    {
        // FromPage is followed only when it is a well-formed relative URI that does not start with
        // "//". Otherwise the user goes to the party selection page.
        if (Request.QueryString["FromPage"] == null || !Uri.IsWellFormedUriString(Request.QueryString["FromPage"], UriKind.Relative) || Request.QueryString["FromPage"].StartsWith("//"))
        {
            Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FromPage=~/TDS/home.aspx");
        }
        else
        {
            Response.Redirect(Request.QueryString["FromPage"].ToString());
        }
    }
    /// <summary>
    /// Joins the client fields in a fixed order and then removes every space. Example: prefix "Mr"
    /// and name "A B" give "MrAB", so an edit that only adds or removes spaces is not a change. The
    /// signatory mobile box is included as well.
    /// </summary>
    protected void SetStringForChange()
    {
        _StrString = "";
        _StrString = _StrString + txtPrefix.Text.Trim();
        _StrString = _StrString + txtName.Text.Trim();
        _StrString = _StrString + txtMName.Text.Trim();
        _StrString = _StrString + txtLName.Text.Trim();
        _StrString = _StrString + txtfPrefix.Text.Trim();
        _StrString = _StrString + txtffname.Text.Trim();
        _StrString = _StrString + txtfmname.Text.Trim();
        _StrString = _StrString + txtflname.Text.Trim();
        _StrString = _StrString + txtFirmPrefix.Text.Trim();
        _StrString = _StrString + txtFirmName.Text.Trim();
        _StrString = _StrString + txtDedType.Text.Trim();
        _StrString = _StrString + txtFlatNo.Text.Trim();
        _StrString = _StrString + txtHouseNo.Text.Trim();
        _StrString = _StrString + txtBluiding.Text.Trim();
        _StrString = _StrString + txtStreet.Text.Trim();
        _StrString = _StrString + txtArea.Text.Trim();
        _StrString = _StrString + txtCity.Text.Trim();
        _StrString = _StrString + txtState.Text.Trim();
        _StrString = _StrString + txtTaluka.Text.Trim();
        _StrString = _StrString + txtDistrict.Text.Trim();
        _StrString = _StrString + txtPinCode.Text.Trim();
        _StrString = _StrString + txtEmail.Text.Trim();
        _StrString = _StrString + txtEmail1.Text.Trim();
        _StrString = _StrString + txtSTD.Text.Trim();
        _StrString = _StrString + txtPhone.Text.Trim();
        _StrString = _StrString + txtPhone1.Text.Trim();
        _StrString = _StrString + txtTan.Text.ToString().Trim();
        _StrString = _StrString + txtPAN.Text.ToString().Trim();
        _StrString = _StrString + txtSignMobileNo.Text.ToString().Trim();
        _StrString = _StrString.Replace(" ", "");
    }

    /// <summary>
    /// The client script triggers this after the state box loses focus, so the CIT lists follow the
    /// state in HdnCITState.
    /// </summary>
    protected void BtnCIT_Click(object sender, EventArgs e)
    {
        FillCITDetails();
    }

    /// <summary>
    /// Clears the city, address and pin lists and, unless HdnCITState is "-1", reloads them from
    /// query type 10. The result is expected to hold three tables: cities, addresses and pins. The
    /// lists are bound only when the city table has rows.
    /// </summary>
    protected void FillCITDetails()
    {
        LstCIT_City.Items.Clear(); LstCITAdd.Items.Clear(); LstCIT_Pin.Items.Clear();
        if (HdnCITState.Value.Trim() != "-1")
        {
            Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(Session["TDSAssYear"].ToString().Substring(0, 4)));
            DbCommand dbcom = dbTds.GetStoredProcCommand("usp_tds_DeductorAddiInfo");
            dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 10);
            dbTds.AddInParameter(dbcom, "@StateCode", DbType.Int16, Convert.ToInt16(HdnCITState.Value));
            DataSet ds = dbTds.ExecuteDataSet(dbcom);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    LstCIT_City.DataSource = ds.Tables[0];
                    LstCITAdd.DataSource = ds.Tables[1];
                    LstCIT_Pin.DataSource = ds.Tables[2];
                    LstCIT_City.DataBind();
                    LstCIT_Pin.DataBind();
                    LstCITAdd.DataBind();
                }
            }
        }
    }

    /// <summary>
    /// Query type 76 returns the stored image. A DBNull column turns into "", so this returns null.
    /// Otherwise the column is cast to a byte array. No table or no row also gives null.
    /// </summary>
    public byte[] GetSignImage(string DeductorCode, string TDSAssYear)
    {
        Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(TDSAssYear.Substring(0, 4)));
        DbCommand dbcom = dbTds.GetStoredProcCommand("usp_Tds_GenQueries");
        dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 76);
        dbTds.AddInParameter(dbcom, "@DeductorCode", DbType.String, DeductorCode);
        DataSet ds = dbTds.ExecuteDataSet(dbcom);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                string strImgSign = ds.Tables[0].Rows[0]["ImgSign"].ToString();
                if (strImgSign == null) strImgSign = "";
                if (strImgSign != "")
                {
                    return (byte[])ds.Tables[0].Rows[0]["ImgSign"];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Query type 77 stores the uploaded bytes for the deductor code as a binary parameter.
    /// </summary>
    public void SaveSignImage(string DeductorCode, string TDSAssYear, byte[] ImgSign)
    {
        Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(TDSAssYear.Substring(0, 4)));
        DbCommand dbcom = dbTds.GetStoredProcCommand("usp_Tds_GenQueries");
        dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 77);
        dbTds.AddInParameter(dbcom, "@DeductorCode", DbType.String, DeductorCode);
        dbTds.AddInParameter(dbcom, "@ImgSign", DbType.Binary, ImgSign);
        dbTds.ExecuteNonQuery(dbcom);

    }

    /// <summary>
    /// Query type 78 is called with only the deductor code and the year's database.
    /// </summary>
    public void RemoveSignImage(string DeductorCode, string TDSAssYear)
    {
        Database dbTds = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(TDSAssYear.Substring(0, 4)));
        DbCommand dbcom = dbTds.GetStoredProcCommand("usp_Tds_GenQueries");
        dbTds.AddInParameter(dbcom, "@QryTyp", DbType.Int16, 78);
        dbTds.AddInParameter(dbcom, "@DeductorCode", DbType.String, DeductorCode);
        dbTds.ExecuteNonQuery(dbcom);
    }

    /// <summary>
    /// Returns the value of the first list item whose text equals the typed text, ignoring case and
    /// surrounding spaces. It does this only when the box has no selection ("-1") and is not empty.
    /// Example: " Delhi " matches the item "delhi". Returns "" when nothing matches.
    /// </summary>
    public string SetSelectedValueControl(ZalvoTor.AutoTextBox TxtBox, ZalvoTor.AutoCompleteList LstBox)
    {
        string str1 = "";
        if (TxtBox.SelectedValue == "-1" && TxtBox.Text.Trim() != "")
        {
            for (int i = 0; i < LstBox.Items.Count; i++)
            {
                if (TxtBox.Text.ToLower().Trim() == LstBox.Items[i].Text.ToLower().Trim())
                {
                    str1 = LstBox.Items[i].Value;
                    break;
                }
            }
        }
        return str1;
    }
}
