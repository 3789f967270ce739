/*
 * Backs the WT01 form page: it prefills dealer and address fields, reloads a saved entry for
 * editing, and saves every field through one stored procedure. Each request reads the client,
 * user, assessment year, party code and serial from session. On first load MasterDetail fills from
 * the client's stored data, then fillFormData overwrites that when a serial is present. Every
 * button calls SaveData before redirecting. Editing a record needs fillFormData to have put
 * masterSrNo in session on an earlier request, because SaveData reads it back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services.Protocols;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_Rvat_Wt01 : System.Web.UI.Page
{
    /// <summary>
    /// Entry id read back after each save; SaveData puts it in session only for a new record.
    /// </summary>
    int masterid;
    /// <summary>
    /// EntryId of the loaded record, copied to session because fields reset on each request and a
    /// later postback's save needs it.
    /// </summary>
    int masterSrNo;
    private dataConnSQL dcn;
    /// <summary>
    /// Serial of the record being edited, where zero means a new entry; each request re-reads it
    /// from EditSrNo, else ExitSrno.
    /// </summary>
    private int SrNo;
    DataSet dst;
    /// <summary>
    /// First four characters of the session assessment year, parsed as an integer for the
    /// connection and the notification defaults below.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    String str = "";
    frontEndFunctions frn = new frontEndFunctions(2);

    protected void Page_Load(object sender, EventArgs e)
    {

        // The first tab is the default; a Tab query value overrides it, and a non-numeric value
        // makes Convert.ToInt16 throw.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);
        Cls_ITServe_GenFunc myClass = new Cls_ITServe_GenFunc();
        myClass.SetPageTitles("FORM WT01", LblCode, LblHeading, LblAssYear);

        
        // Session values are read with ToString, so a missing key throws before anything renders.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"]= sUserId ;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 of a missing key gives 0, so an absent EditSrNo falls through to
        // ExitSrno, and both absent leave a blank new form.
        SrNo =Convert.ToInt32(Session["EditSrNo"]) ;
        // Date and digit behaviour is attached on every request, postbacks included.
        SetJavaScript();
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);

        // Fields are filled only on first load so postbacks keep the user's edits; client data
        // goes in first, and a saved record with a positive serial overwrites it.
        if (!Page.IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);

        }
        // Runs on every request after the fill, so it gets the hidden address ids as they stand at
        // that point.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd2, HdnAddId2, sCodeNo, txtBuilding2, txtBuilding2, txtArea2, txtLocality2, txtCity2, txtPin2, txtState2, txtTel2, txtFaxNo2, txtEmail2);

        // Notification number and date are set from the assessment year on every request, after
        // fillFormData, so for these years they replace whatever was loaded or typed; other years
        // keep the form's values.
        if (Convert.ToInt32(AssYear) == 2012)
        {
            TxtNotifiNo.Text = "[No. F.12(15)FD/Tax/12-114]";
            TxtDTVarDate.Text = "26/03/2012";
        }
        else if (Convert.ToInt32(AssYear) >= 2013)
        {
            TxtNotifiNo.Text = "[No. F12 (101)FD/TAX/2011-59]";
            TxtDTVarDate.Text = "13/08/2013";
        
        }

    }

    /// <summary>
    /// Lookup type 7 supplies name, registration number and designation, and the designation goes
    /// into both status boxes. Type 2 supplies the address, which is copied into both address
    /// blocks; the second phone box gets no mobile number. Only the first row of each lookup is
    /// used, and an empty result leaves those boxes untouched.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        CalriMex.Function.Function myFun = new CalriMex.Function.Function();
        DataTable dta = myFun.GetClientAddres(sCodeNo, 7);
        if (dta.Rows.Count > 0)
        {
            txtDealer.Text = dta.Rows[0]["businessnm"].ToString();
            txtRegistration.Text = dta.Rows[0]["vrn"].ToString();
            txtStatus2.Text = dta.Rows[0]["desig"].ToString();
            txtStatus.Text = dta.Rows[0]["desig"].ToString();
        }

        dta = myFun.GetClientAddres(sCodeNo, 2);
        if (dta.Rows.Count > 0)
        {
            // House number and building are joined with a comma, and a trailing comma is cut
            // below, so a house number of "12" with no building shows as "12".
            txtBuilding.Text = dta.Rows[0]["hno"].ToString() + "," + dta.Rows[0]["Bunm"].ToString();
            txtArea.Text = dta.Rows[0]["area"].ToString();
            txtLocality.Text = dta.Rows[0]["street"].ToString();
            txtCity.Text = dta.Rows[0]["city"].ToString();
            txtPin.Text = dta.Rows[0]["pin"].ToString();
            txtState.Text = dta.Rows[0]["state"].ToString();
            txtTel.Text = dta.Rows[0]["phone1"].ToString() + " " + dta.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dta.Rows[0]["fax"].ToString();
            txtEmail.Text = dta.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // The hidden fields carry the address ids into SaveData as Addressid and AddressId2.
            HdnAddId.Value = dta.Rows[0]["addressid"].ToString();
            txtBuilding2.Text = dta.Rows[0]["hno"].ToString() + "," + dta.Rows[0]["Bunm"].ToString();
            txtArea2.Text = dta.Rows[0]["area"].ToString();
            txtLocality2.Text = dta.Rows[0]["street"].ToString();
            txtCity2.Text = dta.Rows[0]["city"].ToString();
            txtPin2.Text = dta.Rows[0]["pin"].ToString();
            txtState2.Text = dta.Rows[0]["state"].ToString();
            txtTel2.Text = dta.Rows[0]["phone1"].ToString();
            txtFaxNo2.Text = dta.Rows[0]["fax"].ToString();
            txtEmail2.Text = dta.Rows[0]["mailid1"].ToString();
            if (txtBuilding2.Text.Trim().EndsWith(","))
                txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
            HdnAddId2.Value = dta.Rows[0]["addressid"].ToString();
        }
    }

    private void SetJavaScript()
    {
        frn.SetDateText(txtWef);
        frn.SetDateText(TxtVarDate);
        frn.SetDateText(TxtDTVarDate);
        frn.SetDigitText(txtExemFeeAmt);
    }

    /// <summary>
    /// Query type 1 with client, user and serial returns the saved row. Its two address ids are
    /// looked up in the address table to fill both address blocks, then the other fields are copied
    /// across. When no row comes back nothing changes.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@CLIENTID~@UserId~@SrNO"
                                                , 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            dataConnSQL dcn1 = new dataConnSQL(0, 0);
            int Addid = 0;
            int AddId2 = 0;
            // An empty address id becomes 0.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                Addid = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            if (dst.Tables[0].Rows[0]["AddressId2"].ToString() != "")
                AddId2 = Convert.ToInt32(dst.Tables[0].Rows[0]["AddressId2"]);
            // Single quotes are doubled so the code stays inside the quoted literal of the query
            // text; a null code becomes empty.
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");
            // An id of 0 still runs the query; when no row matches, the address boxes keep what
            // MasterDetail set.
            DataSet dsAdd = dcn1.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where " +
                "CodeNo='" + safeCodeNo + "' and addressid=" + Addid, System.Data.CommandType.Text);

            string  st="";
            if (dsAdd.Tables[0].Rows.Count>0)
            {              
                // The comma is added only when a house number exists; the checks below trim a
                // comma left at either end, e.g. "12," when the building is blank.
                if (dsAdd.Tables[0].Rows[0]["hno"].ToString() != "") st = dsAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding.Text = st + dsAdd.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dsAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dsAdd.Tables[0].Rows[0]["phone1"].ToString() + ' ' + dsAdd.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding.Text.EndsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
            }
            // The hidden id is set even when no address row came back, so a save keeps the
            // record's id.
            HdnAddId.Value = Convert.ToString(Addid);
            // Cleared so the first address's house number doesn't carry into the second.
            st = "";
            dsAdd = dcn1.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where " +
             "CodeNo='" + safeCodeNo + "' and addressid=" + AddId2, System.Data.CommandType.Text);
            if (dsAdd.Tables[0].Rows.Count>0)
            {
                if (dsAdd.Tables[0].Rows[0]["hno"].ToString() != "") st = dsAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding2.Text = st + dsAdd.Tables[0].Rows[0]["bunm"].ToString();
                txtArea2.Text = dsAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality2.Text = dsAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity2.Text = dsAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin2.Text = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState2.Text = dsAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel2.Text = dsAdd.Tables[0].Rows[0]["phone1"].ToString() + ' ' + dsAdd.Tables[0].Rows[0]["mobile"].ToString();
                txtFaxNo2.Text = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail2.Text = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding2.Text.EndsWith(","))
                    txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
                if (txtBuilding2.Text.StartsWith(","))
                    txtBuilding2.Text = txtBuilding2.Text.Substring(1, txtBuilding2.Text.Length - 1);
            }
            HdnAddId2.Value = Convert.ToString(AddId2);
            
            Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["ApplicantName"]);
            txtCircle.Text = Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
            txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status1"]);
            // Optional dates and the amount are converted only when non-empty; the wef date shows
            // as dd/MMM/yyyy, the other dates as dd-MMM-yyyy.
            if (dst.Tables[0].Rows[0]["VarWef"].ToString() != "")
                txtWef.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VarWef"]).ToString("dd/MMM/yyyy");
            txtPeriod.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodForExemp"]);
            txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["status2"]);
            txtNatureOfCont.Text = Convert.ToString(dst.Tables[0].Rows[0]["NatureOfWorkContract"]);
            TxtNotifiNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["NotiFiNo"]);
            if (dst.Tables[0].Rows[0]["ExemptAmt"].ToString() != "")
                txtExemFeeAmt.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["ExemptAmt"]).ToString("########");
            TxtChallanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanNo"]);
            TxtBankName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankName"]);
            TxtTreasury.Text = Convert.ToString(dst.Tables[0].Rows[0]["Treasury"]);
            // Stored indexes select the radio items directly; a null value makes Convert.ToInt16
            // throw, and so does an index outside a list's range when it is set.
            RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We"]);
            RdoOpt_IWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We1"]);
            RdoOpt_IWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We2"]);
            RdoOpt_IWe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We3"]);
            RdoOpt_IWe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We4"]);

            if (dst.Tables[0].Rows[0]["DateOfChallan"].ToString().Trim() != "")
                TxtVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["NotiFyDate"].ToString().Trim() != "")
                TxtDTVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");

            // Kept in session for SaveData on a later postback, which reuses it when editing.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            Session["masterSrNo"] = masterSrNo;
        }
    }

    /// <summary>
    /// Sends every field in one procedure call. Values are matched by position to the
    /// tilde-separated names, then query type 11 reads back an EntryId for the session. An error
    /// reported by the connection becomes an exception, so the caller's redirect never runs.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));


        string strVarLetterDate = "";
        string DTNotiFyDate = "";
        string StrWefDt = "";
        // Amount text that doesn't parse is sent as 0 instead of failing.
        Double Ll_ExemptAmt = 0;
        Double.TryParse(txtExemFeeAmt.Text, out Ll_ExemptAmt);

        // Empty date boxes go to the procedure as null; anything else is re-read with
        // Convert.ToDateTime under the current culture (the notification date, filled day first, under en-GB) and sent as dd-MMM-yyyy, and text it can't
        // parse throws before anything is saved.
        strVarLetterDate = TxtVarDate.Text;
        if (strVarLetterDate.Length == 0)
            strVarLetterDate = null;
        else
            strVarLetterDate = Convert.ToDateTime(strVarLetterDate).ToString("dd-MMM-yyyy");
        DTNotiFyDate = TxtDTVarDate.Text;
        if (DTNotiFyDate.Length == 0)
            DTNotiFyDate = null;
        else
            DTNotiFyDate = Convert.ToDateTime(DTNotiFyDate, new System.Globalization.CultureInfo("en-GB")).ToString("dd-MMM-yyyy");
        StrWefDt = txtWef.Text;
        if (StrWefDt.Length == 0)
            StrWefDt = null;
        else
            StrWefDt = Convert.ToDateTime(StrWefDt).ToString("dd-MMM-yyyy");

        // Values must stay in the same order as the names in the string, so a new field goes in at
        // the same position in both.
        dcn.ExecNonQry("usp_rvt_W1", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressId2~" +
                                        "DealerName~@vrn~@ApplicantName~@Status1~@Status2~" +
                                        "@VarWef~@PeriodForExemp~@NatureOfWorkContract~@NotiFiNo~@NotiFyDate~" +
                                        "@ExemptAmt~@ChallanNo~@BankName~@Treasury~@OptI_We~" +
                                        "@Circle~@OptI_We1~@OptI_We2~@OptI_We3~@OptI_We4~@DateOfChallan"
            , sCodeNo, sUserId, SrNo, AssYear, PartyCode,
            HdnAddId.Value, HdnAddId2.Value, txtDealer.Text, txtRegistration.Text, Txt_DealerName.Text, txtStatus.Text, txtStatus2.Text,
             StrWefDt ,txtPeriod.Text, txtNatureOfCont.Text,
            TxtNotifiNo.Text, DTNotiFyDate, Ll_ExemptAmt, TxtChallanNo.Text, TxtBankName.Text, TxtTreasury.Text
             , RdoOpt_IWe.SelectedIndex, txtCircle.Text, RdoOpt_IWe1.SelectedIndex, RdoOpt_IWe2.SelectedIndex, RdoOpt_IWe3.SelectedIndex, RdoOpt_IWe4.SelectedIndex
           , strVarLetterDate
            
         );

        // Checked after the write and before the read-back, so a failed save never changes
        // Masterid in session.
        if (!String.IsNullOrEmpty(dcn.LastError))
            throw new Exception(dcn.LastError);
        // Only the first row's EntryId is used; an empty result throws on Rows[0].
        dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@CLIENTID~@UserId",
                                                11, sCodeNo, sUserId);
        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        // A new record stores the id just read back; an edit stores, as a string, the masterSrNo
        // that fillFormData left in session.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["masterSrNo"].ToString();

        String Lerror = dcn.LastError;

    }

    protected void DDLSRNO_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Saves, then removes ExitSrno so a later load falls back to a blank form unless EditSrNo is
    /// set, and returns to the ITForms default page.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Saving first puts the entry id in session before moving to the first grid page; a save that
    /// throws stops the redirect.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_grid1.aspx");
    }
    /// <summary>
    /// Same save-then-redirect order as the other buttons, this time to the second grid page.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_grid2.aspx");
    }
    /// <summary>
    /// Copies the first choice to the four dependent options: index 0 sets them all to 0 and any
    /// other index sets 1. They are then disabled so they follow this choice, and the fourth tab is
    /// shown again because Page_Load reset the active tab.
    /// </summary>
    protected void RdoOpt_IWe_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RdoOpt_IWe.SelectedIndex == 0)
        {

            RdoOpt_IWe1.SelectedIndex = 0;
            RdoOpt_IWe2.SelectedIndex = 0;
            RdoOpt_IWe3.SelectedIndex = 0;
            RdoOpt_IWe4.SelectedIndex = 0;


        }
        else
        {
            RdoOpt_IWe1.SelectedIndex = 1;
            RdoOpt_IWe2.SelectedIndex = 1;
            RdoOpt_IWe3.SelectedIndex = 1;
            RdoOpt_IWe4.SelectedIndex = 1;

        }

        RdoOpt_IWe1.Enabled = false;
        RdoOpt_IWe2.Enabled = false;
        RdoOpt_IWe3.Enabled = false;
        RdoOpt_IWe4.Enabled = false;
        TabContainer1.ActiveTabIndex = 3;
    }
    /// <summary>
    /// Saves before opening the branches page, for the same reason as the other buttons.
    /// </summary>
    protected void btnBranch_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_Branches.aspx");
        
    }
}
