/*
 * Code-behind for a tabbed entry page that loads, shows and saves one form record for a party. On
 * the first request it copies the assessment year, user, serial number and party code from session
 * into hidden fields and view state. A serial above zero reloads the saved record through a stored
 * procedure; otherwise the fields are prefilled from the party's master data, its two addresses
 * and its ward and officer codes. GetAddressDetailByCode writes into shared fields that
 * FillMasterData copies out right after each call, so the call order matters. The exit button
 * saves every field through one stored procedure and then either redirects or shows the error.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;



public partial class ITForms_Form49A : System.Web.UI.Page
{
    string constrs;
    private frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Address parts filled by GetAddressDetailByCode and read by FillMasterData straight after
    /// each call; only FlatNo, BNum, Area, City, Street, Pin and State are reset per call.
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
    /// Holds the saved-record result set loaded by fillFormData.
    /// </summary>
    private DataSet dst;

    /// <summary>
    /// Set from the first tblpm row in GetAddressDetailByCode and never reset there, so they keep
    /// earlier values (initially empty) when no row is found.
    /// </summary>
    private string UserWard = "", AONO = "", Range = "";
    /// <summary>
    /// dcn serves the master row, the saved-record load and the save, and its LastError decides
    /// what btnExit_Click does next; dcm serves only FillDeductorData.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Asks browsers and proxies not to cache the response, so every visit asks the server for
        // the page again.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // The page object is new on each request, so both connections are rebuilt on every load,
        // postbacks included.
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // Panels 2 to 5 are hidden on every load, so after any postback only the first panel shows
        // until a tab button is clicked again.
        p2.Style.Add(HtmlTextWriterStyle.Display, "none");
        p3.Style.Add(HtmlTextWriterStyle.Display, "none");
        p4.Style.Add(HtmlTextWriterStyle.Display, "none");
        p5.Style.Add(HtmlTextWriterStyle.Display, "none");

        // Each tab script shows its own panel, hides the other four, turns its button yellow and
        // resets the others to buttonface; the trailing return false stops the postback. btnExit
        // gets no script, so it still posts back to btnExit_Click.
        btnTo.Attributes.Add("onclick", "" + p1.ClientID + ".style.display='';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='yellow';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnName.Attributes.Add("onclick", "" + p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='yellow';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnAddress.Attributes.Add("onclick", "" + p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='yellow';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnOI.Attributes.Add("onclick", "" + p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='';" + p5.ClientID + ".style.display='none';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='yellow'; " + btnRepAss.ClientID + ".style.background='buttonface' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        btnRepAss.Attributes.Add("onclick", "" + p1.ClientID + ".style.display='none';" + p2.ClientID + ".style.display='none';" + p3.ClientID + ".style.display='none';" + p4.ClientID + ".style.display='none';" + p5.ClientID + ".style.display='';" + btnTo.ClientID + ".style.background='buttonface';" + btnName.ClientID + ".style.background='buttonface';" + btnAddress.ClientID + ".style.background='buttonface';" + btnOI.ClientID + ".style.background='buttonface'; " + btnRepAss.ClientID + ".style.background='yellow' ; " + btnExit.ClientID + ".style.background='buttonface' ;  return false");
        

        frn.SetDateText(txtVerifiedDt);
        frn.SetDateText(txtDOB);
        // Session is read only on the first request; later postbacks rely on the hidden fields and
        // view state. A missing session entry throws at ToString.
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            ViewState["AssYear"] = HdnAssYear.Value;
            ViewState["UserId"] = HdnUserId.Value;
            ViewState["SrNo"] = HdnSrNo.Value;
            ViewState["PartyCode"] = HdnPartyCode.Value;
            // A serial of 0 or less means a new record, so master data is used; a non-numeric
            // value or one above 32767 throws here.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();
        }
        // Runs on every load, postbacks included, and Convert.ToInt32 of a missing entry gives 0,
        // which skips the block. Because it runs before click handlers, text typed into these
        // fields is cleared before saveData reads them.
        if (Convert.ToInt32(Session["status"]) > 1)
        {
          
                        txtFathersFName.Enabled = txtFathersMName.Enabled = txtFathersLName.Enabled = txtMName.Enabled = txtLName.Enabled = rdoOther.Enabled=rdoOTitle.Enabled= txtOFname.Enabled = txtOMName.Enabled = txtOLName.Enabled = false;
         

                        txtFathersFName.BackColor = txtFathersMName.BackColor = txtFathersLName.BackColor = txtMName.BackColor = txtLName.BackColor = rdoOther.BackColor=rdoOTitle.BackColor= txtOFname.BackColor = txtOMName.BackColor = txtOLName.BackColor = System.Drawing.Color.Gray;
            
                        lblMName.Text = lblLName.Text = txtFathersFName.Text = txtFathersMName.Text = txtFathersLName.Text = txtMName.Text = txtLName.Text = txtOFname.Text = txtOMName.Text = txtOLName.Text = "";

                        lblFName.Text = "Name";
                        // Picks the second entry of rdoOther and clears any rdoOTitle choice, so
                        // the other-name title is left unset.
                        rdoOther.SelectedIndex = 1;
                        rdoOTitle.SelectedIndex = -1;
            

        }
               
    }

    protected void FillMasterData()
    {
        DataRow dr;
        // The master row for the party, fetched with the code 7; its column names are the ones
        // read below.
        dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtFName.Text = Convert.ToString(dr["FirstName"]);
        txtMName.Text = Convert.ToString(dr["MiddleName"]);
        txtLName.Text = Convert.ToString(dr["LastName"]);
        // DOB is formatted only when non-blank, for example 1980-03-05 becomes 05-Mar-1980.
        if(dr["DOB"].ToString().Trim()!="")
            txtDOB.Text = Convert.ToDateTime(dr["DOB"]).ToString("dd-MMM-yyyy");
       
        txtStatus.Text = Convert.ToString(dr["Status"]);
        // A blank status is mapped to 0, which DeductorStatus turns into an empty label; "01"
        // becomes 1, giving "Individual". A non-numeric status throws.
        LblStatus.Text = DeductorStatus(txtStatus.Text.Trim() == "" ? Convert.ToInt16(0) : Convert.ToInt16(txtStatus.Text));

        // Exact string match on "01": only that value shows the sex choice and fills the
        // individual title.
        if (Convert.ToString(dr["Status"]) == "01")
        {
            lblSex.Visible = false;
            // Any Sex value other than "M", including blank, selects the second option.
            if (Convert.ToString(dr["Sex"]) == "M")
                rdoSex.SelectedIndex = 0;
            else
                rdoSex.SelectedIndex = 1;
            // GetPrefix returns -1 for an unknown prefix, which clears the selection; only a male
            // then falls back to the first title. An unknown prefix for a female leaves no title
            // selected.
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["Prefix"].ToString()));
            if (rdoTitle.SelectedIndex == -1 && rdoSex.SelectedIndex == 0)
                rdoTitle.SelectedIndex = 0;
        }
        else
        {
            rdoSex.Visible = false;
            lblSex.Visible = true;
           // Non-individuals use the business prefix and fall back to index 3, the position
           // GetPrefix gives "M/S".
           rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(dr["BussPrefix"].ToString()));
           if (rdoTitle.SelectedIndex == -1)
               rdoTitle.SelectedIndex = 3;
        }
        txtCardName.Text = Convert.ToString(dr["Name"]);
        txtIWeName.Text = Convert.ToString(dr["Name"]);
        // New records default the verified date to today in dd-MMM-yyyy form.
        txtVerifiedDt.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        
        txtSTD.Text = Convert.ToString(dr["stdCode"]);
        txtTelNo.Text = Convert.ToString(dr["PhoneNo"]);
        txtMail.Text = Convert.ToString(dr["EMail"]);
        // Address code 7 fills the R fields. They must be copied out before the next call, because
        // that call resets the shared fields.
        GetAddressDetailByCode(HdnPartyCode.Value, 7);
        txtFlatR.Text = FlatNo;
        txtPermisesR.Text = BNum;
        txtAreaR.Text = Area;
        txtTownR.Text = City;
        txtRoadR.Text = Street;
        txtPinR.Text = Pin;
        txtStateR.Text = State;
        // Address code 2 fills the O fields. City, UserWard, Range and AONO now hold this call's
        // values, and the lines below use them.
        GetAddressDetailByCode(HdnPartyCode.Value, 2);
        txtFlatO.Text = FlatNo;
        txtPremisesO.Text = BNum;
        txtAreaO.Text = Area;
        txtTownO.Text = City;
        txtRoadO.Text = Street;
        txtPinO.Text = Pin;
        txtStateO.Text = State;
        // Character 13 is a carriage return, putting the city on a second line of the officer
        // heading.
        txtAssName.Text = "The Assessing Officer" + Convert.ToChar(13) + City;
        // A second lookup, through dcm, supplies the father's name parts and the CIN registration
        // number.
        dr = dcm.FillDeductorData(HdnPartyCode.Value);
        txtFathersFName.Text=Convert.ToString(dr["ffrname"]);
        txtFathersMName.Text=Convert.ToString(dr["fmdname"]);
        txtFathersLName.Text=Convert.ToString(dr["fltname"]);
        txtWard.Text = UserWard;
        txtRange2.Text = Range;
        txtRegNo.Text = Convert.ToString(dr["CIN"]);
        rdoComAdd.SelectedIndex = 0;

        // AONO needs at least 13 characters and four dash-separated parts. For example,
        // "ABC-W-12-3456" (13 characters) gives area ABC, type W, range 12 and number 3456; parts
        // after the fourth are ignored. If either check fails, the code fields stay empty and the
        // heading keeps only the city.
        if (AONO.Length >= 13)
        {
            string[] split = AONO.Split(new Char[] { '-' });
            if (split.Length > 3)
            {
                txtAreaCode.Text = split[0];
                txtAOType.Text = split[1];
                txtRangeCode.Text = split[2];
                txtAoNo.Text = split[3];
                txtAssName.Text = "The Assessing Officer" + Convert.ToChar(13) + UserWard + Convert.ToChar(13) + City;


            }
        }
        // Picks the second rdoOther entry for every new record.
        rdoOther.SelectedIndex = 1;
    }

    /// <summary>
    /// Case-insensitive map from a name prefix to a rdoTitle index, returned as a string: SHRI 0,
    /// SMT 1, KUMARI 2, M/S 3, and "-1" for anything else, including an empty string.
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string strPrefix = "-1";
        switch (Prefix.ToUpper())
        {
            case "SHRI":
                strPrefix = "0";
                break;
            case "SMT":
                strPrefix = "1";
                break;
            case "KUMARI":
                strPrefix = "2";
                break;
            case "M/S":
                strPrefix = "3";
                break;
        }
        return strPrefix;
    }

    /// <summary>
    /// Loads the ward, range and AO code for a client from tblpm, then one address of the given
    /// code, into the page's shared fields. Callers read those fields right after the call returns.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        FlatNo = "";
        BNum = "";
        Area = "";
        City = "";
        Street = "";
        Pin = "";
        State = "";
        // The client type is always 0 in this call.
        string ClientType = "0";
        string strAddressCode = AddrCode.ToString();



        DataSet dst = new DataSet();
        // A separate connection is opened with the Accounting software id and the assessment year,
        // so HdnAssYear must already hold an integer.
        dataConnSQL dc = new dataConnSQL(Convert.ToInt32(CalriMex.CommFunctions.sSoftwares.Accounting), Convert.ToInt32(HdnAssYear.Value.ToString()));

        // Single quotes in the id are doubled so the value stays inside its SQL string literal; a
        // null id becomes an empty string.
        dst = dc.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);

        if (dst.Tables[0].Rows.Count > 0)
        {
            // Only the first row is used. The ward text joins WARD, RANGE and WDNO; for example
            // "Ward 1", "R2" and "7" give "Ward 1 R2(7)".
            UserWard = dst.Tables[0].Rows[0]["WARD"].ToString() + " " + dst.Tables[0].Rows[0]["RANGE"].ToString() + "(" + dst.Tables[0].Rows[0]["WDNO"].ToString() + ")";
            Range = dst.Tables[0].Rows[0]["RANGE"].ToString();
            AONO = dst.Tables[0].Rows[0]["AOCODE"].ToString();
        }


        CalriMex.Pridedor obja = new CalriMex.Pridedor();
        // Only the first address row is read. Each field is overwritten only when the column is
        // non-blank, so blank columns leave the reset empty value, or the earlier value for HNo,
        // PO, Taluka and Dis.
        IDataReader drd = obja.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(ClientType), Convert.ToInt32(strAddressCode), true);
        if (drd.Read())
        {
            if (drd["flatno"].ToString().Trim() != "")
                FlatNo = drd["flatno"].ToString().Trim();
            if (drd["hno"].ToString().Trim() != "")
                HNo = drd["hno"].ToString().Trim();
            if (drd["bunm"].ToString().Trim() != "")
                BNum = drd["bunm"].ToString().Trim();
            if (drd["street"].ToString().Trim() != "")
                Street = drd["street"].ToString().Trim();
            if (drd["area"].ToString().Trim() != "")
                Area = drd["area"].ToString().Trim();
            if (drd["postoffice"].ToString().Trim() != "")
                PO = drd["postoffice"].ToString().Trim();
            if (drd["taluka"].ToString().Trim() != "")
                Taluka = drd["taluka"].ToString().Trim();
            if (drd["city"].ToString().Trim() != "")
                City = drd["city"].ToString().Trim();
            if (drd["district"].ToString().Trim() != "")
                Dis = drd["district"].ToString().Trim();
            if (drd["pin"].ToString().Trim() != "")
                Pin = drd["pin"].ToString().Trim();
            if (drd["state"].ToString().Trim() != "")
                State = drd["state"].ToString().Trim();
        }
        // The reader is closed only on this path; an exception while reading skips the close.
        drd.Close();

    }

    /// <summary>
    /// Maps a numeric status code to its display text. Codes 2 and 3 both give HUF spellings, and
    /// any code not listed, such as 0, 4 or 6, gives an empty string.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string strDedStatus = "";
        switch (Status)
        {
            case 1:
                strDedStatus = "Individual";
                break;

            case 2:
                strDedStatus = "H.U.F";
                break;

            case 3:
                strDedStatus = "HUF";
                break;

            case 5:
                strDedStatus = "FIRM";
                break;

            case 7:
                strDedStatus = "AOP";
                break;

            case 8:
                strDedStatus = "AOP (TRUST)";
                break;

            case 11:
                strDedStatus = "CO-OPERATIVE";
                break;

            case 12:
                strDedStatus = "COMPANY/PUB.Int";
                break;

            case 13:
                strDedStatus = "PUB.NOT.INT";
                break;

            case 14:
                strDedStatus = "COMPANY";
                break;
        }
        return strDedStatus;
    }

    private void fillFormData()
    {
        // The procedure gets the table name, user, serial and party code. The parameter names are
        // tilde-separated and match the array in order.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",new object[]{"tbl_itf_F49AMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value});

        // With no saved row every control keeps its default, so nothing is prefilled and nothing
        // throws.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            txtAssName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssName"]);          
            // Setting SelectedValue to a value not in the list makes ASP.NET throw, so the stored
            // Title must match one of rdoTitle's values.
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
            // Only status "01" shows the sex choice; every other status shows the label instead.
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
            // Unlike FillMasterData, a blank StatusID is not mapped to 0 here, so the column must
            // hold a number.
            LblStatus.Text = DeductorStatus(Convert.ToInt16(txtStatus.Text));
            // Blank dates leave the text box as SetDateText left it; others are shown as
            // dd-MMM-yyyy.
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "")
            txtDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "")
            txtVerifiedDt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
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
            txtWard.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ward"]);
            txtIWeName.Text =Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);          
            txtRange2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Range2"]);
            txtCIT.Text = Convert.ToString(dst.Tables[0].Rows[0]["CIT"]);
            
            txtAreaCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaCode"]);
            txtAOType.Text = Convert.ToString(dst.Tables[0].Rows[0]["AOType"]);
            txtRangeCode.Text = Convert.ToString(dst.Tables[0].Rows[0]["RangeCode"]);
            txtAoNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AoNo"]);
            txtCardName.Text=Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
            txtFathersFName.Text=Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
            txtFathersMName.Text=Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
            txtFathersLName.Text=Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
            txtSTD.Text=Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
            txtOrg1.Text=Convert.ToString(dst.Tables[0].Rows[0]["Org1"]);
            txtOrg2.Text=Convert.ToString(dst.Tables[0].Rows[0]["Org2"]);
            txtOrg3.Text=Convert.ToString(dst.Tables[0].Rows[0]["Org3"]);
            txtProofId.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofID"]);
            txtProofAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["ProofADD"]);
            txtMail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);


            rdoOther.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Other"]);
            rdoOTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["OTitle"]);
            rdoAssTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["AssTitle"]);
            rdoComAdd.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);
            rdoSex.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);
            rdoCitigen.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Citizen"]);
            // Govern is stored as a list index, the same rdoGovern.SelectedIndex that saveData
            // sends. An empty value leaves the list unselected.
            if (dst.Tables[0].Rows[0]["Govern"].ToString().Length > 0)
                rdoGovern.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Govern"].ToString());
            rdoOther.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Otherjob"]);
        }

    }
   
 

    /// <summary>
    /// Saves first, then redirects to Default.aspx only when dcn reported no error.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        saveData();
        if (string.IsNullOrEmpty(dcn.LastError))
            Response.Redirect("Default.aspx");
        else
            ClientScript.RegisterStartupScript(GetType(), "saveError", "alert(" + HttpUtility.JavaScriptStringEncode(dcn.LastError, true) + ");", true);
    }

    /// <summary>
    /// Writes every field on the page through one stored procedure call. The keys come from view
    /// state, so they keep the values captured on the first load.
    /// </summary>
    private void saveData()
    {
        string DOB,VerifiedDt;
        string assYear = Convert.ToString(ViewState["AssYear"]);
        string srNo = Convert.ToString(ViewState["SrNo"]);
        string userId = Convert.ToString(ViewState["UserId"]);
        string partyCode = Convert.ToString(ViewState["PartyCode"]);
         DOB= txtDOB.Text;
         VerifiedDt= txtVerifiedDt.Text;

        // An empty date is sent as null. Otherwise the text is parsed with the current culture and
        // sent back as dd-MMM-yyyy, and text that cannot be parsed throws before anything is
        // saved.
        if (DOB == "")
            DOB = null;
        else
            DOB = Convert.ToDateTime(DOB).ToString("dd-MMM-yyyy");
        if (VerifiedDt == "")
            VerifiedDt = null;
        else
            VerifiedDt = Convert.ToDateTime(VerifiedDt).ToString("dd-MMM-yyyy");
        // Names and values are matched by position, so adding or moving a field means changing
        // both lists in the same place. CreationDate is today at midnight, rdoSex.Text gives the
        // selected value, and rdoGovern sends its index, which is -1 when nothing is selected.
        dcn.ExecNonQry("usp_itf_F49AMaster", "@CreationDate~@AssYear~@SrNo~@UserId~@AssName~@PartyCode~@Title~@FName~@MName~@LName~@Other~@OTitle~@OFName~@OMName~@OLName~@FlatR~@PremisesR~@RoadR~@AreaR~@TownR~@StateR~@PinR~@NameO~@FlatO~@PremisesO~@RoadO~@AreaO~@TownO~@StateO~@PinO~@CommunicationAddress~@TelNo~@StatusID~@Sex~@DOB~@Citizen~@RegistrationNo~@AssTitle~@AssFName~@AssMName~@AssLName~@AssFlat~@AssPremises~@AssRoad~@AssArea~@AssTown~@AssState~@AssPin~@Ward~@IWeName~@VerifiedDt~@Range2~@CIT~@AreaCode~@AOType~@RangeCode~@AoNo~@CardName~@FatherFname~@FatherMname~@FatherSName~@STD~@Govern~@Otherjob~@Org1~@Org2~@Org3~@ProofID~@ProofADD~@Mail", new object[]{DateTime.Now.Date, assYear, srNo, userId, txtAssName.Text, partyCode, rdoTitle.SelectedValue, txtFName.Text, txtMName.Text, txtLName.Text, rdoOther.SelectedValue, rdoOTitle.SelectedValue, txtOFname.Text, txtOMName.Text, txtOLName.Text, txtFlatR.Text, txtPermisesR.Text, txtRoadR.Text, txtAreaR.Text, txtTownR.Text, txtStateR.Text, txtPinR.Text, txtNameO.Text, txtFlatO.Text, txtPremisesO.Text, txtRoadO.Text, txtAreaO.Text, txtTownO.Text, txtStateO.Text, txtPinO.Text, rdoComAdd.SelectedValue, txtTelNo.Text, txtStatus.Text, rdoSex.Text, DOB, rdoCitigen.SelectedValue, txtRegNo.Text, rdoAssTitle.SelectedValue, txtAssFName.Text, txtAssMName.Text, txtAssLName.Text, txtAssFlat.Text, txtAssPremisesR.Text, txtAssRoad.Text, txtAssArea.Text, txtAssTown.Text, txtAssState.Text, txtAssPin.Text, txtWard.Text, txtIWeName.Text, VerifiedDt, txtRange2.Text, txtCIT.Text, txtAreaCode.Text, txtAOType.Text, txtRangeCode.Text, txtAoNo.Text,txtCardName.Text,txtFathersFName.Text,txtFathersMName.Text,txtFathersLName.Text,txtSTD.Text,rdoGovern.SelectedIndex,rdoOther.SelectedValue,txtOrg1.Text,txtOrg2.Text,txtOrg3.Text,txtProofId.Text,txtProofAdd.Text,txtMail.Text});
        VerifiedDt = dcn.LastError;
    }
   
}
